/*
 * Runs one banner and one interstitial ad for the whole session through the AndroidAdMobController
 * singleton. Start sets up both ads. Each interstitial load sets isInterstisialsAdReady through
 * one-shot listeners, and showing an ad clears the flag and schedules the next load. Update maps
 * the Escape key to going back to the main menu or quitting.
 */
using UnityEngine;

public class AdsController : MonoBehaviour {
    private const string BANNER_AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
    private const string INTERSTISIALS_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
    private GoogleMobileAdBanner banner;

    private bool isInterstisialsAdReady;

    private string MY_BANNERS_AD_UNIT_ID;

    void Awake(){
        // Keeps this object across LoadLevel calls, so other scenes can find it by name and reuse
        // the same banner and ad state.
        DontDestroyOnLoad (this.gameObject);
    }
	void Start () {

        MY_BANNERS_AD_UNIT_ID = AdMobBannerID.MY_BANNERS_AD_UNIT_ID;
        // Init must run before the banner and interstitial calls below, which all use the same
        // singleton.
        Singleton<AndroidAdMobController>.instance.Init(MY_BANNERS_AD_UNIT_ID);

		this.banner = Singleton<AndroidAdMobController>.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
		// The banner is created hidden, and nothing appears until ShowBanner is called.
		this.banner.ShowOnLoad = false;

		Singleton<AndroidAdMobController>.instance.SetInterstisialsUnitID(INTERSTISIALS_ID);

		LoadInterstitial();
	}

	public void ShowBanner() {
		if (!this.banner.ShowOnLoad) {
			this.banner.ShowOnLoad = true;
		}
		this.banner.Show();
        print("Banner showed");
	}
	
	public void HideBanner() {
		this.banner.Hide();
	}
	
	public void LoadInterstitial() {
		Singleton<AndroidAdMobController>.instance.LoadInterstitialAd();
		
		// Listeners are added on every load, and each handler below removes both, so a finished
		// load leaves none behind.
		Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_loaded", this.OnInterstitialLoaded);
		Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_failed_loading", this.OnInterstitialFailedLoaded);
        print("Interstitial loaded");
	}
	
	public void ShowInterstitial() {
        if (isInterstisialsAdReady) {
			Singleton<AndroidAdMobController>.instance.ShowInterstitialAd();
		}
		// The reload is scheduled even when nothing was shown, so a failed load is retried five
		// seconds later.
		this.Invoke("LoadInterstitial", 5f);
		// The flag is cleared at once, so a second call before the reload finishes does not show
		// the same ad again.
		this.isInterstisialsAdReady = false;
        print("Interstitial showed");
	}
	
	private void StartInterstitialAd() {
		Singleton<AndroidAdMobController>.instance.StartInterstitialAd();
	}

    public void ShowInterstOnQuit(){
        if (isInterstisialsAdReady)
        {
            // Quitting waits until the ad is closed; with no ready ad, the else branch quits at
            // once.
            Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_closed", this.QuitApp);
            ShowInterstitial();
        }
        else
        {
            QuitApp();
        }
    }

    void QuitApp()
    {
        Application.Quit();
    }
    
    private void OnInterstitialLoaded() {
		Singleton<AndroidAdMobController>.instance.removeEventListener("on_interstitial_ad_loaded", this.OnInterstitialLoaded);
		Singleton<AndroidAdMobController>.instance.removeEventListener("on_interstitial_ad_failed_loading", this.OnInterstitialFailedLoaded);
		
		this.isInterstisialsAdReady = true;
	}
	
	private void OnInterstitialFailedLoaded() {
		Singleton<AndroidAdMobController>.instance.removeEventListener("on_interstitial_ad_loaded", this.OnInterstitialLoaded);
		Singleton<AndroidAdMobController>.instance.removeEventListener("on_interstitial_ad_failed_loading", this.OnInterstitialFailedLoaded);
		
		this.isInterstisialsAdReady = false;
	}

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // From any play or game-over scene, Escape hides the banner and returns to MainMenu;
            // other scenes ignore the key.
            if (Application.loadedLevelName == "TinShotClassic" || Application.loadedLevelName == "TinShotDuet" || Application.loadedLevelName == "TinShotBotRival" || Application.loadedLevelName == "GameOverBotRival" || Application.loadedLevelName == "GameOverDuet" || Application.loadedLevelName == "GameOverMenuClassic")
            {
                HideBanner();
                Application.LoadLevel("MainMenu");
            }
            else if (Application.loadedLevelName == "MainMenu")
            {
                ShowInterstOnQuit();
            }
        }
    }
}
