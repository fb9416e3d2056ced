/*
 * Gives back one shot when a ball hits this can and blows nearby bodies apart. On each ball hit it
 * adds to the controller's shot count, spawns smoke, explosion and spark effects and plays a
 * sound. It then pushes every rigidbody within 3.5 units, except the one whose name is filtered
 * out.
 */
using UnityEngine;

public class GreenCanScript : MonoBehaviour
{	
	////////////PREFABS////////////
	public ParticleRenderer smokePrefab;
	public ParticleRenderer explPrefab;
	public GameObject sparksPrefab;
	////////////PREFABS////////////
	
	////////////ANOTHER SOUNDS///////////
	public AudioClip explSound;
	////////////ANOTHER SOUNDS///////////
	
	private GameController gameController;

	
	void Start()
	{
		// The controller is found through the object named "Main Camera", so that object must
		// exist and carry a GameController when this starts.
		gameController = GameObject.Find ("Main Camera").GetComponent<GameController> ();
	}

	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Ball") {	
			
			gameController.countOfShootings++;
			
			Instantiate (smokePrefab, transform.position, Quaternion.identity);
			
			Instantiate (explPrefab, transform.position, Quaternion.identity);
			
			Instantiate (sparksPrefab, transform.position, Quaternion.identity);
			
			GetComponent<AudioSource>().PlayOneShot(explSound);
			
			Collider[] colliders = Physics.OverlapSphere (transform.position, 3.5f);
			
			foreach (Collider hitColl in colliders) {
				if (hitColl && hitColl.GetComponent<Rigidbody> () && hitColl.name != "RedBallSphere(Clone)") {
					hitColl.GetComponent<Rigidbody> ().AddExplosionForce (1.5f, transform.position, 3.5f, 1.0f, ForceMode.Impulse);
				}
			}
		}
	}
}
