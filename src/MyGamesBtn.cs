/*
 * Tweens this panel in on start; a click reverses both panels' tweens and plays a tap sound.
 */
using UnityEngine;

public class MyGamesBtn : MonoBehaviour {
	
	public GameObject myPanel, neighborPanel;
	public AudioClip tapSound;

	void Start () {
		myPanel.GetComponent<UIPlayTween>().Play (true);
	}

	void OnClick(){
		myPanel.GetComponent<UIPlayTween>().Play (false);
		neighborPanel.GetComponent<UIPlayTween>().Play (false);
		audio.PlayOneShot(tapSound);
	}
}
