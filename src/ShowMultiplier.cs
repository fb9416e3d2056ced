/*
 * Copies the Multiplier PlayerPrefs value into this label every frame.
 */
using UnityEngine;

public class ShowMultiplier : MonoBehaviour {

	private UILabel label;
	public GameObject multiplBlock;
	public AudioClip sound;

	private Vector3 startScale;

	void Start () {
		label = gameObject.GetComponent<UILabel> ();

		startScale = multiplBlock.transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {

		label.text = PlayerPrefs.GetInt("Multiplier").ToString();

	}

	/// <summary>
	/// Each activation replays the block's tween forward and plays the sound, so the effect repeats
	/// whenever the object is enabled again.
	/// </summary>
	void OnEnable(){
		print("MultiplierBlock is active");
		multiplBlock.GetComponent<UIPlayTween>().Play(true);

		NGUITools.PlaySound(sound);
	}
}
