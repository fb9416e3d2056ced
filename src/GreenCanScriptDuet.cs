/*
 * When an object tagged Ball hits this can, it spawns smoke, explosion and spark effects and plays
 * an explosion sound. It also pushes nearby rigidbodies outward and tells every object tagged
 * CarsAndPeoples to start panicking.
 */
using UnityEngine;

public class GreenCanScriptDuet : MonoBehaviour {
	
	private GameControllerDuet gameController;
	public ParticleRenderer smokePrefab;
	public ParticleRenderer explPrefab;
	public GameObject sparksPrefab;
	public AudioClip explSound;
	
	void Start () {
		gameController = GameObject.Find("Main Camera").GetComponent<GameControllerDuet>();
	}
	
	void OnCollisionEnter(Collision collision) {
		
		if(collision.gameObject.tag == "Ball"){
			
			Instantiate(smokePrefab, transform.position, Quaternion.identity);
			Instantiate(explPrefab, transform.position, Quaternion.identity);
			Instantiate(sparksPrefab, transform.position, Quaternion.identity);
			
			 GetComponent<AudioSource>().PlayOneShot(explSound);
			
			//explode
			Collider[] cols = Physics.OverlapSphere(transform.position, 3.5f);
 			foreach(Collider col in cols) {
		        if(col) {
 					// Objects named RedBallSphere(Clone) are skipped, so the blast never pushes
 					// them.
 					if (col.GetComponent<Rigidbody>() && col.name!="RedBallSphere(Clone)")
		            {
						// Applies an impulse of strength 1.5 from the can's centre over the same
						// 3.5 radius, with an upward modifier of 1; the force falls off with
						// distance and is zero at the radius edge.
						col.GetComponent<Rigidbody>().AddExplosionForce(1.5f, transform.position,3.5f, 1, ForceMode.Impulse);
				   	}
		        }
			}
			
			GameObject[] Obstacles = GameObject.FindGameObjectsWithTag("CarsAndPeoples");
            foreach (GameObject go in Obstacles)
            {
				
                // SendMessage requires a receiver by default, so each tagged object needs a
                // StartPanic method or Unity logs an error.
                go.SendMessage("StartPanic");
            }
			
		}
	}
}
