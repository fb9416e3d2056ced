// The classic game, and the rules it rests on.
using UnityEngine;
using Xunit;

public class ClassicTests
{
    /// <summary>
    /// Name of the catch trigger; every helper and test reports balls and cans hitting it by this
    /// name.
    /// </summary>
    private const string Area = "CanDestroyTrigger";

    /// <summary>One throw into the catch area, missing every can.</summary>
    private static void Miss(Play play)
    {
        // Counts as a throw, but the ball is reported hitting the catch area directly, so no can
        // falls; the short wait gives the game time to react before the caller reads the ball name
        // again.
        play.Throw();
        play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.1");
    }

    [Fact]
    public void ClassicGameScoresBuildsLevelsAndEndsWithTheLastBall()
    {
        var play = Play.In("MainMenu");
        // Do returns the text of what happened during its steps, so scene loads, sounds and ad
        // lines are checked by searching it.
        Assert.Contains("scene TinShotClassic", play.Do("click PlayClassicBtn", "wait 0.1"));
        Assert.Equal(2, Moves.Cans());
        // Recorded so the end of the test can check that the ball for level two starts from the
        // same spot.
        Vector3 before = Play.Find<Transform>(Moves.BallName()).position;
        play.Throw();
        Rigidbody ball = GameObject.FindWithTag("Ball").rigidbody;
        // Forward speed above 50 and upward speed above zero show the throw went out in an arc
        // toward the cans.
        Assert.True(ball.velocity.z > 50 && ball.velocity.y > 0, "thrown toward the cans: " + ball.velocity);
        play.Do("hit " + Moves.BallName() + " CanBlue(Clone)");
        // ClearLevel is expected to finish the level through the catch area; with its two cans at
        // multiplier 1 the score becomes 2.
        play.ClearLevel(Area);
        play.Do("wait 0.1");
        Assert.Equal(2, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Equal(3, Moves.Cans());
        // Clearing a level with one throw raises the multiplier from 1 to 2, and level two holds
        // one more can than level one.
        Assert.Equal(2, PlayerPrefs.GetInt("Multiplier"));
        Assert.True(Play.Shown("MultiplierBlock(Clone)"));
        Assert.Equal(before, Play.Find<Transform>(Moves.BallName()).position);

        while (Moves.BallName() != "BallLast(Clone)") Miss(play);
        // countOfShootings is static and is expected to read zero while the last ball waits to be
        // thrown.
        Assert.Equal(0, ImpulseAndAngleController.countOfShootings);
        play.Throw();
        // The rest step comes before the wait; the test on moving cans shows that the game over
        // waits for the cans to stop.
        string end = play.Do("hit " + Moves.BallName() + " " + Area, "rest", "wait 0.1");
        Assert.Contains("scene GameOverMenuClassic", end);
        // The run's score of 2 is stored as the best, and the small score label on the game over
        // scene shows it.
        Assert.Equal(2, PlayerPrefs.GetInt("BestScoreClassic"));
        Assert.Equal("2", Play.Find<UILabel>("TinShotMiniScoreLabel").text);
    }

    [Fact]
    public void MultiplierRisesToFiveOnOneThrowLevelsAndFallsToOneOnMore()
    {
        var play = Play.In("TinShotClassic");
        // Starting from 1 and rising by one per one-throw level, five levels would reach 6, so the
        // expected 5 shows the multiplier stops at five.
        for (int level = 1; level <= 5; level++)
        {
            play.Throw();
            play.ClearLevel(Area);
            play.Do("wait 0.1");
        }
        Assert.Equal(5, PlayerPrefs.GetInt("Multiplier"));
        int score = PlayerPrefs.GetInt("CurrentScore");
        // A miss and a second throw make this level take two throws; the cans are counted before
        // they are cleared.
        Miss(play);
        play.Throw();
        int cans = Moves.Cans();
        play.ClearLevel(Area);
        play.Do("wait 0.1");
        // The cleared cans still score at the multiplier of 5, so 4 cans would add 20, and only
        // afterwards does the multiplier fall to 1 and its block hide.
        Assert.Equal(score + 5 * cans, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Equal(1, PlayerPrefs.GetInt("Multiplier"));
        Assert.Equal(0, PlayerPrefs.GetInt("StartMultipShowing"));
        Assert.False(Play.Shown("MultiplierBlock(Clone)"));
    }

    [Fact]
    public void GameOverWaitsForMovingCansAndKeepsAHigherBestScore()
    {
        var play = Play.In("TinShotClassic");
        // Set above anything this run can reach, so the best score must not be overwritten.
        PlayerPrefs.SetInt("BestScoreClassic", 100);
        while (Moves.BallName() != "BallLast(Clone)") Miss(play);
        play.Throw();
        // A can given a downward speed counts as still moving, which holds back the game over.
        GameObject.FindWithTag("Can").rigidbody.velocity = new Vector3(0, -1, 0);
        Assert.DoesNotContain("GameOverMenuClassic", play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.5"));
        // The game over scene loads only after the rest step.
        Assert.Contains("scene GameOverMenuClassic", play.Do("rest", "wait 0.1"));
        Assert.Equal(100, PlayerPrefs.GetInt("BestScoreClassic"));
    }

    [Fact]
    public void ReloadStartsOverAtLevelOneWithScoreZero()
    {
        var play = Play.In("TinShotClassic");
        play.Throw();
        play.ClearLevel(Area);
        play.Do("wait 0.1");
        // Three cans show that level two was reached before the reload.
        Assert.Equal(3, Moves.Cans());
        play.Do("click ReloadBtn", "wait 0.1");
        Assert.Equal(1, LevelManager.currentLevel);
        Assert.Equal(2, Moves.Cans());
        Assert.Equal(0, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Equal(1, PlayerPrefs.GetInt("Multiplier"));
        Assert.Single(GameObject.FindGameObjectsWithTag("Ball"));
    }

    [Fact]
    public void PauseBlocksThrowsAndBackKeyReturnsToMenu()
    {
        var play = Play.In("TinShotClassic");
        // The first click pauses; the next click on the same button resumes.
        play.Do("click PauseBtn");
        play.Throw();
        // A throw while paused leaves the ball with a forward speed below 1.
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z < 1);
        play.Do("click PauseBtn");
        play.Throw();
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z > 50);
        Assert.Contains("scene MainMenu", play.Do("key Escape"));
    }

    [Fact]
    public void LevelGroupShowsOneInterstitialAtMost()
    {
        var play = Play.In("TinShotClassic");
        string shown = string.Empty;
        // Six levels are cleared without a single throw; the text of all steps is gathered so ad
        // lines can be counted over the whole group.
        for (int level = 1; level <= 6; level++)
        {
            shown += play.ClearLevel(Area);
            shown += play.Do("wait 0.1");
        }
        Assert.Equal(7, LevelManager.currentLevel);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "ads: interstitial shown"));
        // After the interstitial has been shown, a later wait is expected to request the next one.
        Assert.Contains("ads: interstitial requested", play.Do("wait 5"));
    }

    [Fact]
    public void WallShowsBestScoreSignsReactAndSoundButtonMutes()
    {
        var play = new Play();
        // Set before the scene loads, so the value is in place when the wall is filled in.
        PlayerPrefs.SetInt("BestScoreClassic", 7);
        play.Do("wait 9", "load TinShotClassic", "wait 0.1");
        Assert.Equal("Best: 7", Play.Find<TextMesh>("BestScoreOnWall").text);
        Assert.Contains("sound HitSign", play.Do("hit " + Moves.BallName() + " SignArrow"));
        // Hitting the sign turns off kinematic on its body, and 1.5 s later the sign is hidden.
        Assert.False(Play.Find<Rigidbody>("SignArrow").isKinematic);
        play.Do("wait 1.5");
        Assert.False(Play.Shown("SignArrow"));
        play.Do("click SoundButton");
        // Muting stores SoundOn as 0, shows the off icon and sets the listener volume to zero.
        Assert.Equal(0, PlayerPrefs.GetInt("SoundOn"));
        Assert.True(Play.Shown("SoundOffIcon"));
        Assert.Equal(0f, AudioListener.volume);
    }
}
