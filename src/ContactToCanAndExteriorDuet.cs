/*
 * Plays an impact sound when an object tagged Ball strikes the object this component sits on, and
 * for some surfaces also spawns smoke at the contact point. The response depends on this object's
 * tag or name: cans get one of three random clips, while exterior and wood-box surfaces get the
 * wall clip plus smoke.
 */
using UnityEngine;

public class ContactToCanAndExteriorDuet : MonoBehaviour {
	
	public Transform smokePrefab;
	
	public AudioClip hitCanSound1;
	public AudioClip hitCanSound2;
	public AudioClip hitCanSound3;
	public AudioClip hitWallSound;
	
	void OnCollisionEnter (Collision collision) {
		if (collision.gameObject.tag == "Ball") {
		
			ContactPoint contact = collision.contacts[0];
			if (gameObject.tag == "Can") {
				// The integer overload of Random.Range excludes its upper bound, so the value is
				// 0, 1 or 2 and exactly one of the three clips plays.
				int hitCanSoundRanValue = Random.Range(0, 3);
				if(hitCanSoundRanValue == 0) {
					GetComponent<AudioSource>().PlayOneShot(hitCanSound1);
				}
				else if (hitCanSoundRanValue == 1) {
					GetComponent<AudioSource>().PlayOneShot(hitCanSound2);
				}
				else if(hitCanSoundRanValue == 2) {
					GetComponent<AudioSource>().PlayOneShot(hitCanSound3);
				}
				
				if (gameObject.name == "CanBlue(Clone)") {
					Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
					Vector3 pos = contact.point;
					Instantiate(smokePrefab, pos, rot);
				}
			}
			else if(gameObject.tag == "Exterior" || gameObject.tag == "WoodBox") {
				GetComponent<AudioSource>().PlayOneShot(hitWallSound);
				Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
				Vector3 pos = contact.point;
				Instantiate(smokePrefab, pos, rot);
			}
			else if(gameObject.name == "WoodPlane1") {
				GetComponent<AudioSource>().PlayOneShot(hitWallSound);
			}
		}
	}
}
