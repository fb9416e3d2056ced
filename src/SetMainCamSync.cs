/*
 * RPC target renaming this object; the lobby sends "Main Camera".
 */
using UnityEngine;

public class SetMainCamSync : MonoBehaviour {
	
	[RPC]
	private void SetCamera(string name)
	{
		gameObject.name = name;
	}
		
}
