/*
 * Opens the privacy policy web page in the device's browser.
 */
using UnityEngine;

public class PrivacyPolicyBtn : MonoBehaviour {

	public void GoToPolicyPage(){
		Application.OpenURL("https://sites.google.com/view/galviza/privacy-policy/tin-toss-duet");
	}
}
