/*
 * Main-menu sound toggle. Awake applies the saved SoundOn state, or on when the key is missing, to
 * the two sprites, the global AudioListener volume and the background-sound object. SoundBtn flips
 * that state and saves it.
 */
using UnityEngine;

public class SoundBtn_MainMenu : MonoBehaviour {

	[SerializeField]
	private GameObject soundOnSprite, soundOffSprite, backGroundsoundGO;

	private bool soundOn;

	void Awake () {
		// A stored value other than 0 or 1 changes nothing here, so soundOn stays false and the
		// objects keep their scene state.
		if(PlayerPrefs.HasKey("SoundOn"))
		{
			if(PlayerPrefs.GetInt ("SoundOn") == 1)
			{
				NGUITools.SetActive(soundOnSprite, true);
				NGUITools.SetActive(soundOffSprite, false);
				soundOn = true;
				AudioListener.volume = 1f;
				backGroundsoundGO.SetActive(true);
			}
			else if(PlayerPrefs.GetInt ("SoundOn") == 0)
			{
				NGUITools.SetActive(soundOnSprite, false);
				NGUITools.SetActive(soundOffSprite, true);
				soundOn = false;
				AudioListener.volume = 0f;
				// The background object is switched off together with the volume, so its audio
				// stops rather than only going silent.
				backGroundsoundGO.SetActive(false);
			}
		}
		else 
		{
			NGUITools.SetActive(soundOnSprite, true);
			NGUITools.SetActive(soundOffSprite, false);
			soundOn = true;
			AudioListener.volume = 1f;
			backGroundsoundGO.SetActive(true);
		}
	}

	public void SoundBtn(){
		soundOn = !soundOn;
		if(soundOn){
			NGUITools.SetActive(soundOnSprite, true);
			NGUITools.SetActive(soundOffSprite, false);
			PlayerPrefs.SetInt ("SoundOn", 1);
			AudioListener.volume = 1f;
			backGroundsoundGO.SetActive(true);
		}else{
			NGUITools.SetActive(soundOnSprite, false);
			NGUITools.SetActive(soundOffSprite, true);
			PlayerPrefs.SetInt ("SoundOn", 0);
			AudioListener.volume = 0f;
			backGroundsoundGO.SetActive(false);
		}
	}
}
