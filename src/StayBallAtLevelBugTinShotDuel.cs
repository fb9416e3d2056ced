/*
 * Pushes the ball along +z every 10 seconds once startShootTime is set later than its creation
 * time. A ball made at 3.0 with the field set to 5.0 is pushed at 15.0, 25.0 and so on.
 */
using UnityEngine;

public class StayBallAtLevelBugTinShotDuel : MonoBehaviour 
{
	[HideInInspector]
	public float startShootTime;
	private float creationTime;
	
	void Start()
	{
		creationTime = Time.time;
		// One second before creation keeps the check false until the field is set.
		startShootTime = creationTime - 1;
	}
	
	void Update()
	{
		if(startShootTime > creationTime)
		{	
			if(Time.time >= startShootTime + 10)
			{
				GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(0, 0, 6), transform.position, ForceMode.Impulse);
				startShootTime = Time.time;
			}
		}
	}
}
