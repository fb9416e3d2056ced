/*
 * Lets a sign fall when hit. A collision makes its rigidbody dynamic, pushes it forward and plays
 * a sound. About 1.5 s later it is made kinematic, hidden and moved back to its starting pose.
 */
using UnityEngine;

public class SignRigidbodyActivator : MonoBehaviour {

	private Vector3 myStartPos;
	private Quaternion myStartRot;

	[SerializeField]
	private AudioClip hitSound;

	// Use this for initialization
	void Start () {
		myStartPos = transform.position;
		myStartRot = transform.rotation;
	}

	void OnCollisionEnter(Collision collision){
		rigidbody.isKinematic = false;
		rigidbody.AddForceAtPosition(Vector3.forward * 0.25f, rigidbody.transform.position, ForceMode.Impulse);

		Invoke ("ReturnToStartPos", 1.5f);
		audio.PlayOneShot(hitSound);
	}

	private void ReturnToStartPos(){
		rigidbody.isKinematic = true;
		gameObject.SetActive(false);
		transform.position = myStartPos;
		transform.rotation = myStartRot;
	}
}
