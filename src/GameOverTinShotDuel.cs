/*
 * Saves the hit-can count as "CurrentScore" in player preferences, then loads the game-over scene.
 */
using UnityEngine;

public class GameOverTinShotDuel : MonoBehaviour 
{
	public GameController gameController;
	
	public void GameOver()
	{
		PlayerPrefs.SetInt("CurrentScore", gameController.hitedCansCount);
		Application.LoadLevel("GameOverDuel");
	}
}
