/*
 * Toggles pause. The state is kept in a field and in the isPauseOn PlayerPrefs key (1 on, 0 off).
 * In the duet and bot-rival scenes, it also sets the flag on the main camera's GameControllerDuet.
 */
using UnityEngine;

public class PauseBtnScript : MonoBehaviour {

	public bool isPauseOn = false;

	void Start () {
		PlayerPrefs.SetInt ("isPauseOn", 0);
	}
	
	public void SetPauseMode(){
		isPauseOn = !isPauseOn;

		if(isPauseOn){
			PlayerPrefs.SetInt ("isPauseOn",1);

			if(Application.loadedLevelName == "TinShotDuet" || Application.loadedLevelName == "TinShotBotRival"){
				GameObject.Find("Main Camera").GetComponent<GameControllerDuet>().isItPauseOn = true;
			}
		}else{
			PlayerPrefs.SetInt ("isPauseOn",0);

			if(Application.loadedLevelName == "TinShotDuet" || Application.loadedLevelName == "TinShotBotRival"){
				GameObject.Find("Main Camera").GetComponent<GameControllerDuet>().isItPauseOn = false;
			}
		}
	}
}
