// The scenes TinShotClassic and GameOverMenuClassic.
using UnityEngine;
using static Kit;

public static partial class Scenes
{
    private static void TinShotClassic()
    {
        GameObject cam = Camera("Main Camera", "MainCamera");
        cam.Add<ImpulseAndAngleController>();
        Obj("StartCansInst").Add<StartCansInst>();
        Obj("ScoreSistem").Add<ScoreSistem>();
        Obj("CanMovingDef").Add<CanMovingDef>();
        Obj("GameOverScript").Add<GameOverScript>();

        GameObject smoke = Effect("Smoke");
        GameObject catchArea = CatchArea("CanDestroyTrigger");
        catchArea.Add<CanDestroyTrigger>().Set("whiteBallPrefab", Ball("BallWhite"), "greenBallPrefab", Ball("BallGreen"),
            "brownBallPrefab", Ball("BallBrown"), "lastBallPrefab", Ball("BallLast"));
        GameObject wall = Obj("Wall", tag: "Exterior").At(0, 10, 80);
        wall.Add<BoxCollider>().size = new Vector3(60, 40, 1);
        HitReaction(wall, false, smoke);
        GameObject paper = Obj("BestScorePaper").At(-8, 12, 79);
        GameObject bestOnWall = Obj("BestScoreOnWall").At(-8, 12, 78.9f);
        bestOnWall.Add<BestScoreOnWall>().Set("textMesh", bestOnWall.Add<TextMesh>(), "paperGO", paper);

        GameObject root = Obj("UI Root");
        GameObject blackScreen = Sprite("BlackScreenGameOver", root, "BlackScreen", active: false).gameObject;
        Obj("LevelManager").Add<LevelManager>().Set("redCan", Can("CanRed", false, smoke), "redCanSpecial", Can("CanRedSpecial", false, smoke),
            "greenCan", Can("CanGreen", false, smoke), "blueCan", Can("CanBlue", false, smoke),
            "woodBox1", Box("WoodBox1", false, smoke), "woodBox2", Box("WoodBox2", false, smoke),
            "signDanger", Sign("SignDanger", 6, -1.58f, 63.4f), "signArrow", Sign("SignArrow", 0.06f, -1.58f, 63.44909f),
            "plane1", Engine.Prefab(() => Body("WoodPlane1", "Untagged", new Vector3(10, 0.2f, 4))), "blackScrGameOver", blackScreen);

        Label("ScoreLabel", root, "0").gameObject.Add<ScoreLabel>();
        GameObject block = Engine.Prefab(() => Obj("MultiplierBlock"));
        block.Tween();
        Engine.Prefab(() => Label("MultiplierLabel", block, "1")).gameObject.Add<ShowMultiplier>().Set("multiplBlock", block, "sound", Clip("MultiplierSound"));
        Obj("MultiplierBlockCtrl", root).Add<ShowMultiplierBlock>().Set("multiplBlockParent", Obj("MultiplierBlockParent", root), "multiplBlockPref", block);

        var pause = Obj("PauseCtrl", root).Add<PauseBtnScript>();
        Button("PauseBtn", root, pause.SetPauseMode);
        var reload = Obj("ReloadCtrl", root).Add<ReloadBtnScript>();
        Button("ReloadBtn", root, reload.ReloadBtn);
        Button("BackToMenuBtn", root).gameObject.Add<BackToMMenuBtnScript>();
        SoundAndPause(root);
    }

    private static void GameOverMenuClassic()
    {
        Obj("GameOverController").Add<ShowInterstitialInGameOver>();
        GameObject root = Obj("UI Root");
        Label("TinShotMiniScoreLabel", root, "0").gameObject.Add<MyBestScore>();
        Button("BackToMenuBtn", root).gameObject.Add<BackToMMenuBtnScript>();
    }
}
