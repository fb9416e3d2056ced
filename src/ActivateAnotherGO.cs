/*
 * Exposes two methods that turn the assigned targetGO object on or off.
 */
using UnityEngine;

public class ActivateAnotherGO : MonoBehaviour {
    public GameObject targetGO;

    public void Activator() {
        targetGO.SetActive(true);
    }

    public void Diactivator() {
        targetGO.SetActive(false);
    }
}
