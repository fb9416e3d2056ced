/*
 * Spawns smoke, explosion and spark effects and plays an explosion sound wherever a Ball-tagged
 * object strikes this object. The rigidbody is made non-kinematic 0.7 s after Start, so physics
 * only moves it after that delay.
 */
using UnityEngine;

public class CanDangerScriptDuet : MonoBehaviour {
	
	public ParticleRenderer sparksPrefab;   // just referring to the prefabs
	public ParticleRenderer smokePrefab;
	public ParticleRenderer explPrefab;
	public AudioClip 		explSound;
	
	void Start()          // unfreeze our rigid body some time after the Awake()
	{
		// Invoke looks the method up by its name string, so renaming UnKinemRigidBody silently
		// stops the unfreeze.
		Invoke("UnKinemRigidBody",0.7f);
	}
	
	//---------------------------------------
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.tag == "Ball")
		{

			Instantiate (smokePrefab, transform.position, Quaternion.identity);
			Instantiate (explPrefab, transform.position, Quaternion.identity);  
			Instantiate (sparksPrefab, transform.position, Quaternion.identity);
			// Needs an AudioSource on this same object; PlayOneShot lets overlapping hits play at
			// once.
			GetComponent<AudioSource>().PlayOneShot(explSound);

		}
	}

	//---------------------------------------
	void UnKinemRigidBody()
	{
		gameObject.GetComponent<Rigidbody>().isKinematic = false;
	}
}
