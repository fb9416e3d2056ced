/*
 * Saves both players' hit-can counts under the score keys that the results screen reads, then
 * loads the game-over scene that matches the current duel scene.
 */
using UnityEngine;

public class GameOverDuet : MonoBehaviour {
	
	public GameControllerDuet gameController;
	
	public void GameOver()
	{
		PlayerPrefs.SetInt("CurrentScoreDuet_1", gameController.hitedCansCount_1Player);
		PlayerPrefs.SetInt("CurrentScoreDuet_2", gameController.hitedCansCount_2Player);
		// Визначаємо режим гри (дуель з бот або інший гравець)
		if(Application.loadedLevelName == "TinShotDuet") {
			Application.LoadLevel("GameOverDuet");
		}
		else if(Application.loadedLevelName == "TinShotBotRival") {
			Application.LoadLevel("GameOverBotRival");
		}
	}
}
