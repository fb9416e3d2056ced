// Stand-in for the Android plugin's ad, share and rate-us classes and for OneSignal. The ad network,
// share sheet, pop-up and push service are not rebuilt: each call prints one line with what it was
// given. An interstitial that is asked for loads on a later frame (on_interstitial_ad_loaded), and
// one that is shown is closed on the frame after (on_interstitial_ad_closed).
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>One instance of T, on an object of its own that survives scene loads.</summary>
public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T singleton;

    public static T instance
    {
        get
        {
            if (singleton == null)
            {
                var go = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(go);
                singleton = go.AddComponent<T>();
            }
            return singleton;
        }
    }
}

public enum GADBannerSize { BANNER, SMART_BANNER, IAB_BANNER, IAB_MRECT, IAB_LEADERBOARD }

public class GoogleMobileAdBanner
{
    public bool ShowOnLoad = true;

    public void Show() { Debug.Log("ads: banner shown"); }
    public void Hide() { Debug.Log("ads: banner hidden"); }
}

public class AndroidAdMobController : Singleton<AndroidAdMobController>
{
    private readonly Dictionary<string, List<Action>> listeners = new Dictionary<string, List<Action>>();
    private readonly List<string> nextFrame = new List<string>();

    public void Init(string bannerUnitId) { Debug.Log("ads: AdMob set up with banner id " + bannerUnitId); }

    public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
    {
        Debug.Log("ads: banner created at " + anchor + ", " + size);
        return new GoogleMobileAdBanner();
    }

    public void SetInterstisialsUnitID(string unitId) { Debug.Log("ads: interstitial id " + unitId); }

    public void LoadInterstitialAd()
    {
        Debug.Log("ads: interstitial requested");
        nextFrame.Add("on_interstitial_ad_loaded");
    }

    public void ShowInterstitialAd()
    {
        Debug.Log("ads: interstitial shown");
        nextFrame.Add("on_interstitial_ad_closed");
    }

    public void StartInterstitialAd()
    {
        LoadInterstitialAd();
        nextFrame.Add("show");
    }

    public void addEventListener(string eventName, Action handler)
    {
        if (!listeners.ContainsKey(eventName)) listeners[eventName] = new List<Action>();
        listeners[eventName].Add(handler);
    }

    public void removeEventListener(string eventName, Action handler)
    {
        if (listeners.ContainsKey(eventName)) listeners[eventName].Remove(handler);
    }

    void Update()
    {
        var due = new List<string>(nextFrame);
        nextFrame.Clear();
        foreach (string eventName in due)
        {
            if (eventName == "show") { ShowInterstitialAd(); continue; }
            if (eventName == "on_interstitial_ad_loaded") Debug.Log("ads: interstitial loaded");
            if (eventName == "on_interstitial_ad_closed") Debug.Log("ads: interstitial closed");
            if (listeners.ContainsKey(eventName))
                foreach (Action handler in new List<Action>(listeners[eventName])) handler();
        }
    }
}

public static class AndroidSocialGate
{
    public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
    {
        Debug.Log("share \"" + caption + "\" to " + (packageNamePattern == string.Empty ? "any app" : packageNamePattern)
            + " with a " + texture.width + " x " + texture.height + " picture: " + message.Replace("\r\n", " "));
    }
}

public class AndroidRateUsPopUp
{
    public static AndroidRateUsPopUp Create(string title, string message, string url)
    {
        Debug.Log("rate-us pop-up \"" + title + "\": " + message + " (" + url + ")");
        return new AndroidRateUsPopUp();
    }
}

public class OneSignal
{
    public delegate void NotificationReceived(string message, Dictionary<string, object> additionalData, bool isActive);

    private readonly string appId;
    private OneSignal(string appId) { this.appId = appId; }

    public static OneSignal StartInit(string appId, NotificationReceived handler) { return new OneSignal(appId); }

    public void EndInit() { Debug.Log("push: registered with OneSignal app " + appId); }
}
