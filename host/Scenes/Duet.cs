// The scenes TinShotDuet and TinShotBotRival (the same game, the bot taking the second turns), and
// their results scenes GameOverDuet and GameOverBotRival.
using UnityEngine;
using static Kit;

public static partial class Scenes
{
    private static void TinShotDuet() { DuetGame(false); }

    private static void TinShotBotRival() { DuetGame(true); }

    private static void DuetGame(bool bot)
    {
        GameObject cam = Camera("Main Camera", "MainCamera");
        cam.Add<Animator>();
        var game = cam.Add<GameControllerDuet>();
        var impulse = cam.Add<BallImpulseControllerDuet>();
        var cans = cam.Add<CansInstantiateScriptDuet>();
        cam.Add<MainCamAnimatorLockerDuet>();
        impulse.gameController = game;
        Obj("StartCansInst").Add<StartCansInst>();

        GameObject smoke = Effect("Smoke");
        CatchArea("CanDestroyTrigger").Add<CanDestroyTriggerDuet>().Set("gameCtrl", game, "ballImpulseCtrl", impulse);
        GameObject wall = Obj("Wall", tag: "Exterior").At(0, 10, 80);
        wall.Add<BoxCollider>().size = new Vector3(60, 40, 1);
        HitReaction(wall, true, smoke);

        GameObject root = Obj("UI Root");
        GameObject topBar = Obj("TopBar", root);
        UILabel player1Name = Label("Player1NameLbl", topBar, "PLAYER 1");
        UILabel player2Name = Label("Player2NameLbl", topBar, bot ? "BOT" : "PLAYER 2");
        topBar.Add<TopLvlPlayerNameController>().Set("lvlNumLbl", Label("LvlNumLbl", topBar, "1"), "player1NameLbl", player1Name, "player2NameLbl", player2Name);
        var gameOver = Obj("GameOverDuet").Add<GameOverDuet>();
        gameOver.gameController = game;
        game.Set("applauseSound", Clip("Applause"), "ballImpulseController", impulse, "canInstantScr", cans,
            "whiteBallPrefab", Ball("BallWhiteDuet"), "greenBallPrefab", Ball("BallGreenDuet"),
            "brownBallPrefab", Ball("BallBrownDuet"), "lastBallPrefab", Ball("BallLastDuet"),
            "blackScrReloadLvl", Sprite("BlackScreenReloadLvl", root, "BlackScreen").gameObject.Tween(),
            "fadeScreenGameOverPT", Sprite("FadeScreenGameOver", root, "BlackScreen").gameObject.Tween(gameOver.GameOver),
            "player1NameLbl", player1Name.gameObject, "player2NameLbl", player2Name.gameObject,
            "player1Avatar", Sprite("Player1Avatar", topBar, "Avatar_1"), "player2Avatar", Sprite("Player2Avatar", topBar, "Avatar_2"));
        for (int player = 1; player <= 2; player++)
        {
            GameObject block = Obj("MultiplierBlock_" + player + "Player", root, active: false);
            block.Tween();
            var show = block.Add<ShowMultiplierBlockDuet>().Set("gameController", game, "playerNum", player, "multiplierLbl", Label("MultiplierLbl", block, "1"));
            game.Set("multiplBlock_" + player + "Player", block, "showMultilierScr_" + player + "Player", show);
        }
        cans.Set("redCan", RedCan(bot ? "CanRedBotRival" : "CanRed", true, smoke), "blueCan", Can("CanBlue", true, smoke),
            "woodBox1", Box("WoodBox1", true, smoke), "woodBox2", Box("WoodBox2", true, smoke),
            "signDanger", Sign("SignDanger", 6, -1.58f, 63.4f), "signArrow", Sign("SignArrow", 0.06f, -1.58f, 63.44909f),
            "plane1", Engine.Prefab(() => Body("WoodPlane1", "Untagged", new Vector3(10, 0.2f, 4))),
            "gameController", game, "ballImpulseController", impulse, "topLvlPlayerNameCtrl", topBar.GetComponent<TopLvlPlayerNameController>());

        Button("PauseBtn", root, Obj("PauseCtrl", root).Add<PauseBtnScript>().SetPauseMode);
        SoundAndPause(root);
        if (bot)
        {
            GameObject shootZone = Obj("StartShootCollider").At(-2, 1.4f, 15.5f);
            var zone = shootZone.Add<BoxCollider>();
            zone.isTrigger = true;
            zone.size = new Vector3(3, 3, 3);
            shootZone.Add<AudioSource>();
            shootZone.Add<BotShootCollider>().Set("impulseController", impulse, "cansInstantiateController", cans,
                "gameController", game, "aimSound", Clip("AimSound"));
        }
    }

    private static void GameOverDuet() { DuetResults(); }

    private static void GameOverBotRival() { DuetResults(); }

    private static void DuetResults()
    {
        Obj("GameOverController").Add<ShowInterstitialInGameOver>();
        GameObject root = Obj("UI Root");
        GameObject panel = Obj("ScoreResultPanel", root);
        GameObject stars = Engine.Prefab(() => Obj("StarsParticle"));
        stars.Add<ParticleRenderer>();
        UILabel score1 = Label("Player1ScoreLbl", panel, "0"), score2 = Label("Player2ScoreLbl", panel, "0");
        score1.gameObject.Add<TweenScale>();
        score2.gameObject.Add<TweenScale>();
        var uiRoot = root.Add<UIRoot>();
        uiRoot.activeHeight = 768;
        var buttons = Obj("GameOverButtons", root).Add<GameOverButtonsDuet>().Sound().Set("tapBtnSound", Clip("TapSound"));
        panel.Add<GameOverControllerDuet>().Sound().Set("scoreResultBg", Sprite("ScoreResultBg", panel, "ResultBg"),
            "botButtonsBg", Sprite("BotButtonsBg", panel, "ButtonsBg"),
            "playerScoreBg1", Sprite("PlayerScoreBg1", panel, "ScoreBg"), "playerScoreBg2", Sprite("PlayerScoreBg2", panel, "ScoreBg"),
            "playerScoreBg3", Sprite("PlayerScoreBg3", panel, "ScoreBg"), "playerScoreBg4", Sprite("PlayerScoreBg4", panel, "ScoreBg"),
            "player1Avatar", Sprite("Player1Avatar", panel, string.Empty), "player2Avatar", Sprite("Player2Avatar", panel, string.Empty),
            "player1NameLbl", Label("Player1NameLbl", panel, string.Empty), "player2NameLbl", Label("Player2NameLbl", panel, string.Empty),
            "resultsTextLbl", Label("ResultsTextLbl", panel, string.Empty),
            "mainMenuBtnLbl", Label("MainMenuBtnLbl", Button("MainMenuBtn", root, buttons.GoToMainMenu).gameObject, string.Empty),
            "playAgainBtnLbl", Label("PlayAgainBtnLbl", Button("PlayAgainBtn", root, buttons.PlayAgainDuet).gameObject, string.Empty),
            "player1ScoreLbl", score1, "player2ScoreLbl", score2,
            "coinSound", Clip("Coin"), "applauseSound", Clip("Applause"), "particleSound1", Clip("Particle1"), "particleSound2", Clip("Particle2"),
            "crown1Player", Sprite("Crown1Player", panel, "Crown", active: false), "crown2Player", Sprite("Crown2Player", panel, "Crown", active: false),
            "starsParticlePrefab", stars, "scoreResultPanel", panel,
            "UI_Camera", Obj("UI Camera", root).Add<Camera>(), "UI_ROOT", uiRoot);
    }
}
