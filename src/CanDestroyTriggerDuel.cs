using UnityEngine;

/// <summary>
/// Catch area of the network duel, counted on the server only. A can reaching it scores, and a ball
/// reaching it ends the throw.
/// </summary>
public class CanDestroyTriggerDuel : MonoBehaviour 
{
	private GameController gameCtrl;
	
	void OnCollisionEnter(Collision collision)
	{
		if (!Network.isServer)
		{
			return;
		}
		// The camera with the GameController is spawned over the network after the scene loads,
		// so it is looked up when a contact comes.
		gameCtrl = GameObject.Find ("Main Camera").GetComponent<GameController> ();
		
		////---------------------------------------------
		if(collision.gameObject.tag == "Can")
		{
			// The score grows by the multiplier, not by 1.
			gameCtrl.hitedCansCount += gameCtrl.multiplier;
			Network.Destroy(collision.gameObject);
			gameCtrl.CanSubtracter();
		}
		
		////---------------------------------------------
		if(collision.gameObject.tag == "Ball")
		{
			gameCtrl.ballImpulseController.startShootTime = 1f;
			
			// Destroy is deferred to the end of the frame, so the name check below still works.
			Network.Destroy(collision.gameObject);
			
			// The last ball counts as destroyed only while cans remain.
			if(collision.gameObject.name == gameCtrl.lastBallPrefab.name + "(Clone)") 
			{ 
				if(gameCtrl.cansInLevel > 0) gameCtrl.isLastBallDestroyed = true;
				if(gameCtrl.cansInLevel < 1) gameCtrl.isLastBallDestroyed = false;
			}
			else { gameCtrl.isLastBallDestroyed = false; }
			
			gameCtrl.countOfShootChoisesInLevel += 1;
			gameCtrl.needNewBall = true;
		}
		
		////---------------------------------------------
		else if(collision.gameObject.tag == "WoodBox")
		{
			Network.Destroy(collision.gameObject);
		}
	}
}
