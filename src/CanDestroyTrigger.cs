using UnityEngine;

/// <summary>
/// The classic game's catch area, the twin of CanDestroyTriggerDuet. It also holds the scene's ball
/// prefabs, so that LevelManager can spawn balls through its static methods.
/// </summary>
[System.Serializable]
public class CanDestroyTrigger : MonoBehaviour
{
	/// <summary>
	/// Set when the last ball reached the catch area while cans remain. Each LevelNN clears it.
	/// </summary>
	[System.NonSerialized]
	public static bool lastBallDestroyed;
	private static CanDestroyTrigger instance;
	public GameObject whiteBallPrefab;
	public GameObject greenBallPrefab;
	public GameObject brownBallPrefab;
	public GameObject lastBallPrefab;
	public virtual void Awake ()
	{
		instance = this;
	}
	/// <summary>
	/// One of the three ordinary balls, each with the same chance.
	/// </summary>
	public static void  BallInstantiate ()
	{
		int numBall = UnityEngine.Random.Range(0, 3);
		if (numBall == 0)
		{
			CreateNewBallDuet.CreateBrowneBall(instance.brownBallPrefab);
		}
		else if (numBall == 1)
		{
			CreateNewBallDuet.CreateGreenBall(instance.greenBallPrefab);
		}
		else
		{
			CreateNewBallDuet.CreateWhiteBall(instance.whiteBallPrefab);
		}
	}
	public static void  LastBallInstantiate ()
	{
		CreateNewBallDuet.CreateLastBall(instance.lastBallPrefab);
	}
	public virtual void OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.tag == "Can")
		{
			ScoreSistem.AddCanScore();
			Destroy(collision.gameObject);
			LevelManager.CanSubtracter();
			// The level is cleared with its last can, before LevelManager resets the throw count.
			if (LevelManager.cansInLevel == 0)
			{
				ScoreSistem.LevelCleared();
			}
		}
		if (collision.gameObject.tag == "Ball")
		{
			ImpulseAndAngleController.startShootTime = 1;
			// Destroy is deferred to the end of the frame, so the name check below still works.
			Destroy(collision.gameObject);
			// LevelManager spawns the next ball once this is cleared.
			LevelManager.thereIsBall = false;
			if (collision.gameObject.name == lastBallPrefab.name + "(Clone)" && LevelManager.cansInLevel > 0)
			{
				lastBallDestroyed = true;
			}
		}
		else if (collision.gameObject.tag == "WoodBox")
		{
			Destroy(collision.gameObject);
		}
	}
}
