/*
 * Opens store pages for other games from buttons. UnlockNew10Lvls only sets the UnlockNewLevels1
 * flag to 1, and ShowNewLevelBanner checks that key.
 */
using UnityEngine;

public class PlayInMyGamesBtn : MonoBehaviour {

	public void OpenURL(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.WeldeVel.StreetGunner");
	}

	public void PlayBasketballFrenzy(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Company.WeldeVel");
	}

	public void PlayTinShot2(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.WeldeVel.TinShot2");
	}

	public void UnlockNew10Lvls(){
		PlayerPrefs.SetInt("UnlockNewLevels1", 1);
	}
}
