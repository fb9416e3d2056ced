/*
 * Sets up a bot-match menu. Awake fills the bot name list, and Start, which runs after it, draws a
 * random bot name and avatar, restores player one's saved name, avatar and difficulty highlight,
 * and wires each button and the name field to a handler. Every choice is written to PlayerPrefs as
 * soon as it is made, so pressing play only plays a tap sound and loads the TinShotBotRival scene
 * a quarter second later.
 */
using UnityEngine;
using System.Collections.Generic;

public class BotRevalSubMenuController : MonoBehaviour
{

	public UIInput player1Input;
	public UILabel botNameLbl;

	public UISprite avatar1Player;
	public UISprite avatar2Player;

	/// <summary>
	/// Avatar picker panel, shown by ChangeAvatarPlayer1Btn and hidden again by any of the six
	/// SetAvatarNPlayer1 handlers.
	/// </summary>
	[SerializeField] private GameObject avatarsPanel1Player;

	[SerializeField] private UIButton changeAvatarPlayer1Btn;
	[SerializeField] private UIButton avatar1Player1Btn;
	[SerializeField] private UIButton avatar2Player1Btn;
	[SerializeField] private UIButton avatar3Player1Btn;
	[SerializeField] private UIButton avatar4Player1Btn;
	[SerializeField] private UIButton avatar5Player1Btn;
	[SerializeField] private UIButton avatar6Player1Btn;
	
	[SerializeField] private UIButton easyModBtn;
	[SerializeField] private UIButton middleModBtn;
	[SerializeField] private UIButton hardModBtn;
	
	[SerializeField] private UIButton playBotRevalBtn;
	
	[SerializeField] private AudioClip tapSound;
	
	/// <summary>
	/// Candidate bot names, filled in Awake so the list is complete before Start draws from it.
	/// </summary>
	private List<string> botNames = new List<string>();
	private string chosenName = string.Empty;

	private Color activeModeBtnColor = new Color(0.318f, 0.63f, 1f, 1f);
	private Color deActiveModeBtnColor = new Color(0.655f, 0.655f, 0.655f, 1f);
	
	
	
	void Awake()
	{
		botNames.Add("Harold");
		botNames.Add("Anton");
		botNames.Add("Josh");
		botNames.Add("Samuel_L");
		botNames.Add("Z ST0RM");
		botNames.Add("Vasya");
		botNames.Add("Mad Kate");
		botNames.Add("Julerdo");
		botNames.Add("B0TSIE");
		botNames.Add("SweetBot");
		botNames.Add("CrazyBot");
		botNames.Add("mrPupkin");
		botNames.Add("ZedBot");
		botNames.Add("Cave_Man");
		botNames.Add("Cr@Zzzy");
	}
	
	// Use this for initialization
	void Start () 
	{
		// Random.Range with int arguments excludes the upper bound, so with fifteen names ranNum
		// runs from 0 to 14 and is always a valid index.
		int ranNum = Random.Range(0, botNames.Count);
		chosenName = botNames[ranNum];	

		// The bot fills the second player's slot, so its name is saved under the player two key.
		PlayerPrefs.SetString("SelectedPlayer2Name", chosenName);
		botNameLbl.text = chosenName;
		
		// Integer range 0 to 5 inclusive; each value picks one of six sprite names and saves that
		// same name for player two.
		int randomAvatarPlayer2 = Random.Range(0,6);
		if (randomAvatarPlayer2 == 0)
		{
			avatar2Player.spriteName = "Avatar_1";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_1");
		} 
		else if (randomAvatarPlayer2 == 1)
		{
			avatar2Player.spriteName = "Avatar_2";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_2");
		}
		else if (randomAvatarPlayer2 == 2)
		{
			avatar2Player.spriteName = "Avatar_3";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_3");
		}
		else if (randomAvatarPlayer2 == 3)
		{
			avatar2Player.spriteName = "Avatar_4";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_4");
		}
		else if (randomAvatarPlayer2 == 4)
		{
			avatar2Player.spriteName = "Avatar_5";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_5");
		}
		else if (randomAvatarPlayer2 == 5)
		{
			avatar2Player.spriteName = "Avatar_6";
			PlayerPrefs.SetString("SelectedPlayer2Avatar", "Avatar_6");
		}
		
		
		// With no saved difficulty, easy is highlighted but nothing is written, so DifficultyLvl
		// stays unset until a mode button is pressed. A stored value other than 1, 2 or 3 matches
		// no branch and leaves all three buttons in their existing colours.
		if (!PlayerPrefs.HasKey("DifficultyLvl"))
		{
			easyModBtn.defaultColor = activeModeBtnColor;
			// UpdateColor refreshes the button so the new default colour is shown.
			easyModBtn.UpdateColor(true, true);
			
			middleModBtn.defaultColor = deActiveModeBtnColor;
			middleModBtn.UpdateColor(true, true);
		
			hardModBtn.defaultColor = deActiveModeBtnColor;
			hardModBtn.UpdateColor(true, true);
		}
		else if (PlayerPrefs.GetInt("DifficultyLvl") == 1)
		{
			easyModBtn.defaultColor = activeModeBtnColor;
			easyModBtn.UpdateColor(true, true);
			
			middleModBtn.defaultColor = deActiveModeBtnColor;
			middleModBtn.UpdateColor(true, true);
			
			hardModBtn.defaultColor = deActiveModeBtnColor;
			hardModBtn.UpdateColor(true, true);
			
		}
		else if (PlayerPrefs.GetInt("DifficultyLvl") == 2)
		{
			easyModBtn.defaultColor = deActiveModeBtnColor;
			easyModBtn.UpdateColor(true, true);
			
			middleModBtn.defaultColor = activeModeBtnColor;
			middleModBtn.UpdateColor(true, true);
			
			hardModBtn.defaultColor = deActiveModeBtnColor;
			hardModBtn.UpdateColor(true, true);
		}
		else if (PlayerPrefs.GetInt("DifficultyLvl") == 3)
		{
			easyModBtn.defaultColor = deActiveModeBtnColor;
			easyModBtn.UpdateColor(true, true);
			
			middleModBtn.defaultColor = deActiveModeBtnColor;
			middleModBtn.UpdateColor(true, true);
		
			hardModBtn.defaultColor = activeModeBtnColor;
			hardModBtn.UpdateColor(true, true);
		}
		
		
		if (PlayerPrefs.HasKey("SelectedPlayer1Name"))
		{
			player1Input.value = PlayerPrefs.GetString("SelectedPlayer1Name");
		}
		
		EventDelegate.Add(playBotRevalBtn.onClick, PlayBotRevalBtn);
		// Registered after the stored name is put into the field, so that assignment cannot call
		// SetPlayer1Name.
		EventDelegate.Add(player1Input.onChange, SetPlayer1Name);
		
		if (PlayerPrefs.HasKey("SelectedPlayer1Avatar"))
		{
			avatar1Player.spriteName = PlayerPrefs.GetString("SelectedPlayer1Avatar");
		}
		else
		{
			// Without a saved avatar, Avatar_1 is only displayed; nothing is written to
			// PlayerPrefs until a picker button is pressed.
			avatar1Player.spriteName = "Avatar_1";
		}
		
		EventDelegate.Add(changeAvatarPlayer1Btn.onClick, ChangeAvatarPlayer1Btn);
		EventDelegate.Add(avatar1Player1Btn.onClick, SetAvatar1Player1);
		EventDelegate.Add(avatar2Player1Btn.onClick, SetAvatar2Player1);
		EventDelegate.Add(avatar3Player1Btn.onClick, SetAvatar3Player1);
		EventDelegate.Add(avatar4Player1Btn.onClick, SetAvatar4Player1);
		EventDelegate.Add(avatar5Player1Btn.onClick, SetAvatar5Player1);
		EventDelegate.Add(avatar6Player1Btn.onClick, SetAvatar6Player1);
		
		EventDelegate.Add(easyModBtn.onClick, SetEasyModBtn);
		EventDelegate.Add(middleModBtn.onClick, SetMiddleModBtn);
		EventDelegate.Add(hardModBtn.onClick, SetHardModBtn);
		
	}
	
	
	public void PlayBotRevalBtn()
	{
		// audio is the AudioSource attached to this GameObject, and every handler that plays
		// tapSound needs one there.
		audio.PlayOneShot(tapSound);
		// The scene load is delayed 0.25 s so the tap sound can start. Invoke finds its target by
		// name string, so renaming _PlayBotRevalBtn breaks this call.
		Invoke("_PlayBotRevalBtn", 0.25f);
	}
	void _PlayBotRevalBtn()
	{
		Application.LoadLevel("TinShotBotRival");
	}
	
	public void SetPlayer1Name()
	{
		string playerName = player1Input.value;
		// Names of eight or more characters keep only their first eight: "Alexander" (9) becomes
		// "Alexande". Shorter names, including an empty one, are saved as typed.
		if (playerName.Length >= 8)
		{
			char[] charArr = playerName.ToCharArray();
			playerName = string.Empty;
			for (int i = 0; i< 8; i++)
			{
				playerName += charArr[i];
			}
		}
		// Only PlayerPrefs gets the trimmed name; the input field still shows the untrimmed text.
		PlayerPrefs.SetString("SelectedPlayer1Name", playerName);
	}
	
	public void ChangeAvatarPlayer1Btn()
	{
		// Opens the avatar panel, which stays open until one of the six avatar handlers closes it.
		NGUITools.SetActive(avatarsPanel1Player, true);
		audio.PlayOneShot(tapSound);
	}
	
	public void SetAvatar1Player1()
	{
		// Each of the six handlers below saves its sprite name, shows it, closes the panel and
		// plays the tap sound; they differ only in the avatar number.
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_1");
		avatar1Player.spriteName = "Avatar_1";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	public void SetAvatar2Player1()
	{
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_2");
		avatar1Player.spriteName = "Avatar_2";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	public void SetAvatar3Player1()
	{
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_3");
		avatar1Player.spriteName = "Avatar_3";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	public void SetAvatar4Player1()
	{
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_4");
		avatar1Player.spriteName = "Avatar_4";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	public void SetAvatar5Player1()
	{
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_5");
		avatar1Player.spriteName = "Avatar_5";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	public void SetAvatar6Player1()
	{
		PlayerPrefs.SetString("SelectedPlayer1Avatar", "Avatar_6");
		avatar1Player.spriteName = "Avatar_6";
		NGUITools.SetActive(avatarsPanel1Player, false);
		audio.PlayOneShot(tapSound);
	}
	
	public void SetEasyModBtn()
	{
		audio.PlayOneShot(tapSound);
		
		// Difficulty is stored as 1, 2 or 3 for easy, middle and hard, the same values Start
		// checks to restore the highlight.
		PlayerPrefs.SetInt("DifficultyLvl", 1);
		print ("EasyMod setted");
		
		easyModBtn.defaultColor = activeModeBtnColor;
		easyModBtn.UpdateColor(true, true);
		
		middleModBtn.defaultColor = deActiveModeBtnColor;
		middleModBtn.UpdateColor(true, true);
		
		hardModBtn.defaultColor = deActiveModeBtnColor;
		hardModBtn.UpdateColor(true, true);
	}
	public void SetMiddleModBtn()
	{
		audio.PlayOneShot(tapSound);
		
		PlayerPrefs.SetInt("DifficultyLvl", 2);
		print ("MiddleMod setted");
		
		easyModBtn.defaultColor = deActiveModeBtnColor;
		easyModBtn.UpdateColor(true, true);
		
		middleModBtn.defaultColor = activeModeBtnColor;
		middleModBtn.UpdateColor(true, true);
		
		hardModBtn.defaultColor = deActiveModeBtnColor;
		hardModBtn.UpdateColor(true, true);
	}
	
	public void SetHardModBtn()
	{
		audio.PlayOneShot(tapSound);
		
		PlayerPrefs.SetInt("DifficultyLvl", 3);
		print ("HardMod setted");
		
		easyModBtn.defaultColor = deActiveModeBtnColor;
		easyModBtn.UpdateColor(true, true);
		
		middleModBtn.defaultColor = deActiveModeBtnColor;
		middleModBtn.UpdateColor(true, true);
		
		hardModBtn.defaultColor = activeModeBtnColor;
		hardModBtn.UpdateColor(true, true);
	}
	
}
