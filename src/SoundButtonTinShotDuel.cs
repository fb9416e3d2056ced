/*
 * Toggles all game audio on or off, saves the choice in player preferences and swaps the on and
 * off icons.
 */
using UnityEngine;

public class SoundButtonTinShotDuel : MonoBehaviour 
{	
	private bool soundOn;
	public GameObject soundOnIcon;
	public GameObject soundOffIcon;
	
	public void ClickSoundBtn()
	{
		soundOn = !soundOn;
		
		if(soundOn)
		{
			// Saved at once, so the next Start restores this setting.
			PlayerPrefs.SetInt("SoundOn", 1);
			
			NGUITools.SetActiveSelf(soundOnIcon, true);
			NGUITools.SetActiveSelf(soundOffIcon, false);
			
			// AudioListener.volume is global, so this restores or mutes every audio source at
			// once.
			AudioListener.volume = 1f;
		}
		else
		{	
			PlayerPrefs.SetInt("SoundOn", 0);
			
			NGUITools.SetActiveSelf(soundOnIcon, false);
			NGUITools.SetActiveSelf(soundOffIcon, true);
			
			AudioListener.volume = 0f;
		}
	}
	
	void Start()
	{	
		NGUITools.SetActiveSelf(soundOffIcon, false);
		
		// With no saved key, sound starts on. A saved value other than 0 or 1 leaves soundOn
		// false, so sound starts off.
		if (PlayerPrefs.HasKey("SoundOn")) 
		{
			if(PlayerPrefs.GetInt("SoundOn") == 1)
			{
				soundOn = true;
			}
			else if(PlayerPrefs.GetInt("SoundOn") == 0)
			{
				soundOn = false;
			}
		}
		else
		{
			soundOn = true;
		}
		if(soundOn)
		{	
			NGUITools.SetActiveSelf(soundOnIcon, true);
			NGUITools.SetActiveSelf(soundOffIcon, false);

			AudioListener.volume = 1f;
		}
		else
		{	
			NGUITools.SetActiveSelf(soundOnIcon, false);
			NGUITools.SetActiveSelf(soundOffIcon, true);
			
			AudioListener.volume = 0f;
		}
	}
	
}
