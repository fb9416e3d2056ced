/*
 * Back buttons for the lobby panels. Each waits 0.8 seconds, then shows the connection-type
 * chooser again and hides the panel it came from. BackToMainMenu instead destroys the chooser's
 * parent object and loads the main menu scene.
 */
using UnityEngine;

public class NetUiButtons : MonoBehaviour
{

		#region JoinPanelButtons

		[SerializeField]
		private GameObject chooseConnectionTypePanel;
		[SerializeField]
		private GameObject createNewGamePanel;

		public void BackToRootServerScreen ()
		{
				Invoke ("_BackToRootServerScreen", 0.8f);
		}

		private void _BackToRootServerScreen ()
		{
				NGUITools.SetActive (chooseConnectionTypePanel, true);
				NGUITools.SetActive (createNewGamePanel, false);
		}

		#endregion

		#region JoinToGamePanel

		[SerializeField]
		private GameObject joinToGamePanel;

		public void BackToRootjoinScreen ()
		{
				Invoke ("_BackToRootjoinScreen", 0.8f);
		}

		private void _BackToRootjoinScreen ()
		{
				NGUITools.SetActive (chooseConnectionTypePanel, true);
				NGUITools.SetActive (joinToGamePanel, false);
		}

		#endregion

		#region MainMenuDeletion

		public void BackToMainMenu ()
		{
				Destroy (chooseConnectionTypePanel.transform.parent.gameObject);
				Application.LoadLevel ("MainMenu");
		}

		#endregion
}
