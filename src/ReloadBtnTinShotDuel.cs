/*
 * Reloads the duel scene 0.8 seconds after the reload button is pressed.
 */
using UnityEngine;

public class ReloadBtnTinShotDuel : MonoBehaviour 
{	
		
	void Start()
	{
	}

	public void ReloadLvl()
	{
		Invoke("_RelLvl", 0.8f);
	}
	
	void _RelLvl()
	{
		Application.LoadLevel("TinShotDuel");
	}
}
