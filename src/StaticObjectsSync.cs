/*
 * RPC target that renames its object to the string it receives.
 */
using UnityEngine;

public class StaticObjectsSync : MonoBehaviour {
	
	
	[RPC]
	private void ObjectName(string name)
	{
		gameObject.name = name;
	}
	
}
