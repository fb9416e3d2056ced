/*
 * Server-list entry. Clicking stores its index as the chosen server and enables join. It also dims
 * every tagged server button, then tints itself green to mark the choice.
 */
using UnityEngine;

public class ServerBtnItem : MonoBehaviour {
	
	public int serverNumber;
	
	
	GameManagerDuel_Network 	gameManager;
	NetworkManagerDuel_Network 	networkManager;
	
	void Start()
	{
		// GameManagerDuel_Network.Instance must already exist when Start runs.
		gameManager 	= GameManagerDuel_Network.Instance;
		networkManager 	= GameManagerDuel_Network.Instance.GetComponent<NetworkManagerDuel_Network>();
	}
	
	public void ChooseServerBtn()
	{
		networkManager.choosedServerNumber 	= serverNumber;
		gameManager.joinToServerBtn.isEnabled 	= true;
		
		GameObject[] allBtnItems = GameObject.FindGameObjectsWithTag("ServerItemsBtns");
		foreach (GameObject item in allBtnItems)
		{
			item.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f, 109f / 255f);
		}
		GetComponent<UIButton>().defaultColor = new Color(54f / 255f, 1f, 56f / 255f, 160f / 255f);
	}
}
