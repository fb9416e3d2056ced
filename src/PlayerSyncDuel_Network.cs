/*
 * RPC target that renames its object to the sent username.
 */
using UnityEngine;

public class PlayerSyncDuel_Network : MonoBehaviour {
	
	[RPC]
	private void SetUsername(string name)
	{
		gameObject.name = name;
	}
	
}
