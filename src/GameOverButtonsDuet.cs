using UnityEngine;

public class GameOverButtonsDuet : MonoBehaviour {
	
	[SerializeField] AudioClip tapBtnSound;
	
	// Головне меню
	public void GoToMainMenu() {
		// The 0.4 s delay lets the tap sound play before the scene is unloaded.
		Invoke("_GoToMainMenu", 0.4f);
		audio.PlayOneShot(tapBtnSound);
	}
	
	void _GoToMainMenu() {
		Application.LoadLevel("MainMenu");
	}
	
	// Грати ще раз
	public void PlayAgainDuet () {
		Invoke("_PlayAgainDuet", 0.4f);
		audio.PlayOneShot(tapBtnSound);
	}
	
	void _PlayAgainDuet() {
		// Враховуємо режим роботи (з другим гравцем або ік ботом)
		if(Application.loadedLevelName == "GameOverDuet") {
			Application.LoadLevel("TinShotDuet");
		}
		else if(Application.loadedLevelName == "GameOverBotRival") {
			Application.LoadLevel("TinShotBotRival");
		}
	}
}
