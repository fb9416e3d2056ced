/*
 * Shows or removes a 3D multiplier block by polling the "StartMultipShowing" preference each
 * frame.
 */
using UnityEngine;

public class ShowMultiplierBlockDuel : MonoBehaviour 
{
	public GameObject multiplBlock3DPref;
	private Vector3 multPos = new Vector3(12.90011f, 18.35382f, 89.5f);

	private bool startInst = true;


	void Start()
	{
	}

	void Update()
	{
		// A value of 1 spawns one block, and startInst blocks more until a 0 destroys it. A
		// missing key reads as 0, so nothing happens before the key is set.
		if(PlayerPrefs.GetInt("StartMultipShowing") == 1 && startInst)
		{
			Instantiate(multiplBlock3DPref, multPos, Quaternion.identity);
			startInst = false;
		}
		else if(PlayerPrefs.GetInt("StartMultipShowing") == 0 && !startInst)
		{
			Destroy(GameObject.Find("Multiplier3D(Clone)"));
			startInst = true;
		}	
	
	}
}
