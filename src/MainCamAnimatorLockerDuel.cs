/*
 * Every 2 seconds, disables the camera's shake animator and snaps the camera back to its parent's
 * origin, so any shake lasts at most 2 seconds.
 */
using UnityEngine;

public class MainCamAnimatorLockerDuel : MonoBehaviour
{

		private Animator animator;
		private Vector3 startCamPos = Vector3.zero;
		private bool startLocking = true;

		void StopShakeCamera ()
		{	
				animator.enabled = false;
				gameObject.transform.localPosition = startCamPos;
				startLocking = true;
		}
	
		void Start ()
		{
				animator = gameObject.GetComponent<Animator> ();
				animator.enabled = false;
		}
	
		void Update ()
		{
				// StopShakeCamera sets startLocking again, so another stop is scheduled and the
				// cycle repeats.
				if (animator & startLocking) {
						Invoke ("StopShakeCamera", 2.0f);
						startLocking = false;
				}
		}
}
