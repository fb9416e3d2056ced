/*
 * Static helpers that spawn a ball prefab at one fixed scene position and give it a push along
 * world X. The four variants differ only in the size of that push, so callers pick a ball type by
 * choosing the method.
 */
using UnityEngine;

public class CreateNewBallDuet : MonoBehaviour {

	
	static Vector3 ballBornPos = new  Vector3 (-3.931653f, 1.377001f, 15.53052f);
	/// <summary>
	/// These magnitudes are applied with ForceMode.Impulse, so each changes the ball's velocity at
	/// once in inverse proportion to its mass. The prefab needs a Rigidbody; without one
	/// GetComponent returns null and the AddForceAtPosition call throws.
	/// </summary>
	static float whiteBallForce = 0.1f;
	static float brawnBallForce = 0.5f;
	static float greenBallForce = 0.3f;
	static float lastBallForce = 0.3f;
	
	//Створюємо білу кулю
	public static void CreateWhiteBall(GameObject whiteBallPrefab)
	{
		GameObject go = Instantiate(whiteBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
		go.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(whiteBallForce, 0, 0), go.transform.position, ForceMode.Impulse);
	}
	
	// Створюємо коричневу кулю
	public static void CreateBrowneBall(GameObject brownBallPrefab)
	{
		GameObject go = Instantiate(brownBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
		go.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(brawnBallForce, 0, 0), go.transform.position, ForceMode.Impulse);
	}
	
	// Створюємо звичайну кулю
	public static void CreateGreenBall(GameObject greenBallPrefab)
	{
		GameObject go = Instantiate(greenBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
		go.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(greenBallForce, 0, 0), go.transform.position, ForceMode.Impulse);
	}
	
	// Створюємо останню кулю
	public static void CreateLastBall(GameObject lastBallPrefab)
	{
		GameObject go = Instantiate(lastBallPrefab, ballBornPos, Quaternion.identity) as GameObject;
		go.GetComponent<Rigidbody>().AddForceAtPosition(new Vector3(lastBallForce, 0, 0), go.transform.position, ForceMode.Impulse);
	}
}
