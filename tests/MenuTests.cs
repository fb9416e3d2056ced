// The intro, ads, the back key, push, and the main menu.
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void IntroShowsLogoSoundsLoaderThenMenu()
    {
        var play = new Play();
        // Intro timing by the clock: the logo is still absent at 0.66 s but shown by 0.72 s,
        // together with its sound.
        Assert.DoesNotContain("LogoPanel", play.Do("wait 0.66"));
        string logo = play.Do("wait 0.06");
        Assert.Contains("shown LogoPanel", logo);
        Assert.Contains("sound LogoSound", logo);
        // By 1.42 s the label move-out sound has played.
        Assert.Contains("sound LabelMoveOutSound", play.Do("wait 0.7"));
        // The loader appears between 5.70 s and 5.74 s of the run.
        Assert.DoesNotContain("Loader", play.Do("wait 4.28"));
        Assert.Contains("shown Loader", play.Do("wait 0.04"));
        // The loader's angle from identity is taken now so that a change after one more second
        // proves it rotates.
        float angle = Quaternion.Angle(Quaternion.identity, Play.Find<Transform>("Loader").rotation);
        // The main menu is still not loaded at 6.74 s but is by 8.74 s, which is why Play.In waits
        // 9 s to reach the menu.
        Assert.DoesNotContain("scene MainMenu", play.Do("wait 1"));
        Assert.NotEqual(angle, Quaternion.Angle(Quaternion.identity, Play.Find<Transform>("Loader").rotation));
        Assert.Contains("scene MainMenu", play.Do("wait 2"));
    }

    [Fact]
    public void AdsSetUpWithHiddenBannerShownInMenuAndInterstitialLoaded()
    {
        var play = new Play();
        string start = play.Do("wait 1");
        // During the first second the ad setup names the banner id and loads an interstitial,
        // while the banner stays hidden until the menu.
        Assert.Contains("ads: AdMob set up with banner id YOUR_SECOND_BANNER_AD_UNIT_ID", start);
        Assert.DoesNotContain("banner shown", start);
        Assert.Contains("ads: interstitial loaded", start);
        Assert.Contains("ads: banner shown", play.Do("wait 8"));
        // Loading a game scene hides the banner within 0.1 s.
        Assert.Contains("ads: banner hidden", play.Do("load TinShotDuet", "wait 0.1"));
        // Eight game overs are counted; a result from 1 to 7 means the interstitial neither
        // appears after every game over nor after none.
        int shown = 0;
        for (int i = 0; i < 8; i++)
            if (play.Do("load GameOverDuet", "wait 1").Contains("ads: interstitial shown")) shown++;
        Assert.InRange(shown, 1, 7);
    }

    [Fact]
    public void BackKeyInMenuShowsInterstitialThenQuits()
    {
        var play = Play.In("MainMenu");
        string back = play.Do("key Escape", "wait 0.1");
        Assert.Contains("ads: interstitial shown", back);
        // The interstitial must close before the application quits.
        Assert.True(back.IndexOf("ads: interstitial closed") < back.IndexOf("application quit"));
    }

    [Fact]
    public void PushRegistersAtStart()
    {
        // Push registration is printed within the first 0.1 s of the run.
        Assert.Contains("push: registered with OneSignal app", new Play().Do("wait 0.1"));
    }

    [Fact]
    public void MenuInRussianShowsCyrillicLabels()
    {
        // The language command runs before the intro, through the before list of Play.In.
        Play.In("MainMenu", "lang Russian");
        Assert.Equal("ОДИНОЧНАЯ ИГРА", Play.Find<UILabel>("playSinglePlayerBtnLbl_RU").text);
        // Shown relies on GameObject.Find, which returns only active objects, so the English label
        // must be inactive.
        Assert.False(Play.Shown("playSinglePlayerBtnLbl_EN"));
    }

    [Fact]
    public void SoundMutedInMenuStaysMutedAfterRestart()
    {
        // A PlayerPrefs file shared by two Play instances stands for a restart of the game.
        string file = Path.GetTempFileName();
        try
        {
            // Waiting 9 s reaches the menu before the sound button is clicked.
            Assert.Contains("hidden SoundOnSprite", new Play(file).Do("wait 9", "click SoundBtn"));
            Assert.Equal(0f, AudioListener.volume);
            Assert.False(Play.Shown("BackgroundMusic"));
            // A second host on the same file must restore the muted state on its own.
            new Play(file).Do("wait 9");
            Assert.True(Play.Shown("SoundOffSprite"));
            Assert.Equal(0f, AudioListener.volume);
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void BestScoresShownOnMenu()
    {
        var play = new Play();
        // The score is stored after the host starts but before the menu loads, so the menu reads
        // it when it appears.
        PlayerPrefs.SetInt("BestScoreClassic", 12);
        play.Do("wait 9");
        Assert.Equal("12", Play.Find<UILabel>("TinShotMiniScoreLabel").text);
        // A mode with no stored best score shows 0.
        Assert.Equal("0", Play.Find<UILabel>("TinShot2ScoreLabel").text);
    }

    [Fact]
    public void SocialButtonsFollowShareAndRate()
    {
        var play = Play.In("MainMenu");
        Assert.Contains("open url https://www.facebook.com/", play.Do("click FollowFacebookBtn"));
        Assert.Contains("open url https://twitter.com/", play.Do("click FollowTwitterBtn"));
        // Each share button prints a 1080 x 1920 picture with its target.
        Assert.Contains("to twi with a 1080 x 1920 picture", play.Do("click ShareTwitterBtn"));
        Assert.Contains("to face with a 1080 x 1920 picture", play.Do("click ShareFacebookBtn"));
        Assert.Contains("to any app with a 1080 x 1920 picture", play.Do("click ShareBtn"));
        Assert.Contains("rate-us pop-up \"Rate Us\"", play.Do("click RateUsBtn"));
    }

    [Fact]
    public void MoreGamesPanelStoreLinksPolicyAndUnlockFlag()
    {
        var play = Play.In("MainMenu");
        // Reaching the menu leaves UnlockNewLevels1 at 1 and the new levels banner inactive.
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockNewLevels1"));
        Assert.False(Play.Shown("NewLevelsBannerBtn"));
        Assert.Contains("shown MyGamesPanel", play.Do("click MyGamesBtn"));
        Assert.Contains("details?id=com.WeldeVel.StreetGunner", play.Do("click StreetGunnerBtn"));
        Assert.Contains("details?id=com.WeldeVel.TinShot2", play.Do("click TinShot2Btn"));
        // Closing plays the tap sound, and within 1 s the panel is hidden.
        Assert.Contains("sound TapSound", play.Do("click MyGamesCloseBtn", "wait 1"));
        Assert.False(Play.Shown("MyGamesPanel"));
        // The privacy policy button is reached only through the info panel.
        play.Do("click InfoBtn");
        Assert.Contains("open url https://sites.google.com/view/galviza/privacy-policy", play.Do("click PrivacyPolicyBtn"));
    }

    [Fact]
    public void PanelsOpenAndDuetSubMenuClosesAfterItsTweens()
    {
        var play = Play.In("MainMenu");
        Assert.Contains("shown DuetSubMenuPanel", play.Do("click DuetBtn"));
        play.Do("click CloseDuetSubMenuBtn");
        // Right after the close click the DuetBtn tween is playing forward and the panel is still
        // active; it is hidden only within 0.2 s, after the tweens.
        Assert.True(Play.Find<UIPlayTween>("DuetBtn").playingForward);
        Assert.True(Play.Shown("DuetSubMenuPanel"));
        Assert.Contains("hidden DuetSubMenuPanel", play.Do("wait 0.2"));
        play.Do("click InfoBtn");
        Assert.True(Play.Shown("InfoPanel"));
        play.Do("click InfoCloseBtn");
        Assert.False(Play.Shown("InfoPanel"));
    }

    [Fact]
    public void BotSubMenuKeepsNameDifficultyAvatarAndPlays()
    {
        var play = Play.In("MainMenu");
        // The 0.6 s wait lets the bot sub-menu open before input.
        play.Do("click PlayWithBotBtn", "wait 0.6", "type Player1NameInput Alexander99", "click HardModBtn",
            "click ChangeAvatarPlayer1Btn", "click Avatar3Player1Btn");
        // The 11-character name Alexander99 is stored as its first 8 characters, Alexande.
        Assert.Equal("Alexande", PlayerPrefs.GetString("SelectedPlayer1Name"));
        Assert.Equal("Avatar_3", PlayerPrefs.GetString("SelectedPlayer1Avatar"));
        // The bot's name label and avatar sprite match the stored player 2 prefs.
        Assert.Equal(PlayerPrefs.GetString("SelectedPlayer2Name"), Play.Find<UILabel>("BotNameLbl").text);
        Assert.Equal(PlayerPrefs.GetString("SelectedPlayer2Avatar"), Play.Find<UISprite>("Avatar2Player").spriteName);

        // Reloading the menu checks that name, avatar and difficulty come back from PlayerPrefs.
        play.Do("load MainMenu", "click PlayWithBotBtn", "wait 0.6");
        Assert.Equal("Alexande", Play.Find<UIInput>("Player1NameInput").value);
        Assert.Equal("Avatar_3", Play.Find<UISprite>("Avatar1Player").spriteName);
        // Colors are compared through ToString, not by float equality.
        Assert.Equal(new Color(0.318f, 0.63f, 1f, 1f).ToString(), Play.Find<UIButton>("HardModBtn").shownColor.ToString());
        Assert.Contains("scene TinShotBotRival", play.Do("click PlayBotRevalBtn", "wait 0.3"));
    }
}
