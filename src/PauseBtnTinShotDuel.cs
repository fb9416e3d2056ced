/*
 * Flips pause on each click and copies the state to the game controller, which then holds off
 * shooting, ball spawns and level changes.
 */
using UnityEngine;

public class PauseBtnTinShotDuel : MonoBehaviour 
{	
	private bool isPauseOn;
	public GameController gameCtrl;

	void Start()
	{
	}

	public void SetPauseMode()
	{
		isPauseOn = !isPauseOn;
		if(isPauseOn)
		{
			gameCtrl.isItPauseOn = true;	
		}
		else
		{
			gameCtrl.isItPauseOn = false;
		}
	}
}
