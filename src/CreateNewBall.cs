/*
 * Spawns a ball of a given kind at one fixed point and pushes it along +x with a force that
 * depends on the kind. Every method does nothing unless this peer is the network server. The
 * forces are impulses, so the change in speed is the force divided by the ball's mass. With a mass
 * of 1, a brown ball starts at 0.5 units per second and a white one at 0.1.
 */
using UnityEngine;

public class CreateNewBall : MonoBehaviour 
{ 	 
	/// <summary>
	/// Shared spawn point for all four ball kinds.
	/// </summary>
	private static Vector3 ballBornPos = new Vector3(-3.931653f, 1.377001f, 15.53052f);
	
	private static float whiteBallForce = 0.1f;
	private static float brawnBallForce = 0.5f;
	private static float greenBallForce = 0.3f;
	private static float lastBallForce = 0.3f;
	
	public static void CreateWhiteBall (GameObject whiteBallPrefab)
	{
		if(Network.isServer)
		{
			GameObject newBall = Instantiate(whiteBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
			// The force is applied at the ball's own centre, so it moves the ball without adding
			// spin.
			newBall.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(whiteBallForce, 0, 0), newBall.transform.position, ForceMode.Impulse);
		}
	}
	
	public static void CreateBrowneBall (GameObject brownBallPrefab)
	{
		if(Network.isServer)
		{
			GameObject newBall = Instantiate(brownBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
			newBall.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(brawnBallForce, 0, 0), newBall.transform.position, ForceMode.Impulse);
		}
	}
	
	public static void CreateGreenBall (GameObject greenBallPrefab)
	{
		if(Network.isServer)
		{
			GameObject newBall = Instantiate(greenBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
			newBall.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(greenBallForce, 0, 0), newBall.transform.position, ForceMode.Impulse);
		}
	}
	
	public static void CreateLastBall (GameObject lastBallPrefab)
	{
		if(Network.isServer)
		{
			GameObject newBall = Instantiate(lastBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
			newBall.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(lastBallForce, 0, 0), newBall.transform.position, ForceMode.Impulse);
		}
	}
}
