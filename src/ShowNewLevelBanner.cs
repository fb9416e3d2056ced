/*
 * Start sets the UnlockNewLevels1 flag and then shows the banner with its unlock button only if
 * that key is missing. The banner and button texts are chosen by system language.
 */
using UnityEngine;

public class ShowNewLevelBanner : MonoBehaviour {

	public GameObject bannerBtnGO, bannerLblGO, unlockBtnGO;

	private UILabel bannerLbl, unlockBtnLbl;
	private string bannerText, unlockBtnText;

	/// <summary>
	/// Looks up both labels and fills them with Ukrainian or Russian text, or with English for any
	/// other system language; the string fields only hold the chosen text.
	/// </summary>
	private void ShowText(){
		bannerLbl = bannerLblGO.GetComponent<UILabel>();
		unlockBtnLbl = unlockBtnGO.GetComponent<UILabel>();

		if(Application.systemLanguage == SystemLanguage.Ukrainian){
			bannerText = "Отримай 10 неймовірних нових рівнів. Встанови нашу нову безкоштовну гру <Баскетбольне божевілля> та розболкуй нові рівні.";
			unlockBtnText = "РОЗБЛОКУВАТИ!";
			bannerLbl.text = bannerText;
			unlockBtnLbl.text = unlockBtnText;
		}
		else if(Application.systemLanguage == SystemLanguage.Russian){
			bannerText = "Получи 10 невероятных новых уровней. Установи нашу новую бесплатную игру <Баскетбольное безумие> и разблокируй новые уровни.";
			unlockBtnText = "РАЗБЛОКИРОВАТЬ!";
			bannerLbl.text = bannerText;
			unlockBtnLbl.text = unlockBtnText;
		}else{
			bannerText = "Get 10 new amazing levels! Install our new FREE game <<Basketball Frenzy>> and unlock new levels.";
			unlockBtnText = "UNLOCK!";
			bannerLbl.text = bannerText;
			unlockBtnLbl.text = unlockBtnText;
		}
	}

	void Start () {
		PlayerPrefs.SetInt("UnlockNewLevels1", 1);

		// HasKey tests only whether the key exists, not its value, so a stored 0 also keeps the
		// banner hidden.
		if(!PlayerPrefs.HasKey("UnlockNewLevels1"))
		{
			NGUITools.SetActive(bannerBtnGO, true);
			ShowText();
		}
	}
}
