using UnityEngine;

/// <summary>
/// Turns a press on a ball plus the release point into a launch velocity. Holds shorter than 0.60 s
/// fire straight at the release point, and longer holds fire on a ballistic arc.
/// </summary>
public class BallImpulseControllerDuet : MonoBehaviour
{
	//Влочены во время прицеливания(во время Update)
	//------------------------------------
	private float 	risingAngle;
	private Vector3 perspectiveShootVectorBeforRising;

	
	//Вводится в игру
	//------------------------------------
	public 	GameControllerDuet 	gameController;
	
	[HideInInspector]
	public 	float 			startShootTime		=	1f;

	
	//Влочены во время прицеливания(в GatShootDirection)
	//------------------------------------
	private Vector3 	posFingerDown ,posFingerUp;
	private Vector3 	mousePos;
	private Vector3 	touchedBallPos; 				//Запоминает точку на которую нажали
	private bool   		isShootStarting		=	false;	//Запущена ли попытка выстрела. 
	
	private float targetingTime;     	//Время потраченое на прицеливание
	private float startTargetingTime;  	//Время старта прицеливания
	private float endTargetingTime;		//Время окончания прицеливания
	
	//------------------------------------
	private RaycastHit hit;
	private Ray rayDir;
	private bool isItBall = false;
	//------------------------------------

	
	private float _risingAngle;

	//------
	private float delayTime = 0.1f;
	private float nextIteration;
	
	
	//------------------------------------
	private Camera 	cameraPlayer_1;
	private Camera 	cameraPlayer_2;
	
	private Camera	curCamera;

	
	//------------------------------------
	public float RisingAngleCalculation()
	{
		// While the button is held this adds 2 degrees at most every 0.1 s, and stops at 30 (28 +
		// 2).
		if (Input.GetMouseButton(0) && _risingAngle < 30 && Time.time > nextIteration)
		{
			_risingAngle = _risingAngle + 2;
			nextIteration = Time.time + delayTime;
		}
		return _risingAngle;
	}
	
	private float SetAngle()
	{
		//the angle formed by the vector formed by positions from finger press down to finger press up
		//and the shoot vector which was before rising increase	
		perspectiveShootVectorBeforRising = posFingerUp - posFingerDown;

		//standart angle of shoot in first user press
		risingAngle = 15f + RisingAngleCalculation();
			
		//final shoot angle, kept under 90 degrees, where BallisticVelMore25 has no arc
		float finalShootAngle = Mathf.Min(risingAngle + Vector3.Angle( perspectiveShootVectorBeforRising, transform.forward), 89f);
		return finalShootAngle;
	}
	
	public void GetShootDirection()
	{
		posFingerDown = touchedBallPos;
	
		if(Input.GetMouseButtonUp(0))
		{
			mousePos = Input.mousePosition;
			// The release point is projected 65 units in front of the camera.
			posFingerUp = Camera.main.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, 65f));
			
			//finish of first tap and shoot start
			if( isShootStarting == false && isItBall == true) 
				isShootStarting = true;
			
			//targeting time
			endTargetingTime = Time.time;
			targetingTime = endTargetingTime -  startTargetingTime;
		}
	}

	private Vector3 BallisticVelLess25()
	{
		Vector3 To = posFingerUp -  touchedBallPos;
		// Fixed speed 90 along the line from ball to release point, raised 1.4 on y.
		To.y += 1.4f;
		float shootForce = 90f;
		return To.normalized * shootForce;
	}
	
	private Vector3 BallisticVelMore25(float angle)
	{
		Vector3 To = posFingerUp -  touchedBallPos;
		float y = To.y;
		To.y = 0;
		float x = To.magnitude;
		float angl = angle * Mathf.Deg2Rad;
		// Rebuilds the direction at the launch elevation: vertical = horizontal × tan θ.
		To.y = x * Mathf.Tan(angl);
		x += y / Mathf.Tan(angl);
		// Range formula v = sqrt(x·g / sin 2θ), with height difference y folded into x as y / tan
		// θ. Example: x = 20, θ = 45°, g = 9.81 gives v ≈ 14.0. At 90° sin 2θ is 0.
		float v =
			Mathf.Sqrt(x * Physics.gravity.magnitude /
				(Mathf.Sin(2 * angl)));
		
		return v * To.normalized;
	}
	
	//------------------------------------
	private void IsItBall()
	{
		// Alternates. If a ball is hit while isItBall is already true, it is cleared. A press that
		// hits nothing is not on a ball.
		if(hit.collider != null && hit.collider.gameObject.tag == "Ball" && isItBall == false)
		{
			isItBall = true;
		}
		else { isItBall = false; }		
	}
	//------------------------------------
	public void ShootBall()
	{
		if(gameController.gameOver == false)
		{
			if(gameController.isItPauseOn == false)
			{
				if(Input.GetMouseButtonDown(0))  
				{	
	
					rayDir = Camera.main.ScreenPointToRay(Input.mousePosition);
					Physics.Raycast(Camera.main.transform.position, rayDir.direction, out hit);
					
					//targeting time
					startTargetingTime = Time.time;
					
					IsItBall();
					
					if(isItBall == true)
					{
						//Присвоение места первого нажатия
						touchedBallPos = hit.collider.gameObject.transform.position;
					}

					else if(isItBall == false)
					{
						// A press that is not on a ball is ignored for this frame.
						return;
					}
				}
				
				// Fires on a later frame, after the release set isShootStarting, using the hit
				// stored at the press.
				if(isItBall == true && isShootStarting == true)
				{
					//--------------------
					//новое старт время выстрела
					startShootTime = Time.time;
					// The ball must carry a StayBallAtLevelBugTinShotDuel component.
					hit.transform.GetComponent<StayBallAtLevelBugTinShotDuel>().startShootTime = startShootTime;
					//--------------------
					
				
					//SHOOT
					if(targetingTime < 0.60f)
					{
						hit.rigidbody.velocity = BallisticVelLess25();
						
						// Reset after firing, so the next shot needs a fresh press on a ball.
						isShootStarting = false;
						_risingAngle = 0f;
						risingAngle = 0f;
						isItBall = false;
					}
					else if(targetingTime > 0.50f)
					{
						
						float finalShootAngle = SetAngle();
						hit.rigidbody.velocity = BallisticVelMore25(finalShootAngle);
						
						isShootStarting = false;
						_risingAngle = 0f;
						risingAngle = 0f;
						isItBall = false;
					}
				}
			}
		}
	}
}
