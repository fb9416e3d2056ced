/*
 * Shows the persistent banner on scene start, through the object named AdsController.
 */
using UnityEngine;

public class ShowAdMobBanner : MonoBehaviour {
    void Start () {
        GameObject.Find("AdsController").GetComponent<AdsController>().ShowBanner();
	}
}
