/*
 * Runs the startup splash. Awake keeps the screen awake; then Start's coroutine shows the logo
 * with a sound, plays a second sound, shows the spinner and loads MainMenu.
 */
using UnityEngine;
using System.Collections;

public class Preloader : MonoBehaviour {

	[SerializeField]
	private GameObject logoPanel, loaderGO;

	[SerializeField]
	private AudioClip logoSound, lblMoveOutSound;
    
	void Awake () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

	IEnumerator Start () {
		yield return new WaitForSeconds(0.7f);
		NGUITools.SetActive(logoPanel, true);
		audio.PlayOneShot(logoSound);

		yield return new WaitForSeconds(0.7f);
		audio.PlayOneShot(lblMoveOutSound);

		// After 0.7 + 0.7 + 4.3 = 5.7 s the loader appears, and MainMenu loads at 8.7 s.
		yield return new WaitForSeconds(4.3f);
		NGUITools.SetActive(loaderGO, true);

		yield return new WaitForSeconds(3f);
		Application.LoadLevel ("MainMenu");
	}

	private void StartMainMenuLvl(){
		Application.LoadLevel ("MainMenu");
	}

	private void ShowLoader(){
		NGUITools.SetActive(loaderGO, true);
	}
}
