/*
 * Acts as a catch zone for fallen objects. A Can adds the current player's multiplier to that
 * player's score, saves it to PlayerPrefs, is destroyed and is reported through CanSubtracter. A
 * Ball resets the shot timer, sets isLastBallDestroyed, counts a shot and asks for a new ball. A
 * WoodBox is simply destroyed.
 */
using UnityEngine;

public class CanDestroyTriggerDuet : MonoBehaviour {
	
	public GameControllerDuet gameCtrl;
	public BallImpulseControllerDuet ballImpulseCtrl;
	
	void OnCollisionEnter(Collision collision)
	{
		
		////---------------------------------------------
		if(collision.gameObject.tag == "Can")
		{
			// The turn flag picks which player's score and multiplier are used, e.g. multiplier 2
			// turns a score of 5 into 7.
			if(gameCtrl.isItFirsPlayerTurn == true)
			{
				gameCtrl.hitedCansCount_1Player += gameCtrl.multiplier_1Player;
				PlayerPrefs.SetInt("CurrentScoreDuet_1", gameCtrl.hitedCansCount_1Player);
				Destroy(collision.gameObject);
				gameCtrl.CanSubtracter();
			}
			else
			{
				gameCtrl.hitedCansCount_2Player += gameCtrl.multiplier_2Player;
				PlayerPrefs.SetInt("CurrentScoreDuet_2", gameCtrl.hitedCansCount_2Player);
				Destroy(collision.gameObject);
				gameCtrl.CanSubtracter();
			}

		}
		
		////---------------------------------------------
		if(collision.gameObject.tag == "Ball")
		{
			//Сброс времени в начальное состояние
			ballImpulseCtrl.startShootTime = 1f;
			
			// Destroy takes effect at the end of the frame, so the name checks below can still
			// read the object.
			Destroy(collision.gameObject);
			
			//Выявляем, какой шарик был кинут
			if(collision.gameObject.name == "BallLastDuet(Clone)") 
			{ 
				// With cans left the flag is set; with 0 cans it is cleared, so the last ball only
				// counts as lost while targets remain.
				if(gameCtrl.cansInLevel > 0) gameCtrl.isLastBallDestroyed = true;
				if(gameCtrl.cansInLevel < 1) gameCtrl.isLastBallDestroyed = false;
			}
			else if(collision.gameObject.name == "BallGreenDuet(Clone)" ||
			        collision.gameObject.name == "BallWhiteDuet(Clone)" ||
			        collision.gameObject.name == "BallBrownDuet(Clone)") { gameCtrl.isLastBallDestroyed = false; }


			
			//Отгрузка штук о том, что выбор был сделан
			gameCtrl.countOfShootChoisesInLevel += 1;
			//Отгружам счёт для того, чтобы вернуть шарики на место
			gameCtrl.needNewBall = true;
		}
		
		////---------------------------------------------
		else if(collision.gameObject.tag == "WoodBox")
		{
			Destroy(collision.gameObject);
		}

	}
}
