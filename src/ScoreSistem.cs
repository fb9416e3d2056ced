using UnityEngine;

/// <summary>
/// The classic game's score and multiplier, kept in PlayerPrefs where ScoreLabel, ShowMultiplier and
/// ShowMultiplierBlock read them: CurrentScore, Multiplier and StartMultipShowing.
/// </summary>
[System.Serializable]
public class ScoreSistem : MonoBehaviour
{
	/// <summary>
	/// Throws made in the current level. ImpulseAndAngleController raises it, LevelManager resets
	/// it when the next level starts.
	/// </summary>
	[System.NonSerialized]
	public static int countOfShootChoisesInLevel;
	/// <summary>
	/// A can in the catch area raises the score by the multiplier, not by 1.
	/// </summary>
	public static void  AddCanScore ()
	{
		PlayerPrefs.SetInt("CurrentScore", PlayerPrefs.GetInt("CurrentScore") + PlayerPrefs.GetInt("Multiplier"));
	}
	/// <summary>
	/// Called when the catch area takes the level's last can. One throw raises the multiplier by
	/// one, up to 5; more than one puts it back to 1; none changes nothing.
	/// </summary>
	public static void  LevelCleared ()
	{
		int multiplier = PlayerPrefs.GetInt("Multiplier");
		if (countOfShootChoisesInLevel == 1)
		{
			multiplier += 1;
		}
		else if (countOfShootChoisesInLevel > 1)
		{
			multiplier = 1;
		}
		if (multiplier > 5)
		{
			multiplier = 5;
		}
		SetMultiplier(multiplier);
	}
	/// <summary>
	/// The multiplier block is shown while the multiplier is above 1.
	/// </summary>
	public static void  SetMultiplier (int multiplier)
	{
		PlayerPrefs.SetInt("Multiplier", multiplier);
		PlayerPrefs.SetInt("StartMultipShowing", multiplier > 1 ? 1 : 0);
	}
}
