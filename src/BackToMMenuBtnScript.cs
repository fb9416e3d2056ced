/*
 * Clicking waits one second, sets PlayAgain to 1, then loads MainMenu.
 */
using UnityEngine;

public class BackToMMenuBtnScript : MonoBehaviour {

	void OnClick(){
		Invoke ("GoToMainMenu", 1);
	}

	private void GoToMainMenu(){
		PlayerPrefs.SetInt ("PlayAgain", 1);
		Application.LoadLevel("MainMenu");
	}
}
