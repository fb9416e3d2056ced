/*
 * Forwards a UI callback to the can spawner so it starts the next level.
 */
using UnityEngine;

public class StartNextLvlNGUIDeleg : MonoBehaviour
{
	public CansInstantiateScriptDuel canInstScr;
	
	public void StartNextLvl()
	{
		canInstScr.StartNextLevel();
	}
}
