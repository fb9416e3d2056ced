// The scenes Preloader and MainMenu.
using UnityEngine;
using static Kit;

public static partial class Scenes
{
    private static void Preloader()
    {
        GameObject ads = Obj("AdsController");
        ads.Add<AdMobBannerID>();
        ads.Add<AdsController>();
        Obj("OneSignalController").Add<OneSignalController>();

        GameObject root = Obj("UI Root");
        GameObject logo = Obj("LogoPanel", root, active: false);
        Sprite("Logo", logo, "StudioLogo");
        GameObject loader = Obj("Loader", root, active: false);
        loader.Add<UISprite>().spriteName = "Loader";
        loader.Add<LoaderRotation>();
        Obj("Preloader").Add<Preloader>().Sound().Set("logoPanel", logo, "loaderGO", loader,
            "logoSound", Clip("LogoSound"), "lblMoveOutSound", Clip("LabelMoveOutSound"));
    }

    private static void MainMenu()
    {
        AudioClip tap = Clip("TapSound");
        Obj("MainMenuController").Add<ShowAdMobBanner>();
        GameObject root = Obj("UI Root");
        GameObject music = Obj("BackgroundMusic", root);
        music.Add<AudioSource>().clip = Clip("MenuMusic");

        // main buttons, each label in English and in the Cyrillic set
        GameObject mainPanel = Obj("MainButtonsPanel", root);
        UIPlayTween mainPanelTween = mainPanel.Tween();
        UIButton classicBtn = Button("PlayClassicBtn", mainPanel, () => Application.LoadLevel("TinShotClassic"));
        UIButton duetBtn = Button("DuetBtn", mainPanel);
        UIButton botBtn = Button("PlayWithBotBtn", mainPanel);
        var localization = Obj("Localization").Add<LocalizationMainMenu>();
        Pair(localization, "playSinglePlayerBtnLbl", classicBtn.gameObject, "SINGLE PLAYER");
        Pair(localization, "playDuetBtnLbl", duetBtn.gameObject, "ONE ON ONE");
        Pair(localization, "botRevalBtnLbl", botBtn.gameObject, "PLAY WITH BOT");
        Label("TinShotMiniScoreLabel", classicBtn.gameObject, "0").gameObject.Add<MyBestScore>();
        Label("TinShot2ScoreLabel", mainPanel, "0").gameObject.Add<MyBestScore>();

        // sound
        GameObject soundBtn = Button("SoundBtn", root).gameObject;
        GameObject soundOn = Sprite("SoundOnSprite", soundBtn, "SoundOn").gameObject;
        GameObject soundOff = Sprite("SoundOffSprite", soundBtn, "SoundOff").gameObject;
        var sound = soundBtn.Add<SoundBtn_MainMenu>().Set("soundOnSprite", soundOn, "soundOffSprite", soundOff, "backGroundsoundGO", music);
        EventDelegate.Add(soundBtn.GetComponent<UIButton>().onClick, sound.SoundBtn);

        // duet sub-menu
        GameObject duetPanel = Obj("DuetSubMenuPanel", root, active: false);
        duetBtn.gameObject.Add<SetActivePanel>().target = duetPanel;
        EventDelegate.Add(duetBtn.onClick, duetBtn.GetComponent<SetActivePanel>().Activate);
        Pair(localization, "duetTopSubMenuLbl", duetPanel, "ONE ON ONE");
        Pair(localization, "changeNameBtnPlayer1SubMenuLbl", Button("ChangeNamePlayer1Btn", duetPanel).gameObject, "CHANGE");
        Pair(localization, "changeNameBtnPlayer2SubMenuLbl", Button("ChangeNamePlayer2Btn", duetPanel).gameObject, "CHANGE");
        Pair(localization, "playerName1SubMenuLbl", duetPanel, "NAME:");
        Pair(localization, "playerName2SubMenuLbl", duetPanel, "NAME:");
        Pair(localization, "playDuetBtnSubMenuLbl", Button("PlayDuetBtn", duetPanel, () => Application.LoadLevel("TinShotDuet")).gameObject, "PLAY");
        UIButton closeDuet = Button("CloseDuetSubMenuBtn", duetPanel);
        var closer = closeDuet.gameObject.Add<CloseDuetSubMenuBtn>().Sound().Set("duetSubMeuPanelGO", duetPanel, "tapSound", tap,
            "tinShot2MiniBtn_PT", classicBtn.gameObject.Tween(), "tduetBtn_PT", duetBtn.gameObject.Tween(), "playWithBotBtn_PT", botBtn.gameObject.Tween());
        EventDelegate.Add(closeDuet.onClick, closer.CloseDuetSubMenu);

        // bot sub-menu: its controller wires its own buttons
        GameObject botPanel = Obj("BotRivalSubMenuPanel", root, active: false);
        Pair(localization, "botRevalTopSubMenuLbl", botPanel, "PLAY WITH BOT");
        var input = Obj("Player1NameInput", botPanel).Add<UIInput>();
        Pair(localization, "playerName1SubMenuLblBot", botPanel, "NAME:");
        UIButton changeAvatar = Button("ChangeAvatarPlayer1Btn", botPanel);
        Pair(localization, "changeNameBtnPlayer1SubMenuLblBot", changeAvatar.gameObject, "CHANGE");
        GameObject avatarsPanel = Obj("AvatarsPanel1Player", botPanel, active: false);
        UIButton easy = Button("EasyModBtn", botPanel), middle = Button("MiddleModBtn", botPanel), hard = Button("HardModBtn", botPanel);
        Pair(localization, "easyModeBotRevalBtnSubMenuLbl", easy.gameObject, "EASY");
        Pair(localization, "middleModeBotRevalBtnSubMenuLbl", middle.gameObject, "MIDDLE");
        Pair(localization, "hardModeBotRevalBtnSubMenuLbl", hard.gameObject, "HARD");
        UIButton play = Button("PlayBotRevalBtn", botPanel);
        Pair(localization, "playBotRevalBtnSubMenuLbl", play.gameObject, "PLAY");
        var bot = botPanel.Add<BotRevalSubMenuController>().Sound().Set("player1Input", input,
            "botNameLbl", Label("BotNameLbl", botPanel, "BOT"), "avatar1Player", Sprite("Avatar1Player", botPanel, "Avatar_1"),
            "avatar2Player", Sprite("Avatar2Player", botPanel, "Avatar_2"), "avatarsPanel1Player", avatarsPanel,
            "changeAvatarPlayer1Btn", changeAvatar, "easyModBtn", easy, "middleModBtn", middle, "hardModBtn", hard,
            "playBotRevalBtn", play, "tapSound", tap);
        for (int i = 1; i <= 6; i++) bot.Set("avatar" + i + "Player1Btn", Button("Avatar" + i + "Player1Btn", avatarsPanel));
        var openBot = botBtn.gameObject.Add<OpenRivalSubMenuBtn>().Sound().Set("rivalSubMeuPanelGO", botPanel,
            "botRevalSubMenuController", bot, "tapSound", tap);
        EventDelegate.Add(botBtn.onClick, openBot.OpenRivalSubMenu);
        UIButton closeBot = Button("CloseBotSubMenuBtn", botPanel);
        EventDelegate.Add(closeBot.onClick, closeBot.gameObject.Add<SetActivePanel>().Set("target", botPanel).Deactivate);

        // social
        var social = Obj("SocialBtns", root).Add<SocialBtns>();
        Button("FollowFacebookBtn", social.gameObject, social.FollowUsOnFacebook);
        Button("FollowTwitterBtn", social.gameObject, social.FollowUsOnTwitter);
        Button("ShareTwitterBtn", social.gameObject, social.TwitterShareBtn);
        Button("ShareFacebookBtn", social.gameObject, social.FacebookShareBtn);
        Button("ShareBtn", social.gameObject, social.ShareBtn);
        Button("RateUsBtn", social.gameObject, social.RateUsBtn);

        // more games
        GameObject myGames = Obj("MyGamesPanel", root, active: false);
        myGames.Tween().disableWhenFinished = true;
        UIButton openMyGames = Button("MyGamesBtn", mainPanel);
        EventDelegate.Add(openMyGames.onClick, openMyGames.gameObject.Add<SetActivePanel>().Set("target", myGames).Activate);
        Button("MyGamesCloseBtn", myGames).gameObject.Add<MyGamesBtn>().Sound().Set("myPanel", myGames, "neighborPanel", mainPanel, "tapSound", tap);
        var store = myGames.Add<PlayInMyGamesBtn>();
        Button("StreetGunnerBtn", myGames, store.OpenURL);
        Button("BasketballFrenzyBtn", myGames, store.PlayBasketballFrenzy);
        Button("TinShot2Btn", myGames, store.PlayTinShot2);
        GameObject banner = Button("NewLevelsBannerBtn", mainPanel, null, active: false).gameObject;
        Obj("NewLevelsBanner", root).Add<ShowNewLevelBanner>().Set("bannerBtnGO", banner,
            "bannerLblGO", Label("NewLevelsBannerLbl", banner, string.Empty).gameObject,
            "unlockBtnGO", Button("UnlockBtn", banner, store.UnlockNew10Lvls).gameObject.Add<UILabel>().gameObject);

        // info panel with the privacy policy
        GameObject info = Obj("InfoPanel", root, active: false);
        UIButton infoBtn = Button("InfoBtn", mainPanel);
        EventDelegate.Add(infoBtn.onClick, infoBtn.gameObject.Add<ActivateAnotherGO>().Set("targetGO", info).Activator);
        UIButton infoClose = Button("InfoCloseBtn", info);
        EventDelegate.Add(infoClose.onClick, infoClose.gameObject.Add<ActivateAnotherGO>().Set("targetGO", info).Diactivator);
        Button("PrivacyPolicyBtn", info, info.Add<PrivacyPolicyBtn>().GoToPolicyPage);
    }

    /// <summary>A label in English, and its Cyrillic twin hidden beside it.</summary>
    private static void Pair(LocalizationMainMenu localization, string field, GameObject parent, string english)
    {
        localization.Set(field + "_EN", Label(field + "_EN", parent, english), field + "_RU", Label(field + "_RU", parent, english, active: false));
    }
}
