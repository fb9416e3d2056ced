/*
 * Swaps the main menu and its duet and bot submenu labels to Cyrillic text when the device
 * language is Russian or Ukrainian. Each label exists twice in the scene: an English object and a
 * separate object for the Cyrillic text. Start first fills the string fields with the texts for
 * the language, then hides every English label, shows every Cyrillic label and copies the strings
 * into it. For any other language nothing is touched, so the English labels stay as set in the
 * scene.
 */
using UnityEngine;

public class LocalizationMainMenu : MonoBehaviour {

	/// <summary>
	/// Main-menu button labels. For Russian or Ukrainian, the _EN set is hidden and the _RU set is
	/// shown and filled; both languages use the _RU objects.
	/// </summary>
	public UILabel playSinglePlayerBtnLbl_EN, playDuetBtnLbl_EN, botRevalBtnLbl_EN, playSinglePlayerBtnLbl_RU,
		playDuetBtnLbl_RU, botRevalBtnLbl_RU;
	/// <summary>
	/// Texts for the three main-menu _RU labels, set by RUlanguage or UAlanguage. They stay null
	/// for other languages, and SetValues never reads them in that case.
	/// </summary>
	private string playSinglePlayerBtnText, playDuetBtnText, botRevalBtnText;

	/// <summary>
	/// Duet submenu labels, paired _EN and _RU as above. SetValues dereferences each of them, so
	/// any left unassigned in the inspector throws for Russian or Ukrainian.
	/// </summary>
	[SerializeField] UILabel duetTopSubMenuLbl_EN, changeNameBtnPlayer1SubMenuLbl_EN,
		changeNameBtnPlayer2SubMenuLbl_EN, playerName1SubMenuLbl_EN, playerName2SubMenuLbl_EN, playDuetBtnSubMenuLbl_EN,
		duetTopSubMenuLbl_RU, changeNameBtnPlayer1SubMenuLbl_RU,
		changeNameBtnPlayer2SubMenuLbl_RU, playerName1SubMenuLbl_RU, playerName2SubMenuLbl_RU, playDuetBtnSubMenuLbl_RU;
	/// <summary>
	/// Duet submenu texts, one for each _RU label.
	/// </summary>
	private string duetTopSubMenuText, 
		changeNameBtnPlayer1SubMenuLblText,
		changeNameBtnPlayer2SubMenuLblText,
		playerName1SubMenuLblText, playerName2SubMenuLblText, playDuetBtnSubMenuLblText;

	/// <summary>
	/// Bot-rival submenu labels, paired the same way, including the three difficulty buttons.
	/// </summary>
	[SerializeField]
	UILabel botRevalTopSubMenuLbl_EN, changeNameBtnPlayer1SubMenuLblBot_EN,
		playerName1SubMenuLblBot_EN, easyModeBotRevalBtnSubMenuLbl_EN, middleModeBotRevalBtnSubMenuLbl_EN, hardModeBotRevalBtnSubMenuLbl_EN, playBotRevalBtnSubMenuLbl_EN,
		botRevalTopSubMenuLbl_RU, changeNameBtnPlayer1SubMenuLblBot_RU,
		playerName1SubMenuLblBot_RU, easyModeBotRevalBtnSubMenuLbl_RU, middleModeBotRevalBtnSubMenuLbl_RU, hardModeBotRevalBtnSubMenuLbl_RU, playBotRevalBtnSubMenuLbl_RU;
	/// <summary>
	/// Bot-rival submenu texts, one for each _RU label.
	/// </summary>
	private string botRevalTopSubMenuText, 
		changeNameBtnPlayer1SubMenuLblBotText,
		playerName1SubMenuLblBotText,
		easyModeBotRevalBtnSubMenuLblText, middleModeBotRevalBtnSubMenuLblText, hardModeBotRevalBtnSubMenuLblText, playBotRevalBtnSubMenuLblText;

	/// <summary>
	/// Fills every text field with the Russian strings; SetValues must run after it.
	/// </summary>
	void RUlanguage(){

		playSinglePlayerBtnText = "ОДИНОЧНАЯ ИГРА";
		playDuetBtnText = "ОДИН НА ОДИН";
		botRevalBtnText = "ИГРА С БОТОМ";

		duetTopSubMenuText = "ОДИН НА ОДИН";
		changeNameBtnPlayer1SubMenuLblText = "ИЗМЕНИТЬ";
		changeNameBtnPlayer2SubMenuLblText = "ИЗМЕНИТЬ";
		playerName1SubMenuLblText = "ИМЯ:";
		playerName2SubMenuLblText = "ИМЯ:";
		playDuetBtnSubMenuLblText = "ИГРАТЬ";

		botRevalTopSubMenuText = "ИГРА С БОТОМ";
		changeNameBtnPlayer1SubMenuLblBotText = "ИЗМЕНИТЬ";
		playerName1SubMenuLblBotText = "ИМЯ:";
		easyModeBotRevalBtnSubMenuLblText = "ЛЕГКИЙ";
		middleModeBotRevalBtnSubMenuLblText = "СРЕДНИЙ";
		hardModeBotRevalBtnSubMenuLblText = "СЛОЖНЫЙ";
		playBotRevalBtnSubMenuLblText = "ИГРАТЬ";
	}
	
	/// <summary>
	/// Fills the same fields with the Ukrainian strings, which also end up in the _RU label
	/// objects.
	/// </summary>
	void UAlanguage(){
		playSinglePlayerBtnText = "ОДИНОЧНА ГРА";
		playDuetBtnText = "ОДИН НА ОДИН";
		botRevalBtnText = "ГРА З БОТОМ";

		duetTopSubMenuText = "ОДИН НА ОДИН";
		changeNameBtnPlayer1SubMenuLblText = "ЗМІНИТИ";
		changeNameBtnPlayer2SubMenuLblText = "ЗМІНИТИ";
		playerName1SubMenuLblText = "ИМ'Я:";
		playerName2SubMenuLblText = "ИМ'Я:";
		playDuetBtnSubMenuLblText = "ГРАТИ";

		botRevalTopSubMenuText = "ГРА З БОТОМ";
		changeNameBtnPlayer1SubMenuLblBotText = "ЗМІНИТИ";
		playerName1SubMenuLblBotText = "ИМ'Я:";
		easyModeBotRevalBtnSubMenuLblText = "ЛЕГКИЙ";
		middleModeBotRevalBtnSubMenuLblText = "СЕРЕДНІЙ";
		hardModeBotRevalBtnSubMenuLblText = "СКЛАДНИЙ";
		playBotRevalBtnSubMenuLblText = "ГРАТИ";
	}
	
	/// <summary>
	/// The condition here matches the languages SetLanguage handles, so the labels are filled only
	/// when the strings have been set.
	/// </summary>
	void SetValues(){
		// Any other system language skips the whole block and leaves the English labels active.
		if(Application.systemLanguage == SystemLanguage.Russian || Application.systemLanguage == SystemLanguage.Ukrainian){

			// Hide all sixteen English labels.
			NGUITools.SetActive(playSinglePlayerBtnLbl_EN.gameObject, false);
			NGUITools.SetActive(playDuetBtnLbl_EN.gameObject, false);
			NGUITools.SetActive(botRevalBtnLbl_EN.gameObject, false);

			NGUITools.SetActive(duetTopSubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(changeNameBtnPlayer1SubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(changeNameBtnPlayer2SubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(playerName1SubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(playerName2SubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(playDuetBtnSubMenuLbl_EN.gameObject, false);

			NGUITools.SetActive(botRevalTopSubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(changeNameBtnPlayer1SubMenuLblBot_EN.gameObject, false);
			NGUITools.SetActive(playerName1SubMenuLblBot_EN.gameObject, false);
			NGUITools.SetActive(easyModeBotRevalBtnSubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(middleModeBotRevalBtnSubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(hardModeBotRevalBtnSubMenuLbl_EN.gameObject, false);
			NGUITools.SetActive(playBotRevalBtnSubMenuLbl_EN.gameObject, false);


			// Then activate the matching sixteen Cyrillic labels.
			NGUITools.SetActive(playSinglePlayerBtnLbl_RU.gameObject, true);
			NGUITools.SetActive(playDuetBtnLbl_RU.gameObject, true);
			NGUITools.SetActive(botRevalBtnLbl_RU.gameObject, true);

			NGUITools.SetActive(duetTopSubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(changeNameBtnPlayer1SubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(changeNameBtnPlayer2SubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(playerName1SubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(playerName2SubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(playDuetBtnSubMenuLbl_RU.gameObject, true);

			NGUITools.SetActive(botRevalTopSubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(changeNameBtnPlayer1SubMenuLblBot_RU.gameObject, true);
			NGUITools.SetActive(playerName1SubMenuLblBot_RU.gameObject, true);
			NGUITools.SetActive(easyModeBotRevalBtnSubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(middleModeBotRevalBtnSubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(hardModeBotRevalBtnSubMenuLbl_RU.gameObject, true);
			NGUITools.SetActive(playBotRevalBtnSubMenuLbl_RU.gameObject, true);

			// Copy the strings from RUlanguage or UAlanguage into the now-active labels.
			playSinglePlayerBtnLbl_RU.text = playSinglePlayerBtnText;
			playDuetBtnLbl_RU.text = playDuetBtnText;
			botRevalBtnLbl_RU.text = botRevalBtnText;
			
			duetTopSubMenuLbl_RU.text = duetTopSubMenuText;
			changeNameBtnPlayer1SubMenuLbl_RU.text = changeNameBtnPlayer1SubMenuLblText;
			changeNameBtnPlayer2SubMenuLbl_RU.text = changeNameBtnPlayer2SubMenuLblText;
			playerName1SubMenuLbl_RU.text = playerName1SubMenuLblText;
			playerName2SubMenuLbl_RU.text = playerName2SubMenuLblText;
			playDuetBtnSubMenuLbl_RU.text = playDuetBtnSubMenuLblText;
			
			botRevalTopSubMenuLbl_RU.text = botRevalTopSubMenuText;
			changeNameBtnPlayer1SubMenuLblBot_RU.text = changeNameBtnPlayer1SubMenuLblBotText;
			playerName1SubMenuLblBot_RU.text = playerName1SubMenuLblBotText;
			easyModeBotRevalBtnSubMenuLbl_RU.text = easyModeBotRevalBtnSubMenuLblText;
			middleModeBotRevalBtnSubMenuLbl_RU.text = middleModeBotRevalBtnSubMenuLblText;
			hardModeBotRevalBtnSubMenuLbl_RU.text = hardModeBotRevalBtnSubMenuLblText;
			playBotRevalBtnSubMenuLbl_RU.text = playBotRevalBtnSubMenuLblText;
		}
	}
	
	/// <summary>
	/// Ukrainian is checked first; both language methods set the same fields, so only one of them
	/// runs.
	/// </summary>
	void SetLanguage(){
		if(Application.systemLanguage == SystemLanguage.Ukrainian){
			UAlanguage();
		}
		else if(Application.systemLanguage == SystemLanguage.Russian){
			RUlanguage();
		}
	}
	// Use this for initialization
	void Start () {
		// SetLanguage must come before SetValues, otherwise the _RU labels would receive null
		// text.
		SetLanguage();
		SetValues();
	}
}
