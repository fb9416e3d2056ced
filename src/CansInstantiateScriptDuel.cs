/*
 * Builds the target layouts for a networked duel round. On the host, StartNextLevel clears the
 * previous round's ball, shadows, boxes, cans and plane, then advances a round counter. It then
 * calls CansInstantiate, which picks one of thirty layout methods by that counter. Layouts 1 to 30
 * create cans and boxes with Network.Instantiate so that peers receive them, and some add a plane
 * kept in planeObject; each layout writes a can total into gameController and sets two scene
 * signs. After spawning, StartNextLevel resets the shooting state and plays a screen transition;
 * layout methods after Level30 use plain Instantiate, so their objects exist only in the running
 * instance.
 */
using UnityEngine;

public class CansInstantiateScriptDuel : MonoBehaviour {

	/// <summary>
	/// Round counter that selects the layout. It starts at 0 as an int default, so the first
	/// StartNextLevel raises it to 1 and builds Level01; CansInstantiate wraps it back to 1 once it
	/// passes numberOfLevels.
	/// </summary>
	private int currentLevel;
	/// <summary>
	/// Wrap point for currentLevel. With 30, the counter runs from 1 to 30 and the 31st increment
	/// resets it to 1. The dispatch chain has branches only up to 30, so raising this value alone
	/// would leave the added counter values spawning nothing.
	/// </summary>
	private int numberOfLevels = 30;

	/// <summary>
	/// The layouts pass these prefabs to Network.Instantiate, which needs a NetworkView on each
	/// prefab. Level09 and Level39 also read a Rigidbody from the spawned copies.
	/// </summary>
	public GameObject redCan;
	public GameObject greenCan;
	public GameObject blueCan;
	/// <summary>
	/// Box prefabs used as posts and planks. Many layouts rotate or rescale the spawned copy, and
	/// later layouts read its Rigidbody, its BoxCollider or the Renderer on its first child.
	/// </summary>
	public GameObject woodBox1, woodBox2;
	/// <summary>
	/// Scene objects reused every round rather than spawned, so each layout sets the active state
	/// of both explicitly; otherwise the state left by the previous layout would carry over.
	/// signArrow is moved only when it is shown and keeps its last position while hidden.
	/// </summary>
	public GameObject signDanger, signArrow;
	/// <summary>
	/// Prefab for the extra plane piece, spawned with plain Instantiate at a different offset by
	/// each layout that uses it.
	/// </summary>
	public GameObject plane1;
	// The plane spawned by the current layout, if any, removed with the next round's sweeps.
	private GameObject planeObject;
	

	//cans Y starting postiton of instantiation
	float y1Floor = 2.54419f;
	/// <summary>
	/// Successive floors are about 3.57 units apart (6.117754 - 2.54419 = 3.573564, 9.687139 -
	/// 6.117754 = 3.569385). Layouts that stand cans on boxes use their own literal heights instead
	/// of these fields.
	/// </summary>
	float y2Floor = 6.117754f;
	float y3Floor = 9.687139f;
	float y4Floor = 13.248465f;
	float y5Floor = 16.809792f;

	/// <summary>
	/// Both references must be assigned in the scene, since StartNextLevel and every layout write
	/// to them without null checks.
	/// </summary>
	public GameController gameController;
	public BallImpulseControllerDuel ballImpulseController;

	/// <summary>
	/// Empty, so the first layout appears only when StartNextLevel is first called on the host.
	/// </summary>
	void Start(){
		
	}

	/// <summary>
	/// Entry point for a new round. On a client it does nothing; on the host it runs in a fixed
	/// order: scoring call and counters, the sweep of the previous round's objects, the new layout,
	/// then the shooting state and the transition. The sweep must come before CansInstantiate,
	/// because FindGameObjectsWithTag would otherwise also collect freshly spawned objects that
	/// carry the same tags and destroy them in the same call.
	/// </summary>
	public void StartNextLevel(){
		// Only the host changes the layout; peers get the networked cans and boxes through
		// Network.Instantiate.
		if (Network.isServer) {
			gameController.Multiplier ();
			
			// countOfShootings keeps growing while currentLevel cycles, so after 31 calls the shot
			// counter is 31 but the layout is back to Level01.
			gameController.countOfShootings += 1;
			// Incremented before the wrap check in CansInstantiate: for example, 30 becomes 31
			// here and is reset to 1 there.
			currentLevel += 1;

			// Destroy the ball with "Ball" tag
			GameObject ball = GameObject.FindWithTag ("Ball");
			// When no ball exists, for instance on the very first round, the destroy is simply
			// skipped.
			if (ball != null) {
				// FindWithTag returns a single object, so at most one ball is removed per round.
				Network.Destroy (ball);
			}
			// Destroy all shadows
			GameObject[] shadows = GameObject.FindGameObjectsWithTag ("Shadow");
			// Shadows are removed with plain Destroy, which acts only on this instance's objects.
			if (shadows.Length > 0) {
				foreach (GameObject go in shadows) {
					Destroy (go);
				}
			}
			
			// Destroy all boxes with "WoodBox" tag
			GameObject[] woodBoxes = GameObject.FindGameObjectsWithTag ("WoodBox");
			// Network.Destroy is meant for objects created through Network.Instantiate, as every
			// can and box of layouts 1 to 30 is.
			if (woodBoxes.Length > 0) {
				foreach (GameObject go in woodBoxes) {
					Network.Destroy (go);
				}
			}
			// Destroy all cans with "Can" tag
			GameObject[] cans = GameObject.FindGameObjectsWithTag ("Can");
			if (cans.Length > 0) {
				foreach (GameObject go in cans) {
					Network.Destroy (go);
				}
			}
			// The plane has none of the tags above and exists only on the host.
			Destroy (planeObject);
				
				
			// Layouts 26, 29 and 30 assign planeObject again; after any other layout it still
			// refers to the plane destroyed above.
			this.CansInstantiate ();

			// The shooting state is reset only after the new layout exists, so the new ball is
			// requested with the targets already in place.
			ballImpulseController.startShootTime = 1;
			gameController.needNewBall = true;

			// Requires an active object named AssetsHolder that carries an AssetsHolder component.
			// GameObject.Find returns null otherwise and this line throws, by which point the new
			// layout has already been built.
			GameObject.Find ("AssetsHolder").GetComponent <AssetsHolder> ().blackScrReloadLvl.Play(true);


		}
	}
	
	

	/// <summary>
	/// Maps currentLevel to a layout method through an if-else chain over 1 to 30. Any other value,
	/// such as 0 or a negative number, matches no branch and spawns nothing, even though
	/// StartNextLevel has already cleared the old layout.
	/// </summary>
	void CansInstantiate(){
		// Repeats the host check; this private method is called from StartNextLevel, which already
		// applies it.
		if (Network.isServer) {
			// Wraps after the last layout: 31 becomes 1, so the rounds cycle with a period of 30.
			if (currentLevel > numberOfLevels) {
				currentLevel = 1;
			}

			// Each branch calls exactly one layout. A new layout needs both a branch here and a
			// raised numberOfLevels.
			if (currentLevel == 1) {
				this.Level01 ();
			} else if (currentLevel == 2) {
				this.Level02 ();
			} else if (currentLevel == 3) {
				this.Level03 ();
			} else if (currentLevel == 4) {
				this.Level04 ();
			} else if (currentLevel == 5) {
				this.Level05 ();
			} else if (currentLevel == 6) {
				this.Level06 ();
			} else if (currentLevel == 7) {
				this.Level07 ();
			} else if (currentLevel == 8) {
				this.Level08 ();
			} else if (currentLevel == 9) {
				this.Level09 ();
			} else if (currentLevel == 10) {
				this.Level10 ();
			} else if (currentLevel == 11) {
				this.Level11 ();
			} else if (currentLevel == 12) {
				this.Level12 ();
			} else if (currentLevel == 13) {
				this.Level13 ();
			} else if (currentLevel == 14) {
				this.Level14 ();
			} else if (currentLevel == 15) {
				this.Level15 ();
			} else if (currentLevel == 16) {
				this.Level16 ();
			} else if (currentLevel == 17) {
				this.Level17 ();
			} else if (currentLevel == 18) {
				this.Level18 ();
			} else if (currentLevel == 19) {
				this.Level19 ();
			} else if (currentLevel == 20) {
				this.Level20 ();
			} else if (currentLevel == 21) {
				this.Level21 ();
			} else if (currentLevel == 22) {
				this.Level22 ();
			} else if (currentLevel == 23) {
				this.Level23 ();
			} else if (currentLevel == 24) {
				this.Level24 ();
			} else if (currentLevel == 25) {
				this.Level25 ();
			} else if (currentLevel == 26) {
				this.Level26 ();
			} else if (currentLevel == 27) {
				this.Level27 ();
			} else if (currentLevel == 28) {
				this.Level28 ();
			} else if (currentLevel == 29) {
				this.Level29 ();
			} else if (currentLevel == 30) {
				this.Level30 ();
			}
		}
	}


	/// <summary>
	/// Stacks two blue cans on floors 1 and 2, turned -90 degrees about Y, with the upper one
	/// shifted 0.5 to the side. Only this layout and Level02 keep the spawned references in order
	/// to send an RPC on them.
	/// </summary>
	void Level01(){
		GameObject can1a = Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.Euler(new Vector3(0f, -90f, 0f)), 0) as GameObject;
		// Calls the SetObjectName RPC on the can's NetworkView for every peer. The call is
		// buffered, so peers that connect later also receive it, and it passes the host's instance
		// name with _NET appended.
		can1a.networkView.RPC("SetObjectName", RPCMode.AllBuffered, can1a.name + "_NET");
		GameObject can1 = Network.Instantiate (blueCan, new Vector3 (0.5f, y2Floor, 65), Quaternion.Euler(new Vector3(0f, -90f, 0f)), 0) as GameObject;
		can1.networkView.RPC("SetObjectName", RPCMode.AllBuffered, can1.name + "_NET");
		// Written after spawning; here it equals the two cans created above.
		gameController.cansInLevel = 2;

		// The danger sign is hidden and the arrow is shown at (0.06, -1.58, 63.44909), the spot
		// most layouts repeat.
		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds a pyramid of three: two cans on floor 1 at x = -1.5 and 1.5, and one centred on floor
	/// 2 at x = 0, each named over the network as in Level01.
	/// </summary>
	void Level02(){
		GameObject can2a = Network.Instantiate (blueCan, new Vector3 (-1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0f, -90f, 0f)), 0) as GameObject;
		can2a.networkView.RPC("SetObjectName", RPCMode.AllBuffered, can2a.name + "_NET");
		GameObject can2b = Network.Instantiate (blueCan, new Vector3 (1.5f, y1Floor, 65), Quaternion.Euler(new Vector3(0f, -90f, 0f)), 0) as GameObject;
		can2b.networkView.RPC("SetObjectName", RPCMode.AllBuffered, can2b.name + "_NET");

		GameObject can2Up = Network.Instantiate (blueCan, new Vector3 (0f, y2Floor, 65), Quaternion.Euler(new Vector3(0f, -90f, 0f)), 0) as GameObject;
		can2Up.networkView.RPC("SetObjectName", RPCMode.AllBuffered, can2Up.name + "_NET");
		// cansInLevel is overwritten, not added to, so it holds the value of the last layout
		// built.
		gameController.cansInLevel = 3;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds six cans with identity rotation in three rows: pairs at x = ±2, ±1.25 and ±2 on
	/// floors 1, 2 and 3. The return values are discarded because nothing is changed after
	/// spawning.
	/// </summary>
	void Level03(){
		Network.Instantiate (blueCan, new Vector3 (-2f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.25f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.25f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-2f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Places a floor-1 row of blue, green and blue cans at x = 0, -3 and 3, topped by two blue
	/// cans at x = ±1.5.
	/// </summary>
	void Level04(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-3f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y2Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 5;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Red and green cans on floor 2 flank a floor-1 row built by the loop.
	/// </summary>
	void Level05(){
		Network.Instantiate (redCan, new Vector3 (-3.5f, y2Floor, 65), Quaternion.identity, 0);

		// i takes -1, 0 and 1, giving x = -3, 0 and 3. The height 2.540988 is a literal just below
		// y1Floor (2.54419).
		for (int i=-1; i<2; i++) {
			Network.Instantiate (blueCan, new Vector3 (i * 3f, 2.540988f, 65), Quaternion.identity, 0);
		}

		Network.Instantiate (greenCan, new Vector3 (2.5f, y2Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 5;

		// Both signs are shown, and the arrow is moved to the usual spot.
		signDanger.SetActive (true);
		signArrow.SetActive (true);
        signArrow.transform.position = new Vector3(0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds eight cans in three rows: floor 1 at x = 0, -4.9 and 4 (green at 4), floor 2 shifted
	/// by 0.75 to x = -0.75, -4.15 and 3.25, and floor 3 at x = -4.9 and 4.
	/// </summary>
	void Level06(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.9f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (4f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-0.75f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.15f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.25f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-4.9f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (4f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 8;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds a left-hand stack reaching floor 4, with a red can on floor 3. The arrow is hidden
	/// and keeps whatever position it last had.
	/// </summary>
	void Level07(){

		Network.Instantiate (blueCan, new Vector3 (-1.75f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.8f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-2.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (-2.75f, y3Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.75f, y4Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	/// <summary>
	/// Builds nine cans in rows of four, three and two, with x offset by 1.5 from each floor to the
	/// next; there are two red cans and one green.
	/// </summary>
	void Level08(){
		Network.Instantiate (redCan, new Vector3 (-1.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (4.5f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (greenCan, new Vector3 (0f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (3f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 9;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	/// <summary>
	/// Builds a six-can pyramid at the centre plus a red can lying on its side far to the right at
	/// x 15.22 and nearer in z (60.426 against 65). The arrow moves to a spot of its own, (0, -1.9,
	/// 58.98).
	/// </summary>
	void Level09(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (0f, y3Floor, 65), Quaternion.identity, 0);

		// Euler(90, 0, 0) tips the can about X so that it lies on its side.
		GameObject planeCan = Network.Instantiate (redCan, new Vector3 (15.22f, 3.755f, 60.426f), Quaternion.Euler(new Vector3(90f, 0f, 0f)), 0) as GameObject;
		// ForceMode.Impulse applies the whole push at once, changing the velocity along x by -0.1
		// divided by the can's mass, which points it back toward x = 0. The redCan prefab must
		// carry a Rigidbody; otherwise GetComponent returns null and this line throws.
		planeCan.GetComponent <Rigidbody> ().AddForceAtPosition (new Vector3 (-0.1f, 0f, 0f), planeCan.transform.position, ForceMode.Impulse);
		gameController.cansInLevel = 7;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0f, -1.9f, 58.98f);
	}

	/// <summary>
	/// Builds two boxes stacked at the centre as a post and a tilted shelf, with a green can and a
	/// blue can on the shelf ends at about y 10.48.
	/// </summary>
	void Level10(){
		// Boxes of layouts 10 to 30 are spawned over the network too, so that clients get them.
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (0f, 4.3505f, 65), Quaternion.Euler(new Vector3 (0f, -71.70544f, 0f)), 0) as GameObject;
		// Widens the first box's collider to 2 on its local X while keeping the Y and Z sizes.
		// Vector3 is a struct, so the changed copy has to be assigned back to size.
		BoxCollider woodBox2aCol = woodBox2a.GetComponent<BoxCollider> ();
		Vector3 vectorBox = new Vector3 (2f, woodBox2aCol.size.y, woodBox2aCol.size.z);
		woodBox2aCol.size = vectorBox;
		// A rotation of about 91.6 degrees on Z lays this box across the post.
		Network.Instantiate (woodBox2, new Vector3 (0f, 8.285f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f)), 0);
		Network.Instantiate (greenCan, new Vector3 (-2.5f, 10.48f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2.5f, 10.486f, 65), Quaternion.identity, 0);
		// 2 matches the two cans; the boxes are not counted.
		gameController.cansInLevel = 2;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two small floor boxes carry a long box turned -90 degrees about Z as a shelf, with three
	/// cans on it at y 6.843.
	/// </summary>
	void Level11(){
		Network.Instantiate (woodBox1, new Vector3 (-3.21f, 2.538f, 65), Quaternion.Euler(new Vector3(0f, 193.48f, 0f)), 0);
		Network.Instantiate (woodBox1, new Vector3 (1.27f, 2.538f, 65), Quaternion.Euler(new Vector3(0f, -27.95f, 0f)), 0);
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (-0.8218173f, 4.692f, 65.09349f),Quaternion.Euler(new Vector3(0f, 6.49f, -90f)), 0) as GameObject;
		// The scale is set on the host's copy after network instantiation. Network.Instantiate
		// sends peers only the prefab, position and rotation, so their copies start from the
		// prefab's scale.
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 9.03f, 2.520283f);
		Network.Instantiate (redCan, new Vector3 (-4.914038f, 6.843f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-1.094303f, 6.843f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.117729f, 6.843f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 3;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	/// <summary>
	/// A post and a scaled shelf at y 8.326 hold three cans at about y 10.48, with the red can in
	/// the middle. Three more cans stand to the right on floors 1 and 2.
	/// </summary>
	void Level12(){
		Network.Instantiate (woodBox2, new Vector3 (-2.849727f, 4.377f, 65), Quaternion.Euler(new Vector3(0f, -71.70544f, 0f)), 0);
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (0f, 8.326f, 65), Quaternion.Euler(new Vector3(0f, 193.48f, 270f)), 0) as GameObject;
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 9.03f, 2.520283f);
		Network.Instantiate (blueCan, new Vector3 (4.206186f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2.806347f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (7.124159f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3.404203f, 10.485f, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (-0.2199454f, 10.478f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.184606f, 10.469f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	/// <summary>
	/// Places three single cans on floor 1: green at x = ±6 and blue at 0.
	/// </summary>
	void Level13(){
		Network.Instantiate (greenCan, new Vector3 (-6f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (6f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 3;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds a two-storey frame of small posts and rotated planks. The three counted cans are a
	/// blue one on the floor at the far left and two green ones on the planks at y 6.849 and
	/// 11.134. Several boxes sit at z values between 64.36 and 65.49 rather than 65.
	/// </summary>
	void Level14(){
		Network.Instantiate (blueCan, new Vector3 (-7.459545f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (woodBox1, new Vector3 (-3.21f, 2.5375f, 65), Quaternion.Euler(new Vector3(0f, 193.48f, 0f)), 0);
		Network.Instantiate (woodBox1, new Vector3 (1.27f, 2.5375f, 65), Quaternion.Euler(new Vector3(0f, 332.05f, 0f)), 0);
		Network.Instantiate (woodBox1, new Vector3 (7.897161f, 2.5375f, 65.48775f), Quaternion.Euler(new Vector3(0f, 22.01f, 0f)), 0);
		// A 90-degree turn about Z lays this box flat as a plank, with a small Y turn added.
		Network.Instantiate (woodBox2, new Vector3 (-2.4f, 4.705f, 64.56f), Quaternion.Euler(new Vector3(0f, 18.7f, 90f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (5.043154f, 4.704f, 65.24628f), Quaternion.Euler(new Vector3(0f, -14.45f, 90f)), 0);
		Network.Instantiate (greenCan, new Vector3 (-2.78395f, 6.849f, 65), Quaternion.identity, 0);
		Network.Instantiate (woodBox1, new Vector3 (0.2762764f, 6.885f, 64.35558f), Quaternion.Euler(new Vector3(0f, 14.27f, 0f)), 0);
		Network.Instantiate (woodBox1, new Vector3 (6.4f, 6.885f, 65.48775f), Quaternion.Euler(new Vector3(0f, 14.27f, 0f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (3.04f, 8.99f, 65.24628f), Quaternion.Euler(new Vector3(0f, -21.41f, 90f)), 0);
		Network.Instantiate (greenCan, new Vector3 (3.184606f, 11.134f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 3;

		signDanger.SetActive (false);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two blue cans at y 2.555 and a red can at 6.245; these literals are slightly above y1Floor
	/// and y2Floor.
	/// </summary>
	void Level15(){
		Network.Instantiate (blueCan, new Vector3 (-1.5f, 2.555f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, 2.555f, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (0f, 6.245f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 3;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	/// <summary>
	/// Builds a diamond of four: one can centred on floor 1, two on floor 2 at x = ±1.5 with the
	/// red one on the left, and one centred on floor 3.
	/// </summary>
	void Level16(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (-1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (0f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds a five-can pyramid with a red can on the upper right, plus a lone green can on floor
	/// 1 at x = -7.
	/// </summary>
	void Level17(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-7f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds nine cans up to floor 4. The floor-1 row combines a fixed can at x = -4.5 with the
	/// loop.
	/// </summary>
	void Level18(){
		Network.Instantiate (blueCan, new Vector3 (-4.5f, y1Floor, 65), Quaternion.identity, 0);
		// a takes 0 and 1, giving x = 0 and 3.
		for (int a=0; a<2; a++) {
			Network.Instantiate (blueCan, new Vector3 (a*3f, y1Floor, 65), Quaternion.identity, 0);
		}

		Network.Instantiate (blueCan, new Vector3 (3.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-0.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-5f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (redCan, new Vector3 (0f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y3Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (1.5f, y4Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 9;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Uses the positions of Level06, with the green can on floor 1 and the left can on floor 3
	/// replaced by red cans.
	/// </summary>
	void Level19(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.9f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (4f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-0.75f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.15f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.25f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (redCan, new Vector3 (-4.9f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (4f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 8;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// A floor-1 pair near the centre and a green can at x = 5 carry single cans on floors 2 to 4,
	/// which drift between x = -0.75 and -0.25.
	/// </summary>
	void Level20(){
		Network.Instantiate (blueCan, new Vector3 (-1.75f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.25f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (5f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (greenCan, new Vector3 (-0.25f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (redCan, new Vector3 (-0.75f, y3Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-0.25f, y4Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Uses the rows of four, three and two from Level08, plus a tenth can on floor 4 at the top;
	/// the red cans are at the lower left and at the top.
	/// </summary>
	void Level21(){
		Network.Instantiate (redCan, new Vector3 (-1.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (4.5f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (0f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y3Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y3Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (redCan, new Vector3 (0f, y4Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 10;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Uses the same six blue cans as the pyramid in Level09, without the side can.
	/// </summary>
	void Level22(){
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-1.5f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (1.5f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (0f, y3Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Adds a third box higher up to a stack close to Level10's. Cans rest on the middle plank at
	/// about y 10.48 and on the top plank at 14.78, and one blue can stands on the floor at x =
	/// -3.691.
	/// </summary>
	void Level23(){
		Network.Instantiate (woodBox2, new Vector3 (0f, 4.377f, 65), Quaternion.Euler(new Vector3(0f, -71.70544f, 0f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (0f, 8.33f, 65), Quaternion.Euler(new Vector3(-0.3852844f, 13.58284f, 91.59428f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (-0.0219f, 12.62776f, 65), Quaternion.Euler(new Vector3(0.07581981f, 13.63602f, 90.02759f)), 0);
		Network.Instantiate (greenCan, new Vector3 (-2.5f, 10.478f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2.5f, 10.484f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (0f, 14.78f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3.691f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Close to Level11, with the right-hand floor box replaced by a blue can on floor 1 at x =
	/// 1.27. The shelf and its cans sit a few thousandths higher.
	/// </summary>
	void Level24(){
		Network.Instantiate (woodBox1, new Vector3 (-3.21f, 2.564f, 65), Quaternion.Euler(new Vector3(0f, 193.48f, 0f)), 0);
		Network.Instantiate (blueCan, new Vector3 (1.27f, y1Floor, 65), Quaternion.identity, 0);
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (-0.8218173f, 4.717f, 65.09349f),Quaternion.Euler(new Vector3(0f, 6.49f, -90f)), 0) as GameObject;
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 9.037f, 2.520283f);
		Network.Instantiate (redCan, new Vector3 (-4.914038f, 6.846f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-1.094303f, 6.868f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.117729f, 6.883f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);

	}
	/// <summary>
	/// A near copy of Level12: the shelf's middle can is green instead of red, and the floor-1 can
	/// moves to x = 3.8.
	/// </summary>
	void Level25(){
		Network.Instantiate (woodBox2, new Vector3 (-2.85f, 4.352f, 65), Quaternion.Euler(new Vector3(0f, -71.70544f, 0f)), 0);
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (0f, 8.327f, 65), Quaternion.Euler(new Vector3(0f, 193.48f, 270f)), 0) as GameObject;
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 9.03f, 2.520283f);
		Network.Instantiate (blueCan, new Vector3 (3.8f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (2.806347f, y2Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (7.124159f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-3.404203f, 10.488f, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-0.2199454f, 10.47f, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (3.184606f, 10.47f, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (false);
	}
	void Level26(){
		// plane1 is an extra scene piece positioned per level. It carries none of the tags that
		// StartNextLevel sweeps, so it is kept in planeObject and destroyed from there.
		planeObject = Instantiate (plane1, new Vector3 (0.57054f, -8.635f, 0f), Quaternion.identity) as GameObject;
		// These two green cans stand further back at z 70.87614, at heights 14.117 and 8.887,
		// apart from the three floor-1 cans at z 65.
		Network.Instantiate (greenCan, new Vector3 (-6.160082f, 14.117f, 70.87614f), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (5.328631f, 8.887f, 70.87614f), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-4.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (4.5f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two base boxes topped by small boxes form two towers, bridged by a long plank at y 11.91.
	/// Three cans sit on the plank side and two groups of three stand on the floor.
	/// </summary>
	void Level27(){
		Network.Instantiate (woodBox2, new Vector3 (-8.672885f, 4.355f, 64.79951f), Quaternion.Euler(new Vector3(0f, -37.22809f, 0f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (2.195851f, 4.355f, 64.79951f), Quaternion.Euler(new Vector3(0f, 19.51711f, 0f)), 0);

		// Euler(Vector3.zero) is the identity rotation, the same as the Quaternion.identity used
		// elsewhere.
		Network.Instantiate (woodBox1, new Vector3 (-8.521844f, 9.757f, 64.79951f), Quaternion.Euler(Vector3.zero), 0);
		Network.Instantiate (woodBox1, new Vector3 (2.175817f, 9.757f, 64.79951f), Quaternion.Euler(Vector3.zero), 0);
		GameObject woodBox2a = Network.Instantiate (woodBox2, new Vector3 (-3.030009f, 11.91f, 64.79951f), Quaternion.Euler(new Vector3(0f, 13.31439f, 90f)), 0) as GameObject;
		// A Y scale of 15 stretches the plank's long axis so that it reaches across both towers.
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 15f, 2.520283f);

		Network.Instantiate (blueCan, new Vector3 (-4.951635f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-2.017092f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (-3.399502f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (5.861433f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (8.697757f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (7.170652f, y2Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-7.393644f, 14.09f, 64.8699f), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-4.350365f, 14.09f, 64.28698f), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-3.927163f, 17.68f, 64.28698f), Quaternion.identity, 0);
		gameController.cansInLevel = 9;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two boxes on the right form a post and a flat shelf at y 8.325. Two cans stand on the shelf
	/// at y 10.526 and three stand on floor 1.
	/// </summary>
	void Level28(){
		Network.Instantiate (woodBox2, new Vector3 (3.522974f, 4.355f, 64.79951f), Quaternion.Euler(new Vector3(0f, 68.2657f, 0f)), 0);
		Network.Instantiate (woodBox2, new Vector3 (3.44488f, 8.325f, 64.79951f), Quaternion.Euler(new Vector3(0f, 0f, 90f)), 0);

		Network.Instantiate (blueCan, new Vector3 (-9.292533f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (-6.357989f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (0.624908f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (redCan, new Vector3 (0.5980854f, 10.526f, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (6.421148f, 10.526f, 65), Quaternion.identity, 0);
	
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Places the plane further right than Level26 does (x 15.030). Two red cans stand on a back
	/// row at z 70.87614, above green floor cans at the same x.
	/// </summary>
	void Level29(){
		planeObject = Instantiate (plane1, new Vector3 (15.030f, -8.630f, 0f), Quaternion.identity) as GameObject;
		Network.Instantiate (redCan, new Vector3 (0.3014779f, 14.118f, 70.87614f), Quaternion.identity, 0);
		Network.Instantiate (redCan, new Vector3 (8.480617f, 14.118f, 70.87614f), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (0.3014779f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (8.480617f, y1Floor, 65), Quaternion.identity, 0);

		Network.Instantiate (blueCan, new Vector3 (-7.389748f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-4.877303f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// The plane is offset on all three axes here, and two blue cans stand far back at z 75.8764
	/// and 78.38373.
	/// </summary>
	void Level30(){
		planeObject = Instantiate (plane1, new Vector3 (-3.660f, -11.015f, 4.600f), Quaternion.identity) as GameObject;
		Network.Instantiate (blueCan, new Vector3 (-8.48f, 11.72f, 75.8764f), Quaternion.identity, 0);
		Network.Instantiate (blueCan, new Vector3 (0.4661848f, 12.212f, 78.38373f), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (-5.52f, y1Floor, 65), Quaternion.identity, 0);
		Network.Instantiate (greenCan, new Vector3 (8.1f, y1Floor, 65), Quaternion.identity, 0);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Spawns with plain Instantiate and no network group, so these cans exist only in the instance
	/// that runs this method.
	/// </summary>
	void Level31(){
		Instantiate (redCan, new Vector3 (-8.39f, 8.882f, 70.87614f), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (-5.527823f, 8.882f, 70.87614f), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (5.028901f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (8.083794f, y1Floor, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (7.219275f, y2Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	void Level32(){
		// Places the plane at x 19.6. Red and green cans stand on back rows at z about 75.5, and a
		// three-can group stands on the right.
		Instantiate (plane1, new Vector3 (19.600f, -13.481f, 4.600f), Quaternion.identity);
		Instantiate (redCan, new Vector3 (-6.300643f, 12.333f, 75.70958f), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (4.685248f, 9.237f, 75.48179f), Quaternion.identity);
		Instantiate (redCan, new Vector3 (5.028901f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (8.098178f, y1Floor, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (6.560887f, y2Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Builds three storeys of paired posts, each topped by a plank; the upper two planks are
	/// scaled to 15. One can stands under the structure and four rest on the planks, up to y
	/// 18.107.
	/// </summary>
	void Level33(){
		// The posts all share X 0.7108302 and Z 2.507608 and change only Y from storey to storey:
		// 4.93, then 4.309052, then 4.185937.
		GameObject woodBox1a = Instantiate (woodBox1, new Vector3 (-3.327095f, 3.242f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1a.transform.localScale = new Vector3 (0.7108302f, 4.93f, 2.507608f);
		GameObject woodBox1b = Instantiate (woodBox1, new Vector3 (3.322443f, 3.242f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1b.transform.localScale = new Vector3 (0.7108302f, 4.93f, 2.507608f);
		GameObject woodBox2a = Instantiate (woodBox2, new Vector3 (-0.02523259f, 6.052f, 64.49089f), Quaternion.Euler(new Vector3(0f, -2.13031f, 90f))) as GameObject;
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 7.2f, 2.520283f);

		GameObject woodBox1c = Instantiate (woodBox1, new Vector3 (-3.327095f, 8.562f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1c.transform.localScale = new Vector3 (0.7108302f, 4.309052f, 2.507608f);
		GameObject woodBox1d = Instantiate (woodBox1, new Vector3 (3.322443f, 8.562f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1d.transform.localScale = new Vector3 (0.7108302f, 4.309052f, 2.507608f);
		GameObject woodBox2b = Instantiate (woodBox2, new Vector3 (0.007727329f, 11.073f, 64.20843f), Quaternion.Euler(new Vector3(0f, 1.195847f, 90f))) as GameObject;
		woodBox2b.transform.localScale = new Vector3 (0.7124999f, 15f, 2.520283f);

		GameObject woodBox1e = Instantiate (woodBox1, new Vector3 (-5.25011f, 13.51748f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1e.transform.localScale = new Vector3 (0.7108302f, 4.185937f, 2.507608f);
		GameObject woodBox1f = Instantiate (woodBox1, new Vector3 (5.06355f, 13.523f, 64.79951f), Quaternion.Euler(Vector3.zero)) as GameObject;
		woodBox1f.transform.localScale = new Vector3 (0.7108302f, 4.185937f, 2.507608f);
		GameObject woodBox2c = Instantiate (woodBox2, new Vector3 (0.007726759f, 15.963f, 64.20843f), Quaternion.Euler(new Vector3(0f, 1.195847f, 90f))) as GameObject;
		woodBox2c.transform.localScale = new Vector3 (0.7124999f, 15f, 2.520283f);

		Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity);

		Instantiate (greenCan, new Vector3 (0f, 8.197f, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (-2.616836f, 13.220f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (2.268659f, 13.217f, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (0f, 18.107f, 65), Quaternion.identity);
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Uses the right-hand group positions of Level32, with a blue can on top instead of green,
	/// plus two green cans further back.
	/// </summary>
	void Level34(){
		Instantiate (greenCan, new Vector3 (-6.300643f, 12.332f, 75.70958f), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (5.723131f, 8.870f, 71.07067f), Quaternion.identity);
		Instantiate (redCan, new Vector3 (5.028901f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (8.098178f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (6.560887f, y2Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Mirrors that group on the left by negating x, adds a fourth blue can on floor 3, and places
	/// a green can back at z 72.
	/// </summary>
	void Level35(){
		Instantiate (greenCan, new Vector3 (2.031989f, 12.170f, 72f), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-5.028901f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-8.098178f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-6.560887f, y2Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-6.560887f, y3Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Places two blue floor cans and one plank at y 8.436, tilted 88.21 degrees about Z.
	/// </summary>
	void Level36(){
		Instantiate (blueCan, new Vector3 (-0.07064607f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (6.999609f, y1Floor, 65), Quaternion.identity);
		GameObject woodBox2a = Instantiate (woodBox2, new Vector3 (-5.21631f, 8.436f, 65), Quaternion.Euler(new Vector3(0.01398592f, 0.3267723f, 88.21012f))) as GameObject;
		woodBox2a.transform.localScale = new Vector3 (0.7124999f, 8.46605f, 2.520283f);
		gameController.cansInLevel = 5;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Places three cans left of centre: a blue and a red on floor 1 under a blue on floor 2.
	/// </summary>
	void Level37(){
		Instantiate (blueCan, new Vector3 (-3.205306f, y1Floor, 65), Quaternion.identity);
		Instantiate (redCan, new Vector3 (-0.5764933f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-1.539157f, y2Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	void Level38(){
		// Builds four fixed planks at z about 72.7. Each copy loses its Rigidbody, is marked
		// static together with its first child, and has that child's shadows turned off. Destroy
		// removes the Rigidbody at the end of the frame, not at once. This needs woodBox1 to have
		// a Rigidbody and a first child with a Renderer; GetChild(0) throws when there is no
		// child.
		GameObject wood1 = Instantiate (woodBox1, new Vector3 (-12.09787f, 11.39888f, 72.69859f), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood1.transform.localScale = new Vector3 (0.7108302f, 12.81227f, 2.507608f);
		Destroy (wood1.GetComponent <Rigidbody> ());
		wood1.isStatic = true;
		wood1.transform.GetChild (0).gameObject.isStatic = true;
		wood1.transform.GetChild (0).GetComponent<Renderer>().castShadows = false;
		wood1.transform.GetChild (0).GetComponent <Renderer> ().receiveShadows = false;
		GameObject wood2 = Instantiate (woodBox1, new Vector3 (-0.7546754f, 12.4402f, 72.69859f), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood2.transform.localScale = new Vector3 (0.7108302f, 3.57465f, 2.507608f);
		Destroy (wood2.GetComponent <Rigidbody> ());
		wood2.isStatic = true;
		wood2.transform.GetChild (0).gameObject.isStatic = true;
		wood2.transform.GetChild (0).GetComponent<Renderer>().castShadows = false;
		wood2.transform.GetChild (0).GetComponent<Renderer>().receiveShadows = false;

		// Tilted 110.6925 degrees about Z, this plank slopes between the two level ones.
		GameObject wood3 = Instantiate (woodBox1, new Vector3 (1.754953f, 9.219397f, 72.69859f), Quaternion.Euler(new Vector3(0f, 0f, 110.6925f))) as GameObject;
		wood3.transform.localScale = new Vector3 (0.7108302f, 12.81227f, 2.507608f);
		Destroy (wood3.GetComponent <Rigidbody> ());
		wood3.isStatic = true;
		wood3.transform.GetChild (0).gameObject.isStatic = true;
		wood3.transform.GetChild (0).GetComponent<Renderer>().castShadows = false;
		wood3.transform.GetChild (0).GetComponent<Renderer>().receiveShadows = false;
		GameObject wood4 = Instantiate (woodBox1, new Vector3 (7.625166f, 12.76065f, 72.65212f), Quaternion.Euler(Vector3.zero)) as GameObject;
		wood4.transform.localScale = new Vector3 (0.7108302f, 3.57465f, 2.507608f);
		Destroy (wood4.GetComponent <Rigidbody> ());
		wood4.isStatic = true;
		wood4.transform.GetChild (0).gameObject.isStatic = true;
		wood4.transform.GetChild (0).GetComponent<Renderer>().castShadows = false;
		wood4.transform.GetChild (0).GetComponent<Renderer>().receiveShadows = false;
		// Only two cans are spawned, both on floor 1.
		Instantiate (blueCan, new Vector3 (-2.461751f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (7.547717f, y1Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// A single plank turned 90 degrees about Z and scaled to 11.44 long holds three cans at about
	/// y 6.86, with a blue can stacked on the red one at y 10.438.
	/// </summary>
	void Level39(){
		GameObject woodLevit = Instantiate (woodBox1, new Vector3 (-4.1631f, 4.706065f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		woodLevit. transform.localScale = new Vector3 (0.7108302f, 11.44f, 2.507608f);
		// Replaces the prefab's collision detection mode on this copy with Discrete.
		woodLevit.GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		Instantiate (redCan, new Vector3 (-4.219308f, 6.855f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-4.223071f, 10.438f, 65), Quaternion.identity);
		GameObject blue1 = Instantiate (blueCan, new Vector3 (-7.732007f, 6.859f, 65), Quaternion.identity) as GameObject;
		blue1.GetComponent <Rigidbody> ().isKinematic = true;

		GameObject blue2 = Instantiate (blueCan, new Vector3 (-0.7299568f, 6.866f, 65), Quaternion.identity) as GameObject;
		blue2.GetComponent <Rigidbody> ().isKinematic = true;
		blue1.GetComponent <Rigidbody> ().isKinematic = false;
		blue2.GetComponent <Rigidbody> ().isKinematic = false;
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two upright posts 4.736 tall hold a plank 16.54 long at y 5.94. Three cans stand on the
	/// floor beneath and beside it, and every box is switched to Discrete collision detection.
	/// </summary>
	void Level40(){
		GameObject woodLevit1 = Instantiate (woodBox1, new Vector3 (-7.98671f, 3.124099f, 65), Quaternion.Euler(new Vector3(0f, 9.118073f, 0f))) as GameObject;
		woodLevit1.transform.localScale = new Vector3 (0.7108302f, 4.736411f, 2.507608f);
		woodLevit1. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject woodLevit2 = Instantiate (woodBox1, new Vector3 (4.43644f, 3.124099f, 65), Quaternion.Euler(new Vector3(0f, -5.971512f, 0f))) as GameObject;
		woodLevit2.transform.localScale = new Vector3 (0.7108302f, 4.736411f, 2.507608f);
		woodLevit2.GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject woodLevit3 = Instantiate (woodBox1, new Vector3 (-1.498899f, 5.935534f, 65.14234f), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		woodLevit3.transform.localScale = new Vector3 (0.9298983f, 16.54041f, 2.507608f);
		woodLevit3.GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;

		Instantiate (blueCan, new Vector3 (-1.124723f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (1.741161f, y1Floor, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (8.581442f, y1Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Cans start at heights 6.14 and 9.78, above y2Floor and y3Floor. A plank at 11.93 lies over
	/// the upper row and carries a red can at 14.075.
	/// </summary>
	void Level41(){
		Instantiate (blueCan, new Vector3 (-1.313704f, 6.14f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (1.313704f, 6.14f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (0f, 9.78f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (-2.476033f, 9.78f, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (2.476033f, 9.78f, 65), Quaternion.identity);

		GameObject wood = Instantiate (woodBox2, new Vector3 (0f, 11.92884f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood.transform.localScale = new Vector3 (0.7124999f, 9.629999f, 2.520283f);
		wood.GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		Instantiate (redCan, new Vector3 (0f, 14.075f, 65), Quaternion.identity);
		gameController.cansInLevel =6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two posts and a crossbar, with masses set after spawning, so they replace the prefab value
	/// on these copies only: 0.4 for each post and 0.25 for the bar. Two blue cans stand on floor
	/// 1.
	/// </summary>
	void Level42(){
		Instantiate (blueCan, new Vector3 (-4.99668f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (3.101388f, y1Floor, 65), Quaternion.identity);
		GameObject woodLevit1 = Instantiate (woodBox2, new Vector3 (-0.4020319f, 4.907368f, 65), Quaternion.Euler(new Vector3(0f, 14.32141f, 0f))) as GameObject;
		woodLevit1.transform.localScale = new Vector3 (0.7124999f, 8.263124f, 2.520283f);
		woodLevit1. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		woodLevit1. GetComponent <Rigidbody> ().mass = .4f;
		GameObject woodLevit2 = Instantiate (woodBox2, new Vector3 (7.121706f, 4.907273f, 65), Quaternion.Euler(new Vector3(0f, -16.76518f, 0f))) as GameObject;
		woodLevit2.transform.localScale = new Vector3 (0.7124999f, 8.263124f, 2.520283f);
		woodLevit2. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		woodLevit2. GetComponent <Rigidbody> ().mass = .4f;
		GameObject woodLevit3 = Instantiate (woodBox1, new Vector3 (3.445986f, 9.394107f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		woodLevit3.transform.localScale = new Vector3 (0.7108302f, 12.01977f, 2.507608f);
		woodLevit3. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		woodLevit3. GetComponent <Rigidbody> ().mass = .25f;
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}
	/// <summary>
	/// Two green cans stand at the outer edges, x = ±8.511486. A symmetric two-level frame of short
	/// posts carries planks at y 5.79 and 11.16, and all of its boxes use Discrete collision
	/// detection.
	/// </summary>
	void Level43(){
		Instantiate (greenCan, new Vector3 (-8.511486f, y1Floor, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (8.511486f, y1Floor, 65), Quaternion.identity);

		GameObject wood1 = Instantiate (woodBox2, new Vector3 (-4.659319f, 3.107796f, 65), Quaternion.Euler(new Vector3(0f, 7.745826f, 0f))) as GameObject;
		wood1.transform.localScale = new Vector3 (0.7124999f, 4.663474f, 2.520283f);
		wood1. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject wood2 = Instantiate (woodBox2, new Vector3 (4.659319f, 3.107786f, 65), Quaternion.Euler(new Vector3(0f, -12.00612f, 0f))) as GameObject;
		wood2.transform.localScale = new Vector3 (0.7124999f, 4.663474f, 2.520283f);
		wood2. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject wood3 = Instantiate (woodBox1, new Vector3 (0f, 5.789061f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood3.transform.localScale = new Vector3 (0.7108302f, 12.01977f, 2.507608f);
		wood3. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject wood4 = Instantiate (woodBox2, new Vector3 (-3.463058f, 8.476464f, 65), Quaternion.Euler(new Vector3(0f, -17.02599f, 0f))) as GameObject;
		wood4.transform.localScale = new Vector3 (0.7124999f, 4.663474f, 2.520283f);
		wood4. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject wood5 = Instantiate (woodBox2, new Vector3 (3.463058f, 8.478289f, 65), Quaternion.Euler(new Vector3(0f, 11.81287f, 0f))) as GameObject;
		wood5.transform.localScale = new Vector3 (0.7124999f, 4.663474f, 2.520283f);
		wood5. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		GameObject wood6 = Instantiate (woodBox1, new Vector3 (0f, 11.16337f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood6.transform.localScale = new Vector3 (0.7108302f, 10.06656f, 2.507608f);
		wood6. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;
		gameController.cansInLevel = 4;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}

	/// <summary>
	/// Builds ten cans up to floor 4, with red cans on floor 2 at x = ±3.045205 and a green can on
	/// top.
	/// </summary>
	void Level44(){
		Instantiate (blueCan, new Vector3 (-1.841015f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (1.841015f, y1Floor, 65), Quaternion.identity);

		Instantiate (blueCan, new Vector3 (0f, y2Floor, 65), Quaternion.identity);
		Instantiate (redCan, new Vector3 (-3.045205f, y2Floor, 65), Quaternion.identity);

		Instantiate (blueCan, new Vector3 (-1.841015f, y3Floor, 65), Quaternion.identity);
		Instantiate (redCan, new Vector3 (3.045205f, y2Floor, 65), Quaternion.identity);

		Instantiate (blueCan, new Vector3 (1.841015f, y3Floor, 65), Quaternion.identity);
		Instantiate (greenCan, new Vector3 (0f, y4Floor, 65), Quaternion.identity);
		gameController.cansInLevel = 10;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);	
	}

	/// <summary>
	/// Two blue cans are stacked at the centre between planks at about y 4.705. A long plank
	/// crosses at y 8.99 with a blue can above it at 14.72.
	/// </summary>
	void Level45(){
		Instantiate (blueCan, new Vector3 (0f, y1Floor, 65), Quaternion.identity);
		Instantiate (blueCan, new Vector3 (0f, y2Floor, 65), Quaternion.identity);
		GameObject wood1 = Instantiate (woodBox1, new Vector3 (-6.186828f, 4.704236f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood1.transform.localScale = new Vector3 (0.7108302f, 6.613102f, 2.507608f);
		wood1. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;

		GameObject wood2 = Instantiate (woodBox1, new Vector3 (6.186828f, 4.705504f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood2.transform.localScale = new Vector3 (0.7108302f, 6.613102f, 2.507608f);
		wood2. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;

		GameObject wood3 = Instantiate (woodBox1, new Vector3 (0f, 8.992447f, 65), Quaternion.Euler(new Vector3(0f, 0f, 90f))) as GameObject;
		wood3.transform.localScale = new Vector3 (0.7108302f, 11.90358f, 2.507608f);
		wood3. GetComponent <Rigidbody> ().collisionDetectionMode = CollisionDetectionMode.Discrete;

		Instantiate (blueCan, new Vector3 (0f, 14.72f, 65), Quaternion.identity);
		gameController.cansInLevel = 6;

		signDanger.SetActive (true);
		signArrow.SetActive (true);
		signArrow.transform.position = new Vector3 (0.06f, -1.58f, 63.44909f);
	}

}
