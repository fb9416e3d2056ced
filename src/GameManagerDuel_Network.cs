/*
 * Holds the duel lobby menu as one persistent instance and wires the create and join buttons to
 * the network manager. The first instance found survives scene loads, and any later copy destroys
 * its own object. Creating names the local player "Player 1" and opens the create panel. Joining
 * names them "Player 2", opens the join panel and refreshes the server list. In both cases the
 * connection-type chooser is hidden 0.8 seconds later.
 */
using UnityEngine;

public class GameManagerDuel_Network : MonoBehaviour
{
    public GameObject network_UI_Root;

    #region Buttons

    public UIButton createGameBtn;
    public UIButton joinToGameBtn;
    public UIButton createServerBtn;
    public UIButton joinToServerBtn;
    public UIButton refreshServersBtn;

    [SerializeField]
    private GameObject chooseConnectionTypePanel;
    [SerializeField]
    private GameObject createGamePanel;
    [SerializeField]
    private GameObject joinToGamePanel;

    [SerializeField]
    private NetworkManagerDuel_Network networkManagerDuel;

    #endregion

    #region Singleton

    static GameManagerDuel_Network instance = null;

    public static GameManagerDuel_Network Instance
    {
        get
        {
            // The instance is looked up once and then cached, and this returns null when none is
            // in the scene.
            if (instance == null)
            {
                instance = (GameManagerDuel_Network)FindObjectOfType(typeof(GameManagerDuel_Network));
            }

            return instance;
        }
    }

    #endregion

    void Awake()
    {
        if (Instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
        }

        #region Buttons

        // Only the create and join buttons are hooked up here.
        EventDelegate.Add(createGameBtn.onClick, CreateGameBtn);
        EventDelegate.Add(joinToGameBtn.onClick, JoinToGameBtn);

        #endregion
    }

    #region GameManager
    public void DisableNetworkUI()
    {
        NGUITools.SetActive(network_UI_Root, false);
    }

    #endregion

    #region NetworkManager

    public void CreateGameBtn()
    {
        networkManagerDuel.Username("Player 1");

        networkManagerDuel.playerNameInputServer.value = "Player 1";

        NGUITools.SetActive(createGamePanel, true);

        networkManagerDuel.doneTesting = false;

        Invoke ("SetOffRootPanel", 0.8f);
    }

    public void JoinToGameBtn()
    {
        networkManagerDuel.Username("Player 2");

        networkManagerDuel.playerNameInputClient.value = "Player 2";

        NGUITools.SetActive(joinToGamePanel, true);

        networkManagerDuel.RefreshHostList();

        Invoke ("SetOffRootPanel", 0.8f);
    }

    private void SetOffRootPanel()
    {
        NGUITools.SetActive(chooseConnectionTypePanel, false);
    }

    #endregion
}
