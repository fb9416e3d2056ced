/*
 * Builds the results screen in two stages. Awake stretches several background sprites to fixed
 * fractions of the screen width in UI units. The Start coroutine fills in names, avatars and
 * button text, then reveals both scores and the winner's crown and particles one step at a time
 * with short waits between them. Scores come from PlayerPrefs keys written before this scene
 * loads, and names and avatars fall back to defaults when their keys are missing.
 */
using UnityEngine;
using System.Collections;

public class GameOverControllerDuet : MonoBehaviour {
	
	// UI
	[SerializeField] UISprite scoreResultBg;
	[SerializeField] UISprite botButtonsBg;
	[SerializeField] UISprite playerScoreBg1;
	[SerializeField] UISprite playerScoreBg2;
	[SerializeField] UISprite playerScoreBg3;
	[SerializeField] UISprite playerScoreBg4;
	[SerializeField] UISprite player1Avatar;
	[SerializeField] UISprite player2Avatar;
	[SerializeField] UILabel player1NameLbl;
	[SerializeField] UILabel player2NameLbl;
	[SerializeField] UILabel resultsTextLbl;
	[SerializeField] UILabel mainMenuBtnLbl;
	[SerializeField] UILabel playAgainBtnLbl;
	[SerializeField] UILabel player1ScoreLbl;
	[SerializeField] UILabel player2ScoreLbl;
	[SerializeField] AudioClip coinSound;
	[SerializeField] AudioClip applauseSound;
	[SerializeField] AudioClip particleSound1;
	[SerializeField] AudioClip particleSound2;
	[SerializeField] UISprite crown1Player;
	[SerializeField] UISprite crown2Player;
	[SerializeField] GameObject starsParticlePrefab;
	[SerializeField] GameObject scoreResultPanel;
	
	[SerializeField] Camera UI_Camera;
	[SerializeField] UIRoot UI_ROOT;
	
	void Awake()
	{
		// Converts pixels to NGUI virtual units: with activeHeight 800 on a 1600-pixel-tall screen
		// the ratio is 0.5, so a 900-pixel width becomes 450 units.
		float ratio = (float)UI_ROOT.activeHeight / UnityEngine.Screen.height;
		
		// Ceil rounds the converted size up, so a fractional result such as 449.5 becomes 450
		// before any scale is applied.
		float origW = Mathf.Ceil(UnityEngine.Screen.width * ratio);
		float origH = Mathf.Ceil(UnityEngine.Screen.height * ratio);
		
		// scoreResultBg
		float scoreResultBgWScale = 0.9916667f;
		// FloorToInt keeps each widget within its share of the width: 450 units times 0.9916667 is
		// about 446.25, which gives 446.
		scoreResultBg.width = Mathf.FloorToInt(origW * scoreResultBgWScale);
		
		// botButtonsBg
		float botBtnBgNewWscale = 0.9916667f;
		// GetComponent<UIWidget> finds the sprite itself, because NGUI sprites are widgets.
		botButtonsBg.GetComponent<UIWidget>().width = Mathf.FloorToInt(origW * botBtnBgNewWscale);
		
		// playerScoreBg1
		float playerBg1Scale = 0.9479167f;// 364f / 384
		playerScoreBg1.width = Mathf.FloorToInt(origW * playerBg1Scale);
		
		// playerScoreBg2
		float playerBg2Scale = 0.9479167f;// 364f / 384
		playerScoreBg2.width = Mathf.FloorToInt(origW * playerBg2Scale);
		
		// playerScoreBg3
		float playerBg3Scale = 0.85625f;
		
		// The third and fourth backgrounds share one scale, so they always end up the same width.
		playerScoreBg3.width = Mathf.FloorToInt(origW * playerBg3Scale);
		playerScoreBg4.width = Mathf.FloorToInt(origW * playerBg3Scale);
		
	}
	
	
	// Vectors for particle positioning
	Vector3 player1pos1 = new Vector3(-126.5f, 120.3f, -10f);
	Vector3 player1pos2 = new Vector3(-20.29f, 204.1f, -10f);
	Vector3 player1pos3 = new Vector3(116.5f, 152.9f, -10f);
	
	Vector3 player2pos1 = new Vector3(-126.5f, -59.3f, -10f);
	Vector3 player2pos2 = new Vector3(-20.29f, 8.1f, -10f);
	Vector3 player2pos3 = new Vector3(116.5f, -28.5f, -10f);
	
	/// <summary>
	/// Start can return IEnumerator, so Unity runs it as a coroutine. Its yields spread the reveal
	/// over about 1.96 seconds of game time, scaled by Time.timeScale.
	/// </summary>
	IEnumerator Start() {
		// Receiving nick names from PlayerPrefs
		// Для которого ключа нема - розписуємо мовою гри
		if(PlayerPrefs.HasKey("SelectedPlayer1Name")) {
			// A saved name always takes priority. Only when the key is absent does the system
			// language pick a default label, and English covers every language other than
			// Ukrainian and Russian.
			player1NameLbl.text = PlayerPrefs.GetString("SelectedPlayer1Name");
		}
		else if(Application.systemLanguage == SystemLanguage.Ukrainian) {
			player1NameLbl.text = "ГРАВЕЦЬ 1";
		}
		else if (Application.systemLanguage == SystemLanguage.Russian) {
			player1NameLbl.text = "ИГРОК 1";
		}
		else {
			player1NameLbl.text = "PLAYER 1";
		}
		
		if(PlayerPrefs.HasKey("SelectedPlayer2Name")) {
			player2NameLbl.text = PlayerPrefs.GetString("SelectedPlayer2Name");
		}
		else if(Application.systemLanguage == SystemLanguage.Ukrainian) {
			player2NameLbl.text = "ГРАВЕЦЬ 2";
		}
		else if (Application.systemLanguage == SystemLanguage.Russian) {
			player2NameLbl.text = "ИГРОК 2";
		}
		else {
			player2NameLbl.text = "PLAYER 2";
		}
		
		//Receiving avatars
		if(PlayerPrefs.HasKey("SelectedPlayer1Avatar")) {
			player1Avatar.spriteName = PlayerPrefs.GetString("SelectedPlayer1Avatar");
		}
		else {
			// Fallback sprite name for when no avatar key was saved.
			player1Avatar.spriteName = "Avatar_1";
		}
		
		if(PlayerPrefs.HasKey("SelectedPlayer2Avatar")) {
			player2Avatar.spriteName = PlayerPrefs.GetString("SelectedPlayer2Avatar");
		}
		else {
			player2Avatar.spriteName = "Avatar_2";
		}
		
		// Translation into appropriate language
		// Translate
		if(Application.systemLanguage == SystemLanguage.Ukrainian) {
			// Heading and button text follow the system language alone, unlike the names, which
			// prefer saved values.
			resultsTextLbl.text = "РЕЗУЛЬТАТИ";
			mainMenuBtnLbl.text = "ГОЛОВНЕ МЕНЮ";
			playAgainBtnLbl.text = "ГРАТИ ЗНОВ";
		}
		else if (Application.systemLanguage == SystemLanguage.Russian) {
			resultsTextLbl.text = "РЕЗУЛЬТАТЫ";
			mainMenuBtnLbl.text = "ГЛАВНОЕ МЕНЮ";
			playAgainBtnLbl.text = "ИГРАТЬ СНОВА";
		}
		else {
			resultsTextLbl.text = "RESULTS";
			mainMenuBtnLbl.text = "MAIN MENU";
			playAgainBtnLbl.text = "PLAY AGAIN";
		}
		
		// Showing scores with delay
		yield return new WaitForSeconds(1.05f);
		// 1
		player1ScoreLbl.text = PlayerPrefs.GetInt("CurrentScoreDuet_1").ToString();
		// PlayerPrefs.GetInt gives 0 for a missing key, so an absent score shows as 0. The audio
		// shortcut property needs an AudioSource on this object.
		audio.PlayOneShot(coinSound);
		// PlayForward runs the label's TweenScale from its start state toward its end, so the
		// label scales as each score appears.
		player1ScoreLbl.GetComponent<TweenScale>().PlayForward();
		yield return new WaitForSeconds(0.2f);
		// 2
		player2ScoreLbl.text = PlayerPrefs.GetInt("CurrentScoreDuet_2").ToString();
		audio.PlayOneShot(coinSound);
		player2ScoreLbl.GetComponent<TweenScale>().PlayForward();
		yield return new WaitForSeconds(0.2f);
		// 3 - Повідомлення про результат - кому корона, комусь ні
		if(PlayerPrefs.GetInt("CurrentScoreDuet_1") > PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			NGUITools.SetActive(crown1Player.gameObject, true);
			audio.PlayOneShot(coinSound);
		}
		else if(PlayerPrefs.GetInt("CurrentScoreDuet_1") < PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			NGUITools.SetActive(crown2Player.gameObject, true);
			audio.PlayOneShot(coinSound);
		}
		yield return new WaitForSeconds(0.17f);
		// 4 - Particle 1
		if(PlayerPrefs.GetInt("CurrentScoreDuet_1") > PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			// AddChild parents a new instance under scoreResultPanel and gives it the panel's
			// layer, so the positions set below are in the panel's local space.
			GameObject particl_1 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_1.transform.localPosition = player1pos1;
			audio.PlayOneShot(particleSound1);
		}
		else if(PlayerPrefs.GetInt("CurrentScoreDuet_1") < PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			GameObject particl_1 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_1.transform.localPosition = player2pos1;
			audio.PlayOneShot(particleSound1);
		}
		yield return new WaitForSeconds(0.17f);
		// 5 - Particle 2
		if(PlayerPrefs.GetInt("CurrentScoreDuet_1") > PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			GameObject particl_2 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_2.transform.localPosition = player1pos2;
			audio.PlayOneShot(particleSound1);
			audio.PlayOneShot(particleSound2);
		}
		else if(PlayerPrefs.GetInt("CurrentScoreDuet_1") < PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			GameObject particl_2 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_2.transform.localPosition = player2pos2;
			audio.PlayOneShot(particleSound1);
			audio.PlayOneShot(particleSound2);
		}
		yield return new WaitForSeconds(0.17f);
		// 6 - Particle 3
		if(PlayerPrefs.GetInt("CurrentScoreDuet_1") > PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			GameObject particl_3 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_3.transform.localPosition = player1pos3;
			audio.PlayOneShot(particleSound1);
			audio.PlayOneShot(applauseSound);
		}
		else if(PlayerPrefs.GetInt("CurrentScoreDuet_1") < PlayerPrefs.GetInt("CurrentScoreDuet_2")) {
			GameObject particl_3 = NGUITools.AddChild(scoreResultPanel, starsParticlePrefab);
			particl_3.transform.localPosition = player2pos3;
			audio.PlayOneShot(particleSound1);
			audio.PlayOneShot(applauseSound);
		}
	}
}
