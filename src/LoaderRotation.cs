/*
 * Spins the object about its local Z axis at 150 degrees per second, in the negative direction.
 */
using UnityEngine;

public class LoaderRotation : MonoBehaviour {

	private float speed = -150f;
	private void FixedUpdate(){
		transform.Rotate(new Vector3(0, 0, Time.fixedDeltaTime * speed));
	}
}
