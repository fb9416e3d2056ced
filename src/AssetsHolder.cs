using UnityEngine;

/// <summary>
/// Holds the scene's throw markers and tweens for the GameController, which arrives over the
/// network after the scene has loaded and finds this object by its name.
/// </summary>
public class AssetsHolder : MonoBehaviour 
{
	////////////THROW MARKERS////////////
	public GameObject x1_player1;
	public GameObject x2_player1;
	public GameObject x3_player1;
	public GameObject x4_player1;
	public GameObject x5_player1;
	////////////THROW MARKERS////////////
	
	////////////TWEENS////////////
	public UIPlayTween blackScrReloadLvl;
	public UIPlayTween fadeScreenGameOverPT;
	////////////TWEENS////////////
}
