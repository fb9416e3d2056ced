/*
 * Toggles in-game sound for the button that GUIController finds. Start fetches the controller,
 * then Update keeps calling Init until the controller has found its button. From then on, the
 * button's first child is the on icon and its second child the off icon. Init applies the saved
 * SoundOn state, which is on by default, to the icons and AudioListener.volume; each click flips
 * the state and saves it.
 */
using UnityEngine;

public class SoundBtnScript : MonoBehaviour {
	
	private bool soundOn;

	private GameObject soundButton, soundOnIcon, soundOffIcon;
	private GUIController guiController;

	private bool isInitFinish = false;
	
	void OnClick(){
		soundOn = !soundOn;
		if(soundOn){
			PlayerPrefs.SetInt ("SoundOn", 1);

			NGUITools.SetActiveSelf(soundOnIcon, true);
			NGUITools.SetActiveSelf(soundOffIcon, false);

			AudioListener.volume = 1f;
		}else{
			PlayerPrefs.SetInt ("SoundOn", 0);

			NGUITools.SetActiveSelf(soundOnIcon, false);
			NGUITools.SetActiveSelf(soundOffIcon, true);

			AudioListener.volume = 0f;
		}
	}

	void Start () {
		guiController = GameObject.Find("GUIController").GetComponent<GUIController>();
	}
 
	void Init(){
		// The block runs once, and only after GUIController has set its own isInitFinish.
		if(!isInitFinish && guiController.isInitFinish)
		{
			soundButton = guiController.soundButton;
			soundOnIcon = soundButton.transform.GetChild(0).gameObject;
			soundOffIcon = soundButton.transform.GetChild(1).gameObject;

			NGUITools.SetActiveSelf(soundOffIcon, false);

			// A stored value other than 0 or 1 leaves soundOn at its default false.
			if(PlayerPrefs.HasKey("SoundOn"))
			{
				if(PlayerPrefs.GetInt ("SoundOn") == 1)
				{
					soundOn = true;
				}
				else if(PlayerPrefs.GetInt ("SoundOn") == 0)
				{
					soundOn = false;
				}
			}
			else 
			{
				soundOn = true;
			}

			if(soundOn){
				NGUITools.SetActiveSelf(soundOnIcon, true);
				NGUITools.SetActiveSelf(soundOffIcon, false);
				AudioListener.volume = 1f;
			}else{
				NGUITools.SetActiveSelf(soundOnIcon, false);
				NGUITools.SetActiveSelf(soundOffIcon, true);
				AudioListener.volume = 0f;
			}

			isInitFinish = true;
		}
	}

	void Update () {
		Init();
	}
}
