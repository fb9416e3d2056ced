using UnityEngine;
/// <summary>
/// Keeps a marker in front of its parent can and turned toward the camera.
/// </summary>
public class AimObject : MonoBehaviour {

	private Transform parentCan;
	private Transform mainCamT;

	// Use this for initialization
	void Start ()
	{
		parentCan = transform.parent;
		// Looks the camera up by object name once; renaming "Main Camera" breaks this lookup.
		mainCamT = GameObject.Find("Main Camera").transform;

	}
	
	// Update is called once per frame
	void Update ()
	{
		// The marker sits 2 units toward negative Z from the can each frame, so it tracks the can
		// without inheriting an offset from its own start position.
		transform.position = new Vector3(parentCan.position.x, parentCan.position.y,parentCan.position.z - 2f);
		transform.LookAt(mainCamT, Vector3.up);
	}
}
