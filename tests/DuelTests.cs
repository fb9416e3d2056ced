// The network lobby and the duel on the server, and the rules they rest on.
using UnityEngine;
using Xunit;

public class DuelTests
{
    private const string Area = "CanDestroyTrigger";

    /// <summary>
    /// Looks the controller up on the camera on every call, so it reads the instance in the current
    /// scene.
    /// </summary>
    private static GameController Game() { return Play.Find<GameController>("Main Camera"); }

    /// <summary>This device creates the game and the other device joins it.</summary>
    private static Play Server()
    {
        var play = Play.In("TinShotDuel");
        // The 1 s wait lets the connection test finish so the create button is enabled; peer join
        // adds the second player, without which the game controller stays disabled.
        play.Do("click CreateGameBtn", "wait 1", "type PlayerNameInputServer Bob", "click CreateServerBtn", "wait 0.1", "peer join", "wait 0.5");
        return play;
    }

    /// <summary>
    /// Throw markers are named x1_player1 to x5_player1; the nth is expected to show once player
    /// one has used n throws.
    /// </summary>
    private static bool Marker(int n) { return Play.Shown("x" + n + "_player1"); }

    [Fact]
    public void CreatingAGameTestsTheConnectionStartsTheServerAndSpawnsCameraAndPlayer()
    {
        var play = Play.In("TinShotDuel");
        play.Do("click CreateGameBtn");
        // The create button stays disabled while the connection is tested and is enabled after a 1
        // s wait.
        Assert.False(Play.Find<UIButton>("CreateServerBtn").isEnabled);
        play.Do("wait 1");
        Assert.True(Play.Find<UIButton>("CreateServerBtn").isEnabled);
        play.Do("type PlayerNameInputServer", "click CreateServerBtn");
        Assert.StartsWith("Error: Invalid Userame", Play.Find<UILabel>("ErrorTextServer").text);
        Assert.False(Network.isServer);
        string started = play.Do("type PlayerNameInputServer Bob", "click CreateServerBtn", "wait 0.1");
        // The log must show registration with the master server under this game type name.
        Assert.Contains("master server: registered _TinShot2DuelServer_", started);
        Assert.True(Network.isServer);
        Assert.True(Play.Shown("Main Camera"));
        Assert.True(Play.Shown("Bob"));
        Assert.False(Play.Shown("Network_UI_Root"));
        // With only the host present, the game controller stays disabled.
        Assert.False(Game().enabled);
    }

    [Fact]
    public void JoiningAListedGameSpawnsThisPlayerAndAWrongPasswordIsRefused()
    {
        var play = Play.In("TinShotDuel");
        // Two listed games, the second needing the password secret; after the refresh the first
        // row shows Friend, and the join button waits for a row to be picked.
        play.Do("peer host Friend", "peer host Locked secret", "click JoinToGameBtn", "wait 1", "click RefreshServersBtn");
        Assert.Equal("Friend", Play.Find<UILabel>("ServerName").text);
        Assert.False(Play.Find<UIButton>("JoinToServerBtn").isEnabled);
        play.Do("click 0", "click 1");
        // Only the last clicked row keeps the green highlight at alpha 160/255; the earlier row
        // goes back to white at alpha 109/255.
        Assert.Equal(new Color(54f / 255f, 1f, 56f / 255f, 160f / 255f), Play.Find<UIButton>("1").defaultColor);
        Assert.Equal(new Color(1f, 1f, 1f, 109f / 255f), Play.Find<UIButton>("0").defaultColor);
        play.Do("click JoinToServerBtn", "wait 0.1");
        // Row 1 is the locked game and no password was typed, so both error labels show
        // InvalidPassword and no client connection is made.
        Assert.StartsWith("Error: InvalidPassword", Play.Find<UILabel>("ErrorTextClient").text);
        Assert.StartsWith("Error: InvalidPassword", Play.Any<UILabel>("ErrorTextServer").text);
        Assert.False(Network.isClient);
        // Row 0 is the open game, which the client joins.
        play.Do("click 0", "click JoinToServerBtn", "wait 0.1");
        Assert.True(Network.isClient);
        Assert.True(Play.Shown("Player 2"));
        Assert.False(Play.Shown("Network_UI_Root"));
        play.Do("wait 1");
        // A second later the joining device shows no Main Camera and no cans.
        Assert.False(Play.Shown("Main Camera"));
        Assert.Equal(0, Moves.Cans());
        Assert.Contains("scene MainMenu", play.Do("peer leave", "wait 0.1"));
    }

    [Fact]
    public void DuelOnTheServerThrowsMarksScoresAndBuildsTheNextLevel()
    {
        var play = Server();
        Assert.True(Game().enabled && Play.Find<CansInstantiateScriptDuel>("Main Camera").enabled);
        Assert.Equal(2, Moves.Cans());
        Assert.False(Marker(1));
        // A touch near the screen edge must not raise an exception in the log.
        Assert.DoesNotContain("exception", play.Do("press 10 1900", "release 10 1900"));
        play.Throw();
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z > 50);
        // Five throws at the start with one used gives 5 - 1 = 4.
        Assert.Equal(4, Game().countOfShootings);
        play.Do("wait 0.5");
        // The marker for the first throw appears within half a second; the second marker does not.
        Assert.True(Marker(1));
        Assert.False(Marker(2));
        play.Do("hit " + Moves.BallName() + " " + Area);
        play.ClearLevel(Area);
        // The ball missed, so both cans of level one are counted through ClearLevel.
        Assert.Equal(2, Game().hitedCansCount);
        play.Do("wait 1.5");
        // Between 1.5 s and 1.8 s the old cans are gone and the three cans of level two are built.
        Assert.Equal(0, Moves.Cans());
        play.Do("wait 0.3");
        Assert.Equal(3, Moves.Cans());
        Assert.Equal(2, Game().multiplier);
        Assert.True(Play.Shown("MultiplierBlock"));
    }

    [Fact]
    public void ThrowsUsedUpAndTheLastBallGoneWithCansAtRestEndTheDuel()
    {
        var play = Server();
        // Each pass uses one throw that misses, until the last ball comes up.
        while (Moves.BallName() != "BallLastDuel(Clone)")
        {
            play.Throw();
            play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.1");
        }
        play.Throw();
        play.Do("wait 0.5");
        Assert.True(Marker(5));
        // A can moving upward holds back the end, which comes only after the rest step.
        GameObject.FindWithTag("Can").rigidbody.velocity = Vector3.up;
        Assert.DoesNotContain("GameOverDuel", play.Do("hit " + Moves.BallName() + " " + Area, "wait 2"));
        Assert.Contains("scene GameOverDuel", play.Do("rest", "wait 2.5"));
        // No can was hit, so the score stays 0.
        Assert.Equal(0, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Contains("scene TinShotDuel", play.Do("click ReloadBtn", "wait 1"));
    }

    [Fact]
    public void LateLevelsCanBeClearedAndLeaveNoPlaneBehind()
    {
        var play = Server();
        foreach (int level in new[] { 22, 25, 30 })
        {
            // Set writes currentLevel so that NextLevelBtn builds the given late level.
            Play.Find<CansInstantiateScriptDuel>("Main Camera").Set("currentLevel", level - 1);
            play.Do("click NextLevelBtn");
            play.ClearLevel(Area);
            play.Do("wait 2");
            Assert.True(Moves.Cans() > 0, "the level after " + level + " is built");
        }
        // After the three late levels, no WoodPlane1 clone may remain in the scene.
        Assert.DoesNotContain(GameObject.FindObjectsInScene(), go => go.name == "WoodPlane1(Clone)");
    }

    [Fact]
    public void GreenCanGivesAnExtraThrowKeptAtFive()
    {
        var play = Server();
        // A missed throw takes the count from 5 to 4.
        play.Throw();
        play.Do("hit " + Moves.BallName() + " " + Area, "wait 0.1");
        Assert.Equal(4, Game().countOfShootings);
        for (int level = 1; level <= 3; level++)
        {
            play.ClearLevel(Area);
            play.Do("wait 2");
        }
        // Three cleared levels bring the count back to 5.
        Assert.Equal(5, Game().countOfShootings);
        play.Do("hit " + Moves.BallName() + " CanGreen(Clone)", "wait 0.1");
        // At 5 a green can adds nothing, so the count stays at five.
        Assert.Equal(5, Game().countOfShootings);
        play.Throw();
        play.Do("hit " + Moves.BallName() + " CanGreen(Clone)", "wait 0.1");
        // From 4 after the throw, the green can adds one, bringing the count back to 5.
        Assert.Equal(5, Game().countOfShootings);

        play.Do("click NextLevelBtn");
        // A red can explodes with a sound and turns on the camera's Animator, which is off again
        // 0.7 s later.
        Assert.Contains("sound Explosion", play.Do("hit " + Moves.BallName() + " CanRed(Clone)"));
        Assert.True(Play.Find<Animator>("Main Camera").enabled);
        play.Do("wait 0.7");
        Assert.False(Play.Find<Animator>("Main Camera").enabled);
        Assert.Contains("scene TinShotDuel", play.Do("click ReloadBtn", "wait 0.5"));
    }

    [Fact]
    public void BackButtonsReturnToTheLobbyAndTheMenu()
    {
        var play = Play.In("TinShotDuel");
        play.Do("click JoinToGameBtn", "wait 1", "click BackFromJoinBtn", "wait 0.9");
        Assert.True(Play.Shown("ChooseConnectionTypePanel"));
        Assert.False(Play.Shown("JoinToGamePanel"));
        Assert.Contains("scene MainMenu", play.Do("click BackToMainMenuBtn"));
    }

    [Fact]
    public void PauseBlocksThrowsAndSoundButtonMutes()
    {
        var play = Server();
        play.Do("click SoundButton");
        Assert.Equal(0, PlayerPrefs.GetInt("SoundOn"));
        Assert.True(Play.Shown("SoundOffIcon"));
        play.Do("click PauseBtn");
        play.Throw();
        Assert.True(GameObject.FindWithTag("Ball").rigidbody.velocity.z < 1);
        Assert.Equal(5, Game().countOfShootings);
    }
}
