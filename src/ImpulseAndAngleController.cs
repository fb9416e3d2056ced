using UnityEngine;

/// <summary>
/// The classic game's throw. A press on the ball and its release throw it as
/// BallImpulseControllerDuet does: a hold shorter than 0.60 s fires straight at the release point,
/// a longer one on a ballistic arc whose angle rises while the finger is held.
/// </summary>
[System.Serializable]
public class ImpulseAndAngleController : MonoBehaviour
{
	/// <summary>
	/// Throws left. Each throw uses one, and LevelManager adds one for each level cleared.
	/// </summary>
	[System.NonSerialized]
	public static int countOfShootings = 5;
	[System.NonSerialized]
	public static float startShootTime = 1;
	private float risingAngle;
	private float _risingAngle;
	private float nextIteration;
	private float delayTime = 0.1f;
	private Vector3 posFingerDown;
	private Vector3 posFingerUp;
	private Vector3 touchedBallPos;
	private bool isShootStarting;
	private bool isItBall;
	private float startTargetingTime;
	private float targetingTime;
	private RaycastHit hit;
	/// <summary>
	/// While the finger is held the angle rises by 2 degrees at most every 0.1 s, up to 30.
	/// </summary>
	public virtual float RisingAngleCalculation ()
	{
		if (Input.GetMouseButton(0) && _risingAngle < 30 && Time.time > nextIteration)
		{
			_risingAngle = _risingAngle + 2;
			nextIteration = Time.time + delayTime;
		}
		return _risingAngle;
	}
	private float SetAngle ()
	{
		risingAngle = 15f + RisingAngleCalculation();
		// Kept under 90 degrees, where BallisticVelMore25 has no arc.
		return Mathf.Min(risingAngle + Vector3.Angle(posFingerUp - posFingerDown, transform.forward), 89f);
	}
	/// <summary>
	/// The release point is projected 65 units in front of the camera, on the plane of the cans.
	/// </summary>
	public virtual void GetShootDirection ()
	{
		posFingerDown = touchedBallPos;
		if (Input.GetMouseButtonUp(0))
		{
			Vector3 mousePos = Input.mousePosition;
			posFingerUp = Camera.main.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, 65f));
			if (!isShootStarting && isItBall)
			{
				isShootStarting = true;
			}
			targetingTime = Time.time - startTargetingTime;
		}
	}
	private Vector3 BallisticVelLess25 ()
	{
		Vector3 To = posFingerUp - touchedBallPos;
		To.y += 1.4f;
		return To.normalized * 90f;
	}
	private Vector3 BallisticVelMore25 (float angle)
	{
		Vector3 To = posFingerUp - touchedBallPos;
		float y = To.y;
		To.y = 0;
		float x = To.magnitude;
		float angl = angle * Mathf.Deg2Rad;
		To.y = x * Mathf.Tan(angl);
		x += y / Mathf.Tan(angl);
		float v = Mathf.Sqrt(x * Physics.gravity.magnitude / Mathf.Sin(2 * angl));
		return v * To.normalized;
	}
	/// <summary>
	/// A press picks the ball under the finger. After the release the ball is thrown, and the throw
	/// is counted: one throw less, one more throw in this level.
	/// </summary>
	public virtual void ShootBall ()
	{
		if (GameOverScript.gameOver || PlayerPrefs.GetInt("isPauseOn") == 1)
		{
			return;
		}
		if (Input.GetMouseButtonDown(0))
		{
			Ray rayDir = Camera.main.ScreenPointToRay(Input.mousePosition);
			startTargetingTime = Time.time;
			isItBall = Physics.Raycast(Camera.main.transform.position, rayDir.direction, out hit) && hit.collider.gameObject.tag == "Ball";
			if (!isItBall)
			{
				return;
			}
			touchedBallPos = hit.collider.gameObject.transform.position;
		}
		if (isItBall && isShootStarting)
		{
			startShootTime = Time.time;
			hit.transform.GetComponent<StayBallAtLevelBugTinShotDuel>().startShootTime = startShootTime;
			if (targetingTime < 0.60f)
			{
				hit.rigidbody.velocity = BallisticVelLess25();
			}
			else
			{
				hit.rigidbody.velocity = BallisticVelMore25(SetAngle());
			}
			countOfShootings -= 1;
			ScoreSistem.countOfShootChoisesInLevel += 1;
			isShootStarting = false;
			_risingAngle = 0f;
			risingAngle = 0f;
			isItBall = false;
		}
	}
	public virtual void Update ()
	{
		RisingAngleCalculation();
		GetShootDirection();
		ShootBall();
	}
}
