/*
 * Sets PlayAgain and StartNextLevel, keeps the screen awake, and hides the ad banner on start.
 */
using UnityEngine;

public class StartCansInst : MonoBehaviour {

	private void Awake () {
		PlayerPrefs.SetInt ("PlayAgain", 1);
		PlayerPrefs.SetInt ("StartNextLevel", 1);
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	void Start () {
		GameObject.Find("AdsController").GetComponent<AdsController>().HideBanner();
	}
}
