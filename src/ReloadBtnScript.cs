/*
 * Sets the StartReloadLvl flag on load and on click; clicking also resets CurrentScore to zero.
 */
using UnityEngine;

public class ReloadBtnScript : MonoBehaviour {

	private void Awake(){
		PlayerPrefs.SetInt ("StartReloadLvl", 1);
	}

	public void ReloadBtn(){
		PlayerPrefs.SetInt ("StartReloadLvl", 1);
		PlayerPrefs.SetInt ("CurrentScore", 0);
	}
}
