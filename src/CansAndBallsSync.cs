/*
 * Keeps a networked object's pose in step across peers using Unity's legacy networking. The owning
 * peer sends its position and rotation by buffered RPC whenever it has moved or turned past a
 * threshold. Every other peer stores the latest pose as a target and eases toward it each frame.
 * Buffered calls are kept by the server, so peers that join later also receive the pose.
 */
using UnityEngine;

public class CansAndBallsSync : MonoBehaviour
{
	[SerializeField]
	private float posThreshold = 0.1f;
	[SerializeField]
	private float rotThreshold = 5f;
	
	private Vector3 lastPosition;
	private Quaternion lastRotation;
	
	private Transform myTransform;
	private Vector3 targetPosition;
	private Quaternion targetRotation;
	
	void Awake ()
	{
		// Until the owner's first pose arrives, other peers hold the pose the object was made with.
		targetPosition = transform.position;
		targetRotation = transform.rotation;
	}
	
	void Start ()
	{
		if (networkView.isMine) 
		{
			// The cached transform is set only on the owner, which is also the only peer that
			// calls SendMovement.
			myTransform = transform;
			
			if (!Network.isServer) 
			{
				// A non-server owner sends its starting pose at once, so other peers do not wait
				// for the first threshold crossing.
				networkView.RPC("UpdateMovement", RPCMode.OthersBuffered, myTransform.position, myTransform.rotation);
			}
		}
	}
	
	[RPC]
	private void SetObjectName(string name)
	{
		gameObject.name = name;
	}
	
	void Update ()
	{
		if(networkView.isMine)
		{			
			SendMovement();
		}
		else
		{
			ApplyMovement();
		}
	}
	
	private void SendMovement()
	{
		// lastPosition starts at the origin, so an object owned at, say, (0, 1, 15) sends on its
		// first frame.
		if(Vector3.Distance(myTransform.position, lastPosition) >= posThreshold)
		{
			lastPosition = transform.position;
			networkView.RPC("UpdateMovement", RPCMode.OthersBuffered, myTransform.position, myTransform.rotation);
		}
		if(Quaternion.Angle(myTransform.rotation, lastRotation) >= rotThreshold)
		{
			lastRotation = transform.rotation;
			networkView.RPC("UpdateMovement", RPCMode.OthersBuffered, myTransform.position, myTransform.rotation);
		}
	}
	
	private void ApplyMovement()
	{
		// Each frame covers half the remaining gap: a 2-unit gap becomes 1, then 0.5, so the
		// object settles within a few frames.
		transform.position = Vector3.Lerp(transform.position, targetPosition, 0.5f);
		transform.rotation = Quaternion.Lerp(transform.rotation, targetRotation, 0.5f);
	}
	
	[RPC]
	private void UpdateMovement(Vector3 newPosition, Quaternion newRotation)
	{
		targetPosition = newPosition;
		targetRotation = newRotation;
	} 
}
