/*
 * Adds or removes one multiplier block under the parent as the StartMultipShowing flag changes to
 * 1 or 0.
 */
using UnityEngine;

public class ShowMultiplierBlock : MonoBehaviour {

	public GameObject multiplBlockParent, multiplBlockPref;

	private bool startInst = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		// startInst allows one action per change: one spawn when the flag becomes 1, and one
		// removal when it becomes 0.
		if(PlayerPrefs.GetInt("StartMultipShowing") == 1 && startInst){

			GameObject multpl = NGUITools.AddChild(multiplBlockParent, multiplBlockPref);

			multpl.transform.localPosition = new Vector2(-55, -39);

			startInst = false;

		}
		else if(PlayerPrefs.GetInt("StartMultipShowing") == 0 && !startInst){


			// Removes the parent's first child, so the spawned block must be that child.
			NGUITools.Destroy(multiplBlockParent.transform.GetChild(0).gameObject);
			startInst = true;
		}
	}
}
