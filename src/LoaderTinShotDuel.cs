/*
 * Loads the duel scene only when a lobby manager instance exists.
 */
using UnityEngine;

public class LoaderTinShotDuel : MonoBehaviour 
{

	void Start()
	{
		if(GameManagerDuel_Network.Instance != null)
		{
		Application.LoadLevel("TinShotDuel");
		}
	}
}
