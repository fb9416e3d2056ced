// The duet on one device, the bot match and their results, and the rules they rest on.
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class DuetTests
{
    private const string Area = "CanDestroyTrigger";

    private static GameControllerDuet Game() { return Play.Find<GameControllerDuet>("Main Camera"); }

    /// <summary>Every can of the stage into the catch area, and the wait for the next stage.</summary>
    private static string NextStage(Play play)
    {
        // Clears the stage through the catch area and waits 2.2 s for the next one, returning the
        // text of both so callers can search it for ad lines.
        return play.ClearLevel(Area) + play.Do("wait 2.2");
    }

    [Fact]
    public void DuetScoresByTurnHandsTurnsAndShowsStageNumbers()
    {
        var play = Play.In("MainMenu");
        Assert.Contains("scene TinShotDuet", play.Do("click DuetBtn", "click PlayDuetBtn", "wait 0.1"));
        Assert.DoesNotContain("exception", play.Do("press 10 1900", "release 10 1900"));
        play.Throw();
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z > 50);
        // The ball knocks a blue can and the can then reaches the area, scoring one for player
        // one.
        play.Do("hit " + Moves.BallName() + " CanBlue(Clone)", "hit CanBlue(Clone) " + Area);
        Assert.Equal(1, Game().hitedCansCount_1Player);
        GameObject ball = GameObject.FindWithTag("Ball");
        play.Do("hit " + ball.name + " " + Area, "wait 0.1");
        // The ball reported in the area is destroyed, which the engine's == null shows, and a
        // single ball remains in play.
        Assert.True(ball == null);
        Assert.Single(GameObject.FindGameObjectsWithTag("Ball"));
        NextStage(play);
        // A cleared stage hands the turn to player two and shows that player's name label.
        Assert.False(Game().isItFirsPlayerTurn);
        Assert.True(Play.Shown("Player2NameLbl"));
        play.Throw();
        play.Do("hit CanBlue(Clone) " + Area);
        // A can reaching the area during player two's turn counts for player two.
        Assert.Equal(1, Game().hitedCansCount_2Player);
        // A ball that has rolled up to the cans, held long and let go far to the side, still gets an arc.
        GameObject.FindWithTag("Ball").transform.position = new Vector3(6, 2.5f, 60);
        play.Do("press " + Moves.BallName(), "wait 0.8", "release 0 960");
        // Only NaN is ruled out; the size of the upward speed is not checked.
        Assert.False(float.IsNaN(GameObject.FindWithTag("Ball").rigidbody.velocity.y));
        NextStage(play);
        // The stage number reads 2 only after both players have had a turn, and the turn is back
        // with player one.
        Assert.Equal("2", Play.Find<UILabel>("LvlNumLbl").text);
        Assert.True(Game().isItFirsPlayerTurn);
    }

    [Fact]
    public void MultiplierRisesToFiveForItsPlayerAndFallsToOneOnMoreThrows()
    {
        var play = Play.In("TinShotDuet");
        // Ten stages give each player five turns, all cleared with no miss, which is expected to
        // bring both multipliers to 5.
        for (int stage = 1; stage <= 10; stage++) NextStage(play);
        Assert.Equal(5, Game().multiplier_1Player);
        Assert.Equal(5, Game().multiplier_2Player);
        Assert.True(Play.Shown("MultiplierBlock_1Player"));
        Assert.Equal("5", Play.Find<UILabel>("MultiplierLbl").text);
        int score = Game().hitedCansCount_1Player;
        play.Do("hit CanBlue(Clone) " + Area);
        // With the multiplier at 5, a single can adds 5 to player one's count.
        Assert.Equal(score + 5, Game().hitedCansCount_1Player);
        // Two balls sent into the area are two throws on this stage, so clearing it drops player
        // one's multiplier to 1 and hides its block.
        play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.1");
        play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.1");
        NextStage(play);
        Assert.Equal(1, Game().multiplier_1Player);
        Assert.False(Play.Shown("MultiplierBlock_1Player"));
    }

    [Fact]
    public void PauseBlocksThrowsAndBackKeyReturnsToMenu()
    {
        var play = Play.In("TinShotDuet");
        play.Do("click PauseBtn");
        play.Throw();
        // A paused throw leaves the ball's forward speed below 1.
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z < 1);
        Assert.Contains("scene MainMenu", play.Do("key Escape"));
    }

    [Fact]
    public void LastStageClearedFadesToResultsWithCrownForTheHigherScore()
    {
        var play = Play.In("MainMenu");
        // The bot menu is opened to type the name Ann before the duet scene is loaded.
        play.Do("click PlayWithBotBtn", "wait 0.6", "type Player1NameInput Ann", "load TinShotDuet", "wait 0.1");
        // Level 59 makes the very next stage the last one, as isItLastLvl then confirms.
        Play.Find<CansInstantiateScriptDuet>("Main Camera").currentLevel = 59;
        play.Do("hit CanBlue(Clone) " + Area);
        NextStage(play);
        Assert.True(Game().isItLastLvl);
        play.ClearLevel(Area);
        int score1 = Game().hitedCansCount_1Player, score2 = Game().hitedCansCount_2Player;
        // Different scores mean exactly one crown is expected below.
        Assert.True(score1 != score2);
        string end = string.Empty;
        // Polls in 0.1 s steps for at most 2 s until the results scene loads.
        for (int i = 0; i < 20 && !end.Contains("scene GameOverDuet"); i++) end += play.Do("wait 0.1");
        Assert.Contains("scene GameOverDuet", end);
        play.Do("wait 0.02");
        Assert.Equal("Ann", Play.Find<UILabel>("Player1NameLbl").text);
        Assert.Equal(PlayerPrefs.GetString("SelectedPlayer2Name"), Play.Find<UILabel>("Player2NameLbl").text);
        Assert.Equal("RESULTS", Play.Find<UILabel>("ResultsTextLbl").text);
        // Scores count up on the results scene: player one's label reads 0 at first and the full
        // score after 0.7 s, while player two's still reads 0, and player two's full score shows
        // 0.2 s after that.
        Assert.Equal("0", Play.Find<UILabel>("Player1ScoreLbl").text);
        play.Do("wait 0.7");
        Assert.Equal(score1.ToString(), Play.Find<UILabel>("Player1ScoreLbl").text);
        Assert.Equal("0", Play.Find<UILabel>("Player2ScoreLbl").text);
        play.Do("wait 0.2");
        Assert.Equal(score2.ToString(), Play.Find<UILabel>("Player2ScoreLbl").text);
        Assert.Equal(score1 > score2, Play.Shown("Crown1Player"));
        Assert.Equal(score2 > score1, Play.Shown("Crown2Player"));
        Assert.Contains("scene TinShotDuet", play.Do("click PlayAgainBtn", "wait 0.5"));
    }

    [Fact]
    public void TiedResultsShowNoCrownAndRussianLabels()
    {
        var play = Play.In("MainMenu", "lang Russian");
        PlayerPrefs.SetInt("CurrentScoreDuet_1", 4);
        // Equal scores of 4 and 4 mean that neither crown shows.
        PlayerPrefs.SetInt("CurrentScoreDuet_2", 4);
        play.Do("load GameOverBotRival", "wait 2");
        Assert.Equal("РЕЗУЛЬТАТЫ", Play.Find<UILabel>("ResultsTextLbl").text);
        Assert.Equal("4", Play.Find<UILabel>("Player2ScoreLbl").text);
        Assert.False(Play.Shown("Crown1Player"));
        Assert.False(Play.Shown("Crown2Player"));
        // Play again on the bot results scene goes back to the bot match scene.
        Assert.Contains("scene TinShotBotRival", play.Do("click PlayAgainBtn", "wait 0.5"));
    }

    /// <summary>The bot's first turn: the ball enters the shooting zone, the aim sweeps the cans, the bot throws.</summary>
    private static string BotTurn(Play play)
    {
        // After one stage the turn passes to the bot.
        NextStage(play);
        Assert.False(Game().isItFirsPlayerTurn);
        // The ball reaching StartShootCollider starts the bot's turn, and half a second of aiming
        // follows.
        return play.Do("hit " + Moves.BallName() + " StartShootCollider", "wait 0.5");
    }

    [Fact]
    public void BotSweepsItsAimOverTheCansThenThrows()
    {
        var play = Play.In("TinShotBotRival");
        play.Throw();
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z > 50);
        string sweep = BotTurn(play);
        // Exactly one can has its first child active, so the aim sits on one can at a time.
        Assert.Single(System.Array.FindAll(GameObject.FindGameObjectsWithTag("Can"), c => c.transform.GetChild(0).gameObject.activeSelf));
        sweep += play.Do("wait 0.4");
        // Two aim sounds are expected across the 0.9 s of sweeping.
        Assert.Equal(2, Regex.Matches(sweep, "sound AimSound").Count);
        // The bot has not thrown yet while it aims.
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z < 1);
        play.Do("rest", "wait 0.2");
        // After the rest step the ball moves forward faster than 5, so the bot threw.
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z > 5, "the bot threw");
    }

    [Fact]
    public void BotAimSpreadFollowsDifficulty()
    {
        foreach (int difficulty in new[] { 1, 3 })
        {
            var play = new Play();
            // Difficulty is stored before the scene loads; 1 gives the easy log line and 3 the
            // hard one.
            PlayerPrefs.SetInt("DifficultyLvl", difficulty);
            play.Do("wait 9", "load TinShotBotRival", "wait 0.1");
            string shot = BotTurn(play) + play.Do("wait 1.5");
            Assert.Contains(difficulty == 1 ? "EasyMod Bot" : "HardMod Bot", shot);
            float limit = difficulty == 1 ? 2f : 0.3f;
            // Each number logged on the line after Mod Bot must lie within plus or minus 2 on easy
            // and 0.3 on hard; the invariant culture reads the dot as the decimal sign.
            foreach (Match m in Regex.Matches(shot, "Mod Bot\n(-?[0-9.]+)"))
                Assert.InRange(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), -limit, limit);
        }
    }

    [Fact]
    public void StageGroupShowsOneInterstitialAtMost()
    {
        var play = Play.In("TinShotDuet");
        string shown = string.Empty;
        // Twelve stages take the level from 1 to 13 and show exactly one interstitial.
        for (int stage = 1; stage <= 12; stage++) shown += NextStage(play);
        Assert.Equal(13, Play.Find<CansInstantiateScriptDuet>("Main Camera").currentLevel);
        Assert.Single(Regex.Matches(shown, "ads: interstitial shown"));
    }

    [Fact]
    public void TopBarNamesAndRedCanBlastShakingTheCamera()
    {
        var play = new Play();
        // Stored before the scene loads, so the top bar shows Ann for player one.
        PlayerPrefs.SetString("SelectedPlayer1Name", "Ann");
        play.Do("wait 9", "load TinShotDuet", "wait 0.1");
        Assert.Equal("Ann", Play.Find<UILabel>("Player1NameLbl").text);
        // Player two's label shows PLAYER 2 when only player one's name has been set.
        Assert.Equal("PLAYER 2", Play.Any<UILabel>("Player2NameLbl").text);
        while (GameObject.Find("CanRed(Clone)") == null) NextStage(play);
        GameObject red = GameObject.Find("CanRed(Clone)");
        Assert.Contains("sound Explosion", play.Do("hit " + Moves.BallName() + " CanRed(Clone)"));
        var blast = red.GetComponent<ExplosionCanScriptDuet>();
        // The intact red can's renderer is turned off and the exploded one's is turned on.
        Assert.False(blast.redCan.GetComponent<Renderer>().enabled);
        Assert.True(blast.explodedRedCan.GetComponent<Renderer>().enabled);
        Assert.True(Play.Find<Animator>("Main Camera").enabled);
        play.Do("wait 0.7");
        Assert.False(Play.Find<Animator>("Main Camera").enabled);
        // The Animator stops after 0.7 s, leaving the camera at this local position.
        Assert.Equal(new Vector3(0, 4.34234f, 0), Play.Find<Transform>("Main Camera").localPosition);
    }
}
