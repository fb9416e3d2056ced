/*
 * Blows up a can when a ball hits it. Every rigidbody within the radius gets an explosion impulse,
 * effects and a sound are spawned, the intact mesh is hidden in favour of the exploded one, and
 * all player cameras shake. Cameras are found by tag in Start and their animators run the shake.
 * StopShakeCamera is invoked 1.1 seconds later to stop the animators and return each camera to its
 * start position.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ExplosionCanScriptTinShotDuel : MonoBehaviour 
{
	////////////SPHERE SETTINGS////////
	public GameObject redCan;
	public GameObject explodedRedCan;
	private float explPower = 2.5f;
	private float radius = 9.0f;
	////////////SPHERE SETTINGS////////
	
	////////////PREFABS////////////
	public ParticleRenderer exposionPrefab;
	public GameObject sparksPrefab;
	////////////PREFABS////////////
	
	/////////////CAMERA SHAKE//////////
	private Vector3 explosionPos;
	
	List<Animator> animators = new List<Animator>();
	private GameObject[] playerCameras;
	/// <summary>
	/// Local position that each shaken camera is put back to when the shake ends.
	/// </summary>
	private Vector3 startCamPos = new Vector3(0, 4.34234f, 0);
	////////////CAMERA SHAKE//////////
	
	////////////ANOTHER SOUNDS///////////
	public AudioClip explSound;
	////////////ANOTHER SOUNDS///////////

	////////////ANOTHER///////
	private GameObject guiController;
	/// <summary>
	/// Picked once per can, so every blast from the same can is shifted vertically by the same
	/// amount, between -0.2 and 0.2.
	/// </summary>
	private float ranVal;
	////////////ANOTHER///////
	
	private GameController[] gameCtrls;

	void Start () 
	{
		playerCameras = GameObject.FindGameObjectsWithTag("PlayerCamera");
		foreach(GameObject cam in playerCameras)
		{
			animators.Add(cam.GetComponent<Animator>());
		}
		
		ranVal = UnityEngine.Random.Range (-0.2f, 0.2f);
	}
	
	void StopShakeCamera()
	{	
		foreach(Animator anim in animators)
		{
			anim.enabled = false;
			anim.transform.localPosition = startCamPos;
		}
	}


	void OnCollisionEnter(Collision collision) 
	{
		if (collision.gameObject.tag == "Ball") {	
			explosionPos = new Vector3 (transform.position.x, (transform.position.y + ranVal), transform.position.z);
			// With radius 9 and power 2.5, a body at the centre gets close to the full impulse,
			// and the force falls toward zero at the edge of the sphere.
			Collider[] colliders = Physics.OverlapSphere (explosionPos, radius);
			
			foreach (Collider hitColl in colliders) {
				if (hitColl && hitColl.GetComponent<Rigidbody> ()) {
					hitColl.GetComponent<Rigidbody> ().AddExplosionForce (explPower, explosionPos, radius, 1.0F, ForceMode.Impulse);
				}
			}

			Instantiate (exposionPrefab, transform.position, Quaternion.identity);
			
			Instantiate (sparksPrefab, transform.position, Quaternion.identity);
			
			redCan.GetComponent<Renderer> ().enabled = false;
			
			explodedRedCan.GetComponent<Renderer> ().enabled = true;
			
			// The can also applies the impulse to its own rigidbody, so its own blast throws it.
			GetComponent<Rigidbody> ().AddExplosionForce (explPower, explosionPos, radius, 1.0F, ForceMode.Impulse);
			
			GetComponent<AudioSource> ().PlayOneShot (explSound);

			foreach (Animator anim in animators) {
				anim.enabled = true;
			}
			
			// This is scheduled on every hit, so a second hit within 1.1 seconds queues a second
			// stop call.
			Invoke ("StopShakeCamera", 1.1f);
		}
	}
}
