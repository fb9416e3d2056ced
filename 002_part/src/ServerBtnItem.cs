using UnityEngine;

/// <summary>
/// Sets which hostList index JoinServer will use, and enables the join button.
/// </summary>
public class ServerBtnItem : MonoBehaviour {
	
	public int serverNumber;
	
	
	GameManagerDuel_Network 	gameManager;
	NetworkManagerDuel_Network 	metworkManager;
	
	void Start()
	{
		// GameManagerDuel_Network.Instance must already be set when this Start runs.
		gameManager 	= GameManagerDuel_Network.Instance;
		metworkManager 	= GameManagerDuel_Network.Instance.GetComponent<NetworkManagerDuel_Network>();
	}
	
	public void ChooseServerBtn()
	{
		metworkManager.choosedServerNumber 	= serverNumber;
		gameManager.joinToServerBtn.isEnabled 	= true;
		
		GetComponent<UIButton>().defaultColor = new Color(54, 255, 56, 160);
		GameObject[] allBtnItems = GameObject.FindGameObjectsWithTag("ServerItemsBtns");
		foreach (GameObject item in allBtnItems)
		{
			item.GetComponent<UIButton>().defaultColor = new Color(255, 255, 255, 109);
		}
	}
}
