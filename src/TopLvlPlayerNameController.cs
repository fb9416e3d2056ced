using UnityEngine;

/// <summary>
/// The top bar: the shown level number and the two players' names.
/// </summary>
public class TopLvlPlayerNameController : MonoBehaviour {
	
	[SerializeField] UILabel lvlNumLbl;
	[SerializeField] UILabel player1NameLbl;
	[SerializeField] UILabel player2NameLbl;
	
	void Start () {
		// Для імені, якого немає у PlayerPrefs, лейбл залишає текст сцени
		if(PlayerPrefs.HasKey("SelectedPlayer1Name")) {
			player1NameLbl.text = PlayerPrefs.GetString("SelectedPlayer1Name");
		}
		if(PlayerPrefs.HasKey("SelectedPlayer2Name")) {
			player2NameLbl.text = PlayerPrefs.GetString("SelectedPlayer2Name");
		}
	}
	
	// Номер рівня, який показуємо гравцям
	public void SetNewLvlNum (int lvlNum) {
		lvlNumLbl.text = lvlNum.ToString();
	}
}
