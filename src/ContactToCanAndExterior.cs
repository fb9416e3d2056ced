/*
 * Reacts to a ball striking this object by choosing a sound, and sometimes a smoke puff, from the
 * object's tag and name. Cans play one of three hit clips at random. Walls and wooden boxes play
 * the wall clip and spawn smoke, and one named plane plays only the wall clip. Collisions with
 * anything not tagged "Ball" are ignored.
 */
using System;
using UnityEngine;

public class ContactToCanAndExterior : MonoBehaviour 
{
	//SMoke PREFAB///////////////
	public Transform smokePrefab;

	////////////ANOTHER SOUNDS///////////
	public AudioClip hitCanSound1;
	public AudioClip hitCanSound2;
	public AudioClip hitCanSound3;
	public AudioClip hitWallSound;
	////////////ANOTHER SOUNDS///////////

	void OnCollisionEnter(Collision collision) 
	{
			if (collision.gameObject.tag == "Ball") 
			{
					// Only the first contact point is used to place the smoke.
					ContactPoint contactPoint = collision.contacts [0];

					if (gameObject.tag == "Can") 
					{
							// The integer overload excludes the upper bound, so the result is 0, 1
							// or 2, one value per clip.
							int numSound = UnityEngine.Random.Range (0, 3);
							if (numSound == 0) 
							{
									GetComponent<AudioSource> ().PlayOneShot (hitCanSound1);
							} else if (numSound == 1) 
							{
									GetComponent<AudioSource> ().PlayOneShot (hitCanSound2);
							} else if (numSound == 2) 
							{				
									GetComponent<AudioSource> ().PlayOneShot (hitCanSound3);
							}
					
							if (gameObject.name == "CanBlue(Clone)") 
							{
									// Turns the smoke so its up axis points along the surface
									// normal at the hit.
									Quaternion rot = Quaternion.FromToRotation (Vector3.up, contactPoint.normal);
									Vector3 pos = contactPoint.point;
							
									Instantiate (smokePrefab, pos, rot);
							}
					}
					else if (gameObject.tag == "Exterior" || gameObject.tag == "WoodBox") 
					{
							GetComponent<AudioSource> ().PlayOneShot (hitWallSound);
							Quaternion rot = Quaternion.FromToRotation (Vector3.up, contactPoint.normal);
							Vector3 pos = contactPoint.point;
					
							Instantiate (smokePrefab, pos, rot);
					}
					else if (gameObject.name == "WoodPlane1") 
					{
							GetComponent<AudioSource> ().PlayOneShot (hitWallSound);
					}
			}
	}
}
