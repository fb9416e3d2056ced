using UnityEngine;

/// <summary>
/// Ends the classic game, and starts a new one when ReloadBtnScript asks for it through the
/// StartReloadLvl key.
/// </summary>
[System.Serializable]
public class GameOverScript : MonoBehaviour
{
	[System.NonSerialized]
	public static bool gameOver;
	/// <summary>
	/// Start runs before any Update of the scene, so a new game is set up before the level loop
	/// first runs.
	/// </summary>
	public virtual void Start ()
	{
		ReloadLevel();
	}
	public virtual void Update ()
	{
		ReloadLevel();
		// The game is over once the last ball is gone with cans left, and none of them moving.
		if (!gameOver && CanDestroyTrigger.lastBallDestroyed && LevelManager.cansInLevel > 0 && !CanMovingDef.isMovinCans)
		{
			gameOver = true;
			if (PlayerPrefs.GetInt("CurrentScore") > PlayerPrefs.GetInt("BestScoreClassic"))
			{
				PlayerPrefs.SetInt("BestScoreClassic", PlayerPrefs.GetInt("CurrentScore"));
			}
			Application.LoadLevel("GameOverMenuClassic");
		}
	}
	/// <summary>
	/// A new game: level 0 with no cans and no ball, 5 throws, multiplier 1, and whatever is in
	/// play removed.
	/// </summary>
	public virtual void ReloadLevel ()
	{
		if (PlayerPrefs.GetInt("StartReloadLvl") == 1)
		{
			string[] tags = new string[] {"Can", "WoodBox", "Ball", "Shadow"};
			foreach (string tag in tags)
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag(tag))
				{
					Destroy(go);
				}
			}
			LevelManager.currentLevel = 0;
			LevelManager.cansInLevel = 0;
			LevelManager.thereIsBall = false;
			LevelManager.startNextLevel = true;
			ImpulseAndAngleController.countOfShootings = 5;
			gameOver = false;
			CanDestroyTrigger.lastBallDestroyed = false;
			ScoreSistem.SetMultiplier(1);
			PlayerPrefs.SetInt("StartReloadLvl", 0);
		}
	}
}
