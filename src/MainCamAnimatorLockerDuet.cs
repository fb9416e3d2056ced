/*
 * Every two seconds, while the Animator exists, disables it and snaps the camera back to a fixed
 * local position, which stops any shake animation it was playing.
 */
using UnityEngine;

public class MainCamAnimatorLockerDuet : MonoBehaviour {
	
	Animator animator;
	private Vector3 startCamPos = new Vector3(0f, 4.34234f, 0f);
	bool startLocking = true;
	
	// Use this for initialization
	void Start () {
	
		animator = gameObject.GetComponent<Animator>();
		animator.enabled = false;
	
	}
	
	void Update () {
	
		if(animator && startLocking){
			Invoke("StopShakeCamera", 2f);
			// Cleared so only one call is pending at a time; StopShakeCamera sets it again, which
			// repeats the cycle.
			startLocking = false;
		}
	
	}
	
	void StopShakeCamera(){
		
		animator.enabled = false;
		gameObject.transform.localPosition = startCamPos;
		startLocking = true;
		
	}
}
