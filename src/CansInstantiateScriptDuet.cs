/*
 * Builds the stages of can targets for two alternating players, one stage at a time.
 * StartNextLevel destroys the previous stage's tagged balls, shadows, boxes and cans and the
 * stored plane, advances currentLevel, and hands off to CansInstantiate. CansInstantiate wraps the
 * counter past sixty and dispatches to one of sixty LevelNN builders. Each builder instantiates
 * prefabs at fixed coordinates, tells the shared game controller whose turn it is and how many
 * cans are in play, sets the danger and arrow signs, and on odd stages updates the displayed stage
 * number. Builders with carefully posed pieces spawn them kinematic, record them in lvlObjects and
 * schedule SetAsNonKinematic one second later to release them. Some builders also roll for an
 * interstitial ad, and five one-shot flags shared between groups of stages limit each group to one
 * request.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds each of the sixty stages. Stages come in pairs: the odd stage sets the first player's
/// turn and the even stage sets the second player's turn with the same layout, so both players face
/// identical targets. Only the odd stage of each pair updates the displayed number, so that number
/// is (currentLevel + 1) / 2. For example, Level29 shows 15.
/// </summary>
public class CansInstantiateScriptDuet : MonoBehaviour {

	/// <summary>
	/// Starts at 0 before the first stage. StartNextLevel increments it before building, so the
	/// first build is stage 1.
	/// </summary>
	public int currentLevel;

	/// <summary>
	/// Both can prefabs must carry a Rigidbody. The frozen-stage builders and SetAsNonKinematic
	/// call GetComponent&lt;Rigidbody&gt;() on their instances without a null check. Both also need
	/// the Can tag, or StartNextLevel will not remove them between stages.
	/// </summary>
	public GameObject redCan;
	public GameObject blueCan;

	/// <summary>
	/// Box prefabs, first used from stage 45 as supports, pillars and planks. Builders often
	/// override localScale per instance, so the prefab's own scale is only a starting point. Boxes
	/// go through the same freeze-and-release step as cans, so they need a Rigidbody too, and they
	/// need the WoodBox tag to be cleared between stages.
	/// </summary>
	public GameObject woodBox1;
	/// <summary>
	/// Builders turn woodBox2 onto its side with a Z rotation near 90, as in stages 45, 53 and 59,
	/// when they use it as a plank. Stage 49 also resizes its BoxCollider, so the prefab needs a
	/// BoxCollider component as well.
	/// </summary>
	public GameObject woodBox2;

	/// <summary>
	/// A scene object, not a prefab. Builders call SetActive on it directly, so whatever state one
	/// stage leaves it in carries over until the next builder sets it again. Stages 1 to 4 use it
	/// without a null check.
	/// </summary>
	public GameObject signDanger;
	/// <summary>
	/// Also a scene object. Stages 43, 44, 51, 52, 55 and 56 hide it. Every other stage shows it
	/// and moves it to one fixed point, so its position in the scene only matters before the first
	/// stage is built.
	/// </summary>
	public GameObject signArrow;


	/// <summary>
	/// Prefab instantiated only by stages 57 and 58, at (15.03, -8.63, 0). Its instance is kept in
	/// planeObject so StartNextLevel can remove it.
	/// </summary>
	public GameObject plane1;
	// The plane spawned by the current stage, if any, removed when the next stage starts.
	GameObject planeObject;

	/// <summary>
	/// Shared state for the stage in play. Builders write isItFirsPlayerTurn and cansInLevel on it,
	/// StartNextLevel calls Multiplier, sets needNewBall and plays blackScrReloadLvl on it, and
	/// Level60 sets isItLastLvl. It is assigned in the Inspector, since nothing here looks it up.
	/// </summary>
	public GameControllerDuet gameController;
	/// <summary>
	/// Only its startShootTime field is touched here. StartNextLevel resets it to 1 each time a
	/// stage is built.
	/// </summary>
	public BallImpulseControllerDuet ballImpulseController;
	
	/// <summary>
	/// Upper bound for currentLevel. Once it is passed, CansInstantiate wraps play back to stage 1.
	/// </summary>
	private int numberOfLevels = 60;

	//Interstitial ADs Variables
	bool _1_InterstitialShowComplete;
	/// <summary>
	/// Together with the flag above and the three below, each flag guards one group of stages that
	/// may roll for an ad. Flag 1 covers stages 8, 9 and 11, flag 2 covers 17, 20 and 21, flag 3
	/// covers 27, 30 and 31, flag 4 covers 38, 39 and 42, and flag 5 covers 47, 50 and 51.
	/// </summary>
	bool _2_InterstitialShowComplete;
	bool _3_InterstitialShowComplete;
	bool _4_InterstitialShowComplete;
	/// <summary>
	/// All five flags start false and nothing in this class sets them back. Once a group's ad has
	/// been requested, that group never rolls again for the life of this component, even after play
	/// wraps from stage 60 back to stage 1.
	/// </summary>
	bool _5_InterstitialShowComplete;

	/// <summary>
	/// Receives the displayed stage number from the odd builders. Assigned in the Inspector through
	/// the serialized field, because nothing in this class looks it up.
	/// </summary>
	[SerializeField] TopLvlPlayerNameController topLvlPlayerNameCtrl;

	/// <summary>
	/// Filled in Start. Only the builders that roll for an ad use it.
	/// </summary>
	AdsController adsController;

	/// <summary>
	/// Objects the current frozen stage spawned kinematic. Each frozen builder clears the list,
	/// refills it and then schedules the release. Stages that freeze nothing leave it as it was.
	/// </summary>
	List<GameObject> lvlObjects = new List<GameObject>();

	/// <summary>
	/// Resting heights for cans stacked one per floor. Consecutive floors are about 3.57 apart, for
	/// example 6.117754 - 2.54419 = 3.573564. Changing the can prefab's height would misalign every
	/// stack built from these values.
	/// </summary>
	float y1Floor = 2.54419f;
	float y2Floor = 6.117754f;
	/// <summary>
	/// The spacing between higher floors shrinks slightly. For example, 9.687139 - 6.117754 =
	/// 3.569385, and 13.248465 - 9.687139 = 3.561326.
	/// </summary>
	float y3Floor = 9.687139f;
	float y4Floor = 13.248465f;
	float y5Floor = 16.809792f;

	void Start () {
		// Looks the controller up by exact object name. If no object is named "AdsController",
		// Find returns null and the GetComponent call throws here.
		adsController = GameObject.Find("AdsController").GetComponent<AdsController>();
	}

	/// <summary>
	/// Clears the previous stage and builds the next one. Instances are found by tag, and the plane
	/// by planeObject, so anything else spawned without the "Ball", "Shadow", "WoodBox" or "Can"
	/// tag survives into the next stage.
	/// </summary>
	public void StartNextLevel () {
		// Skipped on the very first call because currentLevel is still 0 and no stage has been
		// played yet.
		if(currentLevel > 0){
			// Called while leaving a stage that has been played, before the counter moves on. At
			// this point currentLevel still holds the number of the stage just finished.
			gameController.Multiplier();
		}

		// The increment happens before CansInstantiate, which is where values past numberOfLevels
		// wrap back to 1.
		currentLevel ++;

		// Destroy all balls
		GameObject[] BallToDestroy;
		// Unity defers Destroy until the end of the frame. The old objects therefore still exist,
		// and can still be found by tag, while the new stage is being instantiated in this same
		// call.
		BallToDestroy = GameObject.FindGameObjectsWithTag("Ball");
		// Every object with the tag is destroyed, including any spawned by other scripts, not only
		// those built by the previous stage.
		foreach(GameObject BallDestroy in BallToDestroy) {	Destroy(BallDestroy);	}

		// Destroy all shadows
		GameObject[] ShadowToDestroy;
		ShadowToDestroy = GameObject.FindGameObjectsWithTag("Shadow");
		foreach(GameObject ShadowDestroy in ShadowToDestroy) {	Destroy(ShadowDestroy);	}

		// Destroy all boxes
		GameObject[] BoxToDestroy;
		// Frozen boxes from stages 45 to 60 are removed here by tag, so both box prefabs must
		// carry the WoodBox tag to disappear between stages.
		BoxToDestroy = GameObject.FindGameObjectsWithTag("WoodBox");
		foreach(GameObject BoxDestroy in BoxToDestroy) {	Destroy(BoxDestroy);	}

		// Destroy all cans
		GameObject[] CanToDestroy;
		// Red and blue cans are both cleared through this one tag. A can prefab without it would
		// stay in the scene and sit among the next stage's cans.
		CanToDestroy = GameObject.FindGameObjectsWithTag("Can");
		foreach(GameObject CanDestroy in CanToDestroy) {	Destroy(CanDestroy);	}

		// Destroy the plane, which carries none of the tags above
		Destroy(planeObject);

		// The layout is built before the ball is re-armed, so the new targets exist when the game
		// controller asks for a ball.
		CansInstantiate();
		// Reset together with needNewBall so the next stage starts with a fresh shot.
		ballImpulseController.startShootTime = 1;
		// This is set after CansInstantiate has run. By the time the flag is true, cansInLevel and
		// isItFirsPlayerTurn already hold the new stage's values.
		gameController.needNewBall = true;
		// Played on every call, including the very first stage, and only after the new layout has
		// been built.
		gameController.blackScrReloadLvl.Play(true);
	}

	/// <summary>
	/// Dispatches to the builder for currentLevel. A value below 1 matches no branch and builds
	/// nothing.
	/// </summary>
	void CansInstantiate () {

		// After stage 60 play restarts at stage 1. The wrap uses greater-than, so stage 60 itself
		// is still built.
		if(currentLevel > numberOfLevels) {
			// Worked example: after stage 60, StartNextLevel raises currentLevel to 61. This
			// resets it to 1, so Level01 runs next and the first player starts the cycle again.
			currentLevel = 1;	// Restart game from Level 1
		}

		// The chain compares exact values from 1 to 60, one builder per value. A new stage needs
		// both a new branch here and a higher numberOfLevels, or the wrap above would reset the
		// counter before the branch is reached.
		if(currentLevel == 1) {
			Level01();

		}else if(currentLevel == 2) {
			Level02();

		}else if(currentLevel == 3) {
			Level03();

		}else if(currentLevel == 4) {
			Level04();

		}else if(currentLevel == 5) {
			Level05();

		}else if(currentLevel == 6) {
			Level06();

		}else if(currentLevel == 7) {
			Level07();

		}else if(currentLevel == 8) {
			Level08();

		}else if(currentLevel == 9) {
			Level09();

		}else if(currentLevel == 10) {
			Level10();

		}else if(currentLevel == 11) {
			Level11();

		}else if(currentLevel == 12) {
			Level12();

		}else if(currentLevel == 13) {
			Level13();

		}else if(currentLevel == 14) {
			Level14();

		}else if(currentLevel == 15) {
			Level15();

		}else if(currentLevel == 16) {
			Level16();

		}else if(currentLevel == 17) {
			Level17();

		}else if(currentLevel == 18) {
			Level18();

		}else if(currentLevel == 19) {
			Level19();

		}else if(currentLevel == 20) {
			Level20();

		}

		/*
		*	Hard Levels
		*/
		else if(currentLevel == 21) {
			// Branches 21 to 50 sit under the hard-levels heading. The grouping is only visual and
			// has no effect on dispatch.
			Level21();

		}else if(currentLevel == 22) {
			Level22();

		}else if(currentLevel == 23) {
			Level23();

		}else if(currentLevel == 24) {
			Level24();

		}else if(currentLevel == 25) {
			Level25();

		}else if(currentLevel == 26) {
			Level26();

		}else if(currentLevel == 27) {
			Level27();

		}else if(currentLevel == 28) {
			Level28();

		}else if(currentLevel == 29) {
			Level29();

		}else if(currentLevel == 30) {
			Level30();

		}else if(currentLevel == 31) {
			Level31();

		}else if(currentLevel == 32) {
			Level32();

		}else if(currentLevel == 33) {
			Level33();

		}else if(currentLevel == 34) {
			Level34();

		}else if(currentLevel == 35) {
			Level35();

		}else if(currentLevel == 36) {
			Level36();

		}else if(currentLevel == 37) {
			Level37();

		}else if(currentLevel == 38) {
			Level38();

		}else if(currentLevel == 39) {
			Level39();

		}else if(currentLevel == 40) {
			Level40();

		}else if(currentLevel == 41) {
			Level41();

		}else if(currentLevel == 42) {
			Level42();

		}else if(currentLevel == 43) {
			Level43();

		}else if(currentLevel == 44) {
			Level44();

		}else if(currentLevel == 45) {
			Level45();

		}else if(currentLevel == 46) {
			Level46();

		}else if(currentLevel == 47) {
			Level47();

		}else if(currentLevel == 48) {
			Level48();

		}else if(currentLevel == 49) {
			Level49();

		}else if(currentLevel == 50) {
			Level50();

		}

		/*
		*	Expert Levels
		*/
		else if(currentLevel == 51) {
			// Branches 51 to 60 sit under the expert heading and cover the last five stage pairs.
			Level51();

		}else if(currentLevel == 52) {
			Level52();

		}else if(currentLevel == 53) {
			Level53();

		}else if(currentLevel == 54) {
			Level54();

		}else if(currentLevel == 55) {
			Level55();

		}else if(currentLevel == 56) {
			Level56();

		}else if(currentLevel == 57) {
			Level57();

		}else if(currentLevel == 58) {
			Level58();

		}else if(currentLevel == 59) {
			Level59();

		}else if(currentLevel == 60) {
			// The last branch. Any value from 61 upward never reaches this point, because the wrap
			// above has already turned it into 1.
			Level60();

		}
	}


	/// <summary>
	/// Releases the objects a stage created frozen, so that stacks and boxes placed at exact
	/// heights start falling or colliding only after the delay. It runs through Invoke one second
	/// after a builder finishes. It acts on whatever lvlObjects holds when it fires, not on what it
	/// held when it was scheduled.
	/// </summary>
	void SetAsNonKinematic () {
		// Worked example: after Level45 the list holds three boxes and four cans, so all seven
		// bodies become non-kinematic in the same call. Order in the list does not matter, since
		// one loop switches every entry.
		foreach(GameObject obj in lvlObjects) {
			// Every entry must carry a Rigidbody, otherwise GetComponent returns null and this
			// line throws.
			obj.GetComponent<Rigidbody>().isKinematic = false;
		}
	}

/*
*****************************	Levels Learning Part	*****************************************
*/
	void Level01 () {
		// Blue cans are spawned turned -90 degrees around Y, while red cans use
		// Quaternion.identity. Each builder keeps this per-prefab pairing.
		gameController.isItFirsPlayerTurn = true;

		// Cans on higher floors are offset by 0.5 in x, so the upper can sits slightly off-centre
		// on the lower one.
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Its y is taken from the second-floor constant, so the can starts resting on the one
		// below instead of dropping onto it.
		Instantiate(blueCan, new Vector3(0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// This must equal the number of cans spawned below. Boxes are not counted.
		gameController.cansInLevel = 2;
		// Stages 1 to 4 call SetActive here without the null check that later stages use, so the
		// sign must be assigned before the first stage is built.
		signDanger.SetActive(false);

		// signArrow is a shared scene object. A stage that hides it, such as stage 43, leaves it
		// hidden until a later builder calls SetActive(true) again, as every stage from 45 on does
		// except 51, 52, 55 and 56.
		signArrow.SetActive(true);
		// The arrow uses the same position in every stage that shows it. Stages that hide it skip
		// this assignment.
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		// Passes the displayed number, not currentLevel. Even stages leave the display unchanged.
		topLvlPlayerNameCtrl.SetNewLvlNum(1);
	} 
	
	
	/// <summary>
	/// Even stage of the first pair. It builds the same two-can column as Level01 for the second
	/// player, and it makes no SetNewLvlNum call, so the display still reads 1.
	/// </summary>
	void Level02 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 2;
		signDanger.SetActive(false);

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// A three-can pyramid. Two cans sit on the first floor at x = ±1.5, three apart, and one is
	/// centred on top across both. The display shows 2.
	/// </summary>
	void Level03 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 3;
		signDanger.SetActive(false);

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(2);
	}


	/// <summary>
	/// The second player's turn on the same pyramid as Level03.
	/// </summary>
	void Level04 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 3;
		signDanger.SetActive(false);

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// Four cans in a diamond: one at the base, two on the second floor at ±1.5 above it, and one
	/// on top at x = 0. The display shows 3.
	/// </summary>
	void Level05 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 4;

		// From this stage on the danger sign is null-checked, while signArrow is not. A missing
		// danger sign is tolerated, but a missing arrow throws.
		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(3);
	}


	/// <summary>
	/// The second player's turn on the Level05 diamond. The display stays at 3.
	/// </summary>
	void Level06 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// Six cans in two columns of three. The first and third floors sit at x = ±2.25, and the
	/// second floor is drawn in to ±1.5, 0.75 closer to the middle. The display shows 4.
	/// </summary>
	void Level07 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(4);
	}


	/// <summary>
	/// The second player's copy of Level07, and the first stage that rolls for an ad, under flag 1.
	/// </summary>
	void Level08 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2.25f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		//ADs
		if(!_1_InterstitialShowComplete) {
			// Random.Range with int arguments excludes the upper bound, so the result is 0 to 5.
			// Two of those six values trigger the ad, giving a 1-in-3 chance on each stage that
			// tries.
			int adsRandomizer = Random.Range(0, 6);
			// Worked example: each try has a 1-in-3 chance, and this group gets up to three tries,
			// at stages 8, 9 and 11. The chance that no ad is requested is (2/3)^3 = 8/27, about
			// 30 percent.
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				// The flag is set only when the ad is actually requested. Later stages in the same
				// group keep rolling until one succeeds.
				_1_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The display shows 5. This stage rolls under flag 1 only if stage 8 did not already request
	/// an ad.
	/// </summary>
	void Level09 () {
		gameController.isItFirsPlayerTurn = true;
		
		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The outer first-floor cans at ±4.5 widen the base to four cans, spaced three apart from
		// -4.5 to 4.5.
		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The red can replaces the middle can of the second floor. Its rotation follows the
		// red-can convention.
		Instantiate(redCan, new Vector3(0, y2Floor, 65), Quaternion.identity);
		// Each second-floor neighbour bridges two first-floor cans: -3 sits between -4.5 and -1.5,
		// and 3 sits between 1.5 and 4.5.
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Ten cans in total: four on the first floor, three on the second, two on the third and
		// one on the fourth.
		gameController.cansInLevel = 10;

		if(signDanger != null) {
			// The first stage to show the danger sign. It stays on for stage 10, and stage 11
			// switches it off again.
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(5);

		//ADs
		if(!_1_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_1_InterstitialShowComplete = true;
			}
		}
	} 


	/// <summary>
	/// The second player's copy of Level09. It makes no ad roll, so flag 1's group is stages 8, 9
	/// and 11 rather than three stages in a row.
	/// </summary>
	void Level10 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 10;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// The display shows 6, and this is flag 1's last roll. The layout is lopsided: a lone can
	/// stands at x = 6, while the left side builds up to four floors.
	/// </summary>
	void Level11 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The single red can stands on the first floor at x = 2, under the second-floor can at
		// 1.5.
		Instantiate(redCan, new Vector3(2, y1Floor, 65), Quaternion.identity);

		// Outer cans at x = ±6 stand apart from the main pile.
		Instantiate(blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-2.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Top of the left column. The floors hold 4, 3, 2 and 1 cans, which makes the ten counted
		// below.
		Instantiate(blueCan, new Vector3(-5.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 10;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(6);

		//ADs
		if(!_1_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_1_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level11, with no ad roll and no display update.
	/// </summary>
	void Level12 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(2, y1Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-2.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-5.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 10;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// A pyramid seven cans wide at spacing 3, each floor two cans narrower than the one below. The
	/// red can is in the middle of the bottom row, under the centre of the pyramid. The display
	/// shows 7.
	/// </summary>
	void Level13 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Sixteen cans in total: seven, five, three and one per floor.
		gameController.cansInLevel = 16;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(7);
	}


	/// <summary>
	/// The second player's copy of the Level13 pyramid. The danger sign stays on from stage 13.
	/// </summary>
	void Level14 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(9, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 16;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// The display shows 8. The first floor uses spacing 4, and the second floor is offset by 2 so
	/// each of its cans sits over a gap between two below.
	/// </summary>
	void Level15 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// A second red can, on the second floor at x = 2, above and between the first-floor red
		// can at 0 and the can at 4.
		Instantiate(redCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The third and fourth floors both stand at ±4, making two short columns of two cans on
		// top of the wider base.
		Instantiate(blueCan, new Vector3(-4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Thirteen cans in total, two of them red.
		gameController.cansInLevel = 13;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(8);
	}


	/// <summary>
	/// The second player's copy of Level15, with both red cans in the same places.
	/// </summary>
	void Level16 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(0, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(6, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 13;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// Two three-can towers at x = ±8 and a lone can at x = 0. The display shows 9, and this is the
	/// first roll for flag 2.
	/// </summary>
	void Level17 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The red cans at x = ±7.3 rest on the blue cans at ±8 below them, offset by 0.7.
		Instantiate(redCan, new Vector3(-7.3f, y2Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(7.3f, y2Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 7;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(9);

		//ADs
		if(!_2_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_2_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level17. It makes no ad roll, so flag 2's group is stages 17, 20
	/// and 21.
	/// </summary>
	void Level18 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(-7.3f, y2Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(7.3f, y2Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(8, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 7;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	} 


	/// <summary>
	/// The display shows 10. Most cans form a compact pyramid to the left of centre.
	/// </summary>
	void Level19 () {
		gameController.isItFirsPlayerTurn = true;
		
		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The pyramid holds two, three, two and one cans, between x = -5.5 and -0.5, with every
		// floor centred on x = -3.
		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The stage's only red can, in the middle of the three-can second floor.
		Instantiate(redCan, new Vector3(-3, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// This blue can uses Quaternion.identity rather than the -90 degree turn the other blue
		// cans get.
		Instantiate(blueCan, new Vector3(-3, y4Floor, 65), Quaternion.identity);

		// A single can stands apart at x = 4 on the first floor, counted in the nine.
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(10);
	}


	/// <summary>
	/// The second player's copy of Level19, carrying the second roll for flag 2.
	/// </summary>
	void Level20 () {
		gameController.isItFirsPlayerTurn = false;
		
		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-5.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(-3, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-4.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-3, y4Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		//ADs
		if(!_2_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_2_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The display shows 11, and this is the last roll for flag 2. The hard range of the dispatch
	/// starts here.
	/// </summary>
	void Level21 () {
		gameController.isItFirsPlayerTurn = true;

		// A base of three cans four apart, at -4, 0 and 4.
		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// -0 equals 0 for a float, so this can stands at x = 0.
		Instantiate(blueCan, new Vector3(-0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Two red cans overhang the ends of the structure at ±4.75, past the outer base cans at
		// ±4, with two blue cans between them at ±1.5.
		Instantiate(redCan, new Vector3(-4.75f, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(4.75f, y2Floor, 65), Quaternion.identity);

		// Above the second floor the stage narrows to a single column of two cans at x = 0.
		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 9;



		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(11);

		//ADs
		if(!_2_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_2_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level21, with no ad roll.
	/// </summary>
	void Level22 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(-4.75f, y2Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(4.75f, y2Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(0, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-0, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}
	 

	/// <summary>
	/// The display shows 12. Three base cans four apart carry two cans, each centred over a gap,
	/// and the red one at x = 2 is on the right.
	/// </summary>
	void Level23 () {
		gameController.isItFirsPlayerTurn = true;
		
		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		// Five cans: three on the first floor and two on the second.
		gameController.cansInLevel = 5;
		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(12);
	}


	/// <summary>
	/// The second player's copy of Level23. The danger sign stays on.
	/// </summary>
	void Level24 () {
		gameController.isItFirsPlayerTurn = false;
		
		Instantiate(blueCan, new Vector3(-4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-2, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(2, y2Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 5;
		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}


	/// <summary>
	/// A single column of four cans, two of them red. The display shows 13.
	/// </summary>
	void Level25 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Each can above the first is shifted by ±0.5 in x, so the column zigzags.
		Instantiate(redCan, new Vector3(0.5f, y2Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-0.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The top can goes back to x = 0, so the column's offsets run 0, 0.5, -0.5 and 0 from the
		// bottom.
		Instantiate(redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(13);
	}


	/// <summary>
	/// The second player's copy of the Level25 column.
	/// </summary>
	void Level26 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0.5f, y2Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-0.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}


	/// <summary>
	/// The same three-can pyramid as stages 3 and 4. The display shows 14, and this stage starts
	/// flag 3's ad group.
	/// </summary>
	void Level27 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 3;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(14);

		//ADs
		if(!_3_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_3_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level27. It makes no ad roll.
	/// </summary>
	void Level28 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 3;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}


	/// <summary>
	/// A three-can pyramid with a fourth can on top, all spawned frozen. The display shows 15.
	/// </summary>
	void Level29 () {
		gameController.isItFirsPlayerTurn = true;

		// These heights are close to but not equal to the floor constants, for example 2.551228
		// against 2.54419. They are literal resting positions for cans that stay frozen.
		GameObject _2_1_f = Instantiate(blueCan, new Vector3(0, 2.551228f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		// Kept kinematic until SetAsNonKinematic fires one second later, so the pile is not
		// disturbed before play. Every frozen object must also be added to lvlObjects below, or it
		// will never be released.
		_2_1_f.GetComponent<Rigidbody>().isKinematic = true;

		// The second-floor cans at 6.122 sit a little above y2Floor (6.117754), just as the base
		// can sits a little above y1Floor.
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _3_W_f = Instantiate(blueCan, new Vector3(0, 9.69f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;

		// All four cans are frozen and listed for release, so the count matches the list length in
		// this stage.
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum( 15 );

		// Clearing first drops entries from an earlier stage, so only this stage's objects are
		// released.
		lvlObjects.Clear();
		// The list order does not matter, because the release switches every entry in one loop.
		lvlObjects.Add(_2_1_f);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);

		// The method name is a string, so renaming SetAsNonKinematic without updating each Invoke
		// call silently stops the release.
		Invoke ("SetAsNonKinematic", 1);
	} 

	/// <summary>
	/// The second player's copy of Level29. It rolls for flag 3 after scheduling the release, so
	/// the ad request and the one-second release are separate steps.
	/// </summary>
	void Level30 () {

		gameController.isItFirsPlayerTurn = false;

		GameObject _2_1_f = Instantiate(blueCan, new Vector3(0, 2.551228f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		_2_1_f.GetComponent<Rigidbody>().isKinematic = true; 

		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(1.5f, 6.122f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _3_W_f = Instantiate(blueCan, new Vector3(0, 9.69f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;

		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(_2_1_f);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);

		Invoke ("SetAsNonKinematic", 1);

		//ADs
		if(!_3_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_3_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The display shows 16, and this is the last roll for flag 3.
	/// </summary>
	void Level31 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		// Six cans: two per floor for three floors, with the middle pair drawn in to ±1.25.
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(16);

		//ADs
		if(!_3_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_3_InterstitialShowComplete = true;
			}
		}
	} 


	/// <summary>
	/// The second player's copy of Level31, with no ad roll.
	/// </summary>
	void Level32 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(2, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}


	/// <summary>
	/// The display shows 17: a three-can base at spacing 3 with two cans on top, plus a red can
	/// standing apart.
	/// </summary>
	void Level33 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The right-hand second-floor can is red and sits between the base cans at 0 and 3.
		Instantiate(redCan, new Vector3(1.5f, y2Floor, 65), Quaternion.identity);
		
		// A red can stands apart at x = -7 on the first floor and is counted in the six.
		Instantiate(redCan, new Vector3(-7, y1Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(17);
	}


	/// <summary>
	/// The second player's copy of Level33, with the danger sign on.
	/// </summary>
	void Level34 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		
		Instantiate(blueCan, new Vector3(-1.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(1.5f, y2Floor, 65), Quaternion.identity);
		
		Instantiate(redCan, new Vector3(-7, y1Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}


	/// <summary>
	/// The display shows 18. The loop below supplies two of the three first-floor cans.
	/// </summary>
	void Level35 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// Places cans at x = 0 and x = 3, beside the one at -4.5.
		for(int i=0; i<2; i++) {
			Instantiate(blueCan, new Vector3(0+i*3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		}

		// The second floor runs 3.5, -0.5 and -5. The -5 can stands on the lone base can at -4.5,
		// half a unit off-centre.
		Instantiate(blueCan, new Vector3(3.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-5, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// On the third floor the red can at x = 0 stands beside a blue can at 3, and the top can
		// at 1.5 sits between them.
		Instantiate(redCan, new Vector3(0, y3Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(1.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Nine cans: three, three, two and one per floor.
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(18);
	}


	/// <summary>
	/// The second player's copy of Level35, with the same loop building the same base.
	/// </summary>
	void Level36 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		for(int i=0; i<2; i++) {
			Instantiate(blueCan, new Vector3(0+i*3, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		}

		Instantiate(blueCan, new Vector3(3.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-5, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0, y3Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(3, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(1.5f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);



	}


	/// <summary>
	/// The display shows 19. There are three short stacks, at x = -4.9, 0 and 4.
	/// </summary>
	void Level37 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.9f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(4, y1Floor, 65), Quaternion.identity);

		// Each second-floor can is shifted 0.75 from the can below it: -0.75 over 0, -4.15 over
		// -4.9, and 3.25 over 4.
		Instantiate(blueCan, new Vector3(-0.75f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.15f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		// The third floor returns to the base x values, with red on the left stack and blue on the
		// right. The middle stack stops at two cans.
		Instantiate(redCan, new Vector3(-4.9f, y3Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Eight cans, two of them red.
		gameController.cansInLevel = 8;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(19);
	}	


	/// <summary>
	/// The second player's copy of Level37, and the first roll for flag 4.
	/// </summary>
	void Level38 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.9f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(4, y1Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-0.75f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.15f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3.25f, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(-4.9f, y3Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(4, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 8;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		//ADs
		if(!_4_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_4_InterstitialShowComplete = true;
			}
		}
	}	


	/// <summary>
	/// The display shows 20, and this is the second roll for flag 4.
	/// </summary>
	void Level39 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(blueCan, new Vector3(-1.75f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// The base cans at -1.75 and 1.25 are three apart and centred on -0.25, where the column
		// above them stands.
		Instantiate(blueCan, new Vector3(1.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// A red can standing apart at x = 5, on the first floor.
		Instantiate(redCan, new Vector3(5, y1Floor, 65), Quaternion.identity);
		
		Instantiate(redCan, new Vector3(-0.25f, y2Floor, 65), Quaternion.identity);

		Instantiate(redCan, new Vector3(-0.75f, y3Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-0.25f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Six cans. Three red cans form most of the column above the first floor.
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(20);

		//ADs
		if(!_4_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_4_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level39. It makes no ad roll.
	/// </summary>
	void Level40 () {	
		gameController.isItFirsPlayerTurn = false;

		Instantiate(blueCan, new Vector3(-1.75f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.25f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(5, y1Floor, 65), Quaternion.identity);
		
		Instantiate(redCan, new Vector3(-0.25f, y2Floor, 65), Quaternion.identity);

		Instantiate(redCan, new Vector3(-0.75f, y3Floor, 65), Quaternion.identity);

		Instantiate(blueCan, new Vector3(-0.25f, y4Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

	}	


	/// <summary>
	/// The display shows 21. The cans use the same 4-3-2-1 positions as stages 9 and 10, but the
	/// red cans are at the bottom left and the top instead of the middle of the second floor.
	/// </summary>
	void Level41 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(redCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		// Ten cans, with red at the bottom left and at the top.
		gameController.cansInLevel = 10;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(21);
	

	}


	/// <summary>
	/// The second player's copy of Level41, carrying the last roll for flag 4.
	/// </summary>
	void Level42 () {
		gameController.isItFirsPlayerTurn = false;

		Instantiate(redCan, new Vector3(-1.5f, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(4.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(0, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(-3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(3, y2Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(blueCan, new Vector3(-1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(blueCan, new Vector3(1.5f, y3Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));

		Instantiate(redCan, new Vector3(0, y4Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 10;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		//ADs
		if(!_4_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_4_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The display shows 22: three cans on the ground, two red and one blue, with no stacking.
	/// </summary>
	void Level43 () {
		gameController.isItFirsPlayerTurn = true;

		Instantiate(redCan, new Vector3(-6, y1Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(6, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		// Three cans spread across a single floor.
		gameController.cansInLevel = 3;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		// The arrow is hidden here, so its position is not set.
		signArrow.SetActive(false);

		topLvlPlayerNameCtrl.SetNewLvlNum(22);
	}


	/// <summary>
	/// The second player's copy of Level43, with the arrow also hidden.
	/// </summary>
	void Level44 () {	
		gameController.isItFirsPlayerTurn = false;

		Instantiate(redCan, new Vector3(-6, y1Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(6, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(0, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		gameController.cansInLevel = 3;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(false);
	}


	/// <summary>
	/// The display shows 23. This is the first stage built from boxes as well as cans, and every
	/// piece stays frozen until the release.
	/// </summary>
	void Level45 () {
		gameController.isItFirsPlayerTurn = true;

		// The three woodBox2 pieces form a frozen support. Their odd angles and heights are exact
		// resting poses that must stay together to hold the cans above.
		GameObject _1_2_1_f = Instantiate(woodBox2, new Vector3(0, 4.356558f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0))) as GameObject;
		// Boxes are released together with the cans, so the support and the load it carries start
		// to move at the same moment.
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		// The boxes are stacked at heights 4.356558, 8.291125 and 12.54967. The top can at
		// 14.68189 is placed above the highest box.
		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(0, 8.291125f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f))) as GameObject;
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_2_f = Instantiate(woodBox2, new Vector3(-0.0218812f, 12.54967f, 65), Quaternion.Euler(new Vector3(0.07581981f, 13.63602f, 90.02759f))) as GameObject;
		_1_2_2_f.GetComponent<Rigidbody>().isKinematic = true;


		// This can rests at 10.418, on the boxes rather than on a floor level.
		GameObject _1_3_2_f = Instantiate(redCan, new Vector3(-2.5f, 10.418f, 65), Quaternion.identity) as GameObject;

		// The frozen red can goes through the same release as the blue ones, so it needs the same
		// Rigidbody.
		_1_3_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		// The two cans at x = ±2.5 sit at nearly the same height, 10.418 and 10.42242, on either
		// side of the box stack's centre.
		GameObject _1_3_3_f = Instantiate(blueCan, new Vector3(2.5f, 10.42242f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;

		_1_3_3_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_4_2_f = Instantiate(blueCan, new Vector3(0, 14.68189f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;

		_1_4_2_f.GetComponent<Rigidbody>().isKinematic = true;

		// A separate ground can near x = -3.69. Its height of 2.551323 is just above y1Floor, like
		// other frozen ground cans.
		GameObject _2_1f_1f = Instantiate(blueCan, new Vector3(-3.690531f, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;

		_2_1f_1f.GetComponent<Rigidbody>().isKinematic = true;

		// Four cans. The three boxes in lvlObjects are not counted.
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(23);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_1_2_2_f);
		lvlObjects.Add(_1_3_2_f);
		lvlObjects.Add(_1_3_3_f);
		lvlObjects.Add(_1_4_2_f);
		// Seven entries: three boxes and four cans. All of them are frozen above and must be
		// released together.
		lvlObjects.Add(_2_1f_1f);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The second player's copy of Level45, with the same seven frozen pieces.
	/// </summary>
	void Level46 () {
		gameController.isItFirsPlayerTurn = false;

		GameObject _1_2_1_f = Instantiate(woodBox2, new Vector3(0, 4.356558f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0))) as GameObject; 
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(0, 8.291125f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f))) as GameObject; 
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _1_2_2_f = Instantiate(woodBox2, new Vector3(-0.0218812f, 12.54967f, 65), Quaternion.Euler(new Vector3(0.07581981f, 13.63602f, 90.02759f))) as GameObject; 
		_1_2_2_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _1_3_2_f = Instantiate(redCan, new Vector3(-2.5f, 10.418f, 65), Quaternion.identity) as GameObject; 
		_1_3_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_3_3_f = Instantiate(blueCan, new Vector3(2.5f, 10.42242f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_1_3_3_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_4_2_f = Instantiate(blueCan, new Vector3(0, 14.68189f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_1_4_2_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _2_1f_1f = Instantiate(blueCan, new Vector3(-3.690531f, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_1f_1f.GetComponent<Rigidbody>().isKinematic = true;

		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_1_2_2_f);
		lvlObjects.Add(_1_3_2_f);
		lvlObjects.Add(_1_3_3_f);
		lvlObjects.Add(_1_4_2_f);
		lvlObjects.Add(_2_1f_1f);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The display shows 24, and this is the first roll for flag 5. A short woodBox1 and a ground
	/// can hold up a long woodBox2 lying on its side, and three cans are placed at about 6.8 above
	/// it.
	/// </summary>
	void Level47 () {
		gameController.isItFirsPlayerTurn = true;

		GameObject _1_2_1_f = Instantiate(woodBox1, new Vector3(-3.21f, 2.543f, 65), Quaternion.Euler(new Vector3(0, 193.48f, 0))) as GameObject; 
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_1f_1f = Instantiate(blueCan, new Vector3(1.27f, 2.552f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_1f_1f.GetComponent<Rigidbody>().isKinematic = true;
		
		// This plank alone sits at z = 65.09349 rather than 65. It lies rotated -90 about Z, so
		// the Y scale of 9.03 set below fixes its length.
		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(-0.8218173f, 4.6766f, 65.09349f), Quaternion.Euler(new Vector3(0, 6.49f, -90))) as GameObject; 
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;
		//Change box vertical size
		_1_2_1_s.transform.localScale = new Vector3(0.7124999f, 9.03f, 2.520283f);
		
		GameObject _1_3_2_f = Instantiate(redCan, new Vector3(-4.914038f, 6.807f, 65), Quaternion.identity) as GameObject;
		_1_3_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_4_2_f = Instantiate(blueCan, new Vector3(-1.094303f, 6.7837f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_1_4_2_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _2_1f_1f_s = Instantiate(blueCan, new Vector3(3.117729f, 6.826f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_1f_1f_s.GetComponent<Rigidbody>().isKinematic = true;

		// Four cans: one on the ground at x = 1.27 and three at about 6.8 over the plank. The two
		// boxes are not counted.
		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(24);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_2_1f_1f);
		lvlObjects.Add(_1_3_2_f);
		lvlObjects.Add(_1_4_2_f);
		// Six entries: two boxes and four cans, matching everything spawned frozen above.
		lvlObjects.Add(_2_1f_1f_s);

		Invoke ("SetAsNonKinematic", 1);

		//ADs
		if(!_5_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_5_InterstitialShowComplete = true;
			}
		}
	} 


	/// <summary>
	/// The second player's copy of Level47, with the same plank scale. It makes no ad roll.
	/// </summary>
	void Level48 () {
		gameController.isItFirsPlayerTurn = false;

		GameObject _1_2_1_f = Instantiate(woodBox1, new Vector3(-3.21f, 2.543f, 65), Quaternion.Euler(new Vector3(0, 193.48f, 0))) as GameObject; 
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_1f_1f = Instantiate(blueCan, new Vector3(1.27f, 2.552f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_1f_1f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(-0.8218173f, 4.6766f, 65.09349f), Quaternion.Euler(new Vector3(0, 6.49f, -90))) as GameObject; 
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;
		_1_2_1_s.transform.localScale = new Vector3(0.7124999f, 9.03f, 2.520283f);
		
		GameObject _1_3_2_f = Instantiate(redCan, new Vector3(-4.914038f, 6.807f, 65), Quaternion.identity) as GameObject; 
		_1_3_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_4_2_f = Instantiate(blueCan, new Vector3(-1.094303f, 6.7837f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_1_4_2_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _2_1f_1f_s = Instantiate(blueCan, new Vector3(3.117729f, 6.826f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_1f_1f_s.GetComponent<Rigidbody>().isKinematic = true;

		gameController.cansInLevel = 4;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_2_1f_1f);
		lvlObjects.Add(_1_3_2_f);
		lvlObjects.Add(_1_4_2_f);
		lvlObjects.Add(_2_1f_1f_s);

		Invoke ("SetAsNonKinematic", 1);

	}


	/// <summary>
	/// The display shows 25. Two woodBox2 pieces, the lower one narrowed below and the upper one on
	/// its side, carry two cans.
	/// </summary>
	void Level49 () {
		gameController.isItFirsPlayerTurn = true;

		GameObject _1_2_1_f = Instantiate(woodBox2, new Vector3(0, 4.355919f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0))) as GameObject;
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		// Narrows the collider's local X size to 2 while keeping Y and Z. The box's visual mesh is
		// unchanged, so only its physical footprint differs from the stock woodBox2.
		Vector3 size = _1_2_1_f.GetComponent<BoxCollider>().size;
		// BoxCollider.size is a property that returns a Vector3 value. The builder reads it, then
		// assigns a whole new vector that changes only X to 2.
		_1_2_1_f.GetComponent<BoxCollider>().size = new Vector3(2f, size.y, size.z);

		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(0, 8.291218f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f))) as GameObject; 
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_2_f = Instantiate(redCan, new Vector3(-2.5f, 10.4145f, 65), Quaternion.identity) as GameObject; 
		_2_2_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_3_f = Instantiate(blueCan, new Vector3(2.5f, 10.42482f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_2_3_f.GetComponent<Rigidbody>().isKinematic = true;
		
		// Two cans resting on the two-box support.
		gameController.cansInLevel = 2;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(25);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_2_2_2_f);
		lvlObjects.Add(_2_2_3_f);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The second player's copy of Level49, plus the second roll for flag 5.
	/// </summary>
	void Level50 () {
		gameController.isItFirsPlayerTurn = false;

		GameObject _1_2_1_f = Instantiate(woodBox2, new Vector3(0, 4.355919f, 65), Quaternion.Euler(new Vector3(0, -71.70544f, 0))) as GameObject;
		_1_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		Vector3 size = _1_2_1_f.GetComponent<BoxCollider>().size;
		_1_2_1_f.GetComponent<BoxCollider>().size = new Vector3(2f, size.y, size.z);
		
		GameObject _1_2_1_s = Instantiate(woodBox2, new Vector3(0, 8.291218f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f))) as GameObject; 
		_1_2_1_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_2_f = Instantiate(redCan, new Vector3(-2.5f, 10.4145f, 65), Quaternion.identity) as GameObject; 
		_2_2_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_3_f = Instantiate(blueCan, new Vector3(2.5f, 10.42482f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_2_3_f.GetComponent<Rigidbody>().isKinematic = true;
		
		gameController.cansInLevel = 2;

		if(signDanger != null) {
			signDanger.SetActive(false);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(_1_2_1_f);
		lvlObjects.Add(_1_2_1_s);
		lvlObjects.Add(_2_2_2_f);
		lvlObjects.Add(_2_2_3_f);

		Invoke ("SetAsNonKinematic", 1);

		//ADs
		if(!_5_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_5_InterstitialShowComplete = true;
			}
		}
	}

	/// <summary>
	/// The display shows 26, and this is the last roll for flag 5. The expert range of the dispatch
	/// starts here.
	/// </summary>
	void Level51 () {
		gameController.isItFirsPlayerTurn = true;
		
		// The cans take the same 4-3-2 x positions as the lower floors of stage 9, but they are
		// spawned frozen at measured heights instead of the floor constants. Three of the nine are
		// red.
		GameObject _2_1_f = Instantiate(redCan, new Vector3(-1.5f, 2.543789f, 65), Quaternion.identity) as GameObject;
		_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(1.5f, 2.551236f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_W_f = Instantiate(blueCan, new Vector3(-4.5f, 2.551368f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _3_S_f = Instantiate(blueCan, new Vector3(4.5f, 2.551345f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_f = Instantiate(redCan, new Vector3(0, 6.114654f, 65), Quaternion.identity) as GameObject;
		_2_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_1_f = Instantiate(blueCan, new Vector3(-3f, 6.120029f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_s = Instantiate(redCan, new Vector3(3f, 6.115039f, 65), Quaternion.identity) as GameObject; 
		_3_S_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-1.5f, 9.683233f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_s = Instantiate(blueCan, new Vector3(1.5f, 9.678607f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_s.GetComponent<Rigidbody>().isKinematic = true;

		// Nine cans, all frozen, at near-floor heights taken from exact resting positions.
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(false);

		topLvlPlayerNameCtrl.SetNewLvlNum(26);

		lvlObjects.Clear();
		lvlObjects.Add(_2_1_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);
		lvlObjects.Add(_3_S_f);
		lvlObjects.Add(_2_2_f);
		lvlObjects.Add(_3_1_f);
		lvlObjects.Add(_3_S_s);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_s);
		
		// Nine entries, all cans, so here the count set above equals the list length.
		Invoke ("SetAsNonKinematic", 1);

		//ADs
		if(!_5_InterstitialShowComplete) {
			int adsRandomizer = Random.Range(0, 6);
			if(adsRandomizer == 1 || adsRandomizer == 4) {
				adsController.ShowInterstitial();
				_5_InterstitialShowComplete = true;
			}
		}
	}


	/// <summary>
	/// The second player's copy of Level51, with the arrow hidden.
	/// </summary>
	void Level52 () {
		gameController.isItFirsPlayerTurn = false;
		
		GameObject _2_1_f = Instantiate(redCan, new Vector3(-1.5f, 2.543789f, 65), Quaternion.identity) as GameObject;
		_2_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(1.5f, 2.551236f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_W_f = Instantiate(blueCan, new Vector3(-4.5f, 2.551368f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _3_S_f = Instantiate(blueCan, new Vector3(4.5f, 2.551345f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		_3_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_2_f = Instantiate(redCan, new Vector3(0, 6.114654f, 65), Quaternion.identity) as GameObject;
		_2_2_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_1_f = Instantiate(blueCan, new Vector3(-3f, 6.120029f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_1_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_s = Instantiate(redCan, new Vector3(3f, 6.115039f, 65), Quaternion.identity) as GameObject;
		_3_S_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-1.5f, 9.683233f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_s = Instantiate(blueCan, new Vector3(1.5f, 9.678607f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_s.GetComponent<Rigidbody>().isKinematic = true;
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(false);

		lvlObjects.Clear();
		lvlObjects.Add(_2_1_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);
		lvlObjects.Add(_3_S_f);
		lvlObjects.Add(_2_2_f);
		lvlObjects.Add(_3_1_f);
		lvlObjects.Add(_3_S_s);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_s);
		
		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The display shows 27. Two box towers near x = -8.6 and 2.2 hold up a long plank, small can
	/// pyramids stand on the ground, and three cans sit on the plank.
	/// </summary>
	void Level53 () {
		gameController.isItFirsPlayerTurn = true;
		
		// Boxes here sit at z = 64.79951, slightly in front of the cans at 65.
		GameObject _1_1_1 = Instantiate(woodBox2, new Vector3(-8.672885f, 4.355086f, 64.79951f), Quaternion.Euler(new Vector3(0, -37.22809f, 0))) as GameObject; 
		_1_1_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_1_2 = Instantiate(woodBox2, new Vector3(2.195851f, 4.355516f, 64.79951f), Quaternion.Euler(new Vector3(0, 19.51711f, 0))) as GameObject; 
		_1_1_2.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_1 = Instantiate(woodBox1, new Vector3(-8.521844f, 9.721822f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject; 
		_1_2_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_2 = Instantiate(woodBox1, new Vector3(2.175817f, 9.722241f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject; 
		_1_2_2.GetComponent<Rigidbody>().isKinematic = true;
		
		// Rotated 90 about Z and stretched to 15 along local Y, this piece lies as a plank. From
		// its centre at -3.03 it reaches roughly -10.5 to 4.5, across both towers.
		GameObject _1_3_1 = Instantiate(woodBox2, new Vector3(-3.030009f, 11.84336f, 64.79951f), Quaternion.Euler(new Vector3(0, 13.31439f, 90))) as GameObject; 
		_1_3_1.GetComponent<Rigidbody>().isKinematic = true;
		//Change box horizontal size
		_1_3_1.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);
		
		
		// The ground cans form two small pyramids: -4.95 and -2.02 under a red can at -3.40, and
		// 5.86 and 8.70 under a can at 7.17.
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-4.951635f, 2.55134f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(-2.017092f, 2.551345f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _3_W_f = Instantiate(redCan, new Vector3(-3.399502f, 6.115167f, 65), Quaternion.identity) as GameObject;
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _2_S_s = Instantiate(blueCan, new Vector3(5.861433f, 2.551333f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_f = Instantiate(redCan, new Vector3(8.697757f, 2.543851f, 65), Quaternion.identity) as GameObject; 
		_3_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_s = Instantiate(blueCan, new Vector3(7.170652f, 6.120146f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_S_s.GetComponent<Rigidbody>().isKinematic = true;

		// These upper cans rest on the plank at about 13.97, not on a floor level. Their z values
		// vary to match the plank's slight rotation.
		GameObject _5_W_f = Instantiate(blueCan, new Vector3(-7.393644f, 13.97023f, 64.8699f), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_5_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _5_S_f = Instantiate(blueCan, new Vector3(-4.350365f, 13.97415f, 64.28698f), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_5_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		// The red can at 17.54 sits one can-height above the plank can at x = -4.35: 17.53888 -
		// 13.97415 = 3.56473, close to the floor spacing.
		GameObject _6_S_f = Instantiate(redCan, new Vector3(-3.927163f, 17.53888f, 64.28698f), Quaternion.identity) as GameObject; 
		_6_S_f.GetComponent<Rigidbody>().isKinematic = true;

		// Nine cans out of fourteen released objects. The five boxes are not counted.
		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(27);

		lvlObjects.Clear();
		lvlObjects.Add(_1_1_1);
		lvlObjects.Add(_1_1_2);
		lvlObjects.Add(_1_2_1);
		lvlObjects.Add(_1_2_2);
		lvlObjects.Add(_1_3_1);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);
		lvlObjects.Add(_2_S_s);
		lvlObjects.Add(_3_S_f);
		lvlObjects.Add(_3_S_s);
		lvlObjects.Add(_5_W_f);
		lvlObjects.Add(_5_S_f);
		lvlObjects.Add(_6_S_f);

		// Fourteen objects are released together: five boxes first, then nine cans.
		Invoke ("SetAsNonKinematic", 1);

	}


	/// <summary>
	/// The second player's copy of Level53, with the same fourteen frozen pieces and plank scale.
	/// </summary>
	void Level54 () {
		gameController.isItFirsPlayerTurn = false;
		
		GameObject _1_1_1 = Instantiate(woodBox2, new Vector3(-8.672885f, 4.355086f, 64.79951f), Quaternion.Euler(new Vector3(0, -37.22809f, 0))) as GameObject; 
		_1_1_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_1_2 = Instantiate(woodBox2, new Vector3(2.195851f, 4.355516f, 64.79951f), Quaternion.Euler(new Vector3(0, 19.51711f, 0))) as GameObject; 
		_1_1_2.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_1 = Instantiate(woodBox1, new Vector3(-8.521844f, 9.721822f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject; 
		_1_2_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_2_2 = Instantiate(woodBox1, new Vector3(2.175817f, 9.722241f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject; 
		_1_2_2.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_3_1 = Instantiate(woodBox2, new Vector3(-3.030009f, 11.84336f, 64.79951f), Quaternion.Euler(new Vector3(0, 13.31439f, 90))) as GameObject; 
		_1_3_1.GetComponent<Rigidbody>().isKinematic = true;
		//Change box horizontal size
		_1_3_1.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);

		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-4.951635f, 2.55134f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(-2.017092f, 2.551345f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _3_W_f = Instantiate(redCan, new Vector3(-3.399502f, 6.115167f, 65), Quaternion.identity) as GameObject; 
		_3_W_f.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _2_S_s = Instantiate(blueCan, new Vector3(5.861433f, 2.551333f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_2_S_s.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_f = Instantiate(redCan, new Vector3(8.697757f, 2.543851f, 65), Quaternion.identity) as GameObject; 
		_3_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_S_s = Instantiate(blueCan, new Vector3(7.170652f, 6.120146f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_3_S_s.GetComponent<Rigidbody>().isKinematic = true;

		GameObject _5_W_f = Instantiate(blueCan, new Vector3(-7.393644f, 13.97023f, 64.8699f), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_5_W_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _5_S_f = Instantiate(blueCan, new Vector3(-4.350365f, 13.97415f, 64.28698f), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject; 
		_5_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _6_S_f = Instantiate(redCan, new Vector3(-3.927163f, 17.53888f, 64.28698f), Quaternion.identity) as GameObject; 
		_6_S_f.GetComponent<Rigidbody>().isKinematic = true;

		gameController.cansInLevel = 9;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(_1_1_1);
		lvlObjects.Add(_1_1_2);
		lvlObjects.Add(_1_2_1);
		lvlObjects.Add(_1_2_2);
		lvlObjects.Add(_1_3_1);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_f);
		lvlObjects.Add(_2_S_s);
		lvlObjects.Add(_3_S_f);
		lvlObjects.Add(_3_S_s);
		lvlObjects.Add(_5_W_f);
		lvlObjects.Add(_5_S_f);
		lvlObjects.Add(_6_S_f);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The display shows 28. Two boxes near x = 3.5 stand with five cans around them.
	/// </summary>
	void Level55 () {
		gameController.isItFirsPlayerTurn = true;
		
		// An upright woodBox2 and a second one laid on its side across it at 8.29 make a two-box
		// stack.
		GameObject _1_1_1 = Instantiate(woodBox2, new Vector3(3.522974f, 4.354922f, 64.79951f), Quaternion.Euler(new Vector3(0, 68.2657f, 0))) as GameObject;
		_1_1_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_1_2 = Instantiate(woodBox2, new Vector3(3.44488f, 8.291127f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 90))) as GameObject;
		_1_1_2.GetComponent<Rigidbody>().isKinematic = true;
		
		// These frozen ground cans use y1Floor instead of the measured heights that other frozen
		// stages use.
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-9.292533f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(-6.357989f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		// A red can on the first floor sits under the box stack's area, with another red can
		// directly above it at 10.41911.
		GameObject _3_W_1 = Instantiate(redCan, new Vector3(0.624908f, y1Floor, 65), Quaternion.identity) as GameObject;
		_3_W_1.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _3_W_2 = Instantiate(redCan, new Vector3(0.5980854f, 10.41911f, 65), Quaternion.identity) as GameObject;
		_3_W_2.GetComponent<Rigidbody>().isKinematic = true;
		// A third red can at x = 6.42, at nearly the same height as the red can above x = 0.6.
		GameObject _3_S_3 = Instantiate(redCan, new Vector3(6.421148f, 10.41322f, 65), Quaternion.identity) as GameObject;
		_3_S_3.GetComponent<Rigidbody>().isKinematic = true;


		// Five cans beside the two boxes.
		gameController.cansInLevel = 5;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(false);

		topLvlPlayerNameCtrl.SetNewLvlNum(28);

		lvlObjects.Clear();
		lvlObjects.Add(_1_1_1);
		lvlObjects.Add(_1_1_2);
		// Seven entries: two boxes first, then five cans.
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_1);
		lvlObjects.Add(_3_W_2);
		lvlObjects.Add(_3_S_3);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The second player's copy of Level55, with the arrow hidden.
	/// </summary>
	void Level56 () {
		gameController.isItFirsPlayerTurn = false;
		
		GameObject _1_1_1 = Instantiate(woodBox2,new Vector3(3.522974f, 4.354922f, 64.79951f), Quaternion.Euler(new Vector3(0,68.2657f,0))) as GameObject; 
		_1_1_1.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _1_1_2 = Instantiate(woodBox2,new Vector3(3.44488f, 8.291127f, 64.79951f), Quaternion.Euler(new Vector3(0,0,90))) as GameObject;
		_1_1_2.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _2_W_f = Instantiate(blueCan, new Vector3(-9.292533f, y1Floor, 65), Quaternion.Euler(new Vector3(0,-90,0))) as GameObject;
		_2_W_f.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _2_S_f = Instantiate(blueCan, new Vector3(-6.357989f, y1Floor, 65), Quaternion.Euler(new Vector3(0,-90,0))) as GameObject; 
		_2_S_f.GetComponent<Rigidbody>().isKinematic = true;
		
		GameObject _3_W_1 = Instantiate(redCan, new Vector3(0.624908f, y1Floor, 65), Quaternion.identity) as GameObject; 
		_3_W_1.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _3_W_2 = Instantiate(redCan, new Vector3(0.5980854f, 10.41911f, 65), Quaternion.identity) as GameObject; 
		_3_W_2.GetComponent<Rigidbody>().isKinematic = true;
		GameObject _3_S_3 = Instantiate(redCan, new Vector3(6.421148f, 10.41322f, 65), Quaternion.identity) as GameObject; 
		_3_S_3.GetComponent<Rigidbody>().isKinematic = true;
		gameController.cansInLevel = 5;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(false);

		lvlObjects.Clear();
		lvlObjects.Add(_1_1_1);
		lvlObjects.Add(_1_1_2);
		lvlObjects.Add(_2_W_f);
		lvlObjects.Add(_2_S_f);
		lvlObjects.Add(_3_W_1);
		lvlObjects.Add(_3_W_2);
		lvlObjects.Add(_3_S_3);

		Invoke ("SetAsNonKinematic", 1);
	}


	/// <summary>
	/// The display shows 29. This pair is the only one that spawns a plane, and it spawns nothing
	/// frozen, so lvlObjects and the timed release are not used here.
	/// </summary>
	void Level57 () {
		gameController.isItFirsPlayerTurn = true;

		// Extra scenery instance for this stage pair. It carries none of the tags cleared in
		// StartNextLevel, so it is kept in planeObject and destroyed from there.
		planeObject = Instantiate(plane1, new Vector3(15.03f, -8.63f, 0), Quaternion.identity) as GameObject;

		//1
		Instantiate(redCan, new Vector3(0.3014779f, 14.11422f, 70.87614f), Quaternion.identity);
		// The back-row pair stands at z = 70.87614, about 5.88 behind the usual z of 65, and at
		// height 14.11422. Each of them is directly behind a front-row red can with the same x.
		Instantiate(redCan, new Vector3(8.480617f, 14.11422f, 70.87614f), Quaternion.identity);
		//2
		Instantiate(redCan, new Vector3(0.3014779f, y1Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(8.480617f, y1Floor, 65), Quaternion.identity);
		// The only blue can in the pair of stages, at the left end of the front row.
		Instantiate(blueCan, new Vector3(-7.389748f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(-4.877303f, y1Floor, 65), Quaternion.identity);

		// Six cans: two in the back row and four in the front row.
		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(29);
	}


	/// <summary>
	/// The second player's copy of Level57.
	/// </summary>
	void Level58 () {
		gameController.isItFirsPlayerTurn = false;
		// planeObject is overwritten here. StartNextLevel has already destroyed the stage 57 plane
		// through this field before this builder runs.
		planeObject = Instantiate(plane1, new Vector3(15.03f, -8.63f, 0), Quaternion.identity) as GameObject;
		
		//1
		Instantiate(redCan, new Vector3(0.3014779f, 14.11422f, 70.87614f), Quaternion.identity);
		Instantiate(redCan, new Vector3(8.480617f, 14.11422f, 70.87614f), Quaternion.identity);
		//2
		Instantiate(redCan, new Vector3(0.3014779f, y1Floor, 65), Quaternion.identity);
		Instantiate(redCan, new Vector3(8.480617f, y1Floor, 65), Quaternion.identity);
		Instantiate(blueCan, new Vector3(-7.389748f, y1Floor, 65), Quaternion.Euler(new Vector3(0, -90, 0)));
		Instantiate(redCan, new Vector3(-4.877303f, y1Floor, 65), Quaternion.identity);

		gameController.cansInLevel = 6;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}


	/// <summary>
	/// The display shows 30, the highest displayed number. Three tiers of two pillars and a plank
	/// hold one can on the ground and the others on the planks.
	/// </summary>
	void Level59 () {
		gameController.isItFirsPlayerTurn = true;

		GameObject box1 = Instantiate(woodBox1, new Vector3(-3.327095f, 3.21853f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box1.GetComponent<Rigidbody>().isKinematic = true;
		// Pillars and planks get per-object scales so the three tiers fit. Each tier's vertical
		// posts share one scale, and each tier's plank has its own length.
		box1.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);

		GameObject box2 = Instantiate(woodBox1, new Vector3(3.322443f, 3.218633f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box2.GetComponent<Rigidbody>().isKinematic = true;
		box2.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);

		// The first plank is only 7.2 long, enough to span the pillars at x = -3.33 and 3.32,
		// which are 6.65 apart. The two planks above it are stretched to 15.
		GameObject box3 = Instantiate(woodBox2, new Vector3(-0.02523259f, 6.014356f, 64.49089f), Quaternion.Euler(new Vector3(0, -2.13031f, 90))) as GameObject;
		box3.GetComponent<Rigidbody>().isKinematic = true;
		box3.transform.localScale = new Vector3(0.7124999f, 7.2f, 2.520283f);

		GameObject box4 = Instantiate(woodBox1, new Vector3(-3.327095f, 8.502458f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box4.GetComponent<Rigidbody>().isKinematic = true;
		box4.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);

		GameObject box5 = Instantiate(woodBox1, new Vector3(3.322443f, 8.496761f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box5.GetComponent<Rigidbody>().isKinematic = true;
		box5.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);

		GameObject box6 = Instantiate(woodBox2, new Vector3(0.007727329f, 10.98775f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90))) as GameObject;
		box6.GetComponent<Rigidbody>().isKinematic = true;
		box6.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);

		// The top tier's pillars stand wider, at -5.25 and 5.06, on the 15-long plank below them.
		GameObject box7 = Instantiate(woodBox1, new Vector3(-5.25011f, 13.41836f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box7.GetComponent<Rigidbody>().isKinematic = true;
		box7.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);

		GameObject box8 = Instantiate(woodBox1, new Vector3(5.06355f, 13.40552f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box8.GetComponent<Rigidbody>().isKinematic = true;
		box8.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);

		GameObject box9 = Instantiate(woodBox2, new Vector3(0.007726759f, 15.84343f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90))) as GameObject;
		box9.GetComponent<Rigidbody>().isKinematic = true;
		box9.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);

		// Each can rests on a plank or on the ground between two pillars.
		GameObject can1 = Instantiate(blueCan, new Vector3(0, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		can1.GetComponent<Rigidbody>().isKinematic = true;
		// can2 at 8.14 sits on the first plank between the second-tier pillars. can3 and can4, at
		// about 13.1, sit on the second plank.
		GameObject can2 = Instantiate(redCan, new Vector3(0, 8.138987f, 65), Quaternion.identity) as GameObject;
		can2.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can3 = Instantiate(redCan, new Vector3(-2.616836f, 13.11364f, 65), Quaternion.identity) as GameObject;
		can3.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can4 = Instantiate(blueCan, new Vector3(2.268659f, 13.1171f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		can4.GetComponent<Rigidbody>().isKinematic = true;
		// can5 is the only object in this stage not set kinematic, yet it is still added to
		// lvlObjects and passed to SetAsNonKinematic.
		GameObject can5 = Instantiate(redCan, new Vector3(0, 17.96215f, 65), Quaternion.identity) as GameObject;
		

		// Five cans among fourteen objects. The nine boxes are not counted.
		gameController.cansInLevel = 5;

		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		topLvlPlayerNameCtrl.SetNewLvlNum(30);

		lvlObjects.Clear();
		// Fourteen entries, nine boxes followed by five cans, covering every object this builder
		// creates.
		lvlObjects.Add(box1);
		lvlObjects.Add(box2);
		lvlObjects.Add(box3);
		lvlObjects.Add(box4);
		lvlObjects.Add(box5);
		lvlObjects.Add(box6);
		lvlObjects.Add(box7);
		lvlObjects.Add(box8);
		lvlObjects.Add(box9);
		lvlObjects.Add(can1);
		lvlObjects.Add(can2);
		lvlObjects.Add(can3);
		lvlObjects.Add(can4);
		lvlObjects.Add(can5);

		Invoke ("SetAsNonKinematic", 1);
	}

	/// <summary>
	/// The second player's copy of Level59, and the last branch of the dispatch.
	/// </summary>
	void Level60 () {
		gameController.isItFirsPlayerTurn = false;

		GameObject box1 = Instantiate(woodBox1, new Vector3(-3.327095f, 3.21853f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box1.GetComponent<Rigidbody>().isKinematic = true;
		box1.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);

		GameObject box2 = Instantiate(woodBox1, new Vector3(3.322443f, 3.218633f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box2.GetComponent<Rigidbody>().isKinematic = true;
		box2.transform.localScale = new Vector3(0.7108302f, 4.924632f, 2.507608f);

		GameObject box3 = Instantiate(woodBox2, new Vector3(-0.02523259f, 6.014356f, 64.49089f), Quaternion.Euler(new Vector3(0, -2.13031f, 90))) as GameObject;
		box3.GetComponent<Rigidbody>().isKinematic = true;
		box3.transform.localScale = new Vector3(0.7124999f, 7.2f, 2.520283f);

		GameObject box4 = Instantiate(woodBox1, new Vector3(-3.327095f, 8.502458f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box4.GetComponent<Rigidbody>().isKinematic = true;
		box4.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);

		GameObject box5 = Instantiate(woodBox1, new Vector3(3.322443f, 8.496761f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box5.GetComponent<Rigidbody>().isKinematic = true;
		box5.transform.localScale = new Vector3(0.7108302f, 4.309052f, 2.507608f);

		GameObject box6 = Instantiate(woodBox2, new Vector3(0.007727329f, 10.98775f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90))) as GameObject;
		box6.GetComponent<Rigidbody>().isKinematic = true;
		box6.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);

		GameObject box7 = Instantiate(woodBox1, new Vector3(-5.25011f, 13.41836f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box7.GetComponent<Rigidbody>().isKinematic = true;
		box7.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);

		GameObject box8 = Instantiate(woodBox1, new Vector3(5.06355f, 13.40552f, 64.79951f), Quaternion.Euler(new Vector3(0, 0, 0))) as GameObject;
		box8.GetComponent<Rigidbody>().isKinematic = true;
		box8.transform.localScale = new Vector3(0.7108302f, 4.185937f, 2.507608f);

		GameObject box9 = Instantiate(woodBox2, new Vector3(0.007726759f, 15.84343f, 64.20843f), Quaternion.Euler(new Vector3(0, 1.195847f, 90))) as GameObject;
		box9.GetComponent<Rigidbody>().isKinematic = true;
		box9.transform.localScale = new Vector3(0.7124999f, 15f, 2.520283f);

		GameObject can1 = Instantiate(blueCan, new Vector3(0, 2.551323f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		can1.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can2 = Instantiate(redCan, new Vector3(0, 8.138987f, 65), Quaternion.identity) as GameObject;
		can2.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can3 = Instantiate(redCan, new Vector3(-2.616836f, 13.11364f, 65), Quaternion.identity) as GameObject;
		can3.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can4 = Instantiate(blueCan, new Vector3(2.268659f, 13.1171f, 65), Quaternion.Euler(new Vector3(0, -90, 0))) as GameObject;
		can4.GetComponent<Rigidbody>().isKinematic = true;
		GameObject can5 = Instantiate(redCan, new Vector3(0, 17.96215f, 65), Quaternion.identity) as GameObject;

		gameController.cansInLevel = 5;
		// Marks the final stage of the sixty. Nothing in this class clears the flag when play
		// wraps back to stage 1.
		gameController.isItLastLvl = true;
		if(signDanger != null) {
			signDanger.SetActive(true);
		}

		signArrow.SetActive(true);
		signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);

		lvlObjects.Clear();
		lvlObjects.Add(box1);
		lvlObjects.Add(box2);
		lvlObjects.Add(box3);
		lvlObjects.Add(box4);
		lvlObjects.Add(box5);
		lvlObjects.Add(box6);
		lvlObjects.Add(box7);
		lvlObjects.Add(box8);
		lvlObjects.Add(box9);
		lvlObjects.Add(can1);
		lvlObjects.Add(can2);
		lvlObjects.Add(can3);
		lvlObjects.Add(can4);
		lvlObjects.Add(can5);

		// After this stage, the next StartNextLevel call raises currentLevel to 61, and
		// CansInstantiate wraps it back to 1.
		Invoke ("SetAsNonKinematic", 1);
	}
}
