/*
 * Public methods for UI events that show or hide the target object.
 */
using UnityEngine;

public class SetActivePanel : MonoBehaviour {

	public GameObject target;

	public void Activate(){
		NGUITools.SetActive (target, true);
	}

	public void Deactivate(){
		NGUITools.SetActive (target, false);
	}
}
