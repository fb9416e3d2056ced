// The scenes TinShotDuel (the network lobby, then the duel on the server) and GameOverDuel.
using UnityEngine;
using static Kit;

public static partial class Scenes
{
    private static void TinShotDuel()
    {
        // The lobby
        GameObject uiRoot = Obj("Network_UI_Root");
        GameObject choose = Obj("ChooseConnectionTypePanel", uiRoot);
        GameObject create = Obj("CreateGamePanel", uiRoot, active: false);
        GameObject join = Obj("JoinToGamePanel", uiRoot, active: false);
        GameObject grid = Obj("ServersList", join);
        grid.Add<UIGrid>();
        GameObject serverBtn = Engine.Prefab(() =>
        {
            UIButton button = Button("ServerBtnItem", null);
            button.tag = "ServerItemsBtns";
            Label("ServerName", button.gameObject, string.Empty);
            EventDelegate.Add(button.onClick, button.gameObject.Add<ServerBtnItem>().ChooseServerBtn);
            return button.gameObject;
        });

        GameObject managers = Obj("GameManagerDuel_Network");
        var gameManager = managers.Add<GameManagerDuel_Network>();
        var network = managers.Add<NetworkManagerDuel_Network>();
        var netButtons = managers.Add<NetUiButtons>().Set("chooseConnectionTypePanel", choose, "createNewGamePanel", create, "joinToGamePanel", join);
        gameManager.Set("network_UI_Root", uiRoot, "createGameBtn", Button("CreateGameBtn", choose), "joinToGameBtn", Button("JoinToGameBtn", choose),
            "createServerBtn", Button("CreateServerBtn", create), "joinToServerBtn", Button("JoinToServerBtn", join),
            "refreshServersBtn", Button("RefreshServersBtn", join), "chooseConnectionTypePanel", choose,
            "createGamePanel", create, "joinToGamePanel", join, "networkManagerDuel", network);
        Button("BackFromCreateBtn", create, netButtons.BackToRootServerScreen);
        Button("BackFromJoinBtn", join, netButtons.BackToRootjoinScreen);
        Button("BackToMainMenuBtn", choose, netButtons.BackToMainMenu);
        network.Set("advancedSettings", new NetworkManagerDuel_Network.ServerSettingsDuel(),
            "playerObjectServer", Player("PlayerServer"), "playerObjectClient", Player("PlayerClient"),
            "errorTextServer", Label("ErrorTextServer", create, string.Empty), "errorTextClient", Label("ErrorTextClient", join, string.Empty),
            "gameNameInput", Obj("GameNameInput", create).Add<UIInput>(), "mainCameraPref", PlayerCamera(),
            "playerNameInputServer", Obj("PlayerNameInputServer", create).Add<UIInput>(),
            "testMessage", Label("TestMessage", create, string.Empty),
            "playerNameInputClient", Obj("PlayerNameInputClient", join).Add<UIInput>(),
            "chooseServerBtnPref", serverBtn, "uiGridServersList", grid);

        // The duel: touches are read through this camera, where the player's camera is spawned
        Camera("NetworkCamera", "MainCamera");
        GameObject wall = Obj("Wall", tag: "Exterior").At(0, 10, 80);
        wall.Add<BoxCollider>().size = new Vector3(60, 40, 1);
        wall.Add<NetworkView>();
        wall.Add<StaticObjectsSync>();
        HitReaction(wall, false, Effect("Smoke"));
        CatchArea("CanDestroyTrigger").Add<CanDestroyTriggerDuel>();
        GameObject root = Obj("UI Root");
        var holder = Obj("AssetsHolder").Add<AssetsHolder>();
        for (int i = 1; i <= 5; i++) holder.Set("x" + i + "_player1", Sprite("x" + i + "_player1", root, "ThrowMarker", active: false).gameObject);
        holder.blackScrReloadLvl = Sprite("BlackScreenReloadLvl", root, "BlackScreen").gameObject.Tween();
        // The fade ends the duel on the player camera that the server spawned, which carries GameOverTinShotDuel.
        holder.fadeScreenGameOverPT = Sprite("FadeScreenGameOver", root, "BlackScreen").gameObject.Tween(
            () => GameObject.Find("Main Camera").GetComponent<GameOverTinShotDuel>().GameOver());
        GameObject multiplier3D = Engine.Prefab(() => Obj("Multiplier3D"));
        Obj("Multiplier3DCtrl").Add<ShowMultiplierBlockDuel>().multiplBlock3DPref = multiplier3D;
    }

    private static GameObject Player(string name)
    {
        return Engine.Prefab(() =>
        {
            GameObject player = Obj(name);
            player.Add<NetworkView>();
            player.Add<PlayerSyncDuel_Network>();
            return player;
        });
    }

    /// <summary>The camera the server spawns: the duel's rules, off until the other device connects, and its HUD.</summary>
    private static GameObject PlayerCamera()
    {
        return Engine.Prefab(() =>
        {
            GameObject smoke = Effect("Smoke");
            GameObject cam = Camera("MainCameraDuel", "PlayerCamera");
            cam.Add<NetworkView>();
            cam.Add<SetMainCamSync>();
            var game = cam.Add<GameController>();
            var impulse = cam.Add<BallImpulseControllerDuel>();
            var cans = cam.Add<CansInstantiateScriptDuel>();
            game.enabled = impulse.enabled = cans.enabled = false;
            cam.Add<EnableControllersAfterConnections>();
            cam.Add<Animator>();
            cam.Add<MainCamAnimatorLockerDuel>();
            cam.Add<GameOverTinShotDuel>().gameController = game;
            impulse.gameController = game;
            GameObject hud = Obj("DuelHUD", cam);
            GameObject block = Obj("MultiplierBlock", hud, active: false);
            block.Tween();
            game.Set("ballImpulseController", impulse, "canInstantScr", cans, "applauseSound", Clip("Applause"),
                "multiplBlockPref", block, "whiteBallPrefab", Ball("BallWhiteDuel", true), "greenBallPrefab", Ball("BallGreenDuel", true),
                "brownBallPrefab", Ball("BallBrownDuel", true), "lastBallPrefab", Ball("BallLastDuel", true));
            GameObject green = Can("CanGreen", false, smoke, true);
            green.Add<GreenCanScript>().Set("smokePrefab", Effect("GreenSmoke").GetComponent<ParticleRenderer>(),
                "explPrefab", Effect("GreenExplosion").GetComponent<ParticleRenderer>(), "sparksPrefab", Effect("Sparks"), "explSound", Clip("GreenExplosion"));
            cans.Set("redCan", RedCan("CanRed", false, smoke, true), "greenCan", green, "blueCan", Can("CanBlue", false, smoke, true),
                "woodBox1", Box("WoodBox1", false, smoke, true), "woodBox2", Box("WoodBox2", false, smoke, true),
                "signDanger", Sign("SignDanger", 6, -1.58f, 63.4f), "signArrow", Sign("SignArrow", 0.06f, -1.58f, 63.44909f),
                "plane1", Body("WoodPlane1", "Untagged", new Vector3(10, 0.2f, 4)), "gameController", game, "ballImpulseController", impulse);
            Button("PauseBtn", hud, hud.Add<PauseBtnTinShotDuel>().Set("gameCtrl", game).SetPauseMode);
            GameObject sound = Button("SoundButton", hud).gameObject;
            var soundBtn = sound.Add<SoundButtonTinShotDuel>().Set("soundOnIcon", Sprite("SoundOnIcon", sound, "SoundOn").gameObject,
                "soundOffIcon", Sprite("SoundOffIcon", sound, "SoundOff").gameObject);
            EventDelegate.Add(sound.GetComponent<UIButton>().onClick, soundBtn.ClickSoundBtn);
            Button("ReloadBtn", hud, hud.Add<ReloadBtnTinShotDuel>().ReloadLvl);
            Button("NextLevelBtn", hud, hud.Add<StartNextLvlNGUIDeleg>().Set("canInstScr", cans).StartNextLvl);
            return cam;
        });
    }

    private static void GameOverDuel()
    {
        Obj("GameOverController").Add<ShowInterstitialInGameOver>();
        GameObject root = Obj("UI Root");
        Button("ReloadBtn", root, root.Add<ReloadBtnTinShotDuel>().ReloadLvl);
        GameObject loader = Obj("LoaderPanel", root, active: false);
        loader.Add<LoaderTinShotDuel>();
        UIButton playAgain = Button("PlayAgainBtn", root);
        EventDelegate.Add(playAgain.onClick, playAgain.gameObject.Add<SetActivePanel>().Set("target", loader).Activate);
        Button("BackToMenuBtn", root).gameObject.Add<BackToMMenuBtnScript>();
    }
}
