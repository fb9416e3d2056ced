using UnityEngine;

/// <summary>
/// Runs the duel loop: turns, ball spawning, level reloads, per-player multipliers and game over.
/// </summary>
public class GameControllerDuet : MonoBehaviour {
	
	//	Звукові ефекти
	public AudioClip applauseSound;
	
	// Логічні змінні
	public BallImpulseControllerDuet ballImpulseController;
	public CansInstantiateScriptDuet canInstantScr;
	public bool isItPauseOn;
	public bool gameOver;
	public bool isItFirsPlayerTurn = true;
	public bool needNewBall = true;
	public bool startNextLevel;
	public int cansInLevel;
	public bool isMovinCans;
	public int countOfShootChoisesInLevel;
	public int hitedCansCount_1Player;
	public int hitedCansCount_2Player;
	public bool isLastBallDestroyed;
	bool isItLastBall;
	bool startFade = true;
	
	//Префаби
	public GameObject whiteBallPrefab;
	public GameObject greenBallPrefab;
	public GameObject brownBallPrefab;
	public GameObject lastBallPrefab;
	public UIPlayTween blackScrReloadLvl;
	public UIPlayTween fadeScreenGameOverPT;
	
	// UI
	[SerializeField] GameObject player1NameLbl;
	[SerializeField] UISprite player1Avatar;
	[SerializeField] GameObject player2NameLbl;
	[SerializeField] UISprite player2Avatar;
	
	// Конфігурації режиму дуелі і проти бота
	public bool isItBotMode;
	public GameObject multiplBlock_1Player;
	public GameObject multiplBlock_2Player;
	public ShowMultiplierBlockDuet showMultilierScr_1Player;
	public ShowMultiplierBlockDuet showMultilierScr_2Player;
	
	//Множники для кожного гравця
	public int multiplier_1Player = 1;
	public int multiplier_2Player = 1;
	
	// Останній левел або ні
	public bool isItLastLvl;
	
	// Затримки
	float delayMovDef = 0.1f;
	float delayGameOverDef = 0.3f;
	float nextIterationMovDef;
	float nextIterationGameOverDef;
	
	void Awake () {
		// The whole scene runs 1.7 times faster, so every Invoke delay and physics step in it is
		// shortened too.
		Time.timeScale = 1.7f;
		Application.targetFrameRate = 40;
		// Keeps the screen awake during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Bot mode comes only from the scene name, so renaming the scene silently switches to
		// two-player mode.
		if(Application.loadedLevelName == "TinShotBotRival") {
			isItBotMode = true;
		}
		else {
			isItBotMode = false;
		}
	}
	
	
	void Start () {
		// The first level is spawned at once, without the fade that StartNextLevel uses.
		canInstantScr.StartNextLevel();
		//Вибір аватарів гравців
		if(PlayerPrefs.HasKey("SelectedPlayer1Avatar")) {
			player1Avatar.spriteName = PlayerPrefs.GetString("SelectedPlayer1Avatar");
		}
		
		if(!isItBotMode) {
			if(PlayerPrefs.HasKey("SelectedPlayer2Avatar")) {
				player2Avatar.spriteName = PlayerPrefs.GetString("SelectedPlayer2Avatar");
			}
		}
		else {
			if(PlayerPrefs.HasKey("SelectedPlayer2Avatar")) {
				player2Avatar.spriteName = PlayerPrefs.GetString("SelectedPlayer2Avatar");
			}
		}
	}
	
	
	void Update () {
		BallImpulseController();
		StartNextLevel();
		CreateNewBalls();
	}
	
	// Контролюємо складні наслідуючі події
	void FixedUpdate () {
		// Evaluated every physics step; once the last level is empty it sets gameOver and plays the
		// fade tween once.
		GameOverController();
		
		// Робимо видимим лейбл імені гравця, який зараз відбиває
		if(isItFirsPlayerTurn) {
			NGUITools.SetActive(player1NameLbl, true);
			NGUITools.SetActive(player2NameLbl, false);
		}
		else {
			NGUITools.SetActive(player2NameLbl, true);
			NGUITools.SetActive(player1NameLbl, false);
		}
		// Ховаємо блок-повідомлення множника, якщо множник дорівнює одиниці
		if (multiplier_1Player == 1) {
			multiplBlock_1Player.SetActive(false);
		}
		if (multiplier_2Player == 1) {
			multiplBlock_2Player.SetActive(false);
		}
	}
	
	
	public void Multiplier()
	{
		if(isItFirsPlayerTurn) {
			// Підвищуємо множник до п'яти.. або скидаємо до одиниці
			if(countOfShootChoisesInLevel <= 1) {
				multiplier_1Player++;
				countOfShootChoisesInLevel = 0;
				GetComponent<AudioSource>().PlayOneShot(applauseSound);
			}
			else if(countOfShootChoisesInLevel > 1) {
				multiplier_1Player = 1;
				countOfShootChoisesInLevel = 0;
				multiplBlock_1Player.SetActive(false);
			}
			// Clamped after the increment, so the value reaches 6 only for a moment and is never
			// seen at 6.
			if(multiplier_1Player > 5) { 
				multiplier_1Player = 5;
			}
		}
		else {
			// Підвищуємо множник до п'яти.. або скидаємо до одиниці
			if(countOfShootChoisesInLevel <= 1) {
				multiplier_2Player++;
				countOfShootChoisesInLevel = 0;
				GetComponent<AudioSource>().PlayOneShot(applauseSound);
			}
			else if(countOfShootChoisesInLevel > 1) {
				multiplier_2Player = 1;
				countOfShootChoisesInLevel = 0;
				multiplBlock_2Player.SetActive(false);
			}
			if(multiplier_2Player > 5) { 
				multiplier_2Player = 5;
			}
		}
	}
	
	// Ставимо блок-повідомлення зі значенням множнику в початкове положення
	void SetMultipl_1PlayerTweenerToStart()
	{
		multiplBlock_1Player.SetActive(true);
		showMultilierScr_1Player.GoToStartPos();
	}
	void SetMultipl_2PlayerTweenerToStart()
	{
		multiplBlock_2Player.SetActive(true);
		showMultilierScr_2Player.GoToStartPos();
	}
	
	// Старт НАСТУПНОГО рівня - це значить що минулий рівень був завершний
	void StartNextLevel()
	{
		// Fires once per cleared level. Setting cansInLevel to 1 below stops this from triggering
		// again during the 2.8 s wait before new cans appear.
		if(!gameOver && !isItPauseOn && !isItLastLvl && cansInLevel == 0 && !startNextLevel) {
			startNextLevel = true;
			if(startNextLevel == true) {
				blackScrReloadLvl.Play(false);
				// New cans spawn 2.8 s after the black-screen tween starts, and the multiplier
				// banner follows at 3.5 s, after the cans.
				Invoke("InstNewCans", 2.8f);
				if(isItFirsPlayerTurn) {
					// Uses the shot count from the level just cleared; Multiplier() must not reset
					// it to 0 before this point, or the banner shows on every level.
					if(countOfShootChoisesInLevel <=1 ) {
						Invoke("SetMultipl_1PlayerTweenerToStart", 3.5f);
					}
				}
				else {
					if(countOfShootChoisesInLevel <= 1) {
						Invoke("SetMultipl_2PlayerTweenerToStart", 3.5f);
					}
				}
				// Placeholder count until the can spawner reports the real number.
				cansInLevel = 1;
				startNextLevel = false;
			}
		}
	}
	
	void InstNewCans()
	{
		canInstantScr.StartNextLevel();
	}
	
	// Генерація нової кулі
	void CreateNewBalls()
	{
		if (!gameOver && !isItPauseOn) {
			if(needNewBall) {
				// Each ball type has an equal one-in-three chance.
				int selectBallRanVal = Random.Range(0,3);
				if(selectBallRanVal == 0) {
					CreateNewBallDuet.CreateBrowneBall(brownBallPrefab);
				}
				else if (selectBallRanVal == 1) {
					CreateNewBallDuet.CreateGreenBall(greenBallPrefab);
				}
				else if(selectBallRanVal == 2) {
					CreateNewBallDuet.CreateWhiteBall(whiteBallPrefab);
				}
				// Only one ball is created per request; the flag has to be set true again for the
				// next ball.
				needNewBall = false;
				
				// Зупиняємо корутини бота, якщо потрібно
				if(Application.loadedLevelName == "TinShotBotRival") {
					// Looked up by name on every spawn in bot mode, so StartShootCollider must
					// exist in that scene.
					GameObject.Find("StartShootCollider").GetComponent<BotShootCollider>().StopBotCoroutines();
				}
			}
		}
	}
	
	// Кінець гри, перехід у меню GameOver
	void GameOverController()
	{
		if (isItLastLvl && cansInLevel == 0 && startFade) {
			NGUITools.SetActive(multiplBlock_1Player, false);
			NGUITools.SetActive(multiplBlock_2Player, false);
			gameOver = true;
			fadeScreenGameOverPT.Play(true);
			startFade = false;
		}
	}
	
	// Контролюємо все, що стосується процесу стрільби
	void BallImpulseController()
	{
		if (!isItBotMode) {
			// Контролюємо процес стрільби з екрану
			if (!gameOver && !isItPauseOn) {				
				ballImpulseController.RisingAngleCalculation();
				ballImpulseController.GetShootDirection();
				ballImpulseController.ShootBall();
			}
		}
		else {
			// In bot mode the touch controls only respond on player one's turn; the bot shoots on
			// the second turn.
			if(isItFirsPlayerTurn && !gameOver && !isItPauseOn) {
				ballImpulseController.RisingAngleCalculation();
				ballImpulseController.GetShootDirection();
				ballImpulseController.ShootBall();
			}
		}
	}
	
	// Коригуємо кількість активних банок в ігровій сцені
	public void CanSubtracter()
	{
		// There is no lower bound; a second decrement for the same can drives the count below
		// zero, and then neither level end nor game over fires.
		cansInLevel --;
	}
}
