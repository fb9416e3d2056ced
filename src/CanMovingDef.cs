using UnityEngine;

/// <summary>
/// Tells the classic game whether any can is still moving. LevelManager waits for the cans to stop
/// before the last ball, and GameOverScript before the game ends.
/// </summary>
[System.Serializable]
public class CanMovingDef : MonoBehaviour
{
	[System.NonSerialized]
	public static bool isMovinCans;
	/// <summary>
	/// Decided as GameController.CanMovingDef does: while cans are left, true as soon as one can
	/// has any speed above 0, and also true when no object tagged Can is found.
	/// </summary>
	public virtual void Update ()
	{
		bool isMoving = true;
		if (LevelManager.cansInLevel > 0)
		{
			GameObject[] cans = GameObject.FindGameObjectsWithTag("Can");
			foreach (GameObject can in cans)
			{
				if (can.GetComponent<Rigidbody>().velocity.magnitude > 0)
				{
					isMoving = true;
					break;
				}
				else
				{
					isMoving = false;
				}
			}
		}
		isMovinCans = isMoving;
	}
}
