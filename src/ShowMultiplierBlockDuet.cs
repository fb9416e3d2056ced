using UnityEngine;

/// <summary>
/// Sits on one player's multiplier block, the block with the multiplier's value. GoToStartPos puts
/// the block back where it started, writes that player's multiplier on it and plays its tween.
/// </summary>
public class ShowMultiplierBlockDuet : MonoBehaviour {
	
	public GameControllerDuet gameController;
	// 1 - блок першого гравця, 2 - другого
	public int playerNum = 1;
	public UILabel multiplierLbl;
	
	Vector3 startPos;
	
	void Awake () {
		// Awake runs on the block's first activation, before the first GoToStartPos.
		startPos = transform.localPosition;
	}
	
	// Ставимо блок у початкове положення і показуємо множник гравця
	public void GoToStartPos () {
		transform.localPosition = startPos;
		if(playerNum == 1) {
			multiplierLbl.text = gameController.multiplier_1Player.ToString();
		}
		else {
			multiplierLbl.text = gameController.multiplier_2Player.ToString();
		}
		GetComponent<UIPlayTween>().Play(true);
	}
}
