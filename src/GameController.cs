/*
 * Runs the server side of a duel round. It limits and tracks the shots left, spawns a ball when
 * asked, starts the next wave once no cans remain and adjusts the hit multiplier. It ends the game
 * once the last shot is spent and every can has stopped. Update does the per-frame work only on a
 * server with a connection, while FixedUpdate runs the timed game-over and shot-marker checks.
 * Other scripts change public fields such as cansInLevel, countOfShootings and needNewBall, and
 * those fields steer each step here.
 */
using System;
using UnityEngine;

public class GameController : MonoBehaviour
{
	public BallImpulseControllerDuel ballImpulseController;
	public CansInstantiateScriptDuel canInstantScr;
	
	public bool isItPauseOn;
	public bool gameOver;
	public int cansInLevel;
	public bool isMovinCans;
	public int countOfShootings = 5;
	public int countOfShootChoisesInLevel;
	public int multiplier = 1;
	public int hitedCansCount;
	public bool needNewBall = true;
	public int activePlayerNum = 1;
	
	public AudioClip applauseSound;
	public bool startNextLevel;
	private float nextIterationTime;
	private float delayShowCounts = 0.5f;
	private Vector3 rotVector = new Vector3(-1, 1, -1);
	private float rotSpeed = 15;
	
	public GameObject multiplBlockPref;
	public ShowMultiplierBlockDuel showMultilierScr;
	
	public bool isLastBallDestroyed;
	private bool isItLastBall;
	
	public GameObject whiteBallPrefab;
	public GameObject greenBallPrefab;
	public GameObject brownBallPrefab;
	public GameObject lastBallPrefab;
	
	public bool allNetUsersConnected;
	private AssetsHolder assetsHolder;
	private bool startFade = true;
	
	void Awake()
	{
		// Game time runs 1.7 times faster than real time, so a 2.8 second Invoke below takes about
		// 1.65 real seconds.
		Time.timeScale = 1.7f;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void Start()
	{
		assetsHolder = GameObject.Find ("AssetsHolder").GetComponent<AssetsHolder> ();
		if (Network.isServer) 
		{
			canInstantScr.StartNextLevel ();
		}
	}
	
	void Update()
	{ 
		if (Network.isServer & Network.connections.Length > 0) 
		{
			BallImpulseController ();
			CountOfShootings ();
			StartNextLevel ();
			CreateNewBalls ();
		}
	}
	
	void FixedUpdate()
	{
		if (Network.isServer) 
		{
			GameOverController ();
			ShowCountsOfShootings ();
		}

		if (Network.connections.Length > 0) 
		{
			// Nothing here sets this back to false, so it stays true after a connection drops.
			allNetUsersConnected = true;
		}
	}
	
	void CountOfShootings()
	{
		// Green cans can push the count past 5, and it is cut back to 5 here.
		if (countOfShootings >= 5) 
		{
			countOfShootings = 5;
		}
	
		// With fewer than two shots left, the next ball spawned is the last-ball kind.
		if(countOfShootings < 2)
		{
			isItLastBall = true;
		}
		else
		{
			isItLastBall = false;
		}
	}
	
	void ShowCountsOfShootings()
	{
		if (Time.fixedTime > nextIterationTime) 
		{
			nextIterationTime = Time.fixedTime + delayShowCounts;
		
			// The number of lit markers is 5 minus the shots left: 5 lights none, 3 lights two,
			// and 0 or below lights all five.
			if(countOfShootings >= 5)
			{	
				assetsHolder.x1_player1.SetActive(false);
				assetsHolder.x2_player1.SetActive(false);
				assetsHolder.x3_player1.SetActive(false);
				assetsHolder.x4_player1.SetActive(false);
				assetsHolder.x5_player1.SetActive(false);
			}
			else if(countOfShootings == 4)
			{
				assetsHolder.x1_player1.SetActive(true);
				assetsHolder.x2_player1.SetActive(false);
				assetsHolder.x3_player1.SetActive(false);
				assetsHolder.x4_player1.SetActive(false);
				assetsHolder.x5_player1.SetActive(false);
			}
			else if(countOfShootings == 3)
			{
				assetsHolder.x1_player1.SetActive(true);
				assetsHolder.x2_player1.SetActive(true);
				assetsHolder.x3_player1.SetActive(false);
				assetsHolder.x4_player1.SetActive(false);
				assetsHolder.x5_player1.SetActive(false);
			}
			else if(countOfShootings == 2)
			{
				assetsHolder.x1_player1.SetActive(true);
				assetsHolder.x2_player1.SetActive(true);
				assetsHolder.x3_player1.SetActive(true);
				assetsHolder.x4_player1.SetActive(false);
				assetsHolder.x5_player1.SetActive(false);
			}
			else if(countOfShootings == 1)
			{
				assetsHolder.x1_player1.SetActive(true);
				assetsHolder.x2_player1.SetActive(true);
				assetsHolder.x3_player1.SetActive(true);
				assetsHolder.x4_player1.SetActive(true);
				assetsHolder.x5_player1.SetActive(false);
			}
			else if(countOfShootings <= 0)
			{
				assetsHolder.x1_player1.SetActive(true);
				assetsHolder.x2_player1.SetActive(true);
				assetsHolder.x3_player1.SetActive(true);
				assetsHolder.x4_player1.SetActive(true);
				assetsHolder.x5_player1.SetActive(true);
			}
		}
	}
	
	public void Multiplier()
	{
		// Exactly one choice in the level raises the multiplier and plays applause. More than one
		// resets it to 1, and zero leaves it unchanged.
		if(countOfShootChoisesInLevel == 1) 
		{
		multiplier++;
		countOfShootChoisesInLevel = 0;
			
		NGUITools.SetActive(multiplBlockPref, true);
		GetComponent<AudioSource>().PlayOneShot(applauseSound);
		}
		else if(countOfShootChoisesInLevel > 1) 
		{
		multiplier = 1;
		countOfShootChoisesInLevel = 0;
			
		NGUITools.SetActive(multiplBlockPref, false);
		}
		
		// Capped, so a sixth single-choice level in a row keeps the multiplier at 5.
		if(multiplier > 5)
		{
			multiplier = 5;
		}
	}
	
	void StartNextLevel()
	{
			if(!gameOver && !isItPauseOn && cansInLevel == 0 && !startNextLevel && allNetUsersConnected)
			{	
				startNextLevel = true;
				if(startNextLevel)
				{
					assetsHolder.blackScrReloadLvl.Play (false);
					Invoke("InstNewCans", 2.8f);
					
					if(countOfShootChoisesInLevel == 1)
					{
						// Timed to start just before the new cans appear.
						Invoke("SetMultiplTweenerToStart", 2.38f);
					}
					
					// Setting the count to 1 keeps the outer test false during the 2.8 second
					// wait, so only one reload is scheduled.
					cansInLevel = 1;
					startNextLevel = false;
				}
			}
	}
	
	void InstNewCans()
	{
		canInstantScr.StartNextLevel();
	}
	
	/// <summary>
	/// Shows the multiplier block and plays its tween forward from the start.
	/// </summary>
	void SetMultiplTweenerToStart()
	{
		NGUITools.SetActive(multiplBlockPref, true);
		multiplBlockPref.GetComponent<UIPlayTween>().Play(true);
	}
	
	void CreateNewBalls()
	{
		if(!gameOver && !isItPauseOn && needNewBall)
		{
			if(isItLastBall)
			{
				CreateNewBall.CreateLastBall(lastBallPrefab);	
			}
			else
			{
				int numBall = UnityEngine.Random.Range(0, 3);
				
				if(numBall == 0)
				{
					CreateNewBall.CreateBrowneBall(brownBallPrefab);
				}
				else if(numBall == 1)
				{
					CreateNewBall.CreateGreenBall(greenBallPrefab);
				}
				else if(numBall == 2)
				{
					CreateNewBall.CreateWhiteBall(whiteBallPrefab);
				}
			}
			// Cleared after one spawn, so another ball is made only after needNewBall is set
			// again.
			needNewBall = false;
		}
	}
	
	
	float nextIterationGameOverDef;
	float nextIterationMovDef;
	float delayGameOverDef = 1.7f;
	float delayMovDef = 0.1f;
	
	void GameOverController()
	{
		// While shots remain or the level is clear, the cans count as moving, so game over cannot
		// fire.
		if(countOfShootings > 1 || cansInLevel == 0)
		{
			isLastBallDestroyed = false;
			isMovinCans = true;
		}
	
		// Game over needs cans left, the last ball gone and no shots left. Movement is polled
		// every 0.1 s and the end check runs every 1.7 s.
		if(cansInLevel > 0 && isLastBallDestroyed && countOfShootings < 1)
		{	
			if(Time.fixedTime > nextIterationMovDef)
			{
				isMovinCans = CanMovingDef();	
				nextIterationMovDef = Time.fixedTime + delayMovDef;
			}
		
			if(Time.fixedTime > nextIterationGameOverDef)
			{	
				// startFade limits the fade and the gameOver flag to once per scene.
				if(!isMovinCans && startFade)
				{	
					NGUITools.SetActive(multiplBlockPref, false);
					gameOver = true;
					assetsHolder.fadeScreenGameOverPT.Play (true);
					startFade = false;		
				}
				nextIterationGameOverDef = Time.fixedTime + delayGameOverDef;
			}
		}
	}
	
	bool CanMovingDef()
	{
		// Stays true when cansInLevel is zero or no object is tagged "Can".
		bool isMoving = true;
		
		if(cansInLevel > 0)
		{
			isMoving = true;
		
			GameObject[] Cans = GameObject.FindGameObjectsWithTag("Can");
		
			foreach(GameObject can in Cans)
			{
				// Any can with non-zero speed makes the result true at once. For speeds 0, 0 and
				// 0.01, the third can returns true.
				if(can.GetComponent<Rigidbody>().velocity.magnitude > 0)
				{	
					isMoving = true;
					break;
				}
				else
				{
					isMoving = false;	
				}
			}
		}
			
		return isMoving;
	}
	
	void BallImpulseController()
	{
		if(!gameOver && !isItPauseOn && countOfShootings > 0)
		{	
			// These three run in this order each frame while the round is live and shots remain.
			ballImpulseController.RisingAngleCalculation();
			ballImpulseController.GetShootDirection();
			ballImpulseController.ShootBall();
		}

	}
	
	public void CanSubtracter()
	{
		// There is no lower bound here, and reaching zero lets StartNextLevel load the next wave.
		cansInLevel -= 1;
	}

	[RPC]
	public void SetOfMainCamera()
	{
		GetComponent<Camera>().enabled = false;
	}
}
