using UnityEngine;

public class OneSignalController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Starts push-notification registration once on Start, with no notification handler
		// passed.
		OneSignal.StartInit("YOUR_ONESIGNAL_APP_ID", null)
			.EndInit();
	}
}
