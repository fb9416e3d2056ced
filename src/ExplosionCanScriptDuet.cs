/*
 * When a Ball hits this can, it pushes every rigidbody within a sphere away from the blast centre
 * and spawns explosion and spark effects. It then swaps the visible can model for the exploded
 * one, plays a sound, and starts a camera-shake animation that StopShakeCamera ends after a delay.
 * Finally it sends StartPanic to each object tagged CarsAndPeoples.
 */
using UnityEngine;

public class ExplosionCanScriptDuet : MonoBehaviour {
	
	public GameObject redCan;
	public GameObject explodedRedCan;
	
	public ParticleRenderer exposionPrefab;
	public GameObject sparksPrefab;
	
	Vector3 explosionPos;
	float explPower = 2.5f;
	float radius = 9.0f;
	
	public AudioClip explSound;
	GameObject mainCamera;
	Animator animator;
	
	Vector3 startCamPos = new Vector3(0, 4.34234f, 0); 
	
	float ranVal;
	
	GameController[] gameCtrls;

	void Start () {
		mainCamera = GameObject.Find("Main Camera");
		animator = mainCamera.GetComponent<Animator>();
		// Drawn once per instance in Start, so every collision with this can reuses the same
		// vertical offset of the blast centre.
		ranVal = Random.Range(-0.2f, 0.2f);
	}
	
	void StopShakeCamera()
	{
		animator.enabled = false;
		// Puts the camera back at a fixed local position, because disabling the animator leaves it
		// wherever the shake stopped.
		animator.transform.localPosition = startCamPos;
	}
	
	void OnCollisionEnter (Collision collision) 
	{
		if (collision.gameObject.tag == "Ball") 
		{			
			explosionPos = new Vector3(transform.position.x , transform.position.y + ranVal, transform.position.z);
			Collider[] hitColliders = Physics.OverlapSphere(explosionPos, radius);
			
			foreach(Collider hit in hitColliders)
			{
				if(hit && hit.GetComponent<Rigidbody>())
					hit.GetComponent<Rigidbody>().AddExplosionForce(explPower, explosionPos, radius, 1.0f, ForceMode.Impulse);
			}
			
			Instantiate(exposionPrefab, transform.position, Quaternion.identity);
			Instantiate(sparksPrefab, transform.position, Quaternion.identity);
			
			redCan.GetComponent<Renderer>().enabled = false;
			explodedRedCan.GetComponent<Renderer>().enabled = true;
			
			GetComponent<Rigidbody>().AddExplosionForce(explPower, explosionPos, radius, 1.0f, ForceMode.Impulse);
			
			GetComponent<AudioSource>().PlayOneShot(explSound);
			
			// shake camera
			animator.enabled = true;
			Invoke("StopShakeCamera", 1.1f);
			
			GameObject[] gos;
			gos = GameObject.FindGameObjectsWithTag("CarsAndPeoples");
			foreach(GameObject go in gos) {
				go.SendMessage("StartPanic");
			}
		}
	}
}
