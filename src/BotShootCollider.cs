/*
 * Drives a computer opponent's throw during the second player's turn. A ball entering this trigger
 * is stored and starts the BotShoot coroutine, which highlights every can in turn with a sound.
 * When that coroutine ends it sets startShoot, and Update then waits until no can moves faster
 * than 0.1 before calling ShootBallBot once and clearing the flag. The first shot of a level uses
 * hand-placed targets chosen by currentLevel. Later shots pick a can at runtime and fire either a
 * fixed-speed straight throw or a ballistic arc, and every aim point gets random x and y offsets
 * whose spread depends on the saved difficulty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Класс - Призрак для вычисления угла и силы удара для следующего выстрела бота.
/// </summary>
public class BotShootCollider : MonoBehaviour
{
    /// <summary>
    /// Receives the shot's start time; the same value is copied to the ball.
    /// </summary>
    [SerializeField]
    private BallImpulseControllerDuet impulseController;
    /// <summary>
    /// Supplies currentLevel, which selects the first-shot target list.
    /// </summary>
    [SerializeField]
    private CansInstantiateScriptDuet cansInstantiateController;
    /// <summary>
    /// Supplies whose turn it is, how many shots were already chosen in the level and how many cans
    /// remain.
    /// </summary>
    [SerializeField]
    private GameControllerDuet gameController;
    /// <summary>
    /// Played once per can while BotShoot highlights it; the legacy audio property needs an
    /// AudioSource on this object.
    /// </summary>
    [SerializeField]
    private AudioClip aimSound;

    /// <summary>
    /// Ball that last entered the trigger; every shooting method reads its position and sets its
    /// velocity, so it must be set before ShootBallBot runs.
    /// </summary>
    private GameObject curBall;
    /// <summary>
    /// Set by BotShoot when aiming finishes and cleared by ShootBallBot, so each aiming run yields
    /// a single throw.
    /// </summary>
    private bool startShoot;

    /// <summary>
    /// Hand-placed first-shot aim points, one list per even currentLevel: list N is used when
    /// currentLevel equals 2N, and each point is offset randomly in x and y before use.
    /// </summary>
    private List<Vector3> level_1_Targets = new List<Vector3>();
    private List<Vector3> level_2_Targets = new List<Vector3>();
    private List<Vector3> level_3_Targets = new List<Vector3>();
    private List<Vector3> level_4_Targets = new List<Vector3>();
    private List<Vector3> level_5_Targets = new List<Vector3>();
    private List<Vector3> level_6_Targets = new List<Vector3>();
    private List<Vector3> level_7_Targets = new List<Vector3>();
    private List<Vector3> level_8_Targets = new List<Vector3>();
    private List<Vector3> level_9_Targets = new List<Vector3>();
    private List<Vector3> level_10_Targets = new List<Vector3>();
    private List<Vector3> level_11_Targets = new List<Vector3>();
    private List<Vector3> level_12_Targets = new List<Vector3>();
    private List<Vector3> level_13_Targets = new List<Vector3>();
    private List<Vector3> level_14_Targets = new List<Vector3>();
    private List<Vector3> level_15_Targets = new List<Vector3>();
    private List<Vector3> level_16_Targets = new List<Vector3>();
    private List<Vector3> level_17_Targets = new List<Vector3>();
    private List<Vector3> level_18_Targets = new List<Vector3>();
    private List<Vector3> level_19_Targets = new List<Vector3>();
    private List<Vector3> level_20_Targets = new List<Vector3>();
    private List<Vector3> level_21_Targets = new List<Vector3>();
    private List<Vector3> level_22_Targets = new List<Vector3>();
    private List<Vector3> level_23_Targets = new List<Vector3>();
    private List<Vector3> level_24_Targets = new List<Vector3>();
    private List<Vector3> level_25_Targets = new List<Vector3>();
    private List<Vector3> level_26_Targets = new List<Vector3>();
    private List<Vector3> level_27_Targets = new List<Vector3>();
    private List<Vector3> level_28_Targets = new List<Vector3>();
    private List<Vector3> level_29_Targets = new List<Vector3>();
    private List<Vector3> level_30_Targets = new List<Vector3>();

    /// <summary>
    /// Spread of the aim offset, read in Start; 1, 2 and 3 give decreasing spread in
    /// GetDifficultyRatio, and any other value gives none.
    /// </summary>
    private int difficultyLvl = 1;
    /// <summary>
    /// Result of the latest CanMovingDef poll, refreshed every frame of the second player's turn.
    /// </summary>
    private bool isCansMoving = true;


	/// <summary>
	/// Метод формирования списка целей в 1 раунде для каждого уровня.
	/// </summary>
	void Start()
	{
		// Without a saved value the bot plays at level 1, the widest spread.
		if (PlayerPrefs.HasKey ("DifficultyLvl"))
			difficultyLvl = PlayerPrefs.GetInt ("DifficultyLvl");
		else
			difficultyLvl = 1;
		
		#region Инициализания целей выстрела 1-го раунда

		// All targets share z = 65, the same depth that ShootLess25 and ShootMore25 force onto
		// their computed aim points. This list holds three points, and FirstChoiceShootCorrection
		// picks one with equal chance.
		level_1_Targets.Add(new Vector3(-0.1f, 2.9f, 65f));
		level_1_Targets.Add(new Vector3(0.2f, 5.8f, 65f));
		level_1_Targets.Add(new Vector3(-1.2f, 2.8f, 65f));

		level_2_Targets.Add(new Vector3(0f, 4.8f, 65f));
		level_2_Targets.Add(new Vector3(-0.2f, 5.4f, 65f));

		level_3_Targets.Add(new Vector3(0f, 8.3f, 65f));
		level_3_Targets.Add(new Vector3(-0.1f, 7.7f, 65f));

		level_4_Targets.Add(new Vector3(-0.1f, 7.4f, 65f));
		level_4_Targets.Add(new Vector3(-0.4f, 7.1f, 65f));

		level_5_Targets.Add(new Vector3(0.2f, 8.7f, 65f));
		level_5_Targets.Add(new Vector3(1.2f, 5.9f, 65f));

		level_6_Targets.Add(new Vector3(1.7f, 4f, 65f));
		level_6_Targets.Add(new Vector3(5.4f, 3.1f, 65f));

		// Lists with a single point always give that point, since the integer Random.Range(0, 1)
		// returns 0.
		level_7_Targets.Add(new Vector3(0.1f, 2.3f, 65f));

		level_8_Targets.Add(new Vector3(0.9f, 4.3f, 65f));

		level_9_Targets.Add(new Vector3(-6.4f, 6.1f, 65f));

		level_10_Targets.Add(new Vector3(-3.1f, 5.1f, 65f));

		level_11_Targets.Add(new Vector3(-3.5f, 5.7f, 65f));
		level_11_Targets.Add(new Vector3(4.6f, 5.8f, 65f));

		level_12_Targets.Add(new Vector3(2.2f, 6.9f, 65f));

		level_13_Targets.Add(new Vector3(0.1f, 4.3f, 65f));

		level_14_Targets.Add(new Vector3(-0.2f, 4.3f, 65f));

		level_15_Targets.Add(new Vector3(0.2f, 5.5f, 65f));

		level_16_Targets.Add(new Vector3(0f, 5.3f, 65f));

		level_17_Targets.Add(new Vector3(-5.8f, 2.7f, 65f));

		level_18_Targets.Add(new Vector3(0f, 9.8f, 65f));

		level_19_Targets.Add(new Vector3(4.3f, 2.7f, 65f));

		level_20_Targets.Add(new Vector3(-0.5f, 4.3f, 65f));
		level_20_Targets.Add(new Vector3(3.5f, 3.6f, 65f));

		level_21_Targets.Add(new Vector3(-0.8f, 2.4f, 65f));

		level_22_Targets.Add(new Vector3(-4.6f, 2.4f, 65f));

		level_23_Targets.Add(new Vector3(-1.6f, 11.3f, 65f));

		level_24_Targets.Add(new Vector3(-4.9f, 6.6f, 65f));

		level_25_Targets.Add(new Vector3(-3.4f, 12f, 65f));
		level_25_Targets.Add(new Vector3(-2.4f, 8.9f, 65f));

		level_26_Targets.Add(new Vector3(-0.2f, 1.8f, 65f));

		level_27_Targets.Add(new Vector3(-3f, 8.5f, 65f));
		
		level_28_Targets.Add(new Vector3(0.8f, 3f, 65f));

		level_29_Targets.Add(new Vector3(-3.8f, 2.8f, 65f));

		level_30_Targets.Add(new Vector3(-0.8f, 6f, 65f));
		level_30_Targets.Add(new Vector3(0.1f, 5.4f, 65f));
		#endregion
	}

    /// <summary>
    /// Проверяет двигаются ли банки в данной момент.
    /// </summary>
    void Update()
    {
        //если банки не двигаются и при этом установлен startShoot, выполняется выстрел бота
        if (!gameController.isItFirsPlayerTurn)
        {
            // Polled every frame of the bot's turn, so the throw waits for cans still moving after
            // the previous shot.
            isCansMoving = CanMovingDef();

            // Because startShoot is cleared inside ShootBallBot, this fires once per finished
            // aiming run even though Update keeps running.
            if (startShoot && !isCansMoving)
                ShootBallBot();
        }
    }

    /// <summary>
    /// Если в коллайдере обнаружется шар, метод запускает процедуру выстрела бота.
    /// </summary>
    /// <param name="other">Коллайдер.</param>
    void OnTriggerEnter(Collider other)
    {
        //если в коллайдере обнаружился шар, запускается выстрел бота
        if (!gameController.isItFirsPlayerTurn)
            if (other.gameObject.tag == "Ball")
            {
                // Stored before the coroutine starts, since the later shot uses this reference.
                curBall = other.gameObject;
                // A second ball entering during aiming restarts the sequence from the beginning,
                // as StartBotShoot stops the running coroutine first.
                StartBotShoot();                
            }
    }

    /// <summary>
    /// Метод останавливает корутины
    /// </summary>
    public void StopBotCoroutines()
    {
        // Stops every coroutine on this component, which aborts an aiming sequence before it can
        // set startShoot.
        StopAllCoroutines();
    }

    /// <summary>
    /// Метод выстрела бота.
    /// </summary>
    public void ShootBallBot()
    {
        //Если ход 2-го игрока
        if (!gameController.isItFirsPlayerTurn)
        {
            // Drawn from 0.1 to 2; values below 0.6 choose ShootLess25 and every other value
            // chooses ShootMore25, because the second test always holds once the first fails. For
            // example 0.4 gives ShootLess25 and 1.3 gives ShootMore25, so roughly a quarter of
            // later shots take the straight throw.
            float randNum = Random.Range(0.1f, 2f);

            //время выстрела
            impulseController.startShootTime = Time.time;
            // The ball's component gets the same timestamp as the impulse controller, so both
            // measure from one moment.
            curBall.GetComponent<StayBallAtLevelBugTinShotDuel>().startShootTime = impulseController.startShootTime;

            //если первый выстрел бота
            if (gameController.countOfShootChoisesInLevel == 0)
            {
                // When no shot has been chosen yet in this level, the stored per-level targets
                // replace the runtime search.
                FirstChoiceShootCorrection();
            }
            //если не первый выстрел бота
            else if (randNum < 0.6f)
            {
                ShootLess25();
            }
            else if (randNum > 0.5f)
            {
                ShootMore25();
            }

            // Cleared on every path, including a level number with no first-shot entry, where no
            // velocity is set and the ball is left as it was.
            startShoot = false;
        }
    }

    /// <summary>
    /// Метод запуска корутины выстрела бота.
    /// </summary>
    private void StartBotShoot()
    {
        if (!gameController.isItFirsPlayerTurn)
        {
            // Stopping first keeps only one aiming sequence alive; the coroutine is started by its
            // name string, so renaming BotShoot breaks this without a compile error.
            StopAllCoroutines();
            StartCoroutine("BotShoot");
        }
    }

    /// <summary>
    /// Корутина в процессе выполнения которой бот поочерёдно наводится на все банки перед выстрелом.
    /// </summary>
    /// <returns>The shoot.</returns>
    IEnumerator BotShoot()
    {
        // Timing traced for three cans: 0.7 s wait, then 0.3 s shown plus a 0.02 s gap per can,
        // then 0.3 s, about 1.96 s before startShoot is set.
        yield return new WaitForSeconds(0.7f);
        // Snapshot taken once; a can destroyed during the waits becomes a destroyed reference,
        // which the checks below skip.
        GameObject[] cans = GameObject.FindGameObjectsWithTag("Can");

        foreach (GameObject can in cans)
        {
            if (can)
            {
                can.GetComponent<ShowAimSpriteInCan>().ShowAimSprite();
                audio.PlayOneShot(aimSound); 
            }
            // The wait runs even for a destroyed can, so every entry in the snapshot costs the
            // same time.
            yield return new WaitForSeconds(0.3f);

            if (can)
            {
                can.GetComponent<ShowAimSpriteInCan>().HideAimSprite();
            }
            yield return new WaitForSeconds(0.02f);
        }

        yield return new WaitForSeconds(0.3f);

        // Only sets the flag; the throw itself happens in Update once the cans have settled.
        startShoot = true;
        StopAllCoroutines();
    }

    /// <summary>
    /// Метод выстрела, угол выстрела которого ниже 25 градусов, не в первом раунде.
    /// </summary>
    private void ShootLess25()
    {
        // Captured before the search; the straight throw aims from this position.
        Vector3 ballTransform = curBall.transform.position;

        GameObject[] cans = GameObject.FindGameObjectsWithTag("Can");
        GameObject target = null;
        Vector3 targetTransform = new Vector3(0, 0, 65);

        foreach (var i in cans)
        {
            // The loop does not break, so with several cans of this name the last one in the array
            // wins, and each match draws fresh offsets.
            if (i.name == "CanRedBotRival(Clone)")
            {
                target = i;
                targetTransform = target.transform.position;

                var rndNumX = GetDifficultyRatio();
                var rndNumY = GetDifficultyRatio();

                // Only x and y are offset; z is pinned to 65.
                targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
            }
        }

        //если не нашлись красные банки и если вообще есть банки с перезрузки/релоада, то
        if (!target && cans.Length != 0)
        {
            //если есть хоть 2 банки и расстояние между ними не больше 3 метров
            for (int i = 1; i < cans.Length; i++)
            {
                // Adjacent pairs are checked in the order FindGameObjectsWithTag returns them, and
                // the first pair no more than 3 apart is used. Example: cans at (0, 2) and (2, 2)
                // are 2 apart, so the aim point is their midpoint (1, 2) before the offset, and
                // target becomes the second can.
                float dist = Vector3.Distance(cans[i - 1].transform.position, cans[i].transform.position);
                if (dist <= 3)
                {
                    target = cans[i];
                    targetTransform = new Vector3((cans[i - 1].transform.position.x + cans[i].transform.position.x) / 2,
                        (cans[i - 1].transform.position.y + cans[i].transform.position.y) / 2, 65);

                    var rndNumX = GetDifficultyRatio();
                    var rndNumY = GetDifficultyRatio();
                    targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
                    break;
                }
            }

            //если не нашлось пары близко стоящих банок, выбирается случайная банка
            if (!target)
            {
                // Integer Random.Range excludes its upper bound, so the index stays inside the
                // array.
                int randNum = Random.Range(0, cans.Length);
                if (cans.Length != 0)
                {
                    target = cans[randNum];
                    targetTransform = target.transform.position;

                    var rndNumX = GetDifficultyRatio();
                    var rndNumY = GetDifficultyRatio();
                    targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
                }
            }
        }

        //если обнаружить цель выстрела не удалось ни одним из вариантов, то выстрелить в любую доступную банку на уровне
        if (!target)
        {
            // Reached only when the array above was empty, because the random pick always sets
            // target when cans exist.
            target = GameObject.FindGameObjectWithTag("Can");
            if (target)
            {
                targetTransform = target.transform.position;

                var rndNumX = GetDifficultyRatio();
                var rndNumY = GetDifficultyRatio();
                targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
            }
        }

        //выстрел
        if (target)
        {
            // The direction is raised by 1.4 on y and normalized, so the ball always leaves at
            // speed 90 whatever the distance. The 1.4 is added before normalizing, so its effect
            // on the angle shrinks as the target gets farther.
            Vector3 dirVect = targetTransform - ballTransform;
            dirVect.y += 1.4f;
            float shootForce = 90f;
            curBall.rigidbody.velocity = shootForce * dirVect.normalized;
        }
        else
        {
            // With no can at all, any running aiming coroutine is stopped.
            StopBotCoroutines();
        }
    }

    /// <summary>
    /// Метод выстрела, угол выстрела которого ниже 25 градусов, в первом раунде.
    /// </summary>
    /// <param name="canPose">Позиция банки</param>
    private void ShootLess25FirstThrow(Vector3 canPose)
    {
        Vector3 ballTransform = curBall.transform.position;
        
        var rndNumX = GetDifficultyRatio();
        var rndNumY = GetDifficultyRatio();
        // The stored point gets the same difficulty offset as runtime targets, so a first shot is
        // not exact.
        canPose = new Vector3(canPose.x + rndNumX, canPose.y + rndNumY, 65);

        // Same straight throw as ShootLess25: aim raised 1.4 on y, speed fixed at 90.
        Vector3 dirVect = canPose - ballTransform;
        dirVect.y += 1.4f;
        float shootForce = 90f;
        curBall.rigidbody.velocity = shootForce * dirVect.normalized;        
    }

    /// <summary>
    /// Метод выстрела, угол выстрела которого выше 25 градусов, НЕ в первом раунде.
    /// </summary>
    private void ShootMore25()
    {
        // Launch elevation drawn once per shot from 5 to 45 degrees; it is used only in the arc
        // branch below.
        float shootAngle = Random.Range(5f, 45f);
        GameObject[] cans = GameObject.FindGameObjectsWithTag("Can");
        GameObject target = null;
        Vector3 targetTransform = new Vector3(0, 0, 65);

        // Target selection repeats ShootLess25 step for step: a can of this name first, then the
        // midpoint of the first adjacent pair within 3, then a random can, then any tagged can.
        foreach (var i in cans)
        {
            if (i.name == "CanRedBotRival(Clone)")
            {
                target = i;
                targetTransform = target.transform.position;

                var rndNumX = GetDifficultyRatio();
                var rndNumY = GetDifficultyRatio();
                
                targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
            }
        }

        //если не нашлись красные банки и если вообще есть банки с перезрузки/релоада, то
        if (!target && cans.Length != 0)
        {
            //если есть хоть 2 банки и расстояние между ними не больше 3 метров
            for (int i = 1; i < cans.Length; i++)
            {
                float dist = Vector3.Distance(cans[i - 1].transform.position, cans[i].transform.position);
                if (dist <= 3)
                {
                    target = cans[i];
                    targetTransform = new Vector3((cans[i - 1].transform.position.x + cans[i].transform.position.x) / 2,
                        (cans[i - 1].transform.position.y + cans[i].transform.position.y) / 2, 65);

                    var rndNumX = GetDifficultyRatio();
                    var rndNumY = GetDifficultyRatio();
                    targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
                    break;
                }
            }

            //если не нашлось пары близко стоящих банок, выбирается случайная банка
            if (!target)
            {
                int randNum = Random.Range(0, cans.Length);
                if (cans.Length != 0)
                {
                    target = cans[randNum];
                    targetTransform = target.transform.position;

                    var rndNumX = GetDifficultyRatio();
                    var rndNumY = GetDifficultyRatio();
                    targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
                }
            }
        }

        //если обнаружить цель выстрела не удалось ни одним из вариантов, то выстрелить в любую доступную банку на уровне
        if (!target)
        {
            target = GameObject.FindGameObjectWithTag("Can");
            if (target)
            {
                targetTransform = target.transform.position;

                var rndNumX = GetDifficultyRatio();
                var rndNumY = GetDifficultyRatio();
                targetTransform = new Vector3(targetTransform.x + rndNumX, targetTransform.y + rndNumY, 65);
            }
        }
        
        //выстрел
        if (target)
        {
            // Aim points at y 11 or higher skip the arc and use the straight throw.
            if (targetTransform.y < 11)
            {

                // по формуле v = sqrt(g * dist / sin(2 * угол)), где dist учитывает разницу высот
                Vector3 toTarget = targetTransform - curBall.transform.position;
                // Height difference h to the target is kept before the direction is flattened to
                // the ground plane.
                float targetY = toTarget.y;
                toTarget.y = 0;
                float targetDist = toTarget.magnitude;
                float shootToAngle = shootAngle * Mathf.Deg2Rad;
                // Setting y to the ground distance times tan(angle) tilts the flattened direction
                // up to exactly the launch angle.
                toTarget.y = targetDist * Mathf.Tan(shootToAngle);
                // The ground distance grows by h / tan(angle) before the speed formula. Worked
                // example: ground distance 60, h = 3, angle 45 degrees gives 63, and with default
                // gravity 9.81 the speed is sqrt(63 * 9.81 / 1) ≈ 24.9.
                targetDist += targetY / Mathf.Tan(shootToAngle);
                // Speed from v = sqrt(dist * g / sin(2 * angle)) using the magnitude of
                // Physics.gravity; sin(2 * angle) stays positive because the angle lies between 5
                // and 45 degrees.
                float shootForce = Mathf.Sqrt(targetDist * Physics.gravity.magnitude / Mathf.Sin(2 * shootToAngle));
                curBall.rigidbody.velocity = shootForce * toTarget.normalized;
            }
            else
            {
                // This branch aims at the chosen object's own position rather than the offset aim
                // point, then throws at speed 90 raised 1.4 on y.
                Vector3 dirVect = target.transform.position - curBall.transform.position;
                dirVect.y += 1.4f;
                float shootForce = 90f;
                curBall.rigidbody.velocity = shootForce * dirVect.normalized;
            }
        }
        else
        {
            StopBotCoroutines();
        }        
    }

    /// <summary>
    /// Метод выстрела, угол выстрела которого выше 25 градусов, в первом раунде.
    /// </summary>
    /// <param name="canPose">Позиция банки</param>
    /// <param name="shootAngle">Угол выстрела</param>
    private void ShootMore25FirstThrow(Vector3 canPose, float shootAngle)
    {
        // Callers in FirstChoiceShootCorrection pass per-level angles between 25 and 43 degrees.
        var rndNumX = GetDifficultyRatio();
        var rndNumY = GetDifficultyRatio();
        canPose = new Vector3(canPose.x + rndNumX, canPose.y + rndNumY, 65);

        // From here the arc is computed exactly as in the lower branch of ShootMore25, with no
        // height cutoff.
        Vector3 toTarget = canPose - curBall.transform.position;
        float targetY = toTarget.y;
        toTarget.y = 0;
        float targetDist = toTarget.magnitude;
        float shootToAngle = shootAngle * Mathf.Deg2Rad;
        toTarget.y = targetDist * Mathf.Tan(shootToAngle);
        targetDist += targetY / Mathf.Tan(shootToAngle);
        float shootForce = Mathf.Sqrt(targetDist * Physics.gravity.magnitude / Mathf.Sin(2 * shootToAngle));
        curBall.rigidbody.velocity = shootForce * toTarget.normalized;        
    }

    /// <summary>
    /// Метод определения цели и угла выстрела бота в 1-ом раунде.
    /// </summary>
    private void FirstChoiceShootCorrection()
    {       
        // Only even currentLevel values from 2 to 60 have an entry, and list N belongs to
        // currentLevel 2N. Example: currentLevel 4 uses level_2_Targets, picks index 0 or 1 and
        // throws either point as a 30 degree arc. Any other level sets no velocity.
        if (cansInstantiateController.currentLevel == 2)
        {
            int targetNum = Random.Range(0, level_1_Targets.Count);
            // In this list, points 0 and 2 use the straight throw and point 1 a 43 degree arc.
            if (targetNum == 0 || targetNum == 2)
                ShootLess25FirstThrow(level_1_Targets[targetNum]);
            else if (targetNum == 1)
                ShootMore25FirstThrow(level_1_Targets[targetNum], 43f);       
        }
        else if (cansInstantiateController.currentLevel == 4)
        {
            int targetNum = Random.Range(0, level_2_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootMore25FirstThrow(level_2_Targets[targetNum], 30);          
        }
        else if (cansInstantiateController.currentLevel == 6)
        {
            int targetNum = Random.Range(0, level_3_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_3_Targets[targetNum], 35f);
            else if (targetNum == 1)
                ShootLess25FirstThrow(level_3_Targets[targetNum]);     
        }
        else if (cansInstantiateController.currentLevel == 8)
        {
            int targetNum = Random.Range(0, level_4_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_4_Targets[targetNum], 25);
            else if (targetNum == 1)
                ShootLess25FirstThrow(level_4_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 10)
        {
            int targetNum = Random.Range(0, level_5_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_5_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 12)
        {
            int targetNum = Random.Range(0, level_6_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_6_Targets[targetNum], 35f);
            else if (targetNum == 1)
                ShootLess25FirstThrow(level_6_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 14)
        {
            int targetNum = Random.Range(0, level_7_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_7_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 16)
        {
            int targetNum = Random.Range(0, level_8_Targets.Count);
            if (targetNum == 0)
               ShootMore25FirstThrow(level_8_Targets[targetNum], 30);
        }
        else if (cansInstantiateController.currentLevel == 18)
        {
            int targetNum = Random.Range(0, level_9_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_9_Targets[targetNum], 38);
        }
        else if (cansInstantiateController.currentLevel == 20)
        {
            int targetNum = Random.Range(0, level_10_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_10_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 22)
        {
            int targetNum = Random.Range(0, level_11_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_11_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 24)
        {
            int targetNum = Random.Range(0, level_12_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_12_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 26)
        {
            int targetNum = Random.Range(0, level_13_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_13_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 28)
        {
            int targetNum = Random.Range(0, level_14_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_14_Targets[targetNum], 40);
        }
        else if (cansInstantiateController.currentLevel == 30)
        {
            int targetNum = Random.Range(0, level_15_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_15_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 32)
        {
            int targetNum = Random.Range(0, level_16_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_16_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 34)
        {
            int targetNum = Random.Range(0, level_17_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_17_Targets[targetNum], 38);
        }
        else if (cansInstantiateController.currentLevel == 36)
        {
            int targetNum = Random.Range(0, level_18_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_18_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 38)
        {
            int targetNum = Random.Range(0, level_19_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_19_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 40)
        {
            int targetNum = Random.Range(0, level_20_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_20_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 42)
        {
            int targetNum = Random.Range(0, level_21_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_21_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 44)
        {
            int targetNum = Random.Range(0, level_22_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_22_Targets[targetNum], 32);
        }
        else if (cansInstantiateController.currentLevel == 46)
        {
            int targetNum = Random.Range(0, level_23_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_23_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 48)
        {
            int targetNum = Random.Range(0, level_24_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_24_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 50)
        {
            int targetNum = Random.Range(0, level_25_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_25_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 52)
        {
            int targetNum = Random.Range(0, level_26_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_26_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 54)
        {
            int targetNum = Random.Range(0, level_27_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_27_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 56)
        {
            int targetNum = Random.Range(0, level_28_Targets.Count);
            if (targetNum == 0)
                ShootLess25FirstThrow(level_28_Targets[targetNum]);
        }
        else if (cansInstantiateController.currentLevel == 58)
        {
            int targetNum = Random.Range(0, level_29_Targets.Count);
            if (targetNum == 0)
                ShootMore25FirstThrow(level_29_Targets[targetNum], 40);
        }
        else if (cansInstantiateController.currentLevel == 60)
        {
            int targetNum = Random.Range(0, level_30_Targets.Count);
            if (targetNum == 0 || targetNum == 1)
                ShootLess25FirstThrow(level_30_Targets[targetNum]);
        }
    }

    /// <summary>
    /// Метод определения двигаются ли банки в данной момент.
    /// </summary>
    /// <returns><c>true</c>, если хотя-бы одна банка движется, <c>false</c> otherwise.</returns>
    bool CanMovingDef()
    {
        // Stays false when cansInLevel is zero, so an empty level never holds back the throw.
        bool isMovingTmp = false;

        //если ещё есть банки на поле
        if (gameController.cansInLevel > 0)
        {
            //формирование списка всех банок на поле
            GameObject[] cans = GameObject.FindGameObjectsWithTag("Can");

            //если хотя-бы 1 банка сдвинулась
            foreach (var i in cans)
            {
                // Each object tagged Can is expected to carry a Rigidbody; any one above 0.1 marks
                // the field as moving, and the loop still visits the rest.
                if (i.GetComponent<Rigidbody>().velocity.magnitude > 0.1f)
                {
                    isMovingTmp = true;
                }
            }
        }

        return isMovingTmp;
    }

    /// <summary>
    /// Метод определения величины отклонения выстрела бота в зависимости от его сложности.
    /// </summary>
    /// <returns>The ratio.</returns>
    float GetDifficultyRatio()
    {
        // Stays 0 for a difficulty outside 1 to 3, giving exact aim.
        float randomRatio = 0;

        //легкий бот
        if (difficultyLvl == 1)
        {
            // Each call draws independently and callers draw separately for x and y, so on easy
            // the aim point can shift up to 2 on each axis.
            randomRatio = Random.Range(-2f, 2f);
            print("EasyMod Bot");
        }
        //средний бот
        else if (difficultyLvl == 2)
        {
            randomRatio = Random.Range(-1f, 1f);
            print("MiddleMod Bot");
        }
        //сложный бот
        else if (difficultyLvl == 3)
        {
            // Integer range gives 0 or 1: half of hard shots get no offset on that axis, the other
            // half up to 0.3 either way.
            int randNum = Random.Range(0, 2);
            if (randNum == 0)
                randomRatio = 0;
            else if (randNum == 1)
                randomRatio = Random.Range(-0.3f, 0.3f);
            print("HardMod Bot");
        }        
        // Logs every drawn value, twice per shot.
        print(randomRatio);
        return randomRatio;
    }
}
