/*
 * Builds the level for one stored stage number when the scene starts. Awake reads the stage number
 * from PlayerPrefs and updates the stored page and unlock progress. Start then creates a temporary
 * Parent/Child pivot pair at the origin, runs StageSetting, and destroys the pivots and its own
 * object. StageSetting picks one of sixty branches by stage number. Each branch calls one SetBG_
 * method to load a background and recolor the Border and Ball objects. It then spawns obstacle
 * prefabs through MyInstantiate, colors them through GetMat, and configures each through setup
 * calls on its Object_ or Function_Rotate component, with RotatePoint placing objects on circles.
 */
using UnityEngine;

/// <summary>
/// Every method is virtual, so a subclass can replace any stage builder, background or loader.
/// Unity calls Awake before Start on the same object, and StageSetting relies on that order because
/// it reads the stage field that Awake fills.
/// </summary>
public class Ch2_Setter : MonoBehaviour
{
	/// <summary>
	/// Pivot object created in Start and destroyed right after StageSetting returns. It is null
	/// before Start. RotatePoint rotates it to carry Child around the origin, so RotatePoint only
	/// works while StageSetting runs inside Start.
	/// </summary>
	public GameObject Parent = null;
	/// <summary>
	/// Child of Parent. RotatePoint writes the offset to be turned into its local position and
	/// reads its world position back as the result.
	/// </summary>
	public GameObject Child = null;

	/// <summary>
	/// Stage number that selects the branch of StageSetting. Only 1 to 60 match a branch, and any
	/// other value builds no background and no obstacles. Awake overwrites whatever the inspector
	/// holds with the stored Ch2_Stage key.
	/// </summary>
	public int stage;
	
	/// <summary>
	/// Optional material references, one per box color. When a field is left empty, GetMat loads
	/// the asset of the same name from the Material folder of Resources. That is why every material
	/// assignment in StageSetting passes both the name and the field.
	/// </summary>
	public Material Ch2_BoxP;
	public Material Ch2_BoxR;
	public Material Ch2_BoxG;
	public Material Ch2_BoxB;
	
	/// <summary>
	/// Optional obstacle prefabs; an empty field makes MyInstantiate load Enemy/&lt;name&gt; from
	/// Resources. StageSetting reads Object_Reset, Object_Bound, Object_Gravity, Object_Point2 and
	/// Object_Point from the prefabs of matching name, and Object_Rotate plus a mesh child
	/// Rotate_Box_Ch from Rotate_Box. Some Bound_Box and Reset_Box clones also have Function_Rotate
	/// read from them, so the prefabs must carry those components.
	/// </summary>
	public GameObject Reset_Box;
	public GameObject Bound_Box;
	public GameObject Gravity_Box;
	public GameObject Rotate_Box;
	public GameObject Point2_Box;
	public GameObject Point_Box;
	/// <summary>
	/// Read only by stage 1. The prefab needs an Object_Stick component and a child named
	/// ScaleStick_Ch that holds the mesh.
	/// </summary>
	public GameObject ScaleStick;

	/// <summary>
	/// Runs before Start, so stage is already set when StageSetting reads it. Page and unlock
	/// bookkeeping happens here, even if the stage number matches no branch.
	/// </summary>
	public virtual void Awake()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no stored choice stage becomes
		// 0, which matches no branch.
		stage = PlayerPrefs.GetInt("Ch2_Stage");

		// Integer division groups stages ten per page. Stages 1 to 10 give page 1, 11 gives page
		// 2, and 60 gives page 6. Stage 0 gives (0 - 1) / 10 = 0, because C# truncates toward
		// zero, so 0 + 1 = page 1.
		PlayerPrefs.SetInt ("Ch2_Page", (stage - 1) / 10 + 1);
		
		// Keeps UnlockT2 as the highest stage ever opened: a lower stage leaves it unchanged and a
		// higher one raises it. With stage 0 and no stored key, both sides are 0 and nothing is
		// written.
		if (stage > PlayerPrefs.GetInt("UnlockT2"))
			PlayerPrefs.SetInt("UnlockT2", stage);
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		// Removes the object named exactly IntroAnimate(Clone) before the stage is built, so the
		// lookup depends on that clone name.
		Destroy (GameObject.Find ("IntroAnimate(Clone)"));

		// Both pivots sit at the world origin with Child parented to Parent, so RotatePoint
		// results are offsets turned about (0, 0, 0). Both objects are created with the name
		// Parent.
		Parent = new GameObject ("Parent");
		Parent.transform.position = new Vector3 (0,0,0);
		Child = new GameObject ("Parent");
		Child.transform.position = new Vector3 (0, 0, 0);
		// Parenting must come before StageSetting, because RotatePoint reads Child's world
		// position through Parent's rotation.
		Child.transform.parent = Parent.transform;

		// Must run after the pivots exist, because stages 13, 17, 29, 31, 35 and 49 call
		// RotatePoint.
		StageSetting ();

		// Unity's Destroy takes effect at the end of the frame. The pivots are only needed during
		// StageSetting, which has already returned.
		Destroy (Parent);
		Destroy (Child);

		// Removes the setter's own object. Everything StageSetting spawned was instantiated
		// without a parent here, so those objects stay in the scene after the setter is gone.
		Destroy (gameObject);
	}
	/// <summary>
	/// Body releases assets that nothing references anymore and then forces a full garbage
	/// collection. Resources.UnloadUnusedAssets starts asynchronous work, and the AsyncOperation it
	/// returns is not awaited here.
	/// </summary>
	public virtual void OnDestoy()
	{
		Resources.UnloadUnusedAssets ();
		System.GC.Collect();
	}

	/// <summary>
	/// A single if/else chain on stage; exactly one branch runs per call. Each branch begins with
	/// one SetBG_ call and then spawns and configures its obstacles in loops, so adding a stage
	/// means adding another else-if with the same steps.
	/// </summary>
	public virtual void StageSetting ()
	{
		// The scene must contain an object named AppManager carrying an AppManager component. The
		// lookup uses the string form of GetComponent plus a cast, and a missing object throws
		// here, before any background or obstacle is built.
		AppManager appmanager = (AppManager)GameObject.Find ("AppManager").GetComponent ("AppManager");
		appmanager.OnChangingScene (2);

		// RotateObj, MeshChange and ScaleStick_Clone are reused for every spawn in a branch.
		// ScaleStick_Clone always holds the most recent clone, and MeshChange the renderer whose
		// sharedMaterial is about to be set.
		Transform RotateObj = null;
		MeshRenderer MeshChange = null;
		GameObject ScaleStick_Clone = null;
		// Result of the latest RotatePoint call. It is recomputed before each use, because
		// RotatePoint returns a fresh world position every time.
		Vector3 MoveVector;
		
		// Component handles fetched from each new clone by string name and cast. A prefab without
		// the named component makes the cast yield null, and the following setup call throws.
		Function_Rotate rotate;
		Object_Gravity gravity;
		Object_Rotate tool_rotate;
		
		Object_Reset reset;
		Object_Bound bound;
		Object_Stick stick;
		Object_Point2 point2;
		Object_Point point;
		
		// Numeric scratch values whose meaning changes by branch. g is a size in most stages, a
		// ring radius in stage 13 and a stretch height in stage 25. cx serves as a loop counter in
		// stages 47 and 56, and loop3 as a plain multiplier in stage 32.
		float g = 0;
		int SpeedChange = 0;
		float bx = 0;
		float by = 0;
		float bz = 0;
		float cx = 0;
		float cy = 0;
		float cz = 0;
		float dx = 0;
		float dy = 0;
		float a1 = 0;
		float a2 = 0;
		float ax = 0;
		float ay = 0;
		float gx = 0;
		float gy = 0;
		float gz = 0;
		// Loop counters shared by all branches. Which one is outer differs from stage to stage, so
		// check a branch's for headers before reusing a counter in a position formula.
		int loop = 0;
		int loop2 = 0;
		int loop3 = 0;
		int loop4 = 0;
//STAGE SELCT ! ! ! ! ! ! ! !
		// 1. ~ 10.
		if (stage == 1)
		{
			// Stage 1 places fourteen ScaleStick objects on a descending diagonal, each 5 units
			// right of and 1 unit below the previous one. Loop 0 sits at (-35, 10, -2) and loop 13
			// at (30, -3, -2).
			SetBG_3();

			for (loop = 0; loop < 14; loop++)
			{
				ScaleStick_Clone = MyInstantiate("ScaleStick", ScaleStick, new Vector3(-35 + loop * 5, 10 - loop, -2), transform.rotation);
				// The mesh is on the child ScaleStick_Ch, so the material goes on that child
				// rather than on the spawned root. FindChild returns null when the prefab lacks
				// the child, and the next line then throws.
				RotateObj = ScaleStick_Clone.transform.FindChild("ScaleStick_Ch") as Transform;
				MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
				// loop % 7 cycles the colors B, P, G, R, B, G, P, so loops 0 and 7 match. Every
				// case sets the same sizes 1, 1, 6 and the same g of 0.2, so along this row only
				// the color varies.
				switch (loop % 7)
				{
				case 0:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					// sharedMaterial assigns the material asset itself, so all obstacles of one
					// color share a single material and no per-renderer copy is made.
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				case 1:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					break;
				case 2:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 3:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 4:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				case 5:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 6:
					bx = 1;
					by = 1;
					bz = 6;
					g = 0.2f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					break;
					
				default:
					break;
				}
				stick = (Object_Stick)ScaleStick_Clone.GetComponent ("Object_Stick");
				// The fourth argument counts down as the sticks move right: 22 for loop 0 and 9
				// for loop 13. SetScale comes after SettingStick, using the sizes the switch
				// picked.
				stick.SettingStick (true, false, 1, 22 - loop, g);
				stick.SetScale (bx, by, bz);
			}
		}

		else if (stage == 2) 
		{
			// Stage 2 builds five columns 15 apart, each holding 2 by 2 Point2 boxes spaced 4
			// apart, twenty in all. For column 4 with the second x and the lower row, the spawn is
			// (-32 + 4 + 60, 18 - 4, -2) = (32, 14, -2).
			SetBG_6();

			g = 3;
			SpeedChange = 20;

			for (loop2 = 0; loop2 < 5; loop2 ++)
			{
				for (loop = 0; loop < 2; loop ++)
				{
					for (loop3 = 0; loop3 < 2; loop3 ++)
					{
						ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-32 + loop * 4 + loop2 * 15, 18 - loop3 * 4, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						// Color follows the column: loop2 % 3 gives R, G, B, R, G from left to
						// right.
						switch (loop2 % 3)
						{
						case 0:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						case 1:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							break;
						case 2:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						}

						point2 = (Object_Point2)ScaleStick_Clone.GetComponent("Object_Point2");

						// SetSize(4) matches the four AddSpeed calls that follow. Every stage
						// calls SetSize before the first AddPoint or AddSpeed with exactly the
						// number of entries that object then receives.
						point2.SetSize(4);
						point2.SetScale(g, g, 1);
						// The y range is tied to the spawn row: -18 to 18 for the upper row and
						// -22 to 14 for the lower, so both rows get a band of the same 36-unit
						// height.
						point2.SetLimit(-50, -18 - loop3 * 4, -12, 50, 18 - loop3 * 4, 12);
						point2.SetStart(-32 + loop * 4 + loop2 * 15, 18 - loop3 * 4, -2);

						// Four speed entries: down-right at 0.2, a still entry, down-left at 0.2,
						// and another still entry. All four receive the same final argument,
						// SpeedChange = 20.
						point2.AddSpeed(0.2f, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);
						point2.AddSpeed(0, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);										
						point2.AddSpeed(-0.2f, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);
						point2.AddSpeed(0, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);

						// -(10 * loop) - 20 * loop3 gives 0, -10, -20 or -30 by position inside a
						// column, and all five columns repeat the same four values.
						point2.SetLoop(-(10 * loop) - 20 * loop3);
					}
				}
			}
		}

		else if (stage == 3)
		{		
			// Stage 3 places seven Point boxes 10 apart from x = -30 to 30 at y = -9. Above every
			// even slot it adds a fixed Bound box at y = 0, four in all.
			SetBG_4();
			
			for (loop = 0; loop < 7; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 10, -9, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				// Each slot fixes its color and the count SpeedChange used by the fourth waypoint.
				// Slots 0 and 4 both use 50, and slots 1 and 6 both use 40.
				switch(loop)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					SpeedChange = 50;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 40;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 35;
					break;
				case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					SpeedChange = 45;
					break;
				case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 50;
					break;
				case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 35;
					break;
				case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					SpeedChange = 40;
					break;
				default:
					break;
				}
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				
				point.SetSize(5);
				
				// Scale starts at 0, 0, 0. Only the first waypoint carries a nonzero scale of 4,
				// 4, 1, while the other four pass zeros, and all five share the ninth argument 19.
				point.SetScale(0, 0, 0);
				// Waypoints run at y = -9 twice, then down to -15 with count 1, then stay at -15
				// for SpeedChange, then back to -9 with count 1. For slot 2 that middle count is
				// 35.
				point.AddPoint(-30 + loop * 10, -9, -2, 4, 4, 1, 0, 0, 19, 20);//START
				point.AddPoint(-30 + loop * 10, -9, -2, 0, 0, 0, 0, 0, 19, 20);
				point.AddPoint(-30 + loop * 10, -15, -2, 0, 0, 0, 0, 0, 19, 1);
				point.AddPoint(-30 + loop * 10, -15, -2, 0, 0, 0, 0, 0, 19, SpeedChange);
				point.AddPoint(-30 + loop * 10, -9, -2, 0, 0, 0, 0, 0, 19, 1);
				// Steps by -10 per slot, from 0 at the left end to -60 at the right.
				point.SetLoop(-loop * 10);
				
				// Only even slots get a Bound box, so the color switch below lists just cases 0,
				// 2, 4 and 6.
				if (loop % 2 == 0)
				{
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					
					switch (loop)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 4:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 6:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}
					
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(6, 2, 1);
					bound.SetSpeed (0, 0, 0);							
				}
			}
		}

		else if (stage == 4)
		{
			// Stage 4 builds three rows of ten Reset boxes that share one spawn line, x = -60 to
			// 30 at y = 17, all tilted 30 degrees about z. The rows differ only in color and
			// SetLoop value.
			SetBG_2();

			for (loop3 = 0; loop3 < 3; loop3 ++)
			{
				for (loop = 0; loop < 10; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-60 + loop * 10, 17, -2), transform.rotation);
					// Transform.Rotate works relative to the clone's current rotation, so the
					// 30-degree tilt is added to the setter's rotation passed in as the spawn
					// rotation.
					ScaleStick_Clone.transform.Rotate(new Vector3(0,0,30));
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop3)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetScale(1.5f,5,1.5f);		
					reset.SetLimit(-90, -17, -10, 90, 17, 10);
					reset.SetStart(-60 + loop * 10, 17, -2);//차례로값
					reset.SetSpeed(0.15f, -0.2f, 0);//속도
					// Adds -20 per column and -55 per row. Column 9 of row 2 gets -180 - 110 =
					// -290, and no two of the thirty boxes share a value.
					reset.SetLoop (-loop * 20 + -55 * loop3);
				}
			}
		}

		else if (stage == 5)
		{
			// Stage 5 spawns twelve Bound boxes, all at (0, 0, -2): three size tiers times four
			// diagonal directions.
			SetBG_5();

			for (loop3 = 0; loop3 < 3; loop3 ++)
			{
				// Starting at -1 and stepping by 2 yields only -1 and 1. Those are the signs
				// applied to the x speed here and to the y speed in the inner loop.
				for (loop = -1; loop < 2; loop += 2)
				{
					for (loop2 = -1; loop2 < 2; loop2 += 2)
					{
						ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(0, 0, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						// Larger tiers are given smaller speed values. Tier 0 is 1.5 wide with 0.2
						// and 0.2, while tier 2 is 2.5 wide with 0.1 and 0.2.
						switch (loop3)
						{
						case 0:
							bx = 0.2f;
							by = 0.2f;
							bz = 1.5f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						case 1:
							bx = 0.1f;
							by = 0.3f;
							bz = 2;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							break;
						case 2:
							bx = 0.1f;
							by = 0.2f;
							bz = 2.5f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						}
						bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
						bound.SetScale(bz, bz, 1);
						// Speed is the tier's base values times the two signs. Tier 1 with loop =
						// -1 and loop2 = 1 gives (-0.1, 0.3, 0).
						bound.SetSpeed(bx * loop, by * loop2, 0);
						bound.SetLimit(-39, -11, -11, 39, 11, 11);
						rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
						// The z spin value is +5 for boxes with a negative x speed (loop = -1) and
						// -5 for those with a positive one.
						rotate.SetRotate(0, 0, -loop * 5);
					}
				}
			}
		}

		else if (stage == 6)
		{
			// Stage 6 builds five columns of three Reset boxes at x = -30 to 30. Each box spawns
			// at y = 15, 5 or -5, but SetStart always passes y = 15.
			SetBG_1();

			for (loop2 = 0; loop2 < 5; loop2 ++)
			{
				for (loop = 0; loop < 3; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + loop2 * 15, 15 - loop * 10, -1), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					// Per column, g shrinks from 6 to 4 in steps of 0.5, while the downward value
					// cy grows from 0.1 to 0.22 in steps of 0.03.
					switch(loop2)
					{
					case 0:
					g = 6;
					bx = 10;
					cy = -0.1f;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					g = 5.5f;
					bx = 10;
					cy = -0.13f;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
					g = 5;
					bx = 10;
					cy = -0.16f;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					case 3:
					g = 4.5f;
					bx = 10;
					cy = -0.19f;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 4:
					g = 4;
					bx = 10;
					cy = -0.22f;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetLimit(-40, -15, -15, 40, 15, 15);
					reset.SetStart(-30 + loop2 * 15, 15, -1);
					// g is used for both x and z with a height of 1, so column 0 boxes are 6 by 1
					// by 6.
					reset.SetScale(g, 1, g);
					reset.SetSpeed(0, cy, 0);
				}
			}
		}

		else if (stage == 7)
		{
			// Stage 7 places eight Reset boxes 10 apart from x = -35 to 35. Each slot picks its
			// own height g, fall value cy and z spin a1 below.
			SetBG_3();

			for (loop = 0; loop < 8; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-35 + loop * 10, 15, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch(loop)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					g = 4;
					cy = -0.4f;
					a1 = -12;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 8;
					cy = -0.35f;
					a1 = -13;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					g = 6.5f;
					cy = -0.45f;
					a1 = -14;
					break;
				case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					g = 7.5f;
					cy = -0.25f;
					a1 = -15;
					break;
				case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 5.5f;
					cy = -0.37f;
					a1 = -16;
					break;
				case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					g = 4f;
					cy = -0.29f;
					a1 = -15;
					break;
				case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					g = 8;
					cy = -0.37f;
					a1 = -14;
					break;
				case 7:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 6.5f;
					cy = -0.44f;
					a1 = -13;
					break;
				}
				reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
				reset.SetStart(-35 + loop * 10, 15, -2);
				// Only the y scale varies, from 4 for slot 0 to 8 for slots 1 and 6.
				reset.SetScale(1, g, 1);
				reset.SetLimit(-40, -15, -15, 40, 15, 15);
				reset.SetSpeed(0, cy, 0);
				// SetLoop runs from 0 to -70 in steps of -10 per slot.
				reset.SetLoop (-loop * 10);
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				// Spin values along the row are -12, -13, -14, -15, -16, -15, -14, -13.
				rotate.SetRotate(0, 0, a1);
			}
		}

		else if (stage == 8)
		{
			// Stage 8 builds two rows at y = -10 and 10, each with eight pairs, thirty-two Point
			// boxes in all. Blue boxes step right from x = -32, and red boxes mirror them from x =
			// 32.
			SetBG_6();

			for (loop = 0; loop < 8; loop ++)
			{
				for (loop2 = 0; loop2 < 2; loop2 ++)
				{
					// dx becomes the z depth: 4 for the outermost pair and 11 for the innermost.
					// The spawn z of 20 + 0.5 * loop also grows toward the middle.
					dx = 4 + loop;
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-32 + loop * 4, -10 + loop2 * 20, 20 + loop * 0.5f), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(2);
					point.SetScale(4, 1, dx);
					// Two waypoints: to z = -2 + 0.5 * loop with count 10, then back to the spawn
					// depth with count 280. For loop 3 these are z = -0.5 and z = 21.5.
					point.AddPoint(-32 + loop * 4, -10 + loop2 * 20, -2 + loop * 0.5f, 4, 1, dx, 0, 0, 0, 10);
					point.AddPoint(-32 + loop * 4, -10 + loop2 * 20, 20 + loop * 0.5f, 4, 1, dx, 0, 0, 0, 280);
					// The blue and red boxes of one slot share the value -10 * loop.
					point.SetLoop(-10 * loop);
					
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(32 - loop * 4, -10 + loop2 * 20, 20 + loop * 0.5f), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(2);
					point.SetScale(4, 1, dx);
					point.AddPoint(32 - loop * 4, -10 + loop2 * 20, -2 + loop * 0.5f, 4, 1, dx, 0, 0, 0, 10);
					point.AddPoint(32 - loop * 4, -10 + loop2 * 20, 20 + loop * 0.5f, 4, 1, dx, 0, 0, 0, 280);
					point.SetLoop(-10 * loop);
					
				}
			}
		}

		else if (stage == 9)
		{
			// Stage 9 places three fixed Bound boxes at x = -20, 0 and 20, and four stacks of four
			// Gravity boxes at x = -30, -10, 10 and 30 with y = -6, nineteen objects in all.
			SetBG_4();

			for (loop = 0; loop < 4; loop ++)
			{
				// The outer loop runs four times for the stacks, but only the first three passes
				// add a Bound box. Each one lands halfway between two neighboring stacks.
				if (loop < 3)
				{
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + loop * 20, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(3, 3, 1);
					bound.SetSpeed(0, 0, 0);
				}
				for (loop2 = 0; loop2 < 4; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3(-30 + loop * 20, -6, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					}
					// Stack members shrink by 0.5 each: 3, 2.5, 2, 1.5.
					g = 3 - (0.5f * loop2);
					gravity = (Object_Gravity)ScaleStick_Clone.GetComponent ("Object_Gravity");
					gravity.SetScale(g, g, 1);
					gravity.SetRad(1.5f);
					gravity.SetLimit(-40, -12, -12, 40, 12, 12);
					gravity.SetSpeed(0, 0, 0);
					// The second value drops 0.05 per stack, from 0.6 at x = -30 to 0.45 at x =
					// 30, while the first stays -0.01.
					gravity.SetGravity(-0.01f, 0.6f - loop * 0.05f);
					// SetLoop is 0, -10, -20 or -30 by position within the stack, the same in
					// every stack.
					gravity.SetLoop(-loop2 * 10);
				}
			}
		}

		else if (stage == 10)
		{
			// Stage 10 builds four rows of seven Reset boxes at x = -30 to 30, spawned at y = 15,
			// 7, -1 and -9, while SetStart always passes y = 15.
			SetBG_2();

			for (loop2 = 0; loop2 < 4; loop2 ++)
			{
				for (loop = 0; loop < 7; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + loop * 10, 15 - loop2 * 8, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetScale(2.5f,2.5f,1);
					reset.SetLimit(-90, -15, -15, 90, 15, 15);
					reset.SetStart(-30 + loop * 10, 15, -2);
					// Row parity chooses the SetChange slot. Even rows put -0.2 in the second
					// value and turn blue, odd rows put it in the fifth and turn red, and both end
					// with 40, 40.
					if (loop2 % 2 == 0) 
					{
						reset.SetChange(0,-0.2f,0,0,0,0,40,40);
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					}
					else
					{
						reset.SetChange(0,0,0,0,-0.2f,0,40,40);
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					}
				}
			}
		}

		else if (stage == 11)
		{
			// Stage 11 places two wide Bound boxes at x = -20 and 20, plus four waves of seven
			// Point2 boxes along y = 13, thirty objects in all.
			SetBG_5();

			for (loop = 0; loop < 4; loop ++)
			{
				if (loop < 2)
				{
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + loop * 40, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(8, 2, 1);
					bound.SetSpeed(0, 0, 0);
				}
				for (loop2 = 0; loop2 < 7; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30 + loop2 * 10, 13, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2 % 4)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					// The wave index sets the size: 3 for wave 0, then 2.5, 2 and 1.5 for wave 3.
					g = 3 - (0.5f * loop);
					SpeedChange = 25;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(3);
					point2.SetScale(g, g, 1);
					point2.SetStart(-30 + loop2 * 10, 13, -2);
					point2.SetLimit (-90, -13, -13, 90, 20, 13);
					// Three entries with counts 25, 50 and 50. Their tenth argument alternates
					// -0.01, 0.01, -0.01 while the eleventh stays -0.002.
					point2.AddSpeed (0, -0.1f, 0, g, g, 1, 0, 0, 0, -0.01f ,-0.002f, 0, SpeedChange);
					point2.AddSpeed (0, -0.1f, 0, g, g, 1, 0, 0, 0, 0.01f, -0.002f, 0, SpeedChange * 2);
					point2.AddSpeed (0, -0.1f, 0, g, g, 1, 0, 0, 0, -0.01f, -0.002f, 0, SpeedChange * 2);
					// Called here after all three entries are added. Stages 20, 24 and 58 call
					// SetOnlyAcc before adding theirs.
					point2.SetOnlyAcc();

					// Adds -15 per wave and -30 per position, so wave 3, position 6 gets -45 - 180
					// = -225.
					point2.SetLoop(-(15 * loop) - 30 * loop2);
				}
			}
		}
		
		else if (stage == 12)
		{
			// Stage 12 builds four red Reset pairs at y = -10 and 10, plus nine columns of four
			// green Reset boxes, forty-four objects in all.
			SetBG_1();

			for (loop = 0; loop < 9; loop ++)
			{
				// Red pairs exist only for the first four passes, at x = -45, -22.5, 0 and 22.5.
				// All of them pass the same start: x = -45 for the lower box and 45 for the upper.
				if (loop < 4)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45 + loop * 22.5f, -10, -1), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					// The lower red boxes pass +0.1 as the first SetChange value and the upper
					// ones -0.1, both ending with 100 and 20.
					reset.SetChange(0.1f,0,0,0,0,0,100,20);
					reset.SetLimit (-45, -15, -15, 45, 15, 15);		
					reset.SetStart(-45, -10, -1);
					reset.SetScale (6, 1.5f, 1);
					
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45 + loop * 22.5f, 10, -1), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetChange(-0.1f,0,0,0,0,0,100,20);
					reset.SetLimit (-45, -15, -15, 45, 15, 15);		
					reset.SetStart(45, 10, -1);
					reset.SetScale (6, 1.5f, 1);
				}
				for (loop2 = 0; loop2 < 4; loop2 ++)
				{
					// Green boxes spawn at x = -45 + 10 * loop, from -45 to 35, in rows y = -6,
					// -2, 2 and 6. All of them start at x = -45 with speed 0.2.
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45 + loop * 10, -6 + loop2 * 4, -1), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetLimit (-45, -15, -15, 45, 15, 15);							
					reset.SetStart(-45, -6 + loop2 * 4, -1);
					reset.SetScale (6, 2, 1);
					reset.SetSpeed (0.2f, 0, 0);
				}
			}
		}

		else if (stage == 13)
		{
			// Stage 13 places thirty-six Point boxes on a ring of radius g = 3 around (0, 6, -2),
			// one every cy = 10 degrees, each turned by its own angle.
			SetBG_3();

			g = 3;
			bx = -30;
			cy = 10;

			for (loop = 0; loop < 36; loop ++)
			{
				// For loop 9 the angle is 90 degrees. RotatePoint(3, ...) gives about (0, 3, 0),
				// so the box spawns at (0, 9, -2).
				MoveVector = RotatePoint (g,0,0,0,0,cy * loop);
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(MoveVector.x,6 + MoveVector.y,-2 + MoveVector.z), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				// Every case sets bx to -30, so the switch only chooses the color, cycling R, G,
				// P, B.
				switch (loop % 4)
				{
				case 0:
					bx = -30;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
					bx = -30;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
					bx = -30;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					break;
				case 3:
					bx = -30;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				}
				// Turns the box by the same angle its ring position uses, so each box lies along
				// its spoke.
				ScaleStick_Clone.transform.Rotate(0,0,cy * loop);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				point.SetScale(g, 1, 1);

				// With bx = -30, the offset points away from the ring position at distance 30. For
				// loop 9 that is about (0, -30, 0), so the first two waypoints sit at (0, -24,
				// -2).
				MoveVector = RotatePoint (bx,0,0,0,0,cy * loop);

				// (int)(-bx) is 30 and is the count of the move out, while 120 is the hold count.
				// The second pair uses the ring point, which is computed again below.
				point.AddPoint(MoveVector.x, 6 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, (int)(-bx));
				point.AddPoint(MoveVector.x, 6 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 120);

				MoveVector = RotatePoint (g,0,0,0,0,cy * loop);
				point.AddPoint(MoveVector.x, 6 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, (int)(-bx));
				point.AddPoint(MoveVector.x, 6 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 120);

				// SetLoop runs from 0 to -350 in steps of -10, one step per 10 degrees of angle.
				point.SetLoop(-loop * 10);
			}
		}

		else if (stage == 14)
		{
			// Stage 14 sets up two pivots, at (-20, -11, -2) and (20, -11, -2). Each carries four
			// red and four blue Rotate boxes whose children sit 11 units to either side.
			SetBG_6();

			for (loop = 0; loop < 4; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20,-11,-2), transform.rotation);
				// The mesh is on the child Rotate_Box_Ch, so the material goes on that child
				// rather than on the spawned root.
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				// At the left pivot the red box gets two entries, z value 1 with count 179, then
				// -2 with count 89. The blue box takes the same two entries in the opposite order.
				tool_rotate.SetSize(2);
				tool_rotate.SetScale(8, 1, 2);
				tool_rotate.SetLocalPosition(11,0,0);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 2, 0, 0, 1, 179);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 2, 0, 0, -2, 89);
				// Red and blue boxes at the left pivot share -10 * loop.
				tool_rotate.SetLoop(-loop * 10);
			
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20,-11,-2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetSize(2);
				tool_rotate.SetScale(8, 1, 2);
				tool_rotate.SetLocalPosition(-11,0,0);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 2, 0, 0, -2, 89);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 2, 0, 0, 1, 179);
				tool_rotate.SetLoop(-loop * 10);
			}

			for (loop = 0; loop < 4; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(20,-11,-2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				// At the right pivot each box gets one entry with count 100: z value 1.5 for red
				// and 3 for blue. Their SetLoop steps differ, -14 and -7 per pass.
				tool_rotate.SetSize(1);
				tool_rotate.SetScale(8, 1, 2);
				tool_rotate.SetLocalPosition(11,0,0);
				tool_rotate.AddPoint(20,-11,-2, 8, 1, 2, 0, 0, 1.5f, 100);
				tool_rotate.SetLoop(-loop * 14);

				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(20,-11,-2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetSize(1);
				tool_rotate.SetScale(8, 1, 2);
				tool_rotate.SetLocalPosition(-11,0,0);
				tool_rotate.AddPoint(20,-11,-2, 8, 1, 2, 0, 0, 3, 100);
				tool_rotate.SetLoop(-loop * 7);
			}
		}

		else if (stage == 15)
		{
			// Stage 15 places three Bound boxes at x = -20, 0 and 20. Each has a train of Point
			// boxes circling a rectangle from x - 7 to x + 7 and y = -5 to -19 below it.
			SetBG_4();

			for (loop = 0; loop < 3; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + loop * 20, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch (loop)
				{
				case 0:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				}
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(8, 2, 2);
				bound.SetSpeed(0, 0, 0);
				
				// Trains grow by three per station: 8, 11 and 14 boxes, thirty-three in all.
				for (loop2 = 0; loop2 < 8 + loop * 3; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop * 20 - 7, -19, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
						SpeedChange = 65;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 1:
						SpeedChange = 55;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 2:
						SpeedChange = 45;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(4);
					point.SetScale(3, 3, 1);
					// Corners come in this order: top-left (x - 7, -5), top-right, bottom-right (x
					// + 7, -19), then bottom-left, which is also the spawn point.
					point.AddPoint(-20 + loop * 20 - 7, -5, -2, 3, 3, 1, 0, 0, 0, SpeedChange);
					point.AddPoint(-20 + loop * 20 + 7, -5, -2, 3, 3, 1, 0, 0, 0, SpeedChange);
					point.AddPoint(-20 + loop * 20 + 7, -19, -2, 3, 3, 1, 0, 0, 0, SpeedChange);
					point.AddPoint(-20 + loop * 20 - 7, -19, -2, 3, 3, 1, 0, 0, 0, SpeedChange);
					// Integer division gives 65 / 5 = 13, 55 / 5 = 11 and 45 / 5 = 9. Station 2
					// boxes therefore get 0, -9, ..., -117, spaced by a fifth of that station's
					// count.
					point.SetLoop(-(SpeedChange / 5) * loop2);
				}
			}
		}

		else if (stage == 16)
		{
			// Stage 16 builds five hubs from x = -40 to 40 in steps of 20. Each hub is a spinning
			// Bound box with five Rotate arms, thirty objects in all.
			SetBG_2();

			for (loop2 = 0; loop2 < 5; loop2 ++)
			{
				switch (loop2)
				{
				case 0:
					// The hub spin value cy rises 0.2 per hub, from 1.8 to 2.6. The same cy
					// becomes the z value of that hub's arms, so arms and hub share one rate.
					cy = 1.8f;
					break;
				case 1:
					cy = 2;
					break;
				case 2:
					cy = 2.2f;
					break;
				case 3:
					cy = 2.4f;
					break;
				case 4:
					cy = 2.6f;
					break;
				}
			ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-40 + loop2 * 20, 0, -2), transform.rotation);
			// Layer 0 is Unity's Default layer, so this hub box does not keep the layer its prefab
			// was saved with.
			ScaleStick_Clone.layer = 0;
			MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
			MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
			bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
			bound.SetScale(4, 4, 1);
			bound.SetSpeed(0,0,0);
			rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
			rotate.SetRotate(0, 0, cy);

				SpeedChange = 60;
				for (loop = 0; loop < 5; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-40 + loop2 * 20, 0, -2), transform.rotation);
					RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
					MeshChange = RotateObj.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:						
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					}
				
					// Arm thickness g falls 1.8, 1.6, 1.4, 1.2, 1.0. Scale is (g / 2, g * 3, 1),
					// so arm 0 is 0.9 by 5.4.
					g = 1.8f - loop * 0.2f;
					tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent ("Object_Rotate");
					// Each arm's child sits 9 units from the hub, turned 90 degrees about z.
					// SetScale comes after AddPoint here, with the same values as that entry.
					tool_rotate.SetLocalPosition(-9, 0, 0);
					tool_rotate.SetLocalAngle(0, 0, 90);
					tool_rotate.SetSize(1);
					tool_rotate.AddPoint(-40 + loop2 * 20, 0, -2, g / 2, g * 3, 1, 0, 0, cy, SpeedChange);
					// Within a hub, SetLoop steps -20 per arm, from 0 to -80.
					tool_rotate.SetLoop(-loop * 20);
					tool_rotate.SetScale (g / 2, g * 3, 1);
				}
			}
		}

		else if (stage == 17)
		{
			// Stage 17 builds two arcs of seven Gravity boxes, one centered at x = -20 and one at
			// x = 20. The right arc copies the left, but with different colors and a SetTrap call.
			SetBG_5();

			for (loop = 0; loop < 7; loop ++)
			{
				// Turning (-15, 0, 0) by 30 * loop degrees traces a half circle of radius 15 below
				// the center. Loop 0 lands at (-15, 0), loop 3 at about (0, -15) and loop 6 at
				// about (15, 0).
				MoveVector = RotatePoint (-15,0,0,0,0, loop* 30);
				ScaleStick_Clone = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3(-20 + MoveVector.x, MoveVector.y, -2 + MoveVector.z), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				// Sizes rise and fall along the arc, 1.5, 2, 2.5, 3, 2.5, 2, 1.5, so the biggest
				// box sits at the bottom.
				switch (loop)
				{
				case 0:
					g = 1.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
					g = 2;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
					g = 2.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				case 3:
					g = 3;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 4:
					g = 2.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				case 5:
					g = 2;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 6:
					g = 1.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					break;
				}

				gravity = (Object_Gravity)ScaleStick_Clone.GetComponent ("Object_Gravity");
				gravity.SetScale(g, g, 1);
				gravity.SetSpeed(0, 0, 0);
				gravity.SetGravity(-0.01f, 0.5f);
				gravity.SetLimit(-40, -12, -12, 40, 12, 12);
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				// The z spin value rises by one per box, from 1 to 7.
				rotate.SetRotate(0, 0, loop + 1);

				// Same offset and angle as the left arc. The result is shifted to x = 20 + offset,
				// so the two arcs are copies 40 apart.
				MoveVector = RotatePoint (-15,0,0,0,0, loop* 30);
				ScaleStick_Clone = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3(20 + MoveVector.x,MoveVector.y, -2 + MoveVector.z), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch (loop)
				{
				case 0:
					g = 1.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
					g = 2;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
					g = 2.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 3:
					g = 3;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				case 4:
					g = 2.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 5:
					g = 2;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 6:
					g = 1.5f;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				}
				gravity = (Object_Gravity)ScaleStick_Clone.GetComponent ("Object_Gravity");
				gravity.SetScale(g, g, 1);
				gravity.SetSpeed(0, 0, 0);
				gravity.SetGravity(-0.01f, 0.5f);
				gravity.SetLimit(-40, -12, -12, 40, 12, 12);
				// Only boxes of the right arc call SetTrap.
				gravity.SetTrap();
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				rotate.SetRotate(0, 0, loop + 1);
			}
		}
		else if (stage == 18)
		{
			// Stage 18 places seven Point bars at x = -30 to 30. Each alternates between a 24-wide
			// and a 24-tall cross-section, passing through a 2 by 2 shape between them.
			SetBG_1();

			for (loop = 0; loop < 7; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				// loop % 3 sets both the color and the count, 60, 55 or 50, so slots 0, 3 and 6
				// behave alike.
				switch (loop % 3)
				{
				case 0:
					SpeedChange = 60;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
					SpeedChange = 55;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
					SpeedChange = 50;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				}
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				point.SetScale(2, 24, 6);
				
				point.AddPoint(-30 + loop * 10, 0, -2, 2, 2, 6, 0, 0, 0, SpeedChange);
				point.AddPoint(-30 + loop * 10, 0, -2, 24, 2, 6, 0, 0, 0, SpeedChange);
				point.AddPoint(-30 + loop * 10, 0, -2, 2, 2, 6, 0, 0, 0, SpeedChange);
				point.AddPoint(-30 + loop * 10, 0, -2, 2, 24, 6, 0, 0, 0, SpeedChange);
				// Slots with the same loop % 3 also share a SetLoop value of 0, -10 or -20.
				point.SetLoop (-10 * (loop % 3));
			}

		}

		else if (stage == 19)
		{
			// Stage 19 builds three bursts centered at x = -25, 0 and 25. Each holds six Point
			// boxes that grow at the center and then step out in a fan of three columns, upward or
			// downward.
			SetBG_3();

			g = 3;
			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 6; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-25 + loop2 * 25, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					// bx picks the column -7, 0 or 7, and by picks the direction: -5 for loops 0
					// to 2, +5 for loops 3 to 5. bz is 0 in every case.
					switch (loop)
					{
					case 0:
						bx = -7;
						by = -5;
						bz = 0;
						break;
					case 1:
						bx = 0;
						by = -5;
						bz = 0;
						break;
					case 2:
						bx = 7;
						by = -5;
						bz = 0;
						break;
					case 3:
						bx = -7;
						by = 5;
						bz = 0;
						break;
					case 4:
						bx = 0;
						by = 5;
						bz = 0;
						break;
					case 5:
						bx = 7;
						by = 5;
						bz = 0;
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(8);
					point.SetScale(0,0,0);
					// Center size grows with the burst index, 4, 5 and 6, while the boxes that
					// step out are two smaller, 2, 3 and 4.
					point.AddPoint(-25 + loop2 * 25, 0, -2, 4 + loop2, 4 + loop2, 1, 0, 0, 0, 20);
					point.AddPoint(-25 + loop2 * 25, 0, -2, 4 + loop2, 4 + loop2, 1, 0, 0, 0, 30);

					// Three steps along y, at by, 2 * by and 3 * by, with a hold of 30 after each
					// of the first two. For burst 1, loop 5 the points are (7, 5), (7, 10) and (7,
					// 15).
					point.AddPoint(-25 + bx + loop2 * 25, by, -2 + bz, 2 + loop2, 2 + loop2, 1, 0, 0, 0, 12);
					point.AddPoint(-25 + bx + loop2 * 25, by, -2 + bz, 2 + loop2, 2 + loop2, 1, 0, 0, 0, 30);

					point.AddPoint(-25 + bx + loop2 * 25, by * 2, -2, 2+ loop2, 2 + loop2, 1, 0, 0, 0, 8);
					point.AddPoint(-25 + bx + loop2 * 25, by * 2, -2, 2+ loop2, 2 + loop2, 1, 0, 0, 0, 30);
					point.AddPoint(-25 + bx + loop2 * 25, by * 3, -2, 2+ loop2, 2 + loop2, 1, 0, 0, 0, 8);


					// The final entry snaps back to the burst center with zero scale and count 1.
					point.AddPoint(-25 + loop2 * 25, 0, -2, 0, 0, 0, 0, 0, 0, 1);
					// -2 per box within a burst, so all three bursts share the values 0 to -10.
					point.SetLoop(-loop * 2);
				}
			}
		}
		else if (stage == 20)
		{
			// Stage 20 builds seven columns at x = -30 to 30, each with five stacked Point2 boxes
			// starting at y = 17, thirty-five in all.
			SetBG_6();

			for (loop = 0; loop < 7; loop ++)
			{
				for (loop2 = 0; loop2 < 5; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30 + loop * 10, 17, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					// Each column picks a color and a period cx between 20 and 35. cx serves both
					// as the segment count and as the input for cy below.
					switch (loop)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					cx = 30;
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					cx = 25;
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					cx = 35;
						break;
					case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					cx = 30;
						break;
					case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					cx = 20;
						break;
					case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					cx = 25;
						break;
					case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					cx = 30;
						break;
					}
					// cy = 30 / cx * 0.01, that is 0.3 / cx. cx = 30 gives 0.01, cx = 25 gives
					// 0.012, cx = 20 gives 0.015 and cx = 35 about 0.0086.
					cy = 30 / (cx * 1.0f) * 0.01f;
					// Stack members narrow as loop2 grows: widths 5 down to 1, heights 2 down to 1
					// in steps of 0.25, depth 1.
					bx = 5 - loop2;
					cz = 2 - loop2 * 0.25f;
					dx = 1;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(4);
					point2.SetScale(bx, cz, dx);
					point2.SetLimit(-40, -17, -15, 40, 17, 15);
					point2.SetStart(-30 + loop * 10, 17, -2);
					point2.SetOnlyAcc();
					// -10 per stack member plus -10 per column, so column 2 member 1, column 1
					// member 2 and column 0 member 3 all get -30.
					point2.SetLoop(-loop2 * 10 - loop * 10);
					// Four entries alternate the y value between -1.5 * cy and +2 * cy, each for
					// (int)cx. cx only holds whole numbers here, so the cast loses nothing.
					point2.AddSpeed(0, 0, 0, bx, cz, dx, 0, 0, 0, 0, -cy * 1.5f , 0, (int)cx);
					point2.AddSpeed(0, 0, 0, bx, cz, dx, 0, 0, 0, 0, cy * 2, 0, (int)cx);
					point2.AddSpeed(0, 0, 0, bx, cz, dx, 0, 0, 0, 0, -cy * 1.5f, 0, (int)cx);
					point2.AddSpeed(0, 0, 0, bx, cz, dx, 0, 0, 0, 0, cy * 2, 0, (int)cx);
				}
			}
		}

		else if (stage == 21)
		{
			// Stage 21 repeats stage 9's four Gravity stacks. In place of its Bound boxes it adds
			// three pistons of four Point boxes at x = -20, 0 and 20.
			SetBG_4();
			
			for (loop = 0; loop < 4; loop ++)
			{
				if (loop < 3)
				{
					for (loop2 = 0; loop2 < 4; loop2 ++)
					{
						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop * 20, -2, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						switch (loop2)
						{
						case 0:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						case 1:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							break;
						case 2:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						case 3:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
							break;
						}
						// Piston members shrink 3, 2.5, 2, 1.5, matching the Gravity stacks beside
						// them.
						g = 3 - (0.5f * loop2);
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetScale(g, g, 1);
						point.SetSize(4);
						// The count is 30, 27 or 24 for x = -20, 0 and 20, and is used for every
						// leg of the stroke between y = -2 and -10.
						SpeedChange = 30 - (loop * 3);
						point.AddPoint(-20 + loop * 20, -2, -2, g, g, 1, 0, 0, 0, SpeedChange);
						point.AddPoint(-20 + loop * 20, -10, -2, g, g, 1, 0, 0, 0, SpeedChange);
						point.AddPoint(-20 + loop * 20, -10, -2, g, g, 1, 0, 0, 0, SpeedChange);
						point.AddPoint(-20 + loop * 20, -2, -2, g, g, 1, 0, 0, 0, SpeedChange);
						point.SetLoop (-10 * loop2);
					}
				}

				for (loop2 = 0; loop2 < 4; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3(-30 + loop * 20, -6, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					}
					g = 3 - (0.5f * loop2);
					gravity = (Object_Gravity)ScaleStick_Clone.GetComponent ("Object_Gravity");
					gravity.SetScale(g, g, 1);
					gravity.SetRad(1.5f);
					gravity.SetLimit(-40, -12, -12, 40, 12, 12);
					gravity.SetSpeed(0, 0, 0);
					gravity.SetGravity(-0.01f, 0.6f - loop * 0.05f);
					gravity.SetLoop(-loop2 * 10);
				}
			}
		}

		else if (stage == 22)
		{
			// Stage 22 builds eleven rows from y = 15 down to -15 in steps of 3. Each row has
			// Rotate boxes at x = -20, 0 and 20 with z = 2, thirty-three in all.
			SetBG_2();

			for (loop = 0; loop < 11; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20, 15 - (loop * 3), 2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);

				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				// The child sits at local z = -6 with no extra angle. AddPoint passes its turn as
				// the middle of the three angle values, -3 or -4, with count 60.
				tool_rotate.SetLocalPosition(0,0,-6);
				tool_rotate.SetLocalAngle(0,0,0);
				tool_rotate.SetSize(1);
				tool_rotate.AddPoint (-20, 15 - (loop * 3) , 2, 4, 1, 4, 0, -3, 0, 60);
				tool_rotate.SetScale(4, 1, 4);
				// The left and right columns step SetLoop by -10 per row, the middle column by
				// -20.
				tool_rotate.SetLoop (-loop * 10);

				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(0, 15 - (loop * 3), 2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);

				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetLocalPosition(0,0,-6);
				tool_rotate.SetLocalAngle(0,0,0);
				tool_rotate.SetSize(1);
				tool_rotate.AddPoint (0, 15 - (loop * 3) , 2, 3, 3, 3, 0, -3, 0, 60);
				tool_rotate.SetScale(3, 3, 3);
				tool_rotate.SetLoop (-loop * 20);

				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(20, 15 - (loop * 3), 2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);

				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetLocalPosition(0,0,-6);
				tool_rotate.SetLocalAngle(0,0,0);
				tool_rotate.SetSize(1);
				tool_rotate.AddPoint (20, 15 - (loop * 3) , 2, 2, 2, 2, 0, -4, 0, 60);
				tool_rotate.SetScale(2, 2, 2);
				tool_rotate.SetLoop (-loop * 10 );
			}
		}

		else if (stage == 23)
		{
			// Stage 23 uses stage 5's layout with five size tiers, twenty Bound boxes all spawned
			// at (0, 0, -2).
			SetBG_5();
			
			for (loop3 = 0; loop3 < 5; loop3 ++)
			{
				for (loop = -1; loop < 2; loop += 2)
				{
					for (loop2 = -1; loop2 < 2; loop2 += 2)
					{
						ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(0, 0, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						// Tiers grow from 1.5 to 2.7 wide while the base values shrink. Tier 0
						// passes 0.18 and 0.36, tier 4 passes 0.06 and 0.1.
						switch (loop3)
						{
						case 0:
							bx = 0.18f;
							by = 0.36f;
							bz = 1.5f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						case 1:
							bx = 0.15f;
							by = 0.3f;
							bz = 1.8f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							break;
						case 2:
							bx = 0.12f;
							by = 0.24f;
							bz = 2.1f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						case 3:
							bx = 0.09f;
							by = 0.18f;
							bz = 2.4f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						case 4:
							bx = 0.06f;
							by = 0.1f;
							bz = 2.7f;
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						}
						bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
						bound.SetScale(bz, bz, 1);
						bound.SetSpeed(bx * loop, by * loop2, 0);
						bound.SetLimit(-39, -11, -11, 39, 11, 11);
						rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
						rotate.SetRotate(0, 0, -loop * 5);
					}
				}
			}
		}
		
		else if (stage == 24)
		{
			// Stage 24 spawns and starts ten Point2 boxes at (-45, 3, -2). They differ only in
			// color and in the count of their second, all-zero entry.
			SetBG_1();

		for (loop = 0; loop < 10; loop ++)
			{		
				ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-45, 3, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch (loop)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					// Every case sets cx to 4, so all ten boxes are 4 by 2 by 1.
					cx = 4;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					cx = 4;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					cx = 4;
					break;
				case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					cx = 4;
					break;
				case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					cx = 4;
					break;
				case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					cx = 4;
					break;
				case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					cx = 4;
					break;
				case 7:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					cx = 4;
					break;
				case 8:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					cx = 4;
					break;
				case 9:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					cx = 4;
					break;
				}
				// The second entry's count is 1 + 10 * loop: 1, 11, ..., 91. This stage calls no
				// SetLoop.
				SpeedChange = 1 + loop * 10;
				point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
				point2.SetSize(4);
				point2.SetScale(cx, 2, 1);
				point2.SetLimit(-45, -12, -12, 45, 12, 12);
				point2.SetStart(-45, 3, -2);
				point2.SetOnlyAcc();
				point2.AddSpeed(0,0,0, cx,2,1, 0,0,0, 0.01f,0,0,50);
				point2.AddSpeed(0,0,0, cx,2,1, 0,0,0,0,0,0,SpeedChange);
				point2.AddSpeed(0,0,0, cx,2,1, 0,0,0, -0.01f,-0.01f,0,50);
				point2.AddSpeed(0,0,0, cx,2,1, 0,0,0,0,-0.01f,0,50);
			}
		}

		else if (stage == 25)
		{
			// Stage 25 builds five crosses from x = -30 to 30 in steps of 15. Each is two Point
			// boxes tilted +45 and -45 degrees that stretch to 29 tall and shrink back to 3.
			SetBG_3();

			g = 29;
			for (loop = 0; loop < 5; loop ++)
			{
				for (loop2 = 0; loop2 < 2; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 15, 0, -2), transform.rotation);
					// 45 - loop2 * 90 gives 45 for the first box and -45 for the second.
					ScaleStick_Clone.transform.Rotate(0,0,45 - loop2 * 90);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					// Counts mirror around the middle slot: 50, 40, 30, 40, 50.
					switch (loop)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 50;
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 40;
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 30;
						break;
					case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 40;
						break;
					case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 50;
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(4);
					point.SetScale(2, 3, 2);

					// Entries stretch to 29, hold at 29, shrink to 3 and hold at 3, each with the
					// slot's count. SetScale starts the boxes at 3.
					point.AddPoint (-30 + loop * 15, 0, -2, 2, g, 2, 0, 0, 0, SpeedChange);
					point.AddPoint (-30 + loop * 15, 0, -2, 2, g, 2, 0, 0, 0, SpeedChange);
					point.AddPoint (-30 + loop * 15, 0, -2, 2, 3, 2, 0, 0, 0, SpeedChange);
					point.AddPoint (-30 + loop * 15, 0, -2, 2, 3, 2, 0, 0, 0, SpeedChange);
				}
			}
		}

		else if (stage == 26)
		{
			// Stage 26 builds two groups 40 apart, each with five nested rectangular tracks. Every
			// track carries two Point boxes running in opposite directions, twenty boxes in all.
			SetBG_6();

			SpeedChange = 5;
			// Hold count for the middle of each short side. It is declared inside this branch, so
			// stages 50 and 56 can declare their own.
			int speedchange2 = 100;

			for (loop2 = 0; loop2 < 2; loop2 ++)
			{

				for (loop = 0; loop < 5; loop ++)
				{
					// Track width is 27 - 6 * loop, that is 27, 21, 15, 9 or 3, starting at x =
					// -32 + 3 * loop, so each track is 3 narrower on each side. For group 0, loop
					// 0 spans x = -32 to -5.
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-32 + loop * 3+ loop2 * 40, -6, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetScale(3,3,1);
					point.SetSize(8);
					// First box: from bottom-left at y = -9, right along the bottom, up to -6 and
					// hold 100, up to -3, left along the top, down to -6 and hold 100. Vertical
					// legs take 15, and horizontal legs take 5 times the width, 135 for the widest
					// track and 15 for the narrowest.
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -9, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6) + loop2 * 40, -9, -2, 3, 3, 1, 0, 0, 0, SpeedChange * (27 - loop * 6));
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, speedchange2);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -3, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -3, -2, 3, 3, 1, 0, 0, 0, SpeedChange * (27 - loop * 6));
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, speedchange2);

					// The second box starts at the top-right corner and runs the same rectangle
					// the other way round.
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -3, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetScale(3,3,1);
					point.SetSize(8);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -3, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -3, -2, 3, 3, 1, 0, 0, 0, SpeedChange * (27 - loop * 6));
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, speedchange2);
					point.AddPoint (-32 + loop * 3 + loop2 * 40, -9, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -9, -2, 3, 3, 1, 0, 0, 0, SpeedChange * (27 - loop * 6));
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, SpeedChange * 3);
					point.AddPoint (-32 + loop * 3 + (27 - loop * 6)+ loop2 * 40, -6, -2, 3, 3, 1, 0, 0, 0, speedchange2);
					
				}

			}
		}
	
		else if (stage == 27)
		{
			// Stage 27 builds three clusters at x = -20, 0 and 20. Each holds three Bound boxes 7
			// apart, with a Point box beneath each one, nine pairs in all.
			SetBG_4();

			for (loop = 0; loop < 3; loop ++)
			{
				for (loop2 = 0; loop2 < 3; loop2 ++)
				{
				// x = -20 + 20 * loop - 7 + 7 * loop2, so cluster 1, member 2 sits at 7.
				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + loop * 20 - 7 + loop2 * 7, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(3, 3, 1);
				bound.SetSpeed(0, 0, 0);

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop * 20 - 7 + loop2 * 7, -3, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch (loop)
				{
				case 0:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 1:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					break;
				case 2:
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				}
				// The count drops 15 per cluster and 5 per member, from 50 for the first box to 10
				// for the last.
				SpeedChange = 50 - loop * 15 - loop2 * 5;
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(3);
				point.SetScale(3, 1, 1);
				// Drops to y = -13, snaps back to -3 at zero scale with count 1, then regrows to
				// 3, 1, 1 with count 20.
				point.AddPoint(-20 + loop * 20 - 7 + loop2 * 7, -13, -2, 3, 1, 1, 0, 0, 0, SpeedChange);
				point.AddPoint(-20 + loop * 20 - 7+ loop2 * 7, -3, -2, 0, 0, 0, 0, 0, 0, 1);
				point.AddPoint(-20 + loop * 20 - 7+ loop2 * 7, -3, -2, 3, 1, 1, 0, 0, 0, 20);
				point.SetLoop(-loop2 * 10);
				}
			}
		}

		else if (stage == 28)
		{
			// Stage 28 places five purple Point boxes at far points with z = 60. They fly in to a
			// row at y = -4 (x = -30 to 30, step 15) and back out.
			SetBG_2();

			for (loop = 0; loop < 5; loop ++)
			{
				// Each case sets the far point (ax, ay), its tilt dy, the spin value cy, the
				// count, and the size g between 8 and 12.
				switch (loop)
				{
				case 0:
					ay = 30;
					ax = -80;
					cy = 4;
					dy = 30;
					SpeedChange = 60;
					g = 10;
					break;
				case 1:
					ay = -30;
					ax = -35;
					cy = -5;
					dy = 45;
					SpeedChange = 50;
					g = 8;
					break;
				case 2:
					ay = 6;
					ax = 0;
					cy = 3;
					dy = 15;
					SpeedChange = 55;
					g = 12;
					break;
				case 3:
					ay = -15;
					ax = 55;
					cy = -6;
					dy = 37;
					SpeedChange = 45;
					g = 11;
					break;
				case 4:
					ay = 30;
					ax = 70;
					cy = 4;
					dy = 9;
					SpeedChange = 50;
					g = 9;
					break;
				}

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(ax, ay, 60), transform.rotation);
				// The tilt is applied to the clone after spawning and adds to the setter's
				// rotation.
				ScaleStick_Clone.transform.Rotate(0,0,dy);
		
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				// The arrival entry passes z value -3 * cy with count 20 and the departure entry
				// passes cy. For slot 1, cy = -5 gives 15 and -5.
				point.AddPoint (-30 + loop * 15, -4, -2, g, g, 2, 0, 0, -cy * 3, 20);
				point.AddPoint (-30 + loop * 15, -4, -2, g, g, 2, 0, 0, 0, SpeedChange);
				point.AddPoint (ax, ay, 60, g, g, 2, 0, 0, cy, SpeedChange);
				point.AddPoint (ax, ay, 60, g, g, 2, 0, 0, 0, SpeedChange);
				// SetScale comes after the entries, with the same size they use. SetLoop steps -20
				// per slot.
				point.SetScale(g, g, 2);
				point.SetLoop(-20 * loop);
			}
		}

		else if (stage == 29)
		{
			// Stage 29 builds three fountains at x = -20, 0 and 20 with y = 4. Each has ten Point
			// boxes that move out to a radius-4 ring, wait, and drop to y = -15.
			SetBG_5();

			g = 2;
			for (loop = 0; loop < 3; loop ++)
			{
				// The count is 30, 20 or 10 by fountain. The ring hold is 80 plus that count: 110,
				// 100 or 90.
				SpeedChange = 30 - loop * 10;
				for (loop2 = 0; loop2 < 10; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + 20*loop, 4, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}

					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetScale(0, 0, 0);
					point.SetSize(4);
					// Ten spokes, 36 degrees apart. loop2 = 5 gives RotatePoint(4, ..., 180) of
					// about (-4, 0, 0), so fountain 0's ring point is (-24, 4, -2).
					MoveVector = RotatePoint(4,0,0,0,0,36 * loop2);
					ScaleStick_Clone.transform.Rotate(0,0,36 * loop2);
					point.AddPoint (-20 + MoveVector.x + 20 * loop, 4 + MoveVector.y , -2 + MoveVector.z, g, g, 1, 0, 0, 0, 10);
					point.AddPoint (-20 + MoveVector.x + 20 * loop, 4 + MoveVector.y , -2 + MoveVector.z, g, g, 1, 0, 0, 0, 80+SpeedChange);
					// Landing x spaces the ten boxes 2 apart, -31 to -13 for fountain 0 and
					// shifted 20 per fountain. The last entry snaps back to the center at zero
					// scale.
					point.AddPoint (-31 + loop2 * 2 + 20 * loop, -15, -2 + MoveVector.z, g, g, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-20 + 20 * loop, 4, -2, 0, 0, 0, 0, 0, 0, 1);
					// -10 per box plus -30 per fountain, so box 9 of fountain 2 gets -150.
					point.SetLoop(-loop2 * 10 - 30 * loop);		
				}
			}
		}

		else if (stage == 30)
		{
			// Stage 30 builds eleven pairs of 2 by 7 Point bars. The red bar sits at x = -29 + 6 *
			// loop and the blue 2 to its left, and they move in opposite vertical directions.
			SetBG_1();

			gx = 2;
			gy = 7;
			gz = 1;
			SpeedChange = 15;

			for (loop = 0; loop < 11; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-29 + loop * 6, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				point.SetScale(gx, gy, gz);
				// Red goes up to y = 4 with count 30, down to -8 with 15, back to 0 with 45 and
				// holds for 30. Blue takes the mirrored heights -4 and 8 with the same counts.
				point.AddPoint(-29 + loop * 6, 4, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 2);
				point.AddPoint(-29 + loop * 6, -8, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
				point.AddPoint(-29 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 3);
				point.AddPoint(-29 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, 30);
				point.SetLoop(-loop * 10);

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-31 + loop * 6, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				point.SetScale(gx, gy, gz);
				point.AddPoint(-31 + loop * 6, -4, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 2);
				point.AddPoint(-31 + loop * 6, 8, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
				point.AddPoint(-31 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 3);
				point.AddPoint(-31 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, 30);
				// Red and blue of one pair share -10 * loop.
				point.SetLoop(-loop * 10);
				
			}
		}

		else if (stage == 31)
		{
			// Stage 31 builds three hubs at x = -20, 0 and 20. Each sends twelve 6-long Point
			// boxes out to radius 10 and back, thirty-six in all.
			SetBG_3();

			g = 6;
			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 12; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop2 * 20, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					// cx is 30 in every case, giving spokes 30 degrees apart; only the color
					// depends on the hub.
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						cx = 30;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						cx = 30;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						cx = 30;
						break;
					}

					ScaleStick_Clone.transform.Rotate(0,0,cx * loop);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(4);
					point.SetScale(g, 1, 1);
					// Spoke 3 sits at 90 degrees, so RotatePoint(10, ...) gives about (0, 10, 0),
					// and for hub 1 the waypoint is (0, 10, -2).
					MoveVector = RotatePoint(10,0,0,0,0,cx * loop);
					
					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 8);
					// The hold count is 120 - 20 * hub: 120, 100 or 80. Moves out and back take 8
					// each.
					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 120 - loop2 * 20);

					point.AddPoint(-20 + loop2 * 20, 0, -2, g, 1, 1, 0, 0, 0, 8);
					point.AddPoint(-20 + loop2 * 20, 0, -2, g, 1, 1, 0, 0, 0, 120 - loop2 * 20);
					// -2 per spoke, from 0 to -22, the same for every hub.
					point.SetLoop(-2 * loop);
				}
			}
		}

		else if (stage == 32)
		{
			// Stage 32 builds a grid of forty-four Point boxes, eleven columns at x = -32 to 28
			// and four rows at y = -8, -2, 4 and 10. They come forward from z = 20 to z = -2.
			SetBG_6();

			g = 5;
			bx = -32;
			by = -8;
			for (loop = 0; loop < 11; loop ++)
			{
				for (loop2 = 0; loop2 < 4; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(bx + loop * 6, by + loop2 * 6, 20), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						break;
					}

					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");

					// Only row 0 has fixed timing. There, loop % 4 picks a count and a multiplier,
					// stored in loop3 and used here as a plain number, and the box gets SetLoop
					// -10 * loop.
					if (loop2 == 0)
					{
						switch (loop % 4)
						{
						case 0:
							SpeedChange = 40;
							loop3 = 4;
							break;
						case 1:
							SpeedChange = 60;
							loop3 = 1;
							break;
						case 2:
							SpeedChange = 50;
							loop3 = 2;
							break;
						case 3:
							SpeedChange = 45;
							loop3 = 3;
							break;
						default:
							break;
						}
					point.SetLoop(-10 * loop);
					}
					else
					{
						// Rows 1 to 3 draw a whole count from 20 to 39, because the int form of
						// Random.Range excludes its upper bound, so their timing changes on every
						// load. These rows get no SetLoop.
						SpeedChange = Random.Range(20,40);
						loop3 = 3;
					}

					point.SetSize(3);
					point.SetScale(g, g, g);
					//4points
					point.AddPoint (bx + loop * 6, by + loop2 * 6, -2, g, g, g, 0, 0, 0, SpeedChange);

					// Rows 1 to 3 come forward, hold at z = -2 for 3 * count and return with 3 *
					// count. Row 0 returns to z = 20 with count * multiplier and holds there as
					// long: column 0 gives 40, 160, 160, and column 1 gives 60, 60, 60.
					if (loop2 != 0)
					{
						point.AddPoint (bx + loop * 6, by + loop2 * 6, -2, g, g, g, 0, 0, 0, SpeedChange * loop3);
						point.AddPoint (bx + loop * 6, by + loop2 * 6, 20, g, g, g, 0, 0, 0, SpeedChange * loop3);
					}
					else
					{
						point.AddPoint (bx + loop * 6, by + loop2 * 6, 20, g, g, g, 0, 0, 0, SpeedChange * loop3);
						point.AddPoint (bx + loop * 6, by + loop2 * 6, 20, g, g, g, 0, 0, 0, SpeedChange * loop3);
					}
				}
			}	
		}

		else if (stage == 33)
		{
			// Stage 33 builds seven hubs from x = -30 to 30, each with three Rotate arms,
			// twenty-one objects in all.
			SetBG_4();

			for (loop = 0; loop < 7; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				// The red arm is 6 by 3 with its child at local x = 9. Every arm takes z value -1
				// for 180, then 1 for 180.
				tool_rotate.SetLocalPosition(9,0,0);
				tool_rotate.SetLocalAngle(0,0,90);
				tool_rotate.SetSize(2);
				tool_rotate.AddPoint (-30 + loop * 10, 0, -2, 6, 3, 1, 0, 0, -1, 180);
				tool_rotate.AddPoint (-30 + loop * 10, 0, -2, 6, 3, 1, 0, 0, 1, 180);
				tool_rotate.SetScale(6, 3, 1);

				for (loop2 = 0; loop2 < 2; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
					RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
					MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
					if (loop2 == 0)
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					else
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					// g = 3 - loop2 gives 3 for the blue arm and 2 for the green. Their children
					// sit at local x = 0 and 4, inside the red arm.
					g = 3 - loop2;
					tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
					tool_rotate.SetLocalPosition(4 * loop2,0,0);
					tool_rotate.SetLocalAngle(0,0,90);
					tool_rotate.SetSize(2);
					tool_rotate.AddPoint (-30 + loop * 10, 0, -2, g, g, 1, 0, 0, -1, 180);
					tool_rotate.AddPoint (-30 + loop * 10, 0, -2, g, g, 1, 0, 0, 1, 180);
					tool_rotate.SetScale(g, g, 1);
				}
			}
		}

		else if (stage == 34)
		{
			// Stage 34 builds three 3 by 3 blocks of Bound boxes, the blocks 25 apart starting at
			// x = -30, with a Point box for each cell, fifty-four objects in all.
			SetBG_2();
			
			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 3; loop ++)
				{
					for (loop3 = 0; loop3 < 3; loop3 ++)
					{
						// Cell x = -30 + 5 * loop3 + 25 * loop2, and the rows sit at y = 5, 0 and
						// -5.
						ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30 + loop3 * 5 + loop2 * 25, 5 - loop * 5, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
						bound.SetSpeed(0,0,0);
						bound.SetScale (4.8f, 4.8f, 4.8f);
						bound.SetLimit(-40,-15,-15,40,15,15);

						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop3 * 5 + loop2 * 25, 15 + loop * 5, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						switch (loop2)
						{
						case 0:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							break;
						case 1:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
							break;
						case 2:
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							break;
						}

						SpeedChange = 6;
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetSize(5);
						// Each Point box spawns at y = 15 + 5 * row. It moves to y = -5 + 5 * row
						// with count 30 at size 1, grows to 3 with count 5, holds for 35 - 3 *
						// block, drops to -25 + 5 * row with count 30, and jumps back at size 1.
						point.AddPoint (-30 + loop3 * 5 + loop2 * 25, -5 + loop * 5, -2, 1, 1, 1, 0, 0, 0, SpeedChange * 5);
						point.AddPoint (-30 + loop3 * 5 + loop2 * 25, -5 + loop * 5, -2, 3, 3, 3, 0, 0, 0, 5);
						point.AddPoint (-30 + loop3 * 5 + loop2 * 25, -5 + loop * 5, -2, 3, 3, 3, 0, 0, 0, 35 - loop2 *3);
						point.AddPoint (-30 + loop3 * 5 + loop2 * 25, -25 + loop * 5, -2, 3, 3, 3, 0, 0, 0, SpeedChange * 5);
						point.AddPoint (-30 + loop3 * 5 + loop2 * 25, 15 + loop * 5, -2, 1, 1, 1, 0, 0, 0, 1);
						// -5 per column, -5 per row and -20 per block, so the last cell of block 2
						// gets -10 - 10 - 40 = -60.
						point.SetLoop(-5 * loop3 - 5 * loop - 20 * loop2);	
					}
				}
			}
		}

		else if (stage == 35)
		{
			// Stage 35 builds three centers at x = -25, 0 and 25 with y = 2. Each has three Bound
			// cores on the same spot plus three red and three blue Point boxes fanning out at 0,
			// 45 and 90 degrees.
			SetBG_5();

			for (loop = 0; loop < 3; loop ++)
			{
				for (loop2 = 0; loop2 < 3; loop2 ++)
				{
					// The count is 10, 8 or 6 by center. It is recomputed inside the inner loop
					// but depends only on the center.
					SpeedChange = 10 - loop * 2;
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + loop * 25, 2, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(1,1,1);
					bound.SetSpeed(0,0,0);

					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-25 + loop * 25, 2, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(6);
					point.SetScale(2, 2, 2);
					// Offsets are turned by 45 * loop2. For loop2 = 0, the near offset (-5, -2)
					// puts center 0's red box at (-30, -2, -2), and the far offset (-8, -8) puts
					// it at (-33, -8, -2).
					MoveVector = RotatePoint(-5,-2,0,0,0,loop2 * 45);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 2, 2, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 2, 2, 1, 0, 0, 0, 10);

					MoveVector = RotatePoint(-8,-8,0,0,0,loop2 * 45);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 2, 2, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 2, 2, 1, 0, 0, 0, 30);

					point.AddPoint (-25 + loop * 25, 2, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + loop * 25, 2, -2, 2, 2, 1, 0, 0, 0, 10);
					point.SetLoop(-5*loop2 - 10 * loop);
					
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-25 + loop * 25, 2, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(6);
					point.SetScale(1.5f, 1.5f, 1);
					MoveVector = RotatePoint(-5,-2,0,0,0,loop2 * 45);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 1.5f, 1.5f, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 1.5f, 1.5f, 1, 0, 0, 0, 10);

					// The blue box's middle pair reuses the near offset computed above. It
					// therefore moves out to that point and stays there for count and then 30
					// before returning to the center.
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 1.5f, 1.5f, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + MoveVector.x + loop * 25, 0 + MoveVector.y, -2 + MoveVector.z, 1.5f, 1.5f, 1, 0, 0, 0, 30);

					point.AddPoint (-25 + loop * 25, 2, -2, 1.5f, 1.5f, 1, 0, 0, 0, SpeedChange);
					point.AddPoint (-25 + loop * 25, 2, -2, 1.5f, 1.5f, 1, 0, 0, 0, 10);
					// The red and blue boxes of one fan share -5 * loop2 - 10 * loop.
					point.SetLoop(-5*loop2 - 10 * loop);
				}
			}
		}
		
		else if (stage == 36)
		{
			// Stage 36 builds five columns from x = -30 to 30 in steps of 15. Each is a pair of 6
			// by 6 Point boxes that move from y = 17 and y = -17 toward y = 0.
			SetBG_1();

			for (loop = 0; loop < 5; loop ++)
			{
				// loop2 takes -1 and 1, so -17 * loop2 puts the green box at y = 17 and the red at
				// y = -17.
				for (loop2 = -1; loop2 < 2; loop2 += 2)
				{
					switch (loop)
					{
					case 0:
						SpeedChange = 40;
						break;
					case 1:
						SpeedChange = 35;
						break;
					case 2:
						SpeedChange = 30;
						break;
					case 3:
						SpeedChange = 37;
						break;
					case 4:
						SpeedChange = 32;
						break;
					}
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 15, -17 * loop2, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					if (loop2 == -1)
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					else
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(4);
					point.AddPoint(-30 + loop * 15, -17 * loop2, -2, 6, 6, 2, 0, 0, 0, SpeedChange); 
					// The middle legs use count / 2 with integer division: 40 gives 20, 35 gives
					// 17 and 37 gives 18.
					point.AddPoint(-30 + loop * 15, 0, -2, 6, 6, 2, 0, 0, 0, SpeedChange / 2);
					point.AddPoint(-30 + loop * 15, 0, -2, 6, 6, 2, 0, 0, 0, SpeedChange / 2);
					point.AddPoint(-30 + loop * 15, -17 * loop2, -2, 6, 6, 2, 0, 0, 0, SpeedChange);
					point.SetScale (6, 6, 2);
					// Both boxes in a column share -10 * loop.
					point.SetLoop(-10 * loop);
				}
			}
		}

		else if (stage == 37)
		{
			// Stage 37 builds two crossing rows of falling Reset boxes. Seven run from x = 30
			// leftward to -30 with negative spin, and eight from x = -35 rightward to 35 with
			// positive spin.
			SetBG_3();

			for (loop = 0; loop < 8; loop ++)
			{
				// The first row stops at loop 6, so only cases 0 to 6 of its switch run. g is 4 in
				// every case of both switches.
				if (loop < 7)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(30 - loop * 10, 15, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch(loop)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 4;
						cy = -0.4f;
						a1 = -12;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						g = 4;
						cy = -0.35f;
						a1 = -13;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						g = 4;
						cy = -0.45f;
						a1 = -14;
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						g = 4;
						cy = -0.25f;
						a1 = -15;
						break;
					case 4:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						g = 4;
						cy = -0.37f;
						a1 = -16;
						break;
					case 5:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						g = 4;
						cy = -0.29f;
						a1 = -15;
						break;
					case 6:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 4;
						cy = -0.37f;
						a1 = -14;
						break;
					case 7:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						g = 4;
						cy = -0.44f;
						a1 = -13;
						break;
					}
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetStart(30 - loop * 10, 15, -2);
					reset.SetScale(1, g, 1);
					reset.SetLimit(-40, -15, -15, 40, 15, 15);
					reset.SetSpeed(0, cy, 0);
					reset.SetLoop (-loop * 10);
					// Only the first row gets SetDelay, 5 more per box, from 0 to 30.
					reset.SetDelay(loop * 5);
					rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
					rotate.SetRotate(0, 0, a1);
				}

				ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-35 + loop * 10, 15, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				switch(loop)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					g = 4;
					cy = -0.4f;
					a1 = 12;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 4;
					cy = -0.35f;
					a1 = 13;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					g = 4;
					cy = -0.45f;
					a1 = 14;
					break;
				case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					g = 4;
					cy = -0.25f;
					a1 = 15;
					break;
				case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 4;
					cy = -0.37f;
					a1 = 16;
					break;
				case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					g = 4;
					cy = -0.29f;
					a1 = 15;
					break;
				case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					g = 4;
					cy = -0.37f;
					a1 = 14;
					break;
				case 7:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					g = 4;
					cy = -0.44f;
					a1 = 13;
					break;
				}
				reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
				reset.SetStart(-35 + loop * 10, 15, -2);
				reset.SetScale(1, g, 1);
				reset.SetLimit(-40, -15, -15, 40, 15, 15);
				reset.SetSpeed(0, cy, 0);
				reset.SetLoop (-loop * 10);
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				rotate.SetRotate(0, 0, a1);
			}
		}

		else if (stage == 38)
		{
			// Stage 38 builds twenty-four Point boxes in two rows at y = -9 and 9, six depth
			// layers each. They slide in from x = -60 and 60 and then come forward to z = -2.
			SetBG_6();

			g = 4;

			for (loop2 = 0; loop2 < 2; loop2 ++)
			{
				for (loop = 0; loop < 6; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-60, -9 + loop2 * 18, 8 + loop * 5), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 30;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 40;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 50;
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 60;
						break;
					case 4:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 70;
						break;
					case 5:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 80;
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(5);
					point.SetScale(g, 2, g);

					// Left path: (-40, y, z), then (-30 + 5 * loop, y, z), forward to z = -2, hold
					// 30, back to the layer depth. Deeper layers stop further in and use larger
					// counts, 30 up to 80.
					point.AddPoint(-40, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(-30 + loop * 5, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(-30 + loop * 5, -9 + loop2 * 18, -2, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(-30 + loop * 5, -9 + loop2 * 18, -2, g, 2, g, 0, 0, 0, 30);
					point.AddPoint(-30 + loop * 5, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.SetLoop(-loop * 10);

					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(60, -9 + loop2 * 18, 8 + loop * 5), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 30;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 40;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 50;
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						SpeedChange = 60;
						break;
					case 4:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						SpeedChange = 70;
						break;
					case 5:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 80;
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(5);
					point.SetScale(g, 2, g);

					// The right side mirrors x, going to 40 and then to 30 - 5 * loop.
					point.AddPoint(40, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(30 - loop * 5, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(30 - loop * 5, -9 + loop2 * 18, -2, g, 2, g, 0, 0, 0, SpeedChange);
					point.AddPoint(30 - loop * 5, -9 + loop2 * 18, -2, g, 2, g, 0, 0, 0, 30);
					point.AddPoint(30 - loop * 5, -9 + loop2 * 18, 8 + loop * 5, g, 2, g, 0, 0, 0, SpeedChange);
					point.SetLoop(-loop * 10);
				}
			}
		}

		else if (stage == 39)
		{
			// Stage 39 builds twenty Point pistons 2 apart from x = -20 to 18 at y = -3, under
			// four red Bound bars at x = -16, -6, 4 and 14.
			SetBG_4();

			for (loop = 0; loop < 20; loop ++)
			{
				g = 3;
				// loop % 5 == 0 holds at loops 0, 5, 10 and 15, and -16 + 2 * loop places the
				// bars.
				if (loop % 5 == 0)
				{
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-16 + loop * 2, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(8, 2, 1);
					bound.SetSpeed (0,0,0);
				}
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop * 2, -3, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				// loop % 10 sets the color and a base count from 4 to 8, so pistons 10 apart share
				// them.
				switch (loop % 10)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					SpeedChange = 6;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 5;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 8;
					break;
				case 3:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					SpeedChange = 7;
					break;
				case 4:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 5;
					break;
				case 5:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 4;
					break;
				case 6:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					SpeedChange = 6;
					break;
				case 7:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 7;
					break;
				case 8:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 8;
					break;
				case 9:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					SpeedChange = 6;
					break;
				}
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(3);
				point.SetScale(1.5f, g, 1.5f);
				// Down to -9 with 4 * base, up with 4 * base, then a hold of 15 * base. Base 8
				// gives 32, 32 and 120.
				point.AddPoint (-20 + loop * 2, -9, -2, 1.5f, g, 1, 0, 0, 0, SpeedChange * 4);
				point.AddPoint (-20 + loop * 2, -3, -2, 1.5f, g, 1, 0, 0, 0, SpeedChange * 4);
				point.AddPoint (-20 + loop * 2, -3, -2, 1.5f, g, 1, 0, 0, 0, SpeedChange * 15);
				
				// -10 per piston, from 0 to -190.
				point.SetLoop (-loop * 10);
			}
		}

		else if (stage == 40)
		{
			// Stage 40 builds nine Bound shelves at y = ay = 4, from x = -40 to 40, alternating
			// wide-flat and narrow-tall shapes. Two passes of Point boxes drop through them.
			SetBG_2();

			ay = 4;

			for (loop2 = 0; loop2 < 2; loop2 ++)
			{
				for (loop = 0; loop < 9; loop ++)
				{
					// Even slots use 12 by 2 and odd slots 2 by 8, both 5 deep. The Point box
					// grows to the same shape as its shelf.
					if (loop % 2 == 0)
					{
						gx = 12;
						gy = 2;
						gz = 5;
					}
					else
					{
						gx = 2;
						gy = 8;
						gz = 5;
					}
					// Shelves are built on the first pass only. The second pass adds purple boxes
					// over the same slots.
					if (loop2 == 0)
					{
						ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-40 + loop * 10, ay, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
						bound.SetSpeed(0,0,0);
						bound.SetScale (gx, gy, gz);
						bound.SetLimit(-50, -15, -15, 50, 15, 15);
					}

					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-40 + loop * 10, 17, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					if (loop2 == 0)
					{
						if (loop % 2 == 0)
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						else
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					}
					else
					{
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(5);
					point.SetScale(1,1,1);
					// Each box sits at the shelf at size 1 for 70, grows to the shelf's shape in
					// 10, holds for 20, falls to y = -17 in 70, and resets to y = 17 at size 1.
					point.AddPoint(-40 + loop * 10, ay, -2, 1, 1, 1, 0, 0, 0, 70);
					point.AddPoint(-40 + loop * 10, ay, -2, gx, gy, gz, 0, 0, 0, 10);
					point.AddPoint(-40 + loop * 10, ay, -2, gx, gy, gz, 0, 0, 0, 20);
					point.AddPoint(-40 + loop * 10, -17, -2, gx, gy, gz, 0, 0, 0, 70);
					point.AddPoint(-40 + loop * 10, 17, -2, 1, 1, 1, 0, 0, 0, 1);
					// -20 per slot and -85 per pass, so slot 8 of pass 1 gets -245.
					point.SetLoop(-20 * loop - 85 * loop2);
				}
			}
		}

		else if (stage == 41)
		{
			// Stage 41 builds seven columns of three Point2 boxes, spawned at y = 0 but started at
			// y = 13, with sizes 3, 2.3 and 1.6.
			SetBG_5();

			for (loop = 0; loop < 7; loop ++)
			{
				for (loop2 = 0; loop2 < 3; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					g = 3 - loop2 * 0.7f;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(4);
					point2.SetScale(g, g, 1);
					point2.SetStart(-30 + loop * 10, 13, -2);
					point2.SetLimit(-90, -13, -13, 90, 20, 13);
					// Entries go right 0.2, down 0.2, left 0.2, down 0.2, each with count 10.
					point2.AddSpeed(0.2f, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.AddSpeed(0, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.AddSpeed(-0.2f, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.AddSpeed(0, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					// Depends only on the size index, giving 0, -100 or -200. Stage 53 builds the
					// same boxes and adds -10 per column.
					point2.SetLoop(-100 * loop2);
				}
			}
		}

		else if (stage == 42)
		{
			// Stage 42 uses stage 30's pairs with count 10, size 3 and no hold. Purple bars go to
			// y = 2, -8, 0 and green ones to -2, 8, 0, with counts 20, 10 and 30.
			SetBG_1();

			gx = 2;
			gy = 7;
			gz = 1;
			SpeedChange = 10;

			for (loop = 0; loop < 11; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-29 + loop * 6, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(3);
				point.SetScale(gx, gy, gz);
				point.AddPoint(-29 + loop * 6, 2, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 2);
				point.AddPoint(-29 + loop * 6, -8, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
				point.AddPoint(-29 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 3);
				point.SetLoop(-loop * 10);

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-31 + loop * 6, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(3);
				point.SetScale(gx, gy, gz);
				point.AddPoint(-31 + loop * 6, -2, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 2);
				point.AddPoint(-31 + loop * 6, 8, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
				point.AddPoint(-31 + loop * 6, 0, -2, gx, gy, gz, 0, 0, 0, SpeedChange * 3);
				point.SetLoop(-loop * 10);
				
			}
		}

		else if (stage == 43)
		{
			// Stage 43 builds eight spawn points from x = -30 to 40 in steps of 10 at y = 5. Spawn
			// point loop emits 2 + loop Point boxes, 2 up to 9, forty-four in all.
			SetBG_3();

			for (loop = 0; loop < 8; loop ++)
			{
				for (loop2 = 0; loop2 < 2 + loop; loop2 ++)
				{
					// Size falls 0.5 per box and rises 0.5 per spawn point. Spawn 0 gives 1.5 and
					// 1.0, spawn 7 gives 5.0 down to 1.0, so the last box at every point is 1.0.
					g = 1.5f - loop2 * 0.5f + loop * 0.5f;
					// The z value ay = 3 + 2 * loop runs from 3 to 17 and is the same in all three
					// entries.
					ay = 3 + loop * 2;
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 10, 5, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop % 3)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					SpeedChange = 20;
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(3);
					point.SetScale(0, 0, 0);
					point.AddPoint (-30 + loop * 10, 5, -2, g, g, 1, 0, 0, ay, SpeedChange);
					// Arrives at the spawn point with count 20, slides 10 to the left down to y =
					// -15 with count 70, then snaps back at zero scale.
					point.AddPoint (-30 + loop * 10 - 10, -15, -2, g, g, 1, 0, 0, ay, 70);
					point.AddPoint (-30 + loop * 10, 5, -2, 0, 0, 0, 0, 0, ay, 1);
					// -3 per box plus -13 per spawn point.
					point.SetLoop(-loop2 * 3 - 13 * loop);
				}
			}
		}

		else if (stage == 44)
		{
			// Stage 44 builds six fixed Bound boxes in two rows, sixteen Point boxes tracing two
			// chutes, and four Rotate arms at (-20, -11, -2).
			SetBG_6();

			for (loop = 0; loop < 3; loop ++)
			{
				// The lower row sits at x = 30, 20 and 10 with y = -3, the upper row at x = 25, 20
				// and 15 with y = 3. At loop 1 the two colors swap.
				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(30 - loop * 10, -3, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				if (loop == 1)
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				else
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(4, 4, 1);
				bound.SetSpeed (0,0,0);

				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(25 - loop * 5, 3, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				if (loop == 1)
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				else
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(4, 4, 1);
				bound.SetSpeed (0,0,0);

				if (loop < 2)
				{
					for (loop2 = 0; loop2 < 4; loop2 ++)
					{
						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(25 - loop * 10, 16, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						// Red boxes use a count of 30 or 25 by chute. They move down to y = 3 with
						// 4 * count, to (20, -3), down to -16, and back to the top with count 1.
						SpeedChange = 30 - loop * 5;
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetSize(4);
						point.SetScale(2, 2, 1);
						point.AddPoint (25 - loop * 10, 3, -2, 2, 2, 1, 0, 0, 0, SpeedChange * 4);
						point.AddPoint (20, -3, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (20, -16, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (25 - loop * 10, 16, -2, 2, 2, 1, 0, 0, 0, 1);
						// Reads the red count before the blue box below sets SpeedChange to 15.
						// Moving that assignment above this line would change the red values.
						point.SetLoop(-loop2 * SpeedChange);

						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(20, 16, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						SpeedChange = 15;
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetSize(4);
						point.SetScale(2, 2, 1);
						point.AddPoint (20, 3, -2, 2, 2, 1, 0, 0, 0, SpeedChange * 4);
						// Blue boxes start at (20, 16) and cross at y = -3 to x = 30 - 20 * loop,
						// which is 30 or 10. They step SetLoop by -15 per box.
						point.AddPoint (30 - loop * 20, -3, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (30 - loop * 20, -16, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (20, 16, -2, 2, 2, 1, 0, 0, 0, 1);
						point.SetLoop(-loop2 * SpeedChange);
					}
				}
			}

			// Arms at the same pivot and child offsets as stage 14's left pivot, but 1 deep. Red
			// takes 2 for 89 then -1 for 179, and blue takes -2 for 89 then 1 for 179.
			for (loop = 0; loop < 2; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20,-11, -2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetSize(2);
				tool_rotate.SetScale(8, 1,1);
				tool_rotate.SetLocalPosition(11,0,0);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1,1, 0, 0, 2, 89);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1,1, 0, 0, -1, 179);
				tool_rotate.SetLoop(-loop * 10);

				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20,-11, -2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetSize(2);
				tool_rotate.SetScale(8, 1, 1);
				tool_rotate.SetLocalPosition(-11,0,0);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 1, 0, 0, -2, 89);
				tool_rotate.AddPoint(-20,-11,-2, 8, 1, 1, 0, 0, 1, 179);
				tool_rotate.SetLoop(-loop * 10);
			}
		}

		else if (stage == 45)
		{
			// Stage 45 builds seven cells at x = -32 to 28. Each has two Bound boxes 4 apart and
			// one green Point box circling them.
			SetBG_4();

			for (loop = 0; loop < 7; loop ++)
			{
				for (loop2 = 0; loop2 < 2; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-32 + loop2 * 4 + loop * 10, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					if (loop2 == 0)
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					else
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(3.9f, 3.9f, 2);
					bound.SetSpeed (0,0,0);
				}

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-32 + loop * 10, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
				// ay is 0 in every case, so all entries pass a z angle of zero. The count base
				// ranges from 2 to 9.
				switch(loop)
				{
				case 0:
				SpeedChange = 5;
				ay = 0;
					break;
				case 1:
				SpeedChange = 6;
				ay = 0;
					break;
				case 2:
				SpeedChange = 4;
				ay = 0;
					break;
				case 3:
				SpeedChange = 2;
				ay = 0;
					break;
				case 4:
				SpeedChange = 9;
				ay = 0;
					break;
				case 5:
				SpeedChange = 3;
				ay = 0;
					break;
				case 6:
				SpeedChange = 3;
				ay = 0;
					break;
				}
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetScale(0,0,0);
				point.SetSize(8);
				// The first lap goes down, across to x + 4, and up at size 3.5; the second lap
				// runs the reverse way at 1.5. Legs take 5, 9, 4 and 9 times the base, so base 9
				// gives 45, 81, 36 and 81.
				point.AddPoint (-32 + loop * 10, 0, -2, 3.5f, 3.5f, 1, 0, 0, -ay, SpeedChange * 5);
				point.AddPoint (-32 + loop * 10, -9, -2, 3.5f, 3.5f, 1, 0, 0, -ay, SpeedChange * 9);
				point.AddPoint (-28 + loop * 10, -9, -2, 3.5f, 3.5f, 1, 0, 0, -ay, SpeedChange * 4);
				point.AddPoint (-28 + loop * 10, 0, -2, 3.5f, 3.5f, 1, 0, 0, -ay, SpeedChange * 9);

				point.AddPoint (-28 + loop * 10, 0, -2, 1.5f, 1.5f, 1, 0, 0, ay, SpeedChange * 5);
				point.AddPoint (-28 + loop * 10, -9, -2, 1.5f, 1.5f, 1, 0, 0, ay, SpeedChange * 9);
				point.AddPoint (-32 + loop * 10, -9, -2, 1.5f, 1.5f, 1, 0, 0, ay, SpeedChange * 4);
				point.AddPoint (-32 + loop * 10, 0, -2, 1.5f, 1.5f, 1, 0, 0, ay, SpeedChange * 9);

				// -10 per cell.
				point.SetLoop (-10 * loop);
			}
		}

		else if (stage == 46)
		{
			// Stage 46 builds nine columns 9 apart from x = -40. Each has a red Rotate arm at y =
			// -8 and a blue one at y = 8, with z = 2.
			SetBG_2();

			for (loop = 0; loop < 9; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-40 + loop * 9, -8, 2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetLocalPosition(0,0,-4);
				// The child sits at local z = -4, tipped 90 degrees about x. Each arm rests for
				// 29, then turns on x for 59, -6 for red and 6 for blue.
				tool_rotate.SetLocalAngle(90,0,0);
				tool_rotate.SetSize(2);
				tool_rotate.AddPoint (-40 + loop * 9, -8 , 2, 5, 1, 6, 0, 0, 0, 29);
				tool_rotate.AddPoint (-40 + loop * 9, -8 , 2, 5, 1, 6, -6, 0, 0, 59);
				tool_rotate.SetScale (5, 1, 6);
				tool_rotate.SetLoop (-loop * 10);

				ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-40 + loop * 9, 8, 2), transform.rotation);
				RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
				MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
				tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
				tool_rotate.SetLocalPosition(0,0,-4);
				tool_rotate.SetLocalAngle(90,0,0);
				tool_rotate.SetSize(2);
				tool_rotate.AddPoint (-40 + loop * 9, 8 , 2, 5, 1, 6, 0, 0, 0, 29);
				tool_rotate.AddPoint (-40 + loop * 9, 8 , 2, 5, 1, 6, 6, 0, 0, 59);
				tool_rotate.SetScale (5, 1, 6);
				tool_rotate.SetLoop (-loop * 10);

			}
		}

		else if (stage == 47)
		{
			// Stage 47 builds three groups at x = -20, 0 and 20 with the float cx as counter. The
			// values 0, 1 and 2 are exact in floating point, so the equality tests below match.
			SetBG_5();

			for (cx = 0; cx < 3; cx += 1)
			{
				if (cx == 0)
					SpeedChange = 30;
				else if (cx == 1)
					SpeedChange = 27;
				else if (cx == 2)
					SpeedChange = 24;

				// Three Bound boxes 5 apart from x = -25 + 20 * cx, sized 3, 4 and 3.
				for (loop = 0; loop < 3; loop ++)
				{
					switch (loop)
					{
					case 0:
						g = 3;
						break;
					case 1:
						g = 4;
						break;
					case 2:
						g = 3;
						break;
					}					

					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + loop * 5 + cx * 20, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(g,g,2);
					bound.SetSpeed (0,0,0);
				}

				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + cx * 20, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
				point.SetSize(4);
				point.SetScale(2.5f,2.5f,2.5f);
				// The red box moves from the center down to y = -9 and back, with x angle -9 in
				// every entry and a count of 30, 27 or 24 by group.
				point.AddPoint (-20 + cx * 20, 0, -2, 2.5f, 2.5f, 2.5f, -9, 0, 0, SpeedChange);
				point.AddPoint (-20 + cx * 20, -9, -2, 2.5f, 2.5f, 2.5f, -9, 0, 0, SpeedChange);
				point.AddPoint (-20 + cx * 20, -9, -2, 2.5f, 2.5f, 2.5f, -9, 0, 0, SpeedChange);
				point.AddPoint (-20 + cx * 20, 0, -2, 2.5f, 2.5f, 2.5f, -9, 0, 0, SpeedChange);

				for (loop = 0; loop < 7; loop ++)
				{
					// Fourteen green boxes per group. Each leaves the center for x - 5 (loop2 = 0)
					// or x + 5 (loop2 = 1), holds, drops to y = -20 and resets at zero scale.
					for (loop2 = 0; loop2 < 2; loop2 ++)
					{
						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + cx * 20, 0, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetSize(5);
						point.SetScale(0,0,0);
						point.AddPoint (-20 + cx * 20, 0, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (-25 + loop2 * 10 + cx * 20, 0, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (-25 + loop2 * 10 + cx * 20, 0, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (-25 + loop2 * 10 + cx * 20, -20, -2, 2, 2, 1, 0, 0, 0, SpeedChange);
						point.AddPoint (-20 + cx * 20, 0, -2, 0, 0, 0, 0, 0, 0, 1);
						// Left and right boxes of one pass share -10 * loop.
						point.SetLoop(-loop * 10);
					}
				}
			}
		}

		else if (stage == 48)
		{
			// Stage 48 builds three hubs at x = -20, 0 and 20 with y = -6. Each has four Rotate
			// boxes along one line from the hub.
			SetBG_1();

			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 4; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-20 + 20 * loop2, -6, -2), transform.rotation);
					RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
					MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;

					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					// Box loop sits 2 * (loop + 1) below its hub, sized 2 - 0.3 * loop (2, 1.7,
					// 1.4, 1.1), with z value -(loop + 1) from -1 to -4. Every box uses count 40,
					// and this stage calls no SetLoop.
					gx = 2 - loop * 0.3f;
					gy = 2 - loop * 0.3f;
					gz = 1;

					a1 = -(loop + 1);

					tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
					tool_rotate.SetSize(1);
					tool_rotate.SetLocalPosition(0,-2 * (loop + 1),0);
					tool_rotate.SetScale(gx, gy, gz);
					tool_rotate.AddPoint (-20 + 20 * loop2, -6, -2, gx, gy, gz, 0, 0, a1, 40);
				}
			}
		}
		
		else if (stage == 49)
		{
			// Stage 49 uses stage 31's hubs with 4-long boxes. Each box stops at radius 7 and
			// holds 40, moves on to radius 14 and holds 120 - 20 * hub, then returns to the
			// center.
			SetBG_3();

			g = 4;
			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 12; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + loop2 * 20, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						cx = 30;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						cx = 30;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						cx = 30;
						break;
					}

					ScaleStick_Clone.transform.Rotate(0,0,cx * loop);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(6);
					point.SetScale(g, 1, 1);
					// Spoke 3 gives about (0, 7, 0) here and (0, 14, 0) below.
					MoveVector = RotatePoint(7,0,0,0,0,cx * loop);

					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 8);
					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 40);

					MoveVector = RotatePoint(14,0,0,0,0,cx * loop);
					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 8);
					point.AddPoint(-20 + MoveVector.x + loop2 * 20, 0 + MoveVector.y, -2 + MoveVector.z, g, 1, 1, 0, 0, 0, 120 - loop2 * 20);

					point.AddPoint(-20 + loop2 * 20, 0, -2, g, 1, 1, 0, 0, 0, 8);
					point.AddPoint(-20 + loop2 * 20, 0, -2, g, 1, 1, 0, 0, 0, 120 - loop2 * 20);
					point.SetLoop(-2 * loop);
				}
			}
		}

		else if (stage == 50)
		{
			// Stage 50 builds stage 2's 2 by 2 columns twice, as two waves, forty Point2 boxes in
			// all. Speeds are 0.5 with count 5, and the pauses last 10.
			SetBG_6();

			g = 3;
			int speedchange2 = 10;

			for (loop3 = 0; loop3 < 2; loop3 ++)
			{
				SpeedChange = 5;

				for (loop2 = 0; loop2 < 5; loop2 ++)
				{
					for (loop = 0; loop < 2; loop ++)
					{
						for (loop4 = 0; loop4 < 2; loop4 ++)
						{
							ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-32 + loop * 4 + loop2 * 15, 18 - loop4 * 4, -2), transform.rotation);
							MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
							switch (loop2 % 3)
							{
							case 0:
								MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
								break;
							case 1:
								MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
								break;
							case 2:
								MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
								break;
							}
							point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
							point2.SetSize(4);
							point2.SetScale(g, g, 1);
							point2.SetLimit(-50, -18 - loop4 * 4, -12, 50, 18 - loop4 * 4, 12);
							point2.SetStart(-32 + loop * 4 + loop2 * 15, 18 - loop4 * 4, -2);

							point2.AddSpeed(0.5f, -0.5f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);
							point2.AddSpeed(0, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, speedchange2);										
							point2.AddSpeed(-0.5f, -0.5f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, SpeedChange);
							point2.AddSpeed(0, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, speedchange2);

							// -3 per x position, -6 per row and -120 per wave, so wave 1, x 1, row
							// 1 gives -129. The expression is already int, so the cast changes
							// nothing.
							point2.SetLoop((int)(-(3 * loop) - 6 * loop4 - 120 * loop3));
						}
					}
				}
			}	
		}
		
		else if (stage == 51)
		{
			// Stage 51 launches ten pairs of Bound boxes from (-30, -6, -2). Green gets speed
			// (0.4, 0.2) and red (0.4, -0.2), and each pair shares SetLoop -10 * loop.
			SetBG_4();

			for (loop = 0; loop < 10; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30, -6, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(1,1,1);
				bound.SetSpeed(0.4f, 0.2f, 0);
				bound.SetLoop(-loop * 10);
				bound.SetTrap();
				// Both colors call SetTrap with y limited from -12 to 0. Their z spin values are
				// opposite, -9 for green and 9 for red.
				bound.SetLimit(-40, -12, -12, 40, 0 , 12);
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				rotate.SetRotate(0, 0, -9);

				ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30, -6, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
				MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
				bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
				bound.SetScale(1,1,1);
				bound.SetSpeed(0.4f, -0.2f, 0);
				bound.SetLoop(-loop * 10);
				bound.SetTrap();
				bound.SetLimit(-40, -12, -12, 40, 0 , 12);
				rotate = (Function_Rotate)ScaleStick_Clone.GetComponent("Function_Rotate");
				rotate.SetRotate(0, 0, 9);
			}
		}

		else if (stage == 52)
		{
			// Stage 52 builds twelve columns from x = -55 to 55 at y = -10, z = 18. Each has four
			// Rotate boxes with the child at local z = 20, forty-eight objects in all.
			SetBG_2();

			for (loop = 0; loop < 12; loop ++)
			{
				for(loop2 = 0; loop2 < 2; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-55 + loop * 10, -10, 18), transform.rotation);
					RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
					MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;

					if (loop2 == 0)
					{
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						ay = -1.5f;
						g = 6;
					}
					else 
					{
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						ay = -3;
						g = 4;
					}
					tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
					tool_rotate.SetLocalPosition(0,0,20);
					tool_rotate.SetSize(1);
					// Scale is (g / 2, g / 2, 2 * g), so g = 6, 5, 4, 3 give 3 by 3 by 12 down to
					// 1.5 by 1.5 by 6. The x angle ay is -1.5, -2.5, -3 or -3.5 with count 60.
					tool_rotate.AddPoint (-55 + loop * 10, -10 , 18, g / 2, g / 2, g * 2, ay, 0, 0, 60);
					tool_rotate.SetLoop (-loop * 10);
					tool_rotate.SetScale (g / 2, g / 2, g * 2);
					ScaleStick_Clone = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-55 + loop * 10, -10 , 18), transform.rotation);
					RotateObj = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch") as Transform;
					MeshChange = ScaleStick_Clone.transform.FindChild("Rotate_Box_Ch").GetComponent("MeshRenderer") as MeshRenderer;

					if (loop2 == 0)
					{
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
						ay = -2.5f;
						g = 5;
					}
					else 
					{
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						ay = -3.5f;
						g = 3;
					}
					tool_rotate = (Object_Rotate)ScaleStick_Clone.GetComponent("Object_Rotate");
					tool_rotate.SetLocalPosition(0,0,20);
					tool_rotate.SetSize(1);
					tool_rotate.AddPoint (-55 + loop * 10, -10 , 18, g / 2, g / 2, g * 2, ay, 0, 0, 60);
					tool_rotate.SetLoop (-loop * 10);
					tool_rotate.SetScale (g / 2, g / 2, g * 2);
				}
			}
		}

		else if (stage == 53)
		{
			// Stage 53 builds stage 41's boxes with SetLoop -10 * loop - 100 * loop2, so columns
			// no longer share values.
			SetBG_5();

			for (loop = 0; loop < 7; loop ++)
			{
				for (loop2 = 0; loop2 < 3; loop2 ++)
				{
					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					g = 3 - loop2 * 0.7f;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(4);
					point2.SetScale(g, g, 1);
					point2.SetStart(-30 + loop * 10, 13, -2);
					point2.SetLimit(-90, -13, -13, 90, 20, 13);
					point2.AddSpeed(0.2f, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.AddSpeed(0, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);							
					point2.AddSpeed(-0.2f, 0, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.AddSpeed(0, -0.2f, 0, g, g, 1, 0, 0, 0, 0, 0, 0, 10);
					point2.SetLoop(-10 * loop - 100 * loop2);
				}
			}
		}

		else if (stage == 54)
		{
			// Stage 54 builds seven Point bars from x = -30 to 30 that switch between 22 by 1 and
			// 1 by 22. loop % 3 sets the color, the count 40, 50 or 60, and SetLoop 0, -10 or -20.
			SetBG_1();

			for (loop = 0; loop < 7; loop ++)
			{
				ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 10, 0, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;

				switch (loop % 3)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					SpeedChange = 40;
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					SpeedChange = 50;
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					SpeedChange = 60;
					break;
				}

				point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");

				point.SetSize(2);
				point.SetScale(1, 22, 1);
				point.AddPoint(-30 + loop * 10, 0, -2, 22, 1, 1, 0, 0, 0, SpeedChange);
				point.AddPoint(-30 + loop * 10, 0, -2, 1, 22, 1, 0, 0, 0, SpeedChange);
				
				point.SetLoop(-10 * (loop % 3));
			}

		}
		
		else if (stage == 55)
		{
			// Stage 55 builds seven pairs of falling Point boxes from x = -30 to 30 at y = 4, plus
			// eight red boxes between them from x = -35 to 35 at y = 8.
			SetBG_3();

			for (loop = 0; loop < 8; loop ++)
			{
				if (loop < 7)
				{
					for (loop2 = 0; loop2 < 2; loop2 ++)
					{
						ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 10, 4, -2), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						if (loop2 == 0)
						{
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
							g = 1.7f;
						}
						else
						{
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
							g = 1.4f;
						}
						point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
						point.SetSize(3);
						point.SetScale(0, 0, 0);
						// Each box starts with spin values -9, 9, 9 for 30, falls to y = -15 with
						// -3, 3, 3, and resets at zero scale. Pair sizes are 1.7 and 1.4, and the
						// red box is 2 and falls over 60.
						point.AddPoint(-30 + loop * 10, 4, -2, g, g, g, -9, 9, 9, 30);
						point.AddPoint(-30 + loop * 10, -15, -2, g, g, g, -3, 3, 3, 40);
						point.AddPoint(-30 + loop * 10, 4, -2, 0, 0, 0, -3, 3, 3, 1);
						// cy ends as minus the absolute value of x. For slot 5 at x = 20 that is
						// -20, and slot 0's second box gets -35 - 30 = -65.
						cy = -30 + loop * 10;
						if (cy > 0)
							cy *= -1;
						point.SetLoop(-35 * loop2 + (int)cy);
					}
				}
					// The red boxes run for all eight loops, outside the loop < 7 check above.
					g = 2;

					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-35 + loop * 10, 8, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(3);
					point.SetScale(0, 0, 0);
					point.AddPoint(-35 + loop * 10, 8, -2, g, g, g, -9, 9, 9, 30);
					point.AddPoint(-35 + loop * 10, -15, -2, g, g, g, -3, 3, 3, 60);
					point.AddPoint(-35 + loop * 10, 8, -2, 0, 0, 0, -3, 3, 3, 1);

					// Red SetLoop gives -30, -20, -10, 0 for loops 0 to 3 and 0, -10, -20, -30 for
					// loops 4 to 7, which is zero in the middle and -30 at both ends.
					if (loop > 3)
					cy = -(loop - 4) * 10;
					else
					cy = -30 + loop * 10;

					point.SetLoop((int)cy);
			}
		}
		
		else if (stage == 56)
		{
			// Stage 56 builds two rows of twelve Point boxes from x = -30 to 25 in steps of 5, at
			// y = 2 and 7, with the float cx counting rows.
			SetBG_6();

			SpeedChange = 40;
			gx = 2.5f;
			gy = 2.5f;
			gz = 1;
			int speedchange2 = 10;

			for (cx = 0; cx < 2; cx ++)
			{
				for (loop = 0; loop < 12; loop ++)
				{
					ScaleStick_Clone = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + loop * 5, 2 + cx * 5, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					// By loop % 3, colors cycle R, B, G in row 0 and B, G, R in row 1.
					switch (loop % 3)
					{
					case 0:
						if (cx == 0)
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						else
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					case 1:
						if (cx == 0)
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						else
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						if (cx == 0)
							MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						else
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					}
					point = (Object_Point)ScaleStick_Clone.GetComponent ("Object_Point");
					point.SetSize(4);
					point.SetScale(0, 0, 0);
					point.AddPoint (-30 + loop * 5, 2 + cx * 5, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
					// Falls to -20 + 5 * cx with count 40, then to -20 + 4 * cx with count 10: row
					// 1 goes to -15 then -16, while row 0 stays at -20. Then the box resets at
					// zero scale.
					point.AddPoint (-30 + loop * 5, -20 + cx * 5, -2, gx, gy, gz, 0, 0, 0, SpeedChange);
					point.AddPoint (-30 + loop * 5, -20 + cx * 4, -2, gx, gy, gz, 0, 0, 0, speedchange2);
					point.AddPoint (-30 + loop * 5, 2 + cx * 5, -2, 0, 0, 0, 0, 0, 0, 1);
					// -10 per column plus -10 per row.
					point.SetLoop((int)(-loop * 10 - 10 * cx));
				}
			}
		}

		else if (stage == 57)
		{
			// Stage 57 builds two interleaved rows of falling 3 by 6 Reset boxes, all with speed
			// -0.5. Eight sit at x = -28 to 28 with SetLoop -30, and nine at x = -32 to 32 without
			// it.
			SetBG_4();

			for (loop = 0; loop < 9; loop ++)
			{
				if (loop < 8)
				{
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-28 + loop * 8, 15, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop % 3)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetScale(3, 6, 1);
					reset.SetLimit(-40, -15, -15, 40, 15, 15);
					reset.SetSpeed(0, -0.5f, 0);
					reset.SetStart(-28 + loop * 8, 15, -2);
					reset.SetLoop(-30);
				}

				ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-32 + loop * 8, 15, -2), transform.rotation);
				MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;

				switch (loop % 3)
				{
				case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
					break;
				case 1:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					break;
				case 2:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
					break;
				}
				reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
				reset.SetScale(3, 6, 1);
				reset.SetLimit(-40, -15, -15, 40, 15, 15);
				reset.SetSpeed(0, -0.5f, 0);
				reset.SetStart(-32 + loop * 8, 15, -2);
			}
		}

		else if (stage == 58)
		{
			// Stage 58 builds four waves of mirrored pairs in four columns, from x = -35 and 35
			// inward in steps of 10, thirty-two Point2 boxes, every case sized 1.5.
			SetBG_1();

			for (loop2 = 0; loop2 < 4; loop2 ++)
			{
				for (loop3 = 0; loop3 < 4; loop3 ++)
					{
					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-35 + loop3 * 10, 13, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop3)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 1.5f;
					break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						g = 1.5f;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						g = 1.5f;
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 1.5f;
						break;
					}
					// The sideways value falls 0.0075 per column: 0.055, 0.0475, 0.04, 0.0325.
					a2 = 0.055f - 0.0075f * loop3;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(4);
					point2.SetScale(g, g, g);
					point2.SetLimit(-40, -13, -13, 40, 13, 13);
					point2.SetStart(-35 + loop3 * 10, 13, -2);
					point2.SetOnlyAcc();
					// -15 per column plus -15 per wave, so any column and wave whose indices have
					// the same sum share a value.
					point2.SetLoop(-loop3 * 15 - loop2 * 15);

					// Entries: y value -0.01 for 26, x +a2 with y angle -3 for 26, x -a2 with y
					// angle +3 for 26, then all zeros for 30. The mirrored box below flips every x
					// sign and angle.
					point2.AddSpeed(0,0,0, g,g,g, 0,0,0, 0, -0.01f, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,-3,0, a2, 0, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,3,0, -a2, 0, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,0,0, 0, 0, 0, 30);

					ScaleStick_Clone = MyInstantiate("Point2_Box", Point2_Box, new Vector3(35 - loop3 * 10, 13, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop3)
					{
					case 0:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 1.5f;
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						g = 1.5f;
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						g = 1.5f;
						break;
					case 3:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						g = 1.5f;
						break;
					}
					a2 = 0.055f - 0.0075f * loop3;
					point2 = (Object_Point2)ScaleStick_Clone.GetComponent ("Object_Point2");
					point2.SetSize(4);
					point2.SetScale(g, g, g);
					point2.SetLimit(-40, -13, -13, 40, 13, 13);
					point2.SetStart(35 - loop3 * 10, 13, -2);
					point2.SetOnlyAcc();
					point2.SetLoop(-loop3 * 15 - loop2 * 15);

					point2.AddSpeed(0,0,0, g,g,g, 0,0,0, 0, -0.01f, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,3,0, -a2, 0, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,-3,0, a2, 0, 0, 26);
					point2.AddSpeed(0,0,0, g,g,g, 0,0,0, 0, 0, 0, 30);
				}
			}
		}
		
		else if (stage == 59)
		{
			// Stage 59 builds three rows of nine Bound boxes from x = -32 to 32, placed in V
			// shapes, each row with its own y speed.
			SetBG_5();
			for (loop2 = 0; loop2 < 3; loop2 ++)
			{
				for (loop = 0; loop < 9; loop ++)
				{
					switch (loop2)
					{
					case 0:
						// Rows 0 and 2 put y at 8, 4, 0, -4, -8, -4, 0, 4, 8, and row 1 inverts
						// that. Row 0 is size 3.5 at -0.2, row 1 2.5 at -0.4, row 2 2 at -0.8.
						if (loop > 4)
							ay = -8 + (loop - 4) * 4;
						else
							ay = 8 - loop * 4;

						g = 3.5f;
						cy = -0.2f;
						break;
					case 1:
						if (loop > 4)
							ay = 8 - (loop - 4) * 4;
						else
							ay = -8 + loop * 4;
						g = 2.5f;
						cy = -0.4f;
						break;
					case 2:
						if (loop > 4)
							ay = -8 + (loop - 4) * 4;
						else
							ay = 8 - loop * 4;
						g = 2;
						cy = -0.8f;
						break;
					}

					ScaleStick_Clone = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-32 + loop * 8, ay, -2), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					switch (loop2)
					{
					case 0:
					MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						break;
					case 1:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
						break;
					case 2:
						MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						break;
					}
					bound = (Object_Bound)ScaleStick_Clone.GetComponent ("Object_Bound");
					bound.SetScale(g, g, 1);
					bound.SetSpeed(0, cy, 0);
					bound.SetLimit(-40, -12, -12, 40, 12, 12);
				}
			}
		}

		else if (stage == 60)
		{
			// Stage 60 builds two rows at y = 9.7 and -9.7 of Reset boxes that start at z = 70
			// with negative z speed, eighty-two objects in all.
			SetBG_2();

			for (loop2 = -1; loop2 < 2; loop2 += 2)
			{
				for (loop = 0; loop < 21; loop ++)
				{
						
					// The float form of Random.Range includes both ends, so ax lies between 0 and
					// 1.1 and the speeds -0.7 - ax and -0.4 - ax change on every load. Both boxes
					// of one slot share the same ax.
					ax = Random.Range(0.0f, 1.1f);

					// loop % 7 picks the two SetLoop values dx and dy, repeating every seven
					// slots.
					switch (loop % 7)
					{
					case 0:	
						dx = -30;
						dy = -35;
						break;
					case 1:	
						dx = -10;
						dy = -55;
						break;
					case 2:	
						dx = -25;
						dy = -45;
						break;
					case 3:	
						dx = -5;
						dy = -40;
						break;
					case 4:	
						dx = -15;
						dy = -50;
						break;
					case 5:	
						dx = -20;
						dy = -60;
						break;
					case 6:	
						dx = -35;
						dy = -55;
						break;
					}

					// loop2 = -1 gives the purple row at y = 9.7, and loop2 = 1 the green row at y
					// = -9.7. Thin 1 by 1 by 8 boxes at x = -70 + 7 * loop span -70 to 70.
					ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-70f + loop * 7, -9.7f * loop2, 70), transform.rotation);
					MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
					if (loop2 == 1)
						MeshChange.sharedMaterial = GetMat("Ch2_BoxG", Ch2_BoxG);
					else
						MeshChange.sharedMaterial = GetMat("Ch2_BoxP", Ch2_BoxP);
					reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
					reset.SetScale(1, 1, 8);
					reset.SetLimit(-90, -17, -10, 90, 17, 70);
					reset.SetStart(-70f + loop * 7, -9.7f * loop2, 70);
					reset.SetSpeed(0, 0, -0.7f -ax);
					reset.SetLoop((int)dx);

					// Wider 1.5 by 1.5 by 14 boxes sit halfway between at x = -66.5 to 66.5, so
					// each row has one fewer, twenty.
					if (loop < 20)
					{
						ScaleStick_Clone = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-66.5f + loop * 7, -9.7f * loop2, 70), transform.rotation);
						MeshChange = ScaleStick_Clone.GetComponent("MeshRenderer") as MeshRenderer;
						if (loop2 == 1)
							MeshChange.sharedMaterial = GetMat("Ch2_BoxR", Ch2_BoxR);
						else
							MeshChange.sharedMaterial = GetMat("Ch2_BoxB", Ch2_BoxB);
						reset = (Object_Reset)ScaleStick_Clone.GetComponent ("Object_Reset");
						reset.SetScale(1.5f, 1.5f, 14);
						reset.SetLimit(-90, -17, -16, 90, 17, 70);
						reset.SetStart(-66.5f + loop * 7, -9.7f * loop2, 70);
						reset.SetSpeed(0, 0, -0.4f -ax);
						reset.SetLoop((int)dy);
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the world position of offset (sx, sy, sz) after turning it by Euler angles (ax, ay,
	/// az) about the origin. For example, RotatePoint(3, 0, 0, 0, 0, 90) gives about (0, 3, 0). It
	/// needs the Parent and Child that Start creates, and every call in StageSetting turns about z
	/// only.
	/// </summary>
	public virtual Vector3 RotatePoint (float sx, float sy, float sz, float ax, float ay, float az)
	{
		Vector3 origin;
		// Child's local position is overwritten with the offset. Because Parent sits at the
		// origin, Child's world position is the offset turned by Parent's rotation.
		Vector3 local = Child.transform.localPosition;

		local.x = sx;
		local.y = sy;
		local.z = sz;
		Child.transform.localPosition = local;

		// Rotate turns relative to the current rotation. The negated Rotate below undoes it
		// exactly when one axis is nonzero, as in every call here, leaving Parent unrotated, apart
		// from float rounding, for the next call.
		Parent.transform.Rotate(new Vector3(ax, ay, az));
		// Read while Parent is still turned; reading after the undo would return the unturned
		// offset.
		origin.x = Child.transform.position.x;
		origin.y = Child.transform.position.y;
		origin.z = Child.transform.position.z;
		Parent.transform.Rotate(new Vector3(-ax, -ay, -az));

		return origin;
	}

	/// <summary>
	/// Loads the Back/Ch2_BG1 prefab, colors the Border and Ball materials, places the background
	/// at the origin, and sets the main camera's far clip plane. SetBG_2 to SetBG_6 repeat these
	/// steps with their own prefab and far clip value.
	/// </summary>
	public virtual void SetBG_1()
	{
		GameObject BG = null;

		BG = Resources.Load ("Back/Ch2_BG1", typeof(GameObject)) as GameObject;

		// Reading renderer.material gives each renderer its own material instance, so the color
		// change reaches only these two objects. The scene must contain objects named Border and
		// Ball, or these lines throw.
		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		// r, g, b and a are floats, so r / 255 divides in floating point: 36/255 ≈ 0.141, 5/255 ≈
		// 0.020, 77/255 ≈ 0.302, alpha 1. Int variables would truncate each to 0.
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		// The ball gets 200/255 ≈ 0.784 on each channel, fully opaque.
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		// A missing resource leaves BG null, and Instantiate then throws. The background is placed
		// at the origin with the setter's rotation.
		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		// Camera.main is the camera tagged MainCamera. Each background sets its own far clip: 64
		// here, then 93, 73, 54, 64 and 60 for SetBG_2 to SetBG_6.
		Camera.main.farClipPlane = 64;
	}


	/// <summary>
	/// Loads Back/Ch2_BG2 and sets the far clip plane to 93; the colors are those of SetBG_1.
	/// </summary>
	public virtual void SetBG_2()
	{
		GameObject BG = null;
		
		BG = Resources.Load ("Back/Ch2_BG2", typeof(GameObject)) as GameObject;

		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 93;
	}
	
	/// <summary>
	/// Loads Back/Ch2_BG3 and sets the far clip plane to 73; the colors are those of SetBG_1.
	/// </summary>
	public virtual void SetBG_3()
	{
		GameObject BG = null;
		
		BG = Resources.Load ("Back/Ch2_BG3", typeof(GameObject)) as GameObject;

		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 73;
	}

	/// <summary>
	/// Loads Back/Ch2_BG4 and sets the far clip plane to 54; the colors are those of SetBG_1.
	/// </summary>
	public virtual void SetBG_4()
	{
		GameObject BG = null;
		
		BG = Resources.Load ("Back/Ch2_BG4", typeof(GameObject)) as GameObject;
		
		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 54;
	}

	/// <summary>
	/// Loads Back/Ch2_BG5 and sets the far clip plane to 64, the same as SetBG_1.
	/// </summary>
	public virtual void SetBG_5()
	{
		GameObject BG = null;
		
		BG = Resources.Load ("Back/Ch2_BG5", typeof(GameObject)) as GameObject;
		
		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 64;
	}

	/// <summary>
	/// Loads Back/Ch2_BG6 and sets the far clip plane to 60; the colors are those of SetBG_1.
	/// </summary>
	public virtual void SetBG_6()
	{
		GameObject BG = null;
		
		BG = Resources.Load ("Back/Ch2_BG6", typeof(GameObject)) as GameObject;
		
		Material BorderMat = GameObject.Find ("Border").renderer.material;
		Material BallMat = GameObject.Find ("Ball").renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		r = 36;
		g = 5;
		b = 77;
		a = 255;
		BorderMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		
		BallMat.SetColor ("_Color", new Color (r / 255, g / 255, b / 255, a / 255));

		BG = Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 60;
	}

	/// <summary>
	/// Spawns a copy of go at pos with rotation ro. When the inspector field passed as go is empty,
	/// it loads Enemy/&lt;str&gt; from Resources instead. go is a parameter copy, so the field
	/// stays empty and each such call loads again.
	/// </summary>
	public virtual GameObject MyInstantiate (string str, GameObject go, Vector3 pos, Quaternion ro)
	{
		if (go == null)
		go = Resources.Load("Enemy" + "/" + str, typeof(GameObject)) as GameObject;
		// Instantiate returns Object, and the as-cast gives the GameObject clone. A prefab that
		// could not be loaded is null here, and Instantiate throws.
		return Instantiate (go, pos, ro) as GameObject;
	}

	/// <summary>
	/// Returns mat when set, otherwise loads Material/&lt;str&gt; from Resources. A missing asset
	/// yields null, and the caller then assigns null to sharedMaterial.
	/// </summary>
	public virtual Material GetMat (string str, Material mat)
	{
		if (mat == null)
		mat = Resources.Load("Material" + "/" + str, typeof(Material)) as Material;
		return mat;
	}
}
