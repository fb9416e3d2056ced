/*
 * On game-over scenes, hides the banner and sometimes shows an interstitial after a short delay.
 */
using UnityEngine;

public class ShowInterstitialInGameOver : MonoBehaviour {
    private AdsController adsController;
    private int ran;

	void Start () {
        adsController = GameObject.Find("AdsController").GetComponent<AdsController>();
        adsController.HideBanner();
        // The integer Range excludes its upper bound, so ran is 0 to 3 and the check below passes
        // half the time.
        ran = Random.Range(0, 4);

        if (ran == 0 || ran == 2)
        {
            // The delay is 0.8 s for the classic scene and 1.3 s for the other two; any other
            // scene shows nothing.
            if (Application.loadedLevelName == "GameOverMenuClassic")
            {
                Invoke("ShowInterstitial", .8f);
            }
            else if (Application.loadedLevelName == "GameOverBotRival" || Application.loadedLevelName == "GameOverDuet")
            {
                Invoke("ShowInterstitial", 1.3f);
            }
        }
	}

    void ShowInterstitial() {
        print("ShowInterstitial()");
        adsController.ShowInterstitial();
    }
}
