/*
 * Shows a saved best score, choosing the PlayerPrefs key by this object's name; other names change
 * nothing.
 */
using UnityEngine;

public class MyBestScore : MonoBehaviour {
	void Start () {
		if(gameObject.name == "TinShot2ScoreLabel") 
			gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetInt ("BestScore").ToString();
		else if(gameObject.name == "TinShotMiniScoreLabel")
			gameObject.GetComponent<UILabel>().text = PlayerPrefs.GetInt ("BestScoreClassic").ToString();
	}
}
