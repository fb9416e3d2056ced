using UnityEngine;

public class ScoreLabel : MonoBehaviour {

	private UILabel label;
	// Use this for initialization
	void Start () {
		// The score is reset each time this label starts, and from then on it is re-read from
		// PlayerPrefs every frame.
		PlayerPrefs.SetInt ("CurrentScore", 0);
		label = gameObject.GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {
		label.text = PlayerPrefs.GetInt("CurrentScore").ToString();
	}
}
