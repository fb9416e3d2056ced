/*
 * Closes the duet submenu: plays the three button tweens and a tap sound together, then
 * deactivates the submenu panel 0.2 seconds later so the tweens can run first.
 */
using UnityEngine;

public class CloseDuetSubMenuBtn : MonoBehaviour {
	
	[SerializeField] private GameObject duetSubMeuPanelGO;
	[SerializeField] private AudioClip tapSound;
	[SerializeField] private UIPlayTween tinShot2MiniBtn_PT;
	[SerializeField] private UIPlayTween tduetBtn_PT;
	[SerializeField] private UIPlayTween playWithBotBtn_PT;
	
	public void CloseDuetSubMenu ()
	{ 
		
		tinShot2MiniBtn_PT.Play(true);
		tduetBtn_PT.Play(true);
		playWithBotBtn_PT.Play(true);

		// Invoke finds the method by its name string, so renaming _CloseDuetSubMenu stops the
		// panel from closing.
		Invoke("_CloseDuetSubMenu", 0.2f);
		audio.PlayOneShot(tapSound);
		
	}
	private void _CloseDuetSubMenu(){
		NGUITools.SetActive(duetSubMeuPanelGO, false);
	}
}
