/*
 * Keeps a numbered set of hand-placed can layouts and steps through them using static state that
 * other scripts also read and write. CanSubtracter lowers cansInLevel from outside, thereIsBall is
 * cleared from outside, and a PlayerPrefs integer named StartNextLevel gates every advance and
 * every build. Start runs before the first Update, setting the level total to 30 and finding the
 * ad controller by name. Each frame StartNextLevel may raise currentLevel, then calls
 * CansInstantiate, which dispatches to one of thirty LevelNN builders. A builder spawns prefabs,
 * sets the can count and requests a ball, and some also queue a delayed physics release or roll
 * for an interstitial ad.
 */
using UnityEngine;

/// <summary>
/// Controls the whole round loop. It builds the cans for the current level, counts them down as
/// they are knocked off, moves to the next level when none are left, and respawns the player's
/// ball. Update runs StartNextLevel every frame, so every step in it must be safe to repeat once
/// per frame.
/// </summary>
[System.Serializable]
public class LevelManager : MonoBehaviour
{
	/// <summary>
	/// These static fields are shared by every LevelManager and persist across scene loads.
	/// NonSerialized keeps the Inspector from overwriting them.
	/// </summary>
	[System.NonSerialized]
	public static int numberOfLevels;
	/// <summary>
	/// Not reset in Start. A reloaded scene therefore resumes from the stored value, and
	/// CansInstantiate wraps it back to 1 once it passes numberOfLevels.
	/// </summary>
	[System.NonSerialized]
	public static int currentLevel;
	/// <summary>
	/// True while a ball exists. StartNextLevel spawns a new ball only while this is false. Other
	/// scripts are expected to clear it when the ball is gone.
	/// </summary>
	[System.NonSerialized]
	public static bool thereIsBall;
	/// <summary>
	/// Prefab references set in the Inspector. The LevelNN builders clone them with Instantiate and
	/// then change only the clones.
	/// </summary>
	public GameObject redCan;
	public GameObject redCanSpecial;
	public GameObject greenCan;
	public GameObject blueCan;
	public GameObject woodBox1;
	public GameObject woodBox2;
	/// <summary>
	/// Unlike the prefab fields above, these two signs are used directly rather than cloned. Each
	/// LevelNN toggles them, and moves signArrow itself.
	/// </summary>
	public GameObject signDanger;
	public GameObject signArrow;
	/// <summary>
	/// Cloned only by Level29, which keeps no reference to the copy and does not count it.
	/// </summary>
	public GameObject plane1;
	/// <summary>
	/// Counts cans only. Wooden boxes and the plane never count toward it. Each LevelNN sets it to
	/// the number of cans it spawns, CanSubtracter lowers it by one, and it reaching exactly 0 is
	/// what lets StartNextLevel act.
	/// </summary>
	[System.NonSerialized]
	public static int cansInLevel;
	/// <summary>
	/// Activated on every frame in which cansInLevel is 0 in either of the two named scenes.
	/// Nothing in this class deactivates it.
	/// </summary>
	public GameObject blackScrGameOver;
	/// <summary>
	/// Set true by each LevelNN and consumed by the build block in StartNextLevel in the same
	/// frame, so it is true only between those two points.
	/// </summary>
	private bool startInstBall;
	/// <summary>
	/// Reset to true by every LevelNN. It lets the TinShotClassic branch add at most one shot per
	/// cleared level, even though that branch runs on every frame in which cansInLevel is 0.
	/// </summary>
	private bool startAddcountOfShootings = true;
	/// <summary>
	/// Filled once in Start. Every LevelNN that rolls for an ad calls SendMessage on it.
	/// </summary>
	private GameObject adsController;
	/// <summary>
	/// One flag per group of levels. Each group shows at most one interstitial for the life of this
	/// component. The groups are 4–6, 9–11, 14–16, 19–21 and 24–26.
	/// </summary>
	private bool _1_InterstitialShowComplete;
	private bool _2_InterstitialShowComplete;
	private bool _3_InterstitialShowComplete;
	private bool _4_InterstitialShowComplete;
	private bool _5_InterstitialShowComplete;
	/// <summary>
	/// Read only in the two cleared-level branches of StartNextLevel, where both arms make the same
	/// SetActive call.
	/// </summary>
	private bool isItFirstLvl = true;
	/// <summary>
	/// Resting heights for stacked rows of cans. The steps are about 3.57 units, e.g. 6.117754 −
	/// 2.54419 = 3.573564. A can placed at one of these heights sits on the row below it.
	/// </summary>
	private float y1Floor = 2.54419f;
	private float y2Floor = 6.117754f;
	private float y3Floor = 9.687139f;
	private float y4Floor = 13.248465f;
	private float y5Floor = 16.809792f;
	/// <summary>
	/// Holds the pieces of the level most recently built, for SetAsNonKinematic. Only levels that
	/// call Invoke("SetAsNonKinematic") clear and refill it.
	/// </summary>
	private UnityScript.Lang.Array lvlObjects = new UnityScript.Lang.Array();
	/// <summary>
	/// Starts true, so the first frame with cansInLevel at 0 builds a level.
	/// </summary>
	[System.NonSerialized]
	public static bool startNextLevel = true;
	/// <summary>
	/// Unity calls Start before the first Update, so numberOfLevels is already set when
	/// CansInstantiate first compares against it.
	/// </summary>
	public virtual void Start ()
	{
		// This must equal the highest LevelNN branch in CansInstantiate. Because the field is
		// static, every instance shares it, and each Start writes the same 30 again.
		numberOfLevels = 30;
		// Looked up by name once. SendMessage calls made later depend on an object with exactly
		// this name existing when Start runs.
		adsController = GameObject.Find("AdsController");
	}
	/// <summary>
	/// Polled from Update. Once cansInLevel is 0, the scene-specific branch may advance
	/// currentLevel. The lower block then either builds the next level or respawns a missing ball.
	/// </summary>
	public virtual void StartNextLevel ()
	{
		// This if has no braces, so it covers only the if/else right below it. The build and the
		// ball respawn after it run on every frame, with cans left or not.
		if (cansInLevel == 0)
			if (Application.loadedLevelName == "GameOverMenuClassic")
			{
				// Both arms activate the same screen. The first call additionally clears
				// isItFirstLvl.
				if (isItFirstLvl)
				{
					isItFirstLvl = false;
					// Idempotent. While cansInLevel stays 0, this runs again on every frame, which
					// does no harm.
					blackScrGameOver.SetActive(true);
				}
				else
				{
					blackScrGameOver.SetActive(true);
				}
				// Advancing depends on an outside PlayerPrefs key equal to 1. Any other value,
				// including an unset key (read as 0), leaves the player on the current level with
				// no cans.
				if (PlayerPrefs.GetInt("StartNextLevel") == 1)
				{
					// currentLevel is raised before CansInstantiate runs. Starting from 0, the
					// first build is therefore level 1.
					currentLevel += 1;
					// Setting the flag here lets the build block further down run in this same
					// frame, because that block follows directly after this if.
					startNextLevel = true;
					// Resets the per-level counter of shot choices so the new level starts from
					// zero.
					ScoreSistem.countOfShootChoisesInLevel = 0;
				}
			}
			else
			{
				// TinShotClassic is the only scene in which clearing a level also grants a shot.
				// Any other scene name skips both branches, so cansInLevel at 0 changes nothing
				// there.
				if (Application.loadedLevelName == "TinShotClassic")
				{
					if (isItFirstLvl)
					{
						isItFirstLvl = false;
						blackScrGameOver.SetActive(true);
					}
					else
					{
						blackScrGameOver.SetActive(true);
					}
					// This is the same pref check as the menu branch. While the pref reads
					// anything other than 1, the black screen stays active and nothing advances.
					if (PlayerPrefs.GetInt("StartNextLevel") == 1)
					{
						// Guards against adding the bonus shot on every frame while cansInLevel
						// stays 0. Only the next LevelNN call re-arms it.
						if (startAddcountOfShootings)
						{
							ImpulseAndAngleController.countOfShootings += 1;
							// On the first frame after this component is created, the flag still
							// holds its initial true. The build of level 1 therefore grants an
							// extra shot as well.
							startAddcountOfShootings = false;
						}
						// The increment happens only once per cleared level. The build in this
						// same frame sets cansInLevel above 0, so the outer check fails on the
						// next frame. Example: clearing level 30 gives 31, which CansInstantiate
						// turns back into 1.
						currentLevel += 1;
						startNextLevel = true;
						ScoreSistem.countOfShootChoisesInLevel = 0;
					}
				}
			}
			// Both conditions are needed. startNextLevel alone could be left true while the pref
			// is off. The pref alone would rebuild the level on every frame.
			if (startNextLevel && PlayerPrefs.GetInt("StartNextLevel") == 1)
			{
				// The old ball and its shadow objects are removed before the new cans appear, so
				// they cannot hit the fresh stack. Destroy takes effect at the end of the frame.
				var ball = GameObject.FindWithTag("Ball");
				// FindWithTag returns at most one object, so only one Ball-tagged object is
				// removed per build. The loop below removes every Shadow-tagged object.
				Destroy(ball);
				GameObject[] _shadowBalls = GameObject.FindGameObjectsWithTag("Shadow");
				for (int i = 0; i < _shadowBalls.Length ; i++)
				{
					Destroy(_shadowBalls[i]);
				}
				// Each of the layouts 1–30 sets cansInLevel above 0. That is what stops the
				// cleared-level block from advancing again on the next frame.
				CansInstantiate();
				// With shots left, a normal ball is spawned; with none left, the last ball is spawned
				// instead.
				if (startInstBall && ImpulseAndAngleController.countOfShootings > 0)
				{
					CanDestroyTrigger.BallInstantiate();
					// Marking the ball as present keeps the respawn branch below from adding a
					// second ball on later frames.
					thereIsBall = true;
					// startInstBall is consumed here, so the ball is spawned once per built level
					// and never again on later frames.
					startInstBall = false;
				}
				else if (startInstBall && ImpulseAndAngleController.countOfShootings <= 0)
				{
					// Even with no shots left, the build still gives the player one ball: the last
					// one.
					CanDestroyTrigger.LastBallInstantiate();
					thereIsBall = true;
					startInstBall = false;
				}
				// This is written on every build, whether or not a ball was spawned in it.
				ImpulseAndAngleController.startShootTime = 1;
				// Cleared after building, so the else branch below handles ball respawns until the
				// next level is triggered.
				startNextLevel = false;
			}
			else
			{
				// Respawns a ball only when no level is being built, the game is not over, and no
				// ball exists.
				if (!startNextLevel && !GameOverScript.gameOver && !thereIsBall)
				{
					// Example: with 3 shots left and thereIsBall cleared by another script, a
					// normal ball is spawned this frame and the flag is set. The next frame then
					// skips this whole block.
					if (ImpulseAndAngleController.countOfShootings > 0)
					{
						CanDestroyTrigger.BallInstantiate();
						thereIsBall = true;
					}
					else if (ImpulseAndAngleController.countOfShootings <= 0)
					{
						// Outside the game-over menu scene, the last ball waits until CanMovingDef
						// reports the cans have stopped moving. In that scene it is spawned at
						// once.
						if (Application.loadedLevelName != "GameOverMenuClassic")
						{
							// While the cans are still moving this check fails, and it is tried
							// again on each frame until they stop.
							if (!CanMovingDef.isMovinCans)
							{
								CanDestroyTrigger.LastBallInstantiate();
								thereIsBall = true;
							}
						}
						else
						{
							// In the game-over menu scene, no wait on moving cans is made before
							// the last ball appears.
							CanDestroyTrigger.LastBallInstantiate();
							thereIsBall = true;
						}
					}
				}
			}
	}
	/// <summary>
	/// Called once per can removed. The count has no lower bound, so it only reaches 0 if each can
	/// is counted exactly once.
	/// </summary>
	public static void  CanSubtracter ()
	{
		// Example: Level01 sets the count to 2. Three calls leave it at −1. The check in
		// StartNextLevel is == 0, not <= 0, so from −1 the level never advances.
		cansInLevel -= 1;
	}
	/// <summary>
	/// Builds the layout for currentLevel. Values above numberOfLevels wrap to 1, e.g. 31 becomes 1
	/// and replays from the first level. Values of 0 or below match no branch and spawn nothing.
	/// </summary>
	public virtual void CansInstantiate ()
	{
		// numberOfLevels is a static that starts at 0 until Start sets it. If this ran before
		// that, any positive currentLevel would be reset to 1.
		if (currentLevel > numberOfLevels)
		{
			// The wrap writes the shared static, so the next advance goes from 1 to 2 rather than
			// from 31 to 32.
			currentLevel = 1;
		}
		// Each value from 1 to 30 matches exactly one branch. Adding a level needs a new branch
		// here and a larger numberOfLevels in Start.
		if (currentLevel == 1)
		{
			Level01();
		}
		else
		{
			if (currentLevel == 2)
			{
				Level02();
			}
			else
			{
				if (currentLevel == 3)
				{
					Level03();
				}
				else
				{
					if (currentLevel == 4)
					{
						Level04();
					}
					else
					{
						if (currentLevel == 5)
						{
							Level05();
						}
						else
						{
							if (currentLevel == 6)
							{
								Level06();
							}
							else
							{
								if (currentLevel == 7)
								{
									Level07();
								}
								else
								{
									if (currentLevel == 8)
									{
										Level08();
									}
									else
									{
										if (currentLevel == 9)
										{
											Level09();
										}
										else
										{
											if (currentLevel == 10)
											{
												Level10();
											}
											else
											{
												if (currentLevel == 11)
												{
													Level11();
												}
												else
												{
													if (currentLevel == 12)
													{
														Level12();
													}
													else
													{
														if (currentLevel == 13)
														{
															Level13();
														}
														else
														{
															if (currentLevel == 14)
															{
																Level14();
															}
															else
															{
																if (currentLevel == 15)
																{
																	Level15();
																}
																else
																{
																	if (currentLevel == 16)
																	{
																		Level16();
																	}
																	else
																	{
																		if (currentLevel == 17)
																		{
																			Level17();
																		}
																		else
																		{
																			if (currentLevel == 18)
																			{
																				Level18();
																			}
																			else
																			{
																				if (currentLevel == 19)
																				{
																					Level19();
																				}
																				else
																				{
																					if (currentLevel == 20)
																					{
																						Level20();
																					}
																					else
																					{
																													if (currentLevel == 21)
																														{
																															Level21();
																														}
																														else
																														{
																														   if (currentLevel == 22)
																														   {
																															   Level22();
																														   }
																														   else
																														   {
																															   if (currentLevel == 23)
																															   {
																																   Level23();
																															   }
																															   else
																															   {
																																   if (currentLevel == 24)
																																   {
																																	   Level24();
																																   }
																																   else
																																   {
																																	   if (currentLevel == 25)
																																	   {
																																		   Level25();
																																	   }
																																	   else
																																	   {
																																		   if (currentLevel == 26)
																																		   {
																																			   Level26();
																																		   }
																																		   else
																																		   {
																																			   if (currentLevel == 27)
																																			   {
																																				   Level27();
																																			   }
																																			   else
																																			   {
																																				   if (currentLevel == 28)
																																				   {
																																					   Level28();
																																				   }
																																				   else
																																				   {
																																					   if (currentLevel == 29)
																																					   {
																																						   Level29();
																																					   }
																																					   else
																																					   {
																																						   // A value of 0 or below falls through every test, so
																																						   // nothing spawns and cansInLevel stays 0. In the two
																																						   // named scenes, with the pref at 1, currentLevel is
																																						   // then raised again on each following frame.
																																						   // Starting from −2, the next frames reach −1, 0 and
																																						   // then 1, which builds Level01.
																																						   if (currentLevel == 30)
																																						   {
																																							   Level30();
																																						   }
																																					   }
																																				   }
																																			   }
																																		   }
																																	   }
																																   }
																															   }
																														   }	
																														}																			
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Runs one second after a level that uses it is built. The pieces are spawned kinematic so the
	/// stack stays exactly where it was placed while physics starts. Releasing them afterwards lets
	/// the ball knock them over. Every entry must carry a Rigidbody.
	/// </summary>
	void  SetAsNonKinematic ()
	{
		// The foreach casts each stored entry to GameObject, so only GameObjects may be added to
		// lvlObjects.
		foreach (GameObject tmpObject in lvlObjects)
		{
			// Every entry is switched within this one call, so all pieces start moving under
			// physics in the same step, whatever their order in the list.
			tmpObject.GetComponent<Rigidbody>().isKinematic = false;
		}
	}
	/// <summary>
	/// Every level follows the same pattern. It re-arms the bonus shot, clears the last-ball flag,
	/// spawns its cans, sets cansInLevel to match, sets the hint signs, and requests a ball through
	/// startInstBall.
	/// </summary>
	public virtual void Level01 ()
	{
		// This must be re-armed before the TinShotClassic branch next sees cansInLevel at 0.
		// Otherwise clearing this level would add no shot.
		startAddcountOfShootings = true;
		// Every LevelNN clears this static flag on CanDestroyTrigger before spawning, so each
		// built level starts with it false, whatever the previous level left behind.
		CanDestroyTrigger.lastBallDestroyed = false;
		// Blue cans are rotated −90° about Y. Red and green cans use their prefab's own rotation.
		var blueCanFloor1 = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2 = Instantiate (blueCan, new Vector3(0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// This must equal the number of cans spawned above. If it is higher, the level never ends.
		// If it is lower, the level ends with cans still standing.
		cansInLevel = 2;
		// signDanger is optional and checked for null. signArrow is used directly, so it must be
		// assigned.
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		// The arrow is moved back to the same spot in every level that shows it.
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		// Set last. The build block in StartNextLevel reads it right after CansInstantiate returns
		// and spawns exactly one ball.
		startInstBall = true;
	}
	/// <summary>
	/// Two cans on the bottom row at x = ±1.5 and one on the second row at x = 0 give a count of 3.
	/// </summary>
	public virtual void Level02 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2 = Instantiate (blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// This count of 3 matches the three Instantiate calls above.
		cansInLevel = 3;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// Three rows holding 1, 2 and 1 cans, one column above another.
	/// </summary>
	public virtual void Level03 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1 = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3 = Instantiate (blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 1 + 2 + 1 = 4.
		cansInLevel = 4;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// Three rows of two cans each, with the middle row pulled in to x = ±1.5.
	/// </summary>
	public virtual void Level04 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 2 + 2 + 2 = 6.
		cansInLevel = 6;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// Random.Range with int arguments excludes the upper bound, so it yields 0–5. Matching 1
		// or 4 gives a 2 in 6 chance, i.e. one in three, of showing an interstitial here. Once a
		// group's flag is set, later levels in that group skip the roll.
		if (_1_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				// SendMessage calls ShowInterstitial by name on the ad controller. Renaming that
				// method breaks this call without a compile error.
				adsController.SendMessage("ShowInterstitial");
				// The group flag is set only after a successful roll, so levels 5 and 6 still roll
				// if level 4 showed nothing. A player passing all three levels sees an ad in this
				// group with chance 1 − (4/6)³ = 19/27, about 70%.
				_1_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A four-row pyramid with a red can in the middle of the second row.
	/// </summary>
	public virtual void Level05 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Four = Instantiate (blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Quaternion.identity gives this red can no rotation at all, replacing whatever rotation
		// the prefab asset has.
		var redCanFloor2One = Instantiate (redCan, new Vector3(0, y2Floor, 65), Quaternion.identity);
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 4 + 3 + 2 + 1 = 10, the red can included.
		cansInLevel = 10;
		if (signDanger != null)
		{
			// Levels 1 to 4 hide the danger sign. From this level on, it is shown on many levels.
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_1_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_1_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// An off-centre stack on the left and a red can at x = 2 on the bottom row.
	/// </summary>
	public virtual void Level06 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1OneOne = Instantiate (blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor1Two = Instantiate (redCan, new Vector3(2, y1Floor, 65), Quaternion.identity);
		var blueCanFloor1ThreeOne = Instantiate (blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1ThreeTwo = Instantiate (blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2OneOne = Instantiate (blueCan, new Vector3(-2.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2OneTwo = Instantiate (blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-6, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(-5.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Four on the bottom row, three on the second, two on the third and one on top: 10.
		cansInLevel = 10;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_1_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_1_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A seven-wide pyramid, the largest layout. Levels 7 and 8 fall between the first and second
	/// ad groups, so neither rolls.
	/// </summary>
	public virtual void Level07 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1OneOne = Instantiate (blueCan, new Vector3(-9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1TwoOne = Instantiate (blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1ThreeOne = Instantiate (blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor1Two = Instantiate (redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		var blueCanFloor1ThreeTwo = Instantiate (blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1TwoTwo = Instantiate (blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1OneTwo = Instantiate (blueCan, new Vector3(9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Three = Instantiate (blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Four = Instantiate (blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Five = Instantiate (blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Three = Instantiate (blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 7 + 5 + 3 + 1 = 16, the highest count of any layout.
		cansInLevel = 16;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// A wide layout mixing one red and one green can into the blue rows.
	/// </summary>
	public virtual void Level08 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1OneOne = Instantiate (blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1OneTwo = Instantiate (blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor1One = Instantiate (redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		var blueCanFloor1OneThree = Instantiate (blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1OneFour = Instantiate (blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2One = Instantiate (greenCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		var blueCanFloor2Three = Instantiate (blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4One = Instantiate (blueCan, new Vector3(-4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4Two = Instantiate (blueCan, new Vector3(4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 5 + 4 + 2 + 2 = 13, the red and green cans included.
		cansInLevel = 13;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// Two side towers at x = ±8, with one blue can alone in the middle.
	/// </summary>
	public virtual void Level09 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2One = Instantiate (greenCan, new Vector3(-7.3f, y2Floor, 65), Quaternion.identity);
		var greenCanFloor2Two = Instantiate (greenCan, new Vector3(7.3f, y2Floor, 65), Quaternion.identity);
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 3 + 2 + 2 = 7. The green cans at x = ±7.3 sit in the second row between the outer blue
		// cans.
		cansInLevel = 7;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// First roll of the second group. Its flag is separate from _1, so a player who saw an ad
		// in levels 4–6 can see another one here.
		if (_2_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_2_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A stack on the left plus one lone can on the right.
	/// </summary>
	public virtual void Level10 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2One = Instantiate (greenCan, new Vector3(-3, y2Floor, 65), Quaternion.identity);
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-4.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(-3, y4Floor, 65), Quaternion.identity);
		// This can at x = 4 is spawned last and stands apart on the bottom row, but it still
		// counts: 2 + 3 + 2 + 1 + 1 = 9.
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		cansInLevel = 9;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_2_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_2_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A pyramid with a green can at each end of the second row.
	/// </summary>
	public virtual void Level11 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2One = Instantiate (greenCan, new Vector3(-4.75f, y2Floor, 65), Quaternion.identity);
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2Two = Instantiate (greenCan, new Vector3(4.75f, y2Floor, 65), Quaternion.identity);
		var blueCanFloor3 = Instantiate (blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 3 + 4 + 1 + 1 = 9.
		cansInLevel = 9;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_2_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_2_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// Levels 12 and 13 fall between ad groups, so neither rolls.
	/// </summary>
	public virtual void Level12 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor2One = Instantiate (redCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		// 3 on the bottom row plus 2 on the second row give 5.
		cansInLevel = 5;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// A single column of four cans, each shifted by at most 0.5 on x.
	/// </summary>
	public virtual void Level13 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1 = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor2 = Instantiate (greenCan, new Vector3(0.5f, y2Floor, 65), Quaternion.identity);
		var blueCanFloor3 = Instantiate (blueCan, new Vector3(-0.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor4 = Instantiate (redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		// One can per row over four rows: 4.
		cansInLevel = 4;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// The same positions and count as Level02. This opens the third ad group.
	/// </summary>
	public virtual void Level14 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2 = Instantiate (blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 2 + 1 = 3.
		cansInLevel = 3;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_3_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_3_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// The first layout that starts kinematic and is released one second later.
	/// </summary>
	public virtual void Level15 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		// The heights here are written out rather than taken from the floor fields, and they
		// differ slightly from them. The pieces are kinematic until SetAsNonKinematic runs.
		var blueCanFloor1 = (GameObject)Instantiate (blueCan, new Vector3(0, 2.551228f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The cast is needed to reach .rigidbody, an older shortcut property for the attached
		// Rigidbody.
		blueCanFloor1.rigidbody.isKinematic = true;
		var blueCanFloor2 = (GameObject)Instantiate (blueCan, new Vector3(-1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2.rigidbody.isKinematic = true;
		var blueCanFloor3 = (GameObject)Instantiate (blueCan, new Vector3(1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor3.rigidbody.isKinematic = true;
		var blueCanFloor4 = (GameObject)Instantiate (blueCan, new Vector3(0, 9.69f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor4.rigidbody.isKinematic = true;
		// All four cans are also placed in lvlObjects, so every counted can is released by
		// SetAsNonKinematic.
		cansInLevel = 4;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// Cleared first so the delayed release only touches this level's pieces.
		lvlObjects.Clear();
		lvlObjects.Add(blueCanFloor1);
		lvlObjects.Add(blueCanFloor2);
		lvlObjects.Add(blueCanFloor3);
		lvlObjects.Add(blueCanFloor4);
		// Invoke uses the method name as a string, so renaming SetAsNonKinematic stops the release
		// silently. If another level is built within the second, the pending call acts on the
		// newer list.
		Invoke ("SetAsNonKinematic", 1);
		if (_3_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_3_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// Three rows of two, with the middle row pulled in to x = ±1.25.
	/// </summary>
	public virtual void Level16 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 2 + 2 + 2 = 6.
		cansInLevel = 6;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_3_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_3_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A small pyramid with a red can on the second row.
	/// </summary>
	public virtual void Level17 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor2Two = Instantiate (redCan, new Vector3(1.5f, y2Floor, 65), Quaternion.identity);
		// This green can stands alone on the bottom row at x = −7 and still counts.
		var greenCanFloor3One = Instantiate (greenCan, new Vector3(-7, y1Floor, 65), Quaternion.identity);
		// 3 + 2 + 1 = 6.
		cansInLevel = 6;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// A layout whose bottom row is partly placed by a loop.
	/// </summary>
	public virtual void Level18 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Places two cans at x = 0 and x = 3.
		for (var i = 0; i < 2;i++){
			var blueCanFloor1Two = Instantiate (blueCan, new Vector3(i*3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		}
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(3.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Three = Instantiate (blueCan, new Vector3(-5, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor3One = Instantiate (redCan, new Vector3(0, y3Floor, 65), Quaternion.identity);
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(1.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Bottom row 1 + 2 from the loop, then 3, 2 and 1 on the rows above: 9. The two cans
		// placed by the loop have no separate variables but must still be counted.
		cansInLevel = 9;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
	}
	/// <summary>
	/// Three short towers. This opens the fourth ad group.
	/// </summary>
	public virtual void Level19 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(-4.9f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor1One = Instantiate (redCan, new Vector3(4, y1Floor, 65), Quaternion.identity);
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(-0.75f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-4.15f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Three = Instantiate (blueCan, new Vector3(3.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor3 = Instantiate (redCan, new Vector3(-4.9f, y3Floor, 65), Quaternion.identity);
		var blueCanFloor3 = Instantiate (blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 3 + 3 + 2 = 8, two of them red.
		cansInLevel = 8;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_4_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_4_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A leaning single column on the left plus a green can at x = 5.
	/// </summary>
	public virtual void Level20 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(-1.75f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(1.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor1One = Instantiate (greenCan, new Vector3(5, y1Floor, 65), Quaternion.identity);
		var greenCanFloor2One = Instantiate (greenCan, new Vector3(-0.25f, y2Floor, 65), Quaternion.identity);
		var redCanFloor3 = Instantiate (redCan, new Vector3(-0.75f, y3Floor, 65), Quaternion.identity);
		var blueCanFloor4 = Instantiate (blueCan, new Vector3(-0.25f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// 3 on the bottom row plus one each on rows two, three and four: 6.
		cansInLevel = 6;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_4_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_4_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// The same ten positions as Level05, with the red cans moved to x = −1.5 on the bottom row and
	/// to the top.
	/// </summary>
	public virtual void Level21 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var redCanFloor1One = Instantiate (redCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.identity);
		var blueCanFloor1One = Instantiate (blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Two = Instantiate (blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor1Three = Instantiate (blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2One = Instantiate (blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Two = Instantiate (blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor2Three = Instantiate (blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3One = Instantiate (blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var blueCanFloor3Two = Instantiate (blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var redCanFloor4One = Instantiate (redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		// 4 + 3 + 2 + 1 = 10, both red cans included.
		cansInLevel = 10;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		if (_4_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_4_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// Three cans spread out on the bottom row, with both signs hidden.
	/// </summary>
	public virtual void Level22 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var greenCanOne = Instantiate (greenCan, new Vector3(-6, y1Floor, 65), Quaternion.identity);
		var greenCanTwo = Instantiate (greenCan, new Vector3(6, y1Floor, 65), Quaternion.identity);
		var greenBlue = Instantiate (blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Two green cans and one blue can give 3.
		cansInLevel = 3;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		// The arrow is hidden and not moved. Every later level that shows it also moves it back to
		// the same spot.
		signArrow.SetActive(false);
		startInstBall = true;
	}
	/// <summary>
	/// Boxes and cans spawned at written-out heights, all kinematic until the one-second release.
	/// </summary>
	public virtual void Level23 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		// Wooden boxes are physics pieces but are not counted in cansInLevel. Only the four cans
		// below count toward finishing the level.
		var woodBox2One = (GameObject)Instantiate (woodBox2, new Vector3(0, 4.356558f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0)));
		// Each piece is made kinematic right after its own Instantiate, before the next piece
		// appears.
		woodBox2One.rigidbody.isKinematic = true;
		var woodBox2Two = (GameObject)Instantiate (woodBox2, new Vector3(0, 8.291125f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f)));
		woodBox2Two.rigidbody.isKinematic = true;
		var woodBox2Three = (GameObject)Instantiate (woodBox2, new Vector3(-0.0218812f, 12.54967f, 65), Quaternion.Euler(new Vector3(0.07581981f, 13.63602f, 90.02759f)));
		woodBox2Three.rigidbody.isKinematic = true;
		var greenCanFloor1One = (GameObject)Instantiate (greenCan, new Vector3(-2.5f, 10.418f, 65), Quaternion.identity);
		greenCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor1One = (GameObject)Instantiate (blueCan, new Vector3(2.5f, 10.42242f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor2Two = (GameObject)Instantiate (blueCan, new Vector3(0, 14.68189f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2Two.rigidbody.isKinematic = true;
		var blueCanFloor2One = (GameObject)Instantiate (blueCan, new Vector3(-3.690531f, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2One.rigidbody.isKinematic = true;
		cansInLevel = 4;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// All seven pieces, the boxes included, go in the list, so the boxes are released along
		// with the cans. The list has 7 entries while cansInLevel is 4.
		lvlObjects.Clear();
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(woodBox2Two);
		lvlObjects.Add(woodBox2Three);
		lvlObjects.Add(greenCanFloor1One);
		lvlObjects.Add(blueCanFloor1One);
		lvlObjects.Add(blueCanFloor2Two);
		lvlObjects.Add(blueCanFloor2One);
		Invoke ("SetAsNonKinematic", 1);
	}
	/// <summary>
	/// A scaled box used as a shelf, with cans on top. This opens the fifth and last ad group.
	/// </summary>
	public virtual void Level24 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var woodBox1One = (GameObject)Instantiate (woodBox1, new Vector3(-3.21f, 2.543f, 65), Quaternion.Euler(new Vector3(0, 173.28f, 0)));
		woodBox1One.rigidbody.isKinematic = true;
		var blueCanFloor1One = (GameObject)Instantiate (blueCan, new Vector3(1.27f, 2.552f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1One.rigidbody.isKinematic = true;
		var woodBox2One = (GameObject)Instantiate (woodBox2, new Vector3(-0.8218173f, 4.6766f, 65.09349f), Quaternion.Euler(new Vector3(0, 6.49f, -90)));
		// Scaling changes the box's size, and its collider scales with it. The cans above are
		// placed to rest on this scaled size.
		woodBox2One.transform.localScale = new Vector3(0.7124999f, 9.03f, 2.520283f);
		woodBox2One.rigidbody.isKinematic = true;
		var blueCanFloor2One = (GameObject)Instantiate (blueCan, new Vector3(-1.094303f, 6.807f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2One.rigidbody.isKinematic = true;
		var redCanFloor2One = (GameObject)Instantiate (redCan, new Vector3(-4.679251f, 6.7837f, 65.78929f), Quaternion.identity);
		redCanFloor2One.rigidbody.isKinematic = true;
		var blueCanFloor2Two = (GameObject)Instantiate (blueCan, new Vector3(3.06f, 6.826f, 64.6f), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2Two.rigidbody.isKinematic = true;
		// blue, blue, red and blue: 4. The two boxes are released but not counted.
		cansInLevel = 4;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// Six entries: the two boxes and the four cans.
		lvlObjects.Clear();
		lvlObjects.Add(woodBox1One);
		lvlObjects.Add(blueCanFloor1One);
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(blueCanFloor2One);
		lvlObjects.Add(redCanFloor2One);
		lvlObjects.Add(blueCanFloor2Two);
		Invoke ("SetAsNonKinematic", 1);
		// First roll of the fifth group. Like every ad roll here, it runs after startInstBall is
		// set.
		if (_5_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_5_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// Two boxes carrying two cans, with one box's collider widened.
	/// </summary>
	public virtual void Level25 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var woodBox2One = (GameObject)Instantiate (woodBox2, new Vector3(0, 4.355919f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0)));
		woodBox2One.rigidbody.isKinematic = true;
		// BoxCollider.size returns a Vector3 struct. The copy has to be edited and then assigned
		// back, or the collider would not change.
		var colliderSize = woodBox2One.GetComponent<BoxCollider>().size;
		// size is in the collider's local space, so the world width this gives also depends on the
		// box's scale and rotation.
		colliderSize.x = 2;
		woodBox2One.GetComponent<BoxCollider>().size = colliderSize;
		var woodBox2Two = (GameObject)Instantiate (woodBox2, new Vector3(0, 8.291218f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f)));
		woodBox2Two.rigidbody.isKinematic = true;
		var greenCanFloor1One = (GameObject)Instantiate (greenCan, new Vector3(-2.5f, 10.4145f, 65), Quaternion.identity);
		greenCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor1One = (GameObject)Instantiate (blueCan, new Vector3(2.5f, 10.42482f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1One.rigidbody.isKinematic = true;
		// Two cans. The two boxes are released with them but never counted.
		cansInLevel = 2;
		if (signDanger != null)
		{
			signDanger.SetActive(false);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		lvlObjects.Clear();
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(woodBox2Two);
		lvlObjects.Add(greenCanFloor1One);
		lvlObjects.Add(blueCanFloor1One);
		Invoke ("SetAsNonKinematic", 1);
		if (_5_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_5_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// A kinematic pyramid with mixed colours and no arrow.
	/// </summary>
	public virtual void Level26 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var redCanFloor1One = (GameObject)Instantiate (redCan, new Vector3(-1.5f, 2.54379f, 65), Quaternion.identity);
		// The heights here are written out and lie within about 0.01 of y1Floor, y2Floor and
		// y3Floor.
		redCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor1One = (GameObject)Instantiate (blueCan, new Vector3(1.5f, 2.551596f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor1Two = (GameObject)Instantiate (blueCan, new Vector3(-4.5f, 2.551415f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1Two.rigidbody.isKinematic = true;
		var blueCanFloor1Three = (GameObject)Instantiate (blueCan, new Vector3(4.5f, 2.551318f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1Three.rigidbody.isKinematic = true;
		var greenCanFloor2One = (GameObject)Instantiate (greenCan, new Vector3(0, 6.114736f, 65), Quaternion.identity);
		greenCanFloor2One.rigidbody.isKinematic = true;
		var blueCanFloor2One = (GameObject)Instantiate (blueCan, new Vector3(-3, 6.119505f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2One.rigidbody.isKinematic = true;
		var redCanFloor2Two = (GameObject)Instantiate (redCan, new Vector3(3, 6.11527f, 65), Quaternion.identity);
		redCanFloor2Two.rigidbody.isKinematic = true;
		var blueCanFloor3One = (GameObject)Instantiate (blueCan, new Vector3(-1.5f, 9.682349f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor3One.rigidbody.isKinematic = true;
		var blueCanFloor3Two = (GameObject)Instantiate (blueCan, new Vector3(1.5f, 9.678816f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor3Two.rigidbody.isKinematic = true;
		// 4 + 3 + 2 = 9: the layout of Level05 without its top can.
		cansInLevel = 9;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		// The arrow is hidden and, as in Level22, left where it was.
		signArrow.SetActive(false);
		startInstBall = true;
		lvlObjects.Clear();
		lvlObjects.Add(redCanFloor1One);
		lvlObjects.Add(blueCanFloor1One);
		lvlObjects.Add(blueCanFloor1Two);
		lvlObjects.Add(blueCanFloor1Three);
		lvlObjects.Add(greenCanFloor2One);
		lvlObjects.Add(blueCanFloor2One);
		lvlObjects.Add(redCanFloor2Two);
		lvlObjects.Add(blueCanFloor3One);
		lvlObjects.Add(blueCanFloor3Two);
		Invoke ("SetAsNonKinematic", 1);
		if (_5_InterstitialShowComplete == false)
		{
			int adsRandomizer = UnityEngine.Random.Range(0, 6);
			if (adsRandomizer == 1 || adsRandomizer == 4)
			{
				adsController.SendMessage("ShowInterstitial");
				_5_InterstitialShowComplete = true;
			}
		}
	}
	/// <summary>
	/// Two box towers joined by a long box, with cans on and around them. This level and all later
	/// ones roll for no ad.
	/// </summary>
	public virtual void Level27 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var woodBox2Left = (GameObject)Instantiate (woodBox2, new Vector3(-8.672885f, 4.355086f, 64.79951f), Quaternion.Euler(new Vector3(0, -37.22809f, 0)));
		woodBox2Left.rigidbody.isKinematic = true;
		var woodBox2One = (GameObject)Instantiate (woodBox2, new Vector3(2.195851f, 4.355516f, 64.79951f), Quaternion.Euler(new Vector3(0, 19.51711f, 0)));
		woodBox2One.rigidbody.isKinematic = true;
		var woodBox1Left = (GameObject)Instantiate (woodBox1, new Vector3(-8.521844f, 9.721822f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodBox1Left.rigidbody.isKinematic = true;
		var woodBox1One = (GameObject)Instantiate (woodBox1, new Vector3(2.175817f, 9.722241f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodBox1One.rigidbody.isKinematic = true;
		var woodBox2Two = (GameObject)Instantiate (woodBox2, new Vector3(-3.030009f, 11.84336f, 64.79951f), Quaternion.Euler(new Vector3(0, 13.31439f, 90)));
		woodBox2Two.rigidbody.isKinematic = true;
		// Scale is set while the box is still kinematic. With the 90° turn about z, the stretched
		// local y axis lies roughly horizontal.
		woodBox2Two.transform.localScale = new Vector3(0.7124999f, 15, 2.520283f);
		var blueCanFloor2One = (GameObject)Instantiate (blueCan, new Vector3(-4.951635f, 2.55134f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2One.rigidbody.isKinematic = true;
		var blueCanFloor2Two = (GameObject)Instantiate (blueCan, new Vector3(-2.017092f, 2.551345f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2Two.rigidbody.isKinematic = true;
		var redCanFloor3One = (GameObject)Instantiate (redCan, new Vector3(-3.399502f, 6.115167f, 65), Quaternion.identity);
		redCanFloor3One.rigidbody.isKinematic = true;
		var blueCanFloor2Four = (GameObject)Instantiate (blueCan, new Vector3(5.861433f, 2.551333f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2Four.rigidbody.isKinematic = true;
		var greenCanFloor2One = (GameObject)Instantiate (greenCan, new Vector3(8.697757f, 2.543851f, 65), Quaternion.identity);
		greenCanFloor2One.rigidbody.isKinematic = true;
		var blueCanFloor2 = (GameObject)Instantiate (blueCan, new Vector3(7.170652f, 6.120146f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2.rigidbody.isKinematic = true;
		var blueCanFloor4One = (GameObject)Instantiate (blueCan, new Vector3(-7.393644f, 13.97023f, 64.8699f), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor4One.rigidbody.isKinematic = true;
		var blueCanFloor4Two = (GameObject)Instantiate (blueCan, new Vector3(-4.350365f, 13.97415f, 64.28698f), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor4Two.rigidbody.isKinematic = true;
		var greenCanFloor3Two = (GameObject)Instantiate (greenCan, new Vector3(-3.927163f, 17.53888f, 64.28698f), Quaternion.identity);
		greenCanFloor3Two.rigidbody.isKinematic = true;
		// Five boxes are released along with the cans, but only the nine cans count.
		cansInLevel = 9;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// Fourteen entries: the five boxes followed by the nine cans.
		lvlObjects.Clear();
		lvlObjects.Add(woodBox2Left);
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(woodBox1Left);
		lvlObjects.Add(woodBox1One);
		lvlObjects.Add(woodBox2Two);
		lvlObjects.Add(blueCanFloor2One);
		lvlObjects.Add(blueCanFloor2Two);
		lvlObjects.Add(redCanFloor3One);
		lvlObjects.Add(blueCanFloor2Four);
		lvlObjects.Add(greenCanFloor2One);
		lvlObjects.Add(blueCanFloor2);
		lvlObjects.Add(blueCanFloor4One);
		lvlObjects.Add(blueCanFloor4Two);
		lvlObjects.Add(greenCanFloor3Two);
		Invoke ("SetAsNonKinematic", 1);
	}
	/// <summary>
	/// Two stacked boxes with cans beside them and on top.
	/// </summary>
	public virtual void Level28 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var woodBox2Base = (GameObject)Instantiate (woodBox2, new Vector3(3.522974f, 4.354922f, 64.79951f), Quaternion.Euler(new Vector3(0, 68.2657f, 0)));
		woodBox2Base.rigidbody.isKinematic = true;
		var woodBox2One = (GameObject)Instantiate (woodBox2, new Vector3(3.44488f, 8.291127f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 90)));
		woodBox2One.rigidbody.isKinematic = true;
		var blueCanFloor1One = (GameObject)Instantiate (blueCan, new Vector3(-9.292533f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1One.rigidbody.isKinematic = true;
		var blueCanFloor1Two = (GameObject)Instantiate (blueCan, new Vector3(-6.357989f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor1Two.rigidbody.isKinematic = true;
		var greenCanFloor1One = (GameObject)Instantiate (greenCan, new Vector3(0.624908f, y1Floor, 65), Quaternion.identity);
		greenCanFloor1One.rigidbody.isKinematic = true;
		var redCanFloor2One = (GameObject)Instantiate (redCan, new Vector3(0.5980854f, 10.41911f, 65), Quaternion.identity);
		redCanFloor2One.rigidbody.isKinematic = true;
		var greenCanFloor2One = (GameObject)Instantiate (greenCan, new Vector3(6.421148f, 10.41322f, 65), Quaternion.identity);
		greenCanFloor2One.rigidbody.isKinematic = true;
		// Two boxes and five cans go in the list. Only the cans count, so the count is 5.
		cansInLevel = 5;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(false);
		// The arrow is positioned even though it is hidden here. The next level that shows it
		// moves it to this same spot.
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		lvlObjects.Clear();
		lvlObjects.Add(woodBox2Base);
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(blueCanFloor1One);
		lvlObjects.Add(blueCanFloor1Two);
		lvlObjects.Add(greenCanFloor1One);
		lvlObjects.Add(redCanFloor2One);
		lvlObjects.Add(greenCanFloor2One);
		Invoke ("SetAsNonKinematic", 1);
	}
	/// <summary>
	/// The only layout with a spawned plane. No piece is made kinematic.
	/// </summary>
	public virtual void Level29 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		// The plane is spawned but not counted. Nothing here keeps a reference to it.
		var planeObject = Instantiate (plane1, new Vector3(15.03f, -8.63f, 0), Quaternion.identity);
		// These two red cans sit at a different depth (z ≈ 70.88) from the others (z = 65).
		var redCanFloor2One = Instantiate (redCan,new Vector3(0.3014779f, 14.11422f, 70.87614f), Quaternion.identity);
		var redCanFloor2Two= Instantiate (redCan,new Vector3(8.480617f, 14.11422f, 70.87614f), Quaternion.identity);
		var greenCanFloor1One = Instantiate (greenCan,new Vector3(0.3014779f, y1Floor, 65), Quaternion.identity);
		var greenCanFloor1Two = Instantiate (greenCan,new Vector3(8.480617f, y1Floor, 65), Quaternion.identity);
		var blueCanFloor1One= Instantiate (blueCan,new Vector3(-7.389748f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		var greenCanFloor1Three = Instantiate (greenCan,new Vector3(-4.877303f, y1Floor, 65), Quaternion.identity);
		// 2 red + 3 green + 1 blue = 6. The plane is not counted.
		cansInLevel = 6;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		// lvlObjects is not cleared or filled here, so it keeps the previous builder's entries.
		startInstBall = true;
	}
	/// <summary>
	/// The last layout, built from rescaled boxes in three tiers. A clear from here goes to 31,
	/// which CansInstantiate wraps to 1.
	/// </summary>
	public virtual void Level30 ()
	{
		startAddcountOfShootings = true;
		CanDestroyTrigger.lastBallDestroyed = false;
		var woodbox1One = (GameObject)Instantiate (woodBox1, new Vector3(-3.327095f, 3.21853f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1One.rigidbody.isKinematic = true;
		// Each box here is rescaled right after spawning. With Euler(0, 0, 0), the scale's y sets
		// its height along world y.
		woodbox1One.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);
		var woodbox1Two= (GameObject)Instantiate (woodBox1, new Vector3(3.322443f, 3.218633f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1Two.rigidbody.isKinematic = true;
		woodbox1Two.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);
		var woodBox2One= (GameObject)Instantiate (woodBox2, new Vector3(-0.02523259f, 6.014356f, 64.49089f), Quaternion.Euler(new Vector3(0, -2.13031f, 90)));
		woodBox2One.rigidbody.isKinematic = true;
		woodBox2One.transform.localScale = new Vector3(0.7124999f, 7.2f, 2.520283f);
		var woodbox1Three = (GameObject)Instantiate (woodBox1, new Vector3(-3.327095f, 8.502458f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1Three.rigidbody.isKinematic = true;
		woodbox1Three.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);
		var woodbox1Four = (GameObject)Instantiate (woodBox1, new Vector3(3.322443f, 8.496761f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1Four.rigidbody.isKinematic = true;
		woodbox1Four.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);
		var woodBox2Three = (GameObject)Instantiate (woodBox2, new Vector3(0.007727329f, 10.98775f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90)));
		woodBox2Three.rigidbody.isKinematic = true;
		woodBox2Three.transform.localScale = new Vector3(0.7124999f, 15, 2.520283f);
		var woodbox1Five = (GameObject)Instantiate (woodBox1, new Vector3(-5.25011f, 13.41836f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1Five.rigidbody.isKinematic = true;
		woodbox1Five.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);
		var woodbox1Six = (GameObject)Instantiate (woodBox1, new Vector3(5.06355f, 13.40552f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0)));
		woodbox1Six.rigidbody.isKinematic = true;
		woodbox1Six.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);
		var woodBox2Four = (GameObject)Instantiate (woodBox2, new Vector3(0.007726759f, 15.84343f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90)));
		woodBox2Four.rigidbody.isKinematic = true;
		woodBox2Four.transform.localScale = new Vector3(0.7124999f, 15, 2.520283f);
		var blueCanFloor2One= (GameObject)Instantiate (blueCan, new Vector3(0, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor2One.rigidbody.isKinematic = true;
		var greenCanFloor3One = (GameObject)Instantiate (greenCan, new Vector3(0, 8.138987f, 65), Quaternion.identity);
		greenCanFloor3One.rigidbody.isKinematic = true;
		var greenCanFloor3Two= (GameObject)Instantiate (greenCan, new Vector3(-2.616836f, 13.11364f, 65), Quaternion.identity);
		greenCanFloor3Two.rigidbody.isKinematic = true;
		var blueCanFloor3One= (GameObject)Instantiate (blueCan, new Vector3(2.268659f, 13.1171f, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		blueCanFloor3One.rigidbody.isKinematic = true;
		var greenCanFloor3Three = (GameObject)Instantiate (greenCan, new Vector3(0, 17.96215f, 65), Quaternion.identity);
		greenCanFloor3Three.rigidbody.isKinematic = true;
		// Nine boxes and five cans go in the list. Only the 5 cans count.
		cansInLevel = 5;
		if (signDanger != null)
		{
			signDanger.SetActive(true);
		}
		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f,-1.58f,63.44909f);
		startInstBall = true;
		// Fourteen entries, all released together one second after this build.
		lvlObjects.Clear();
		lvlObjects.Add(woodbox1One);
		lvlObjects.Add(woodbox1Two);
		lvlObjects.Add(woodBox2One);
		lvlObjects.Add(woodbox1Three);
		lvlObjects.Add(woodbox1Four);
		lvlObjects.Add(woodBox2Three);
		lvlObjects.Add(woodbox1Five);
		lvlObjects.Add(woodbox1Six);
		lvlObjects.Add(woodBox2Four);
		lvlObjects.Add(blueCanFloor2One);
		lvlObjects.Add(greenCanFloor3One);
		lvlObjects.Add(greenCanFloor3Two);
		lvlObjects.Add(blueCanFloor3One);
		lvlObjects.Add(greenCanFloor3Three);
		Invoke ("SetAsNonKinematic", 1);
	}
	/// <summary>
	/// Drives the level loop once per frame.
	/// </summary>
	public virtual void Update ()
	{
		// A subclass that overrides Update without calling StartNextLevel stops level advances,
		// builds and ball respawns alike.
		StartNextLevel();
	}
}
