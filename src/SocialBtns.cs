/*
 * Backs the social and rating buttons. Two methods open fixed follow links, one shows a rate-us
 * popup, and three start coroutines that share a screenshot with a fixed message. The three
 * coroutines repeat the same capture steps and differ only in the last argument to
 * AndroidSocialGate.StartShareIntent: "twi", "face" or an empty string. Each capture uses the
 * screen size at the moment its coroutine resumes.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class SocialBtns : MonoBehaviour {
	
	/// <summary>
	/// Body text for the popup that RateUsBtn creates, shown together with the store link below.
	/// </summary>
	string rateText = "If you enjoy playing \"TIN TOSS DUET\", please take a moment to rate us. Thanks for your support!";
	string rateUrl = "market://details?id=com.examplegames.tintossduet";
	string followUsOnFbUrl = "https://www.facebook.com/ExampleGamesPage/";
	string followUsOnTwiUrl = "https://twitter.com/ExampleGamesPage";
	
	public void FollowUsOnFacebook()
	{
		Application.OpenURL(followUsOnFbUrl);
	}
	public void FollowUsOnTwitter()
	{
		Application.OpenURL(followUsOnTwiUrl);
	}
	
	public void TwitterShareBtn()
	{
		StartCoroutine(this.PostToTwitter());
	}
	
	public void FacebookShareBtn()
	{
		StartCoroutine(this.PostToFacebook());
	}
	
	public void ShareBtn()
	{
		StartCoroutine(this.ShareWithImage());
	}
	
	public void RateUsBtn()
	{
		AndroidRateUsPopUp.Create("Rate Us", rateText, rateUrl);	
	}
	
	IEnumerator PostToTwitter(){
		// Waiting for the end of the frame lets rendering finish, so ReadPixels copies the
		// completed screen image rather than a partly drawn one.
		yield return new WaitForEndOfFrame();
		
		var width = Screen.width;
		var height = Screen.height;
		// RGB24 without mipmaps and sized to the current screen, so the whole screen fits when
		// read from origin (0,0).
		var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		// Read screen contents into the texture
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();

		AndroidSocialGate.StartShareIntent("Tin Toss Duet","Check out my best score in Tin Toss Duet\r\nQuestion is, can you beat it? \r\nhttps://play.google.com/store/apps/details?id=com.examplegames.tintossduet", tex, "twi");
		
		Destroy(tex);
	}
	
	IEnumerator PostToFacebook(){
		yield return new WaitForEndOfFrame();
		
		var width = Screen.width;
		var height = Screen.height;
		var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		// Read screen contents into the texture
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();
		
		AndroidSocialGate.StartShareIntent("Tin Toss Duet","Check out my best score in Tin Toss Duet\r\nQuestion is, can you beat it? \r\nhttps://play.google.com/store/apps/details?id=com.examplegames.tintossduet", tex, "face");
		Destroy(tex);
	}
	
	IEnumerator ShareWithImage(){
		yield return new WaitForEndOfFrame();
		
		var width = Screen.width;
		var height = Screen.height;
		var tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		// Read screen contents into the texture
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();
		
		AndroidSocialGate.StartShareIntent("Tin Toss Duet","Check out my best score in Tin Toss Duet\r\nQuestion is, can you beat it? \r\nhttps://play.google.com/store/apps/details?id=com.examplegames.tintossduet", tex, "");
		Destroy(tex);
	}
}
