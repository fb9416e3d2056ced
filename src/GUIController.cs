using UnityEngine;

public class GUIController : MonoBehaviour {

	public GameObject soundButton, blackPauseScreen;

	public bool isInitFinish = false;

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// The objects are looked up on the first Update, not in Start. SoundBtnScript waits for
	/// isInitFinish before reading them. Find only sees active objects.
	/// </summary>
	void Init(){
		if(!isInitFinish)
		{
			soundButton = GameObject.Find("SoundButton");
			blackPauseScreen = GameObject.Find("BlackPauseScreen");
			isInitFinish = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		Init();
	}
}
