/*
 * Runs the duel lobby on Unity's legacy networking. Awake randomizes the server name and Start
 * binds the NGUI inputs and buttons. Update polls the NAT capability test and enables server
 * creation once it finishes. Joining uses choosedServerNumber, set by ServerBtnItem, as an index
 * into hostList, which is filled when the master server reports a received host list. After the
 * server initializes or the client connects, each side network-spawns its player and hides the
 * lobby UI through GameManagerDuel_Network.
 */
using UnityEngine;

public class NetworkManagerDuel_Network : MonoBehaviour {
	
	/// <summary>
	/// Port and player count are kept as strings and go through int.Parse in StartServer, so a
	/// non-numeric value throws there.
	/// </summary>
	[System.Serializable]
	public class ServerSettingsDuel{
		public string			gameName = "TinShot2Duel";
		public string 			serverName = "TinShot2DuelServer_";
		public string         	serverPort = "25000";
		public string 			username = string.Empty;
		public string 			password = string.Empty;
		
		public string 			maxPlayers = "2";
		
		public bool 			passwordProtected 	= false;
		public bool 			privateServer 		= false;
		public bool 			dedicated 			= false;
		public bool 			showAdminMenu 		= false;
	}
	[SerializeField]
	public ServerSettingsDuel 				advancedSettings; 				//Settings are serialized
	
	
	/// <summary>
	/// Stays null until the first HostListReceived event; its indices are the serverNumber values
	/// given to the list buttons.
	/// </summary>
	private HostData[] 		hostList;										//List of available servers
	[SerializeField]
	private GameObject 		playerObjectServer;								//The player prefab
	[SerializeField]
	private GameObject 		playerObjectClient;								//The player prefab

	[SerializeField]
	private UILabel 		errorTextServer;
	[SerializeField]
	private UILabel 		errorTextClient;
	
	
	
	private GameManagerDuel_Network gameManager;
	
	
//Vars what used for NAT capabilities testing
	//--------------------------------------------
	public UIInput gameNameInput;
	public GameObject mainCameraPref;
	public UIInput	playerNameInputServer;
	 
	[SerializeField]
	private UILabel		testMessage;
	
	private Vector3		playerSpawnPos 	= new Vector3(0, 4.34234f, 0);
	
	
	private string 					testMessageText = "Test in progress.";
	
	private ConnectionTesterStatus 	connectionTestResult = ConnectionTesterStatus.Undetermined;
	
	/// <summary>
	/// Makes sure the forced NAT punchthrough test is started only once per blocked-IP round before
	/// the give-up timer runs.
	/// </summary>
	private bool 					probingPublicIP 	= false;
	private bool					useNat 				= false;
	/// <summary>
	/// TestConnection runs only while this is false, and it starts true.
	/// </summary>
	public bool 					doneTesting 		= true;
	private string 					shouldEnableNatMessage	= string.Empty;
	// When a forced NAT punchthrough test on a blocked public IP gives up.
	private float					natTestGiveUpTime;
	
	
//Vars for connection and creating servers
	//--------------------------------------------
	public int 			choosedServerNumber;
	public UIInput		playerNameInputClient;
	[SerializeField]
	private GameObject 	chooseServerBtnPref;
	[SerializeField]
	private GameObject 	uiGridServersList;
	
	private void Awake()
	{
		// Drops any cached host list from an earlier session before the lobby is used.
		MasterServer.ClearHostList();
		testMessage.text = "Status: Testing network connection capabilities.";		
		
		//Generate random server name
		int randomServerName = Random.Range(0, 100);
		// Random.Range with int arguments gives 0 to 99, e.g. "_TinShot2DuelServer_42".
		advancedSettings.serverName = "_TinShot2DuelServer_" + randomServerName;
		print("ServerName" + advancedSettings.serverName);
		
	}
	
//Main Methods	
	//--------------------------------------------
	private void Start()
	{
		//NGUI Event Delegate code
		gameNameInput.value = advancedSettings.gameName;
		EventDelegate.Add(gameNameInput.onSubmit, InputGameName);
		
		
		playerNameInputServer.value 		= advancedSettings.username;
		playerNameInputClient.value 		= advancedSettings.username;
		EventDelegate.Add(playerNameInputServer.onSubmit, InputUserNameServer);
		EventDelegate.Add(playerNameInputClient.onSubmit, InputUserNameClient);
		
		
		// Expects GameManagerDuel_Network on the same object; create stays off until the NAT test
		// ends and join until a server button is chosen.
		gameManager = GetComponent<GameManagerDuel_Network>();
		gameManager.createServerBtn.isEnabled = false;
		gameManager.joinToServerBtn.isEnabled = false;
		
		EventDelegate.Add(gameManager.createServerBtn.onClick, StartServer); 
		EventDelegate.Add(gameManager.joinToServerBtn.onClick, JoinServer);
		EventDelegate.Add(gameManager.refreshServersBtn.onClick, RefreshHostList);
		
	}
	
	private void Update()
	{
		// Copies the status text every frame, so direct writes to testMessage.text last only until
		// the next Update.
		testMessage.text = testMessageText;
		
		if (!doneTesting)
			TestConnection();
	}
	
//NGUI input methods	
	//--------------------------------------------
	public void InputGameName() { GameName ( gameNameInput.value );}
	public void InputUserNameServer() { Username ( playerNameInputServer.value ); }
	public void InputUserNameClient() { Username ( playerNameInputClient.value ); }
	//--------------------------------------------
	
	
	public void Username(string sUser)
	{
		advancedSettings.username = sUser;
		print("New username: " + advancedSettings.username);
	}
	public void GameName(string sGame)
	{
		advancedSettings.gameName = sGame;
		print("New GameName: " + advancedSettings.gameName);
	}
	private void TestConnection()
	{
		// Start/Poll the connection test, report the results in a label and 
		// react to the results accordingly
		connectionTestResult = Network.TestConnection();
		
		switch (connectionTestResult)
		{
		case ConnectionTesterStatus.Error: 
			testMessageText = "Problem determining NAT capabilities";
			doneTesting = true;
			break;
			
		case ConnectionTesterStatus.Undetermined: 
			testMessageText = "Please wait. NAT capabilities checking";
			doneTesting = false;
			break;
			
		case ConnectionTesterStatus.PublicIPIsConnectable: 
			testMessageText = "Success. Directly connectable public IP address.";
			useNat = false;
			doneTesting = true;
			break;
			
		// This case is a bit special as we now need to check if we can 
		// circumvent the blocking by using NAT punchthrough
		case ConnectionTesterStatus.PublicIPPortBlocked: 
			testMessageText = "Non-connectable public IP address (port " +
			advancedSettings.serverPort + " blocked), running a server is impossible.";
			useNat = false;
			// If no NAT punchthrough test has been performed on this public IP, force a test
			if (!probingPublicIP)
			{
				connectionTestResult = Network.TestConnectionNAT();
				probingPublicIP = true;
				testMessage.text = "Testing if blocked public IP can be circumvented";
				natTestGiveUpTime = Time.time + 10;
			}
			// NAT punchthrough test was performed but we still get blocked
			else if (Time.time > natTestGiveUpTime)
			{
				probingPublicIP = false; 		// reset
				useNat = true;
				doneTesting = true;
			}
			break;
			
		// doneTesting is left as it was, so polling goes on every frame while it is false.
		case ConnectionTesterStatus.PublicIPNoServerStarted: 
			testMessageText = "Public IP address but server not initialized, it must be started to check server accessibility. Restart " +
				"connection test when ready.";
			break;
			
		case ConnectionTesterStatus.LimitedNATPunchthroughPortRestricted: 
			testMessageText = "Success. Limited NAT punchthrough capabilities. Cannot " +
				"connect to all types of NAT servers. Running a server " +
				"is ill advised as not everyone can connect.";
			useNat = true;
			doneTesting = true;
			break;
			
		case ConnectionTesterStatus.LimitedNATPunchthroughSymmetric: 
			testMessageText = "Success. Limited NAT punchthrough capabilities. Cannot " +
				"connect to all types of NAT servers. Running a server " +
				"is ill advised as not everyone can connect.";
			useNat = true;
			doneTesting = true;
			break;
		
		case ConnectionTesterStatus.NATpunchthroughAddressRestrictedCone:
		case ConnectionTesterStatus.NATpunchthroughFullCone:	
			testMessageText = "Success. NAT punchthrough capable. Can connect to all " +
				"servers and receive connections from all clients. Enabling " +
				"NAT punchthrough functionality.";
			useNat = true;
			doneTesting = true;
			break;
			
		// Unlisted results leave doneTesting unchanged.
		default: testMessageText = "Error in test routine, got " + connectionTestResult;
			break;
		}

		// Picks the NAT hint from useNat and enables server creation; the label text is replaced
		// by Update on the next frame.
		if (doneTesting)
		{
			if (useNat)
				shouldEnableNatMessage = "When starting a server the NAT punchthrough feature should be enabled (useNat parameter)";
			else
				shouldEnableNatMessage = "NAT punchthrough not needed";
			
			testMessage.text = shouldEnableNatMessage + "Done testing";
			
			gameManager.createServerBtn.isEnabled = true;
		}
	}
	
	//-----------------------------------------------
	public void StartServer()
	{
		// A blank username stops server creation, and the error is placed on top of earlier
		// messages.
		if(advancedSettings.username == string.Empty)
		{
			errorTextServer.text = "Error: Invalid Userame\n" + errorTextServer.text;
			return;
		}
		
		Debug.Log( "U: " + advancedSettings.username + ", SN: " + advancedSettings.serverName);
		
		// Both branches start the same server; only the password-protected one sets the incoming
		// password and registers with a "[P]" name prefix.
		if (advancedSettings.password != string.Empty && advancedSettings.passwordProtected)
		{
			Network.incomingPassword = advancedSettings.password;
			// The player count includes the host, so "2" allows 1 incoming connection.
			Network.InitializeServer(
				int.Parse(advancedSettings.maxPlayers) - 1,
				int.Parse(advancedSettings.serverPort), useNat);
			
			MasterServer.RegisterHost(
				advancedSettings.gameName,
				"[P]" + advancedSettings.serverName);
		}
		else if (advancedSettings.password == string.Empty || !advancedSettings.passwordProtected)
		{
			Network.InitializeServer(
				int.Parse(advancedSettings.maxPlayers) - 1,
				int.Parse(advancedSettings.serverPort), useNat);
			
			MasterServer.RegisterHost(
				advancedSettings.gameName,
				advancedSettings.serverName);
		}
	}
	
	private void OnServerInitialized()
	{
		Debug.Log("Server Initialized");
		
		// With the dedicated flag set, the server stays initialized but no camera or player is
		// spawned and an error is shown.
		if( advancedSettings.dedicated)
		{	
			errorTextServer.text = "Error: Can't create the server.";
			return;
		}
		
		if (Network.isServer)
		{
			// The camera is spawned in group 0, and the buffered RPC to SetCamera renames it to
			// "Main Camera" on every peer, including later joiners.
			GameObject gettingCamera = 
				Network.Instantiate(mainCameraPref, playerSpawnPos, Quaternion.identity, 0) 
				as GameObject;
			gettingCamera.networkView.RPC("SetCamera", RPCMode.AllBuffered, "Main Camera");
			
			SpawnPlayer();
			
			gameManager.DisableNetworkUI();
		}
	}
	
	//------
	public void JoinServer() { _JoinServer(choosedServerNumber); }
	//------
	private void _JoinServer(int serverNumber)
	{
		// serverNumber must be a valid index into a non-null hostList; a blank username only shows
		// an error.
		if(advancedSettings.username != string.Empty)
		{
			if( hostList[serverNumber].passwordProtected )
			{
				Network.Connect(hostList[serverNumber], advancedSettings.password);
			}
			else
			{
				Network.Connect(hostList[serverNumber]);
			}
		}
		else
		{
			errorTextClient.text = "Invalid Username\n" +errorTextClient.text;
		}
	}
	
	//------
	private void OnConnectedToServer()
	{
		Debug.Log("Server Joined");
		SpawnPlayer();
		gameManager.DisableNetworkUI();
	}
	
	//------
	private void SpawnPlayer()
	{
		// The prefab depends on the role; the buffered SetUsername RPC names the object on all
		// peers, including ones that join later.
		if (Network.isServer)
		{
			GameObject tempObj = Network.Instantiate(playerObjectServer, playerSpawnPos, Quaternion.identity, 0) 
				as GameObject;
			tempObj.networkView.RPC("SetUsername", RPCMode.AllBuffered, advancedSettings.username);
		}
		if (Network.isClient)
		{
			GameObject tempObj2 = Network.Instantiate(playerObjectClient, playerSpawnPos, Quaternion.identity, 0) 
				as GameObject;
			tempObj2.networkView.RPC("SetUsername", RPCMode.AllBuffered, advancedSettings.username);
		}
	}
	
	/// <summary>
	/// Refreshs the host list.
	/// </summary>
	//----
	public void RefreshHostList()
	{
		// RequestHostList answers later through OnMasterServerEvent, so the buttons below are
		// built from the list from the last HostListReceived event, not this request.
		MasterServer.ClearHostList();
		MasterServer.RequestHostList(advancedSettings.gameName);
		
		if(hostList != null)
		{
			Debug.Log("Hostlist != null, length = " + hostList.Length);
		
			//Print to gui
			DestroyCurrentButtons();
			
			// Button names and serverNumber use the list index, which _JoinServer later uses to
			// index hostList.
			for (int i =0; i < hostList.Length; i++) 
			{
				GameObject newItem = NGUITools.AddChild(uiGridServersList, chooseServerBtnPref);
				newItem.name = i.ToString();
				newItem.transform.GetChild(0).GetComponent<UILabel>().text = hostList[i].gameName;
				newItem.GetComponent<ServerBtnItem>().serverNumber = i;
			}
	
			// The grid is enabled and repositioned so the new children are laid out.
			uiGridServersList.GetComponent<UIGrid>().enabled = true;
			uiGridServersList.GetComponent<UIGrid>().Reposition();
		}
		else
		{
			Debug.Log("Hostlist = null");
		}
	}
	
	private void DestroyCurrentButtons()
	{
		// Finds old buttons by the ServerItemsBtns tag, so the button prefab must carry that tag.
		GameObject[] allBtnItems = GameObject.FindGameObjectsWithTag("ServerItemsBtns");
			
		foreach (GameObject item in allBtnItems)
		{
			NGUITools.Destroy(item);
		}
	}
	//----
	private void OnMasterServerEvent(MasterServerEvent msEvent)
	{
		// Only HostListReceived updates hostList; other master server events are ignored.
		if(msEvent == MasterServerEvent.HostListReceived)
			hostList = MasterServer.PollHostList();
	}
	
	//----
	private void OnFailedToConnect(NetworkConnectionError error)
	{
		// The error is written to both the server and client labels, since either action may have
		// failed.
		errorTextServer.text = "Error: " + error.ToString() + "\n" + errorTextServer.text;
		errorTextClient.text = "Error: " + error.ToString() + "\n" + errorTextClient.text;
	}
	//----
	private void OnPlayerDisconnected(NetworkPlayer player)
	{
		Debug.Log("Cleaning up after player " + player);
		// Removes the departed player's buffered RPCs and network objects so later joiners do not
		// get them.
		Network.RemoveRPCs(player);
		Network.DestroyPlayerObjects(player);
	}
	//For Clients
	//----
	private void OnDisconnectedFromServer(NetworkDisconnection info)
	{
		if(info == NetworkDisconnection.Disconnected)
		{
			errorTextServer.text = "Disconnected\n" +errorTextServer.text;
			errorTextClient.text = "Disconnected\n" +errorTextClient.text;
		}
		else if(info == NetworkDisconnection.LostConnection)
		{
			errorTextServer.text = "LostConnection\n" +errorTextServer.text;
			errorTextClient.text = "LostConnection\n" +errorTextClient.text;
		}
		
		// Any disconnect returns to the main menu, so the label updates are short-lived.
		Application.LoadLevel("MainMenu");
		
	}
	
	public void Disconnect() { Network.Disconnect(); }
}
