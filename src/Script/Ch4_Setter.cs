/*
 * Builds one chapter-4 stage scene from a stage number saved in PlayerPrefs, then removes itself.
 * Awake reads that number, stores the page derived from it and raises the stored unlock value.
 * Start deletes an intro object, creates a temporary Parent/Child transform pair, runs
 * StageSetting, and then destroys the pair and this object. StageSetting runs at most one of sixty
 * numbered branches, each of which sets a background and spawns prefabs whose components receive
 * hand-tuned numbers. RotatePoint needs the Parent/Child pair, and GetMat and MyInstantiate load
 * from Resources when an inspector field is empty.
 */
using UnityEngine;
using System;

[System.Serializable]

public class Ch4_Setter : MonoBehaviour
{

	/// <summary>
	/// Temporary transform created at the origin in Start. RotatePoint turns it so that its child's
	/// offset becomes a world point. It is destroyed right after StageSetting returns.
	/// </summary>
	public GameObject Parent;
	/// <summary>
	/// Child of Parent. RotatePoint writes its local position and reads back its world position as
	/// the rotated result.
	/// </summary>
	public GameObject Child;
	/// <summary>
	/// Stage number read from PlayerPrefs in Awake. StageSetting compares it against 1 to 60, and
	/// any other value spawns no stage objects.
	/// </summary>
	public int stage;
	/// <summary>
	/// Inspector materials. Each GetMat call passes a field together with that field's own name, so
	/// an empty field is loaded from Resources under "Material/" plus that name.
	/// </summary>
	public Material Ch4_RBoxO1;
	public Material Ch4_RBoxP1;
	public Material Ch4_RBoxB2;
	public Material Ch4_RBoxW2;
	public Material Ch4_RBoxR2;
	public Material Ch4_RBoxS3;
	public Material Ch4_RBoxP4;
	public Material Ch4_RBoxW4;
	public Material Ch4_RBoxR5;
	public Material Ch4_RBoxB5;
	public Material Ch4_RBoxY5;
	public Material Ch4_RBox6_1;
	public Material Ch4_RBox6_2;
	public Material Ch4_RBox6_3;
	
	
	
	
	/// <summary>
	/// Enemy prefabs used by the stage branches. If a field is left empty, MyInstantiate loads
	/// "Enemy/" plus the name passed with it.
	/// </summary>
	public GameObject Reset_Ball;
	public GameObject Reset_RBox;
	public GameObject Reset_Box;
	
	
	public GameObject Bound_RBox;
	
	
	public GameObject Gravity_Ball;
	public GameObject Gravity_RBox;
	
	
	
	public GameObject Rotate_RBox;
	
	public GameObject Point_RBox;
	
	public GameObject Point2_Ball;
	public GameObject Point2_RBox;
	
	/// <summary>
	/// Awake runs before Start, so stage is already set when StageSetting reads it.
	/// </summary>
	public virtual void  Awake (){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, which leaves stage at 0 so
		// that no stage branch runs.
		stage = PlayerPrefs.GetInt ("Ch4_Stage");
		// Uses ten stages per page with integer division: stages 1 to 10 give page 1, stage 11
		// gives 10/10+1 = 2, and stage 60 gives 6. Stage 0 gives (-1)/10 = 0, because C# truncates
		// toward zero, so the page is still 1.
		PlayerPrefs.SetInt("Ch4_Page", (stage-1)/10+1);
		// Keeps UnlockT4 at the highest stage opened. If UnlockT4 is 12, opening stage 9 leaves it
		// at 12, while opening stage 15 writes 15.
		if(stage>PlayerPrefs.GetInt("UnlockT4")) PlayerPrefs.SetInt("UnlockT4", stage); 
	}
	/// <summary>
	/// All setup happens once here. The object builds the stage and then destroys itself at the end
	/// of this method, so it does no work per frame.
	/// </summary>
	public virtual void  Start (){
		// Removes a leftover copy of the intro animation, found by its instance name.
		Destroy(GameObject.Find("IntroAnimate(Clone)"));
		
		// Both helpers sit at the origin with no rotation, so RotatePoint returns a pure rotation
		// about the world origin with no added offset.
		Parent = new GameObject("Parent");
		Parent.transform.position = new Vector3(0,0,0);
		Child = new GameObject("Parent");
		Child.transform.position = new Vector3(0,0,0);
		// Parenting makes Child follow any rotation of Parent, and RotatePoint depends on this.
		Child.transform.parent = Parent.transform;

		// Must run after the helper pair exists, because several stage branches call RotatePoint.
		StageSetting();

		// Destroy takes effect after the current frame's update, and StageSetting has already
		// finished by then. Spawned stage objects were never parented to these helpers, so they
		// stay.
		Destroy(Parent);
		Destroy(Child);

		// The setter removes itself, but the spawned stage objects remain in the scene.
		Destroy(gameObject);
	}
	public virtual void   OnDestoy (){
		Resources.UnloadUnusedAssets();
		GC.Collect();
	}
	/// <summary>
	/// Chooses a branch with an else-if chain on stage, so at most one branch runs. Each branch
	/// calls a SetBG_ method and then instantiates prefabs and configures their components.
	/// Per-object values come from the loop indices, from small if-chains or from modulo switches.
	/// </summary>
	public virtual void  StageSetting (){
		// Finds the AppManager by object name and reports scene 4 before anything is spawned. The
		// cast assumes that both the object and its component exist.
		AppManager AM = (AppManager)GameObject.Find("AppManager").GetComponent("AppManager");
		AM.OnChangingScene(4);
	
		// Scratch values shared by all branches. sp to sp6, cyc, cyc2 and vt hold per-object
		// numbers, and in some stages vt.x or vt.y is used as a plain number rather than a
		// coordinate. Nothing resets these values between iterations, so a branch must assign a
		// value before it reads it.
		Transform Rotate_RBox_Ch = null;
		MeshRenderer Rotate_RBox_Ch_M = null;
		GameObject go = null;
		Vector3 vt = Vector3.zero;
		Vector3 vt2 = Vector3.zero;
		Function_Rotate FR = null;
		Object_Gravity OG = null;
		Object_Bound OB = null;
		Object_Point OP = null;
		Object_Point2 OP2 = null;
		float sp = 0;
		float sp2 = 0;
		float sp3 = 0;
		float sp4 = 0;
		float sp5 = 0;
		float sp6 = 0;
		int cyc = 0;
		int cyc2 = 0;
		
		// *************************************
		// ****************
		// ** Ch4 Stage 1 **
		// ****************
		
		// *************************************
		if(stage==1){
			// Three groups of 21 Rotate_RBox at x = -25, 0 and 25. Row j sits at z = -2, 2 or 6,
			// and i makes 7 copies per row. The mesh is on the child "Rotate_RBox_Ch", so the
			// material is set on the child and not on the root.
			SetBG_2();
			// rotate_rbox
			for(int k=0;k<3;k++){
				// cyc sets the spacing between copies in a row: 30 for group 0, 15 for group 1 and
				// 10 for group 2.
				if(k==0) cyc = 30;
				else if(k==1) cyc = 15;
				else cyc = 10;
				for(int j=0;j<3;j++){
					for(int i=0;i<7;i++){
						// Size shrinks by row: 2.5, 2.05 and 1.6 for j = 0, 1 and 2.
						sp = 2.5f - j*0.45f;
						go = MyInstantiate("Rotate_RBox",Rotate_RBox,new Vector3(-25+k*25,-3,-2+j*4),transform.rotation);
						Rotate_RBox_Ch = go.transform.FindChild("Rotate_RBox_Ch");
						Rotate_RBox_Ch_M = (MeshRenderer)Rotate_RBox_Ch.GetComponent("MeshRenderer");
						// Row j = 0 uses B2, and rows 1 and 2 use W2.
						if(j==0) Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
						else Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2);
						Object_Rotate OR = (Object_Rotate)go.GetComponent("Object_Rotate");
						// Local x shrinks by row: 7, 5.5 and 4.
						OR.SetLocalPosition(7-j*1.5f,0,0);
						OR.SetLocalAngle(0,0,0);
						OR.SetSize(1);
						// The single point repeats the spawn position and size. Its ninth argument
						// is the group number plus one (1, 2 or 3), and its last argument is 100.
						OR.AddPoint(-25+k*25,-3,-2+j*4,sp,sp,sp,0,0,k+1,100);
						OR.SetScale(sp,sp,sp);
						// Each copy gets its own loop value. For example, group 0, row 1, copy 2
						// gives -(30*2) - 25 = -85.
						OR.SetLoop(-(cyc*i)-25*j);
					}
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 2 **
		// ****************
		
		// *************************************
		else if(stage==2){
			// Two rows of boxes start at y = 13. Seven W4 boxes sit at x = -30 to 30 in steps of
			// 10, and eight larger P4 boxes sit 5 to the left of each W4 position. Each box takes
			// its own speed, cyc and spin from the tables.
			SetBG_4();
			for(int i=0;i<8;i++){
				// Only the W4 row stops at seven boxes, so the P4 row has an eighth box at x = 35.
				if(i<7){
					sp = 1;
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-30+i*10,13,-2),transform.rotation);
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
					int i2 = i;
					// Table for the W4 row: y speed sp2, cyc used for both SetLoop and SetDelay,
					// and z spin sp3. All spins here are negative, while the P4 table below uses
					// positive spins.
					if(i2 == 0){sp2 = -0.3f; cyc=10; sp3 = -3;}
					else if(i2 == 1){sp2 = -0.25f; cyc=15; sp3 = -6;}
					else if(i2 == 2){sp2 = -0.15f; cyc=5; sp3 = -4.5f;}
					else if(i2 == 3){sp2 = -0.33f; cyc=13; sp3 = -3.5f;}
					else if(i2 == 4){sp2 = -0.27f; cyc=3; sp3 = -2.7f;}
					else if(i2 == 5){sp2 = -0.23f; cyc=17; sp3 = -7;}
					else if(i2 == 6){sp2 = -0.18f; cyc=22; sp3 = -4.4f;}
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetLimit(-40,-13,-13,40,13,13);
					OR.SetScale(sp,sp,sp);
					OR.SetSpeed(0,sp2,0);
					OR.SetStart(-30+i*10,13,-2);
					OR.SetLoop(-cyc);
					OR.SetDelay(cyc);
					FR = (Function_Rotate)go.GetComponent("Function_Rotate");
					FR.SetRotate(0,0,sp3);
				}
				// The P4 row uses scale 1.5, against 1 for the W4 row.
				sp = 1.5f;
				go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-35+i*10,13,-2),transform.rotation);
				MeshRenderer Reset_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
				int i3 = i;
				if(i3 == 0){sp2 = -0.13f; cyc=21; sp3 = 5;}
				else if(i3 == 1){sp2 = -0.26f; cyc=24; sp3 = 2.5f;}
				else if(i3 == 2){sp2 = -0.23f; cyc=13; sp3 = 4.4f;}
				else if(i3 == 3){sp2 = -0.2f; cyc=25; sp3 = 2.2f;}
				else if(i3 == 4){sp2 = -0.31f; cyc=12; sp3 = 3.7f;}
				else if(i3 == 5){sp2 = -0.22f; cyc=26; sp3 = 5.3f;}
				else if(i3 == 6){sp2 = -0.19f; cyc=31; sp3 = 2.9f;}
				else if(i3 == 7){sp2 = -0.27f; cyc=22; sp3 = 6.7f;}
				Object_Reset OR2 = (Object_Reset)go.GetComponent("Object_Reset");
				OR2.SetLimit(-40,-13,-13,40,13,13);
				OR2.SetScale(sp,sp,sp);
				OR2.SetSpeed(0,sp2,0);
				OR2.SetStart(-35+i*10,13,-2);
				OR2.SetLoop(-cyc);
				OR2.SetDelay(cyc);
				FR = (Function_Rotate)go.GetComponent("Function_Rotate");
				FR.SetRotate(0,0,sp3);
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 3 **
		// ****************
		
		// *************************************
		else if(stage==3){
			// A 4 by 4 grid with one cell skipped gives 15 Point_RBox tilted 45 degrees. x = -35 +
			// 5i + 20j, so each group j is four boxes 5 apart, and the groups start 20 apart.
			SetBG_1();
			
			for(int j=0;j<4;j++){
				for(int i=0;i<4;i++){
					// Skips i = 3, j = 3, which would sit at x = -35 + 15 + 60 = 40.
					if(j==3 && i==3) continue;
					else{
						// Size falls with i: 3, 2.7, 2.4 and 2.1. cyc falls with both indices; for
						// example, i = 2, j = 1 gives 160 - 20 - 10 = 130.
						sp = 3-i*0.3f;
						cyc = 160-i*10-j*10;
						go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*5+j*20,17,-2),transform.rotation);
						go.transform.Rotate(new Vector3(0,0,45));
						MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						// Materials alternate between O1 and P1 by the parity of i.
						if (i%2==0) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
						else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
						OP = (Object_Point)go.GetComponent("Object_Point");
						OP.SetSize(2);
						// Two points: the spawn point at y = 17 with last argument 1, and the
						// mirrored point at y = -17 with last argument cyc. SetSize(2) matches the
						// two AddPoint calls.
						OP.AddPoint(-35+i*5+j*20,17,-2,sp,sp,1,0,0,0,1);
						OP.AddPoint(-35+i*5+j*20,-17,-2,sp,sp,1,0,0,0,cyc);
						OP.SetScale(sp,sp,1);
						// The groups get loop values 0, -20, -40 and -60.
						OP.SetLoop(-20*j);
					}
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 4 **
		// ****************
		
		// *************************************
		else if(stage==4){
			// Seven columns of three narrow Point_RBox (2 by 4) at x = -32 + 10i + 2.2j, starting
			// at y = 15. Materials cycle R5, B5 and Y5 by i % 3.
			SetBG_5();
			
			for(int i=0; i<7;i++){
				for(int j=0; j<3; j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-32+i*10+j*2.2f,15,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					switch(i%3){
					case 0 :
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 1 : 
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 2 :
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					}
					// cyc shortens by column, from 20 for i = 0 to 8 for i = 6.
					cyc = 20-i*2;
					OP = (Object_Point)go.GetComponent("Object_Point");
					// 13 matches the AddPoint calls below: two for each of six heights, plus the
					// final return.
					OP.SetSize(13);
					OP.SetScale(2,4,1);
					for(int k=0; k<6;k++){
						// Heights 15, 9, 3, -3, -9 and -15 are each added twice with duration cyc.
						// The last point returns to y = 15 with duration 1.
						OP.AddPoint(-32+i*10+j*2.2f,15-k*6,-2,2,4,1,0,0,0,cyc);
						OP.AddPoint(-32+i*10+j*2.2f,15-k*6,-2,2,4,1,0,0,0,cyc);
					}
					OP.AddPoint(-32+i*10+j*2.2f,15,-2,2,4,1,0,0,0,1);
					// Only the middle box of each column (j = 1) gets SetLoop, so the outer two
					// keep whatever the component holds by default.
					if(j==1) OP.SetLoop(-cyc);
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 5 **
		// ****************
		
		// *************************************
		else if(stage==5){
			// SetMask adds the Back/mask object on top of background 3. Six Bound_RBox bars sit at
			// x = -30 + 12i, and each bar has three Point_RBox at x offsets -3, 0 and 3 from it.
			SetBG_3();
			SetMask();
			// The point boxes all use 2.5 by 2.5. This is set once before the loop, because the
			// loop never changes sp2 or sp3.
			sp2 = 2.5f;
			sp3 = 2.5f;
			
			for(int i=0;i<6;i++){
				go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-30+i*12,0,-2),transform.rotation);
				MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
				OB = (Object_Bound)go.GetComponent("Object_Bound");
				// 2 + 7 makes each bar 9 wide.
				OB.SetScale(2+7,2,2);
				OB.SetSpeed(0,0,0);
				int i2 = i;
				// Hold time per bar: 70, 80, 50, 90, 100 and 60.
				if(i2 == 0) cyc = 70;
				else if (i2 == 1 ) cyc = 80;
				else if (i2 == 2 ) cyc = 50;
				else if (i2 == 3 ) cyc = 90;
				else if (i2 == 4 ) cyc = 100;
				else if (i2 == 5 ) cyc = 60;
				for(int j=0;j<3;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-33+i*12+j*3,-2.5f,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					// The boxes over bar 2 share that bar's B2 material, and all others use S3.
					if(i == 2) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(3);
					OP.SetScale(sp2,sp3,2);
					// Points: down to y = -10 with 8 (2*4), up to y = -2.5 with cyc, and a second
					// point at the same place for another cyc. SetSize(3) matches the three calls.
					OP.AddPoint(-33+i*12+j*3,-10,-2,sp2,sp3,2,0,0,0,2*4);
					OP.AddPoint(-33+i*12+j*3,-2.5f,-2,sp2,sp3,2,0,0,0,cyc);
					OP.AddPoint(-33+i*12+j*3,-2.5f,-2,sp2,sp3,2,0,0,0,cyc);
					// The three boxes over a bar get 0, -5 and -10.
					OP.SetLoop(-5*j);
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 6 **
		// ****************
		
		// *************************************
		else if(stage==6){
			// Two rows of Reset_RBox with the trap set. Four rise from y = -16 at x = -22.5, -7.5,
			// 7.5 and 22.5, and five fall from y = 16 at x = -30 to 30, so each rising column sits
			// midway between two falling ones. j adds three copies per position with loop 0, -15
			// and -30, giving 12 + 15 = 27 boxes.
			SetBG_6();
			for(int i=0; i<5; i++){
				for(int j=0; j<3; j++){
					// The rising row stops at i = 3, while the falling row uses all five values of
					// i.
					if(i<4){
						go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-22.5f+i*15,-16,-2),transform.rotation);
						MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
						Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
						OR.SetScale(3,3,1.5f);
						OR.SetSpeed(0,0.3f,0);
						OR.SetLimit(-40,-16,-16,40,16,16);
						OR.SetStart(-22.5f+i*15,-16,-2);
						OR.SetLoop(-j*15);
						OR.SetTrap();
					}
					// -30 + i*7.5*2 equals -30 + 15i.
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-30+i*7.5f*2,16,-2),transform.rotation);
					MeshRenderer Reset_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
					Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
					Object_Reset OR2 = (Object_Reset)go.GetComponent("Object_Reset");
					OR2.SetScale(3,3,1.5f);
					OR2.SetSpeed(0,-0.3f,0);
					OR2.SetLimit(-40,-16,-16,40,16,16);
					OR2.SetStart(-30+i*7.5f*2,16,-2);
					OR2.SetLoop(-j*15);
					OR2.SetTrap();
				}
			}
		}

		// *************************************
		// ****************
		// ** Ch4 Stage 7 **
		// ****************
		
		// *************************************
		else if(stage==7){
			// 3 layers by 3 columns by 6 copies gives 54 Point_RBox. Layer i sits at y = -9 + 3i
			// and z = -2 - 2i, and column j spans x from -35 + 25j to -15 + 25j.
			SetBG_2();
			sp = 2.5f;
			
			for(int i=0; i<3; i++){
				for(int j=0; j<3; j++){
					for(int k=0; k<6; k++){
						go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+j*25,-9+i*3,-2-i*2),transform.rotation);
						MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						int j2 = j;
						// The column chooses the material and cyc: W2 with 5, R2 with 4, and B2
						// with 3. All durations below are multiples of cyc.
						if(j2 == 0) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc=5;}
						else if(j2 == 1) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc=4;}
						else if(j2 == 2) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc=3;}
						OP= (Object_Point)go.GetComponent("Object_Point");
						OP.SetSize(4);
						OP.SetScale(sp,sp,sp);
						// The four corners of a rectangle in x and z: right (cyc*20), back
						// (cyc*10), left (cyc*20) and front (cyc*10). For column 0 that is 100,
						// 50, 100 and 50.
						OP.AddPoint(-15+j*25,-9+i*3,-2-i*2,sp,sp,sp,0,0,0,cyc*20);
						OP.AddPoint(-15+j*25,-9+i*3,8-i*2,sp,sp,sp,0,0,0,cyc*10);
						OP.AddPoint(-35+j*25,-9+i*3,8-i*2,sp,sp,sp,0,0,0,cyc*20);
						OP.AddPoint(-35+j*25,-9+i*3,-2-i*2,sp,sp,sp,0,0,0,cyc*10);
						// Copies are spread by 3*cyc, so column 0 gets 0, -15 and so on down to
						// -75.
						OP.SetLoop(-3*cyc*k);
					}
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 8 **
		// ****************
		
		// *************************************
		else if(stage==8){
			// Two waves of 15 Point_RBox at x = -35 to 35 in steps of 5, starting at y = 15. Wave
			// 0 is P4 and wave 1 is W4.
			SetBG_4();
			
			for(int j=0; j<2; j++){
				for(int i=0;i<15;i++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*5,15,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j==0) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
					else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(3);
					OP.SetScale(4,4,1);
					// The size arguments go from the set scale of 4 down to 1.5 on the two lower
					// points and to 4.5 at the top. The ninth arguments are 4, 2 and 0.
					OP.AddPoint(-35+i*5,-5,-2,1.5f,1.5f,1,0,0,4,100);
					OP.AddPoint(-35+i*5,-15,-2,1.5f,1.5f,1,0,0,2,100);
					OP.AddPoint(-35+i*5,15,-2,4.5f,4.5f,1,0,0,0,1);
					// Loop values are spread by 20 per column and 100 per wave; for example, i =
					// 3, j = 1 gives -160.
					OP.SetLoop(-i*20-j*100);
				}
			}
		}
		// *************************************
		// ****************
		// ** Ch4 Stage 9 **
		// ****************
		
		// *************************************
		else if(stage==9){
			// 14 pairs at x = -30 + 5i. A P1 box at y = -2 uses the points y = -10 and -2, and an
			// O1 box at y = 2 mirrors it with y = 10 and 2.
			SetBG_1();
			
			for(int i=0;i<14;i++){
				// Size cycles through 2, 2.5, 3, 3.5 and 4 with i % 5; for example, i = 7 gives 3.
				switch(i%5){
				case 0:
					sp = 2;
					break;
				case 1:
					sp = 2.5f;
					break;
				case 2:
					sp = 3;
					break;
				case 3:
					sp = 3.5f;
					break;
				case 4:
					sp = 4;
					break;
				}
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*5,-2,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(2);
				// The seventh argument is -3 for the lower box and +3 for the upper box. Both
				// boxes use 60 for the far point and 5 for the return.
				OP.AddPoint(-30+i*5,-10,-2,2,sp,sp,-3,0,0,60);
				OP.AddPoint(-30+i*5,-2,-2,2,sp,sp,0,0,0,5);
				OP.SetScale(2,sp,sp);
				OP.SetLoop(-10*i);
				
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*5,2,-2),transform.rotation);
				MeshRenderer Point_RBox_M3 = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M3.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(2);
				OP.AddPoint(-30+i*5,10,-2,2,sp,sp,3,0,0,60);
				OP.AddPoint(-30+i*5,2,-2,2,sp,sp,0,0,0,5);
				OP.SetScale(2,sp,sp);
				// Both boxes of a pair share -10i.
				OP.SetLoop(-10*i);
			}
			
		}
		// *************************************
		// ******************
		// ** Ch4 Stage 10 **
		// ******************
		
		// *************************************
		else if(stage==10){
			// Seven Point_RBox at x = -32 + 10i, y = -10, with points at y = 10 and y = -10.
			// Width, material and timing come from the table, and no SetLoop is called.
			SetBG_5();
			for(int i=0;i<7;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-32+i*10,-10,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				// vt.x is a multiplier here, not a coordinate. The first point's last argument is
				// cyc * vt.x: i = 0 gives 20 * 5 = 100, and i = 5 gives 10 * 9 = 90.
				if(i2 == 0){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp = 4; cyc=20; vt.x=5;}
				else if(i2 == 1){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5); sp = 6; cyc=15; vt.x=7;}
				else if(i2 == 2){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5); sp = 5; cyc=30; vt.x=2;}
				else if(i2 == 3){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp = 4; cyc=33; vt.x=4;}
				else if(i2 == 4){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5); sp = 6; cyc=20; vt.x=3;}
				else if(i2 == 5){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5); sp = 5; cyc=10; vt.x=9;}
				else if(i2 == 6){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp = 4; cyc=17; vt.x=6;}
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(2);
				OP.SetScale(sp,2,1);
				OP.AddPoint(-32+i*10,10,-2,sp,2,1,0,0,0,cyc*(int)vt.x);
				OP.AddPoint(-32+i*10,-10,-2,sp,2,1,0,0,0,cyc);
			}
		}

		// *************************************
		// ******************
		// ** Ch4 Stage 11 **
		// ******************
		
		// *************************************
		else if(stage==11){
			// Eight Point_RBox spawn far back at (x, 20, 30) with scale 0. Their six points go to
			// (x, -10, -2) at size sp, repeat there, shrink to 0, jump back to the spawn with
			// duration 1, grow there and repeat.
			SetBG_3();
			
			for(int i=0;i<8;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*10,20,30),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				// Table fields: sp is the size, vt.x the loop value, vt.y the seventh AddPoint
				// argument, and cyc the duration. vt is used here only as two spare numbers.
				if(i2 == 0){sp = 3; vt.x = -30; vt.y = -3; cyc=60; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 1){sp = 2.5f; vt.x = -15; vt.y = -5; cyc=40; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 2){sp = 4.5f; vt.x = -20; vt.y = -4; cyc=50; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 3){sp = 4; vt.x = -25; vt.y = -3; cyc=65; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 4){sp = 2.5f; vt.x = -5; vt.y = -4; cyc=35; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 5){sp = 4; vt.x = -40; vt.y = -5; cyc=45; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 6){sp = 3.5f; vt.x = -10; vt.y = -4; cyc=40; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 7){sp = 3; vt.x = -25; vt.y = -3; cyc=55; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(6);
				OP.SetScale(0,0,0);
				// The first two points pass 3*vt.y (for example -9 for i = 0), and the other four
				// pass vt.y unchanged.
				OP.AddPoint(-35+i*10,-10,-2,sp,sp,sp,3*vt.y,0,0,cyc);
				OP.AddPoint(-35+i*10,-10,-2,sp,sp,sp,3*vt.y,0,0,60);
				OP.AddPoint(-35+i*10,-10,-2,0,0,0,vt.y,0,0,cyc);
				OP.AddPoint(-35+i*10,20,30,0,0,0,vt.y,0,0,1);
				OP.AddPoint(-35+i*10,20,30,sp,sp,sp,vt.y,0,0,cyc);
				OP.AddPoint(-35+i*10,20,30,sp,sp,sp,vt.y,0,0,60);
				// vt.x always holds a whole number, so the cast is exact; for example, i = 5 gets
				// -40.
				OP.SetLoop((int)vt.x);
			}
		}
		// *************************************
		// ******************
		// ** Ch4 Stage 12 **
		// ******************
		
		// *************************************
		else if(stage==12){
			// Eight 3 by 3 boxes at x = -32 + 8i, y = 10. Each has a point at y = -10 with cyc and
			// a point back at y = 10 with cyc*2.
			SetBG_6();
			
			for(int i=0;i<8;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-32+i*8,10,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				// i % 3 chooses the material, cyc (30, 25 or 20) and loop value (-10, -20 or -30),
				// so boxes 0, 3 and 6 share the same settings.
				switch(i%3){
				case 0: 
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
					cyc = 30; vt.x = -10;
					break;
				case 1:
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
					cyc = 25; vt.x = -20;
					break;
				case 2:
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
					cyc = 20; vt.x = -30;
					break;
				}
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(2);
				OP.SetScale(3,3,1);
				OP.AddPoint(-32+i*8,-10,-2,3,3,1,0,0,0,cyc);
				OP.AddPoint(-32+i*8,10,-2,3,3,1,0,0,0,cyc*2);
				OP.SetLoop((int)vt.x);
			}
		}
		// *******************
		// ** Ch4 Stage 13 **
		// *******************
		
		// *************************************
		else if(stage==13){
			// 16 Point_RBox at x = -35 + 5i, starting high (y = 15) and far back (z = -15).
			SetBG_2();
			
			for(int i=0; i<16; i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*5,15,-15),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				// i % 8 chooses cyc and the material, so boxes i and i + 8 share them.
				switch(i%8){
				case 0: 
					cyc = 20;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					break;
				case 1: 
					cyc = 18;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2);
					break;
				case 2: 
					cyc = 15;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2);
					break;
				case 3: 
					cyc = 23;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					break;
				case 4: 
					cyc = 25;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2);
					break;
				case 5: 
					cyc = 19;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2);
					break;
				case 6: 
					cyc = 17;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					break;
				case 7: 
					cyc = 22;
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2);
					break;
				
				}
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(5);
				OP.SetScale(2,2,2);
				// Points: y = 0 (cyc*3), the same spot again (20), forward to z = -2 (cyc*2), down
				// to y = -15 (cyc), and back to the start (1). SetSize(5) matches the five calls.
				OP.AddPoint(-35+i*5,0,-15,2,2,2,0,0,0,cyc*3);
				OP.AddPoint(-35+i*5,0,-15,2,2,2,0,0,0,20);
				OP.AddPoint(-35+i*5,0,-2,2,2,2,0,0,0,cyc*2);
				OP.AddPoint(-35+i*5,-15,-2,2,2,2,0,0,0,cyc);
				OP.AddPoint(-35+i*5,15,-15,2,2,2,0,0,0,1);
				// -15i staggers the columns from left to right.
				OP.SetLoop(-15*i);
			}
		}
		// ****************
		// ** Ch4 Stage 14 **
		// ****************
		
		// *************************************
		else if(stage==14){
			// Seven pairs of Gravity_RBox at x = -30 + 10i. A W4 box at y = 6 has a y limit of 1
			// to 11, and a P4 box at y = -6 has a y limit of -11 to -1. The lower box mirrors the
			// upper one, with the signs of gravity and spin flipped.
			SetBG_4();
			
			for(int i=0;i<7;i++){
				// Size and spin shrink with i: i = 0 gives 2.5 and 3, and i = 6 gives 1.3 and 1.8.
				// vt.y holds only the spin value here.
				sp = 2.5f - i*0.2f;
				vt.y = 3-i*0.2f;
				go = MyInstantiate("Gravity_RBox",Gravity_RBox,new Vector3(-30+i*10,6,-2),transform.rotation);
				MeshRenderer Gravity_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Gravity_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
				OG = (Object_Gravity)go.GetComponent("Object_Gravity");
				OG.SetScale(sp,sp,1);
				OG.SetLimit(-40,1,-2,40,11,-2);
				OG.SetSpeed(-0.1f,0,0);
				// The upper box gets gravity (-0.001, 0.12), and the lower box gets (0.001, -0.12)
				// below.
				OG.SetGravity(-0.001f,0.12f);
				OG.SetIgnoreX();
				// Both boxes of a pair share -15i.
				OG.SetLoop(-i*15);
				FR = (Function_Rotate)go.GetComponent("Function_Rotate");
				FR.SetRotate(0,0,vt.y);
				
				go = MyInstantiate("Gravity_RBox",Gravity_RBox,new Vector3(-30+i*10,-6,-2),transform.rotation);
				MeshRenderer Gravity_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				Gravity_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
				OG = (Object_Gravity)go.GetComponent("Object_Gravity");
				OG.SetScale(sp,sp,1);
				OG.SetLimit(-40,-11,-2,40,-1,-2);
				OG.SetSpeed(-0.1f,0,0);
				OG.SetGravity(0.001f,-0.12f);
				OG.SetIgnoreX();
				OG.SetLoop(-i*15);
				FR = (Function_Rotate)go.GetComponent("Function_Rotate");
				FR.SetRotate(0,0,-vt.y);
			}
		}
		// *************************************
		// ******************
		// ** Ch4 Stage 15 **
		// ******************
		
		// *************************************
		else if(stage==15){
			// Two rows of 11 Point_RBox at x = -30 + 6i. Each row's four points alternate between
			// y = -10 and y = 10, listing each height twice with last arguments 20, 70, 20 and 70.
			// The P1 row starts low and the O1 row starts high.
			SetBG_1();
			
			for(int i=0;i<11;i++){
				// Sizes alternate between 3 and 2. The second row uses the opposite order, so
				// every column has one box of size 3 and one of size 2.
				if(i%2 == 0) sp = 3;
				else sp = 2;
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*6,-10,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(4);
				OP.AddPoint(-30+i*6,-10,-2,sp,sp,sp,0,0,0,20);
				OP.AddPoint(-30+i*6,10,-2,sp,sp,sp,0,0,0,70);
				OP.AddPoint(-30+i*6,10,-2,sp,sp,sp,0,0,0,20);
				OP.AddPoint(-30+i*6,-10,-2,sp,sp,sp,0,0,0,70);
				OP.SetScale(sp,sp,sp);
				OP.SetLoop(-10*i);
			}
			for(int i=0;i<11;i++){
				if(i%2 == 0) sp = 2;
				else sp = 3;
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*6,10,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(4);
				OP.AddPoint(-30+i*6,10,-2,sp,sp,sp,0,0,0,20);
				OP.AddPoint(-30+i*6,-10,-2,sp,sp,sp,0,0,0,70);
				OP.AddPoint(-30+i*6,-10,-2,sp,sp,sp,0,0,0,20);
				OP.AddPoint(-30+i*6,10,-2,sp,sp,sp,0,0,0,70);
				OP.SetScale(sp,sp,sp);
				// The O1 row runs 20 behind the P1 row; for example, i = 1 gives -10 and -30.
				OP.SetLoop(-20-10*i);
			}
		}
		// ****************
		// ** Ch4 Stage 16 **
		// ****************
		
		// *************************************
		else if(stage==16){
			// Two arcs of 13 Reset_Ball, centred at x = -20 and x = 20 with y = 6. RotatePoint
			// turns (-15, 0, 0) about z by 15i degrees: i = 0 gives (-15, 0), i = 6 gives about
			// (0, -15), and i = 12 gives about (15, 0). The balls therefore form the lower half of
			// a circle of radius 15.
			SetBG_5();
			
			sp2 = 1;
			sp3 = 0.2f;
			sp4 = 1;
			for(int j=0; j<2; j++){
				for(int i=0; i<13; i++){
					vt=RotatePoint(-15,0,0,0,0,i*15);
					go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(-20+vt.x+j*40,6+vt.y,-2+vt.z),transform.rotation);
					// Each ball is tipped 90 degrees about x after it spawns, and its scale (1,
					// 0.2, 1) is set below.
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Reset_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					switch(i%3){
					case 0 :
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 1: 
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 2:
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					}
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetLimit(-40,-14,-14,40,14,14);
					// The start keeps the arc's x but uses y = 14, the top of the limit. No
					// SetLoop is called.
					OR.SetStart(-20+vt.x+j*40,14,-2);
					OR.SetScale(sp2,sp3,sp4);
					OR.SetSpeed(0,-0.2f,0);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 17 **
		// ****************
		
		// *************************************
		else if(stage==17){
			// Eight Point_RBox tilted 45 degrees spawn at (x, 30, 18). Their seven points go down
			// to y = 0 at z = 18, repeat, come forward to z = -2, repeat, drop to y = -15, repeat,
			// and return with 1.
			SetBG_3();
			
			for(int i=0;i<8;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*10,30,18),transform.rotation);
				go.transform.Rotate(0,0,45);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				// Table: size sp, loop value vt.x and material. The sizes and loop values match
				// the stage 11 table.
				if(i2 == 0){sp = 3; vt.x=-30; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 1){sp = 2.5f; vt.x=-15; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 2){sp = 4.5f; vt.x=-20; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 3){sp = 4; vt.x=-25; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 4){sp = 2.5f; vt.x=-5; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 5){sp = 4; vt.x=-40; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 6){sp = 3.5f; vt.x=-10; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 7){sp = 3; vt.x=-25; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				// cyc is 2 for every box, so the moves use 60, 40 and 30. The repeat durations
				// shrink with i; for example, i = 7 gives 15, 2 and 5.
				cyc = 2;
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(7);
				OP.SetScale(sp,sp,1);
				OP.AddPoint(-35+i*10,0,18,sp,sp,1,0,0,0,cyc*30);
				OP.AddPoint(-35+i*10,0,18,sp,sp,1,0,0,0,50-i*5);
				OP.AddPoint(-35+i*10,0,-2,sp,sp,1,0,0,0,cyc*20);
				OP.AddPoint(-35+i*10,0,-2,sp,sp,1,0,0,0,30-i*4);
				OP.AddPoint(-35+i*10,-15,-2,sp,sp,1,0,0,0,cyc*15);
				OP.AddPoint(-35+i*10,-15,-2,sp,sp,1,0,0,0,40-i*5);
				OP.AddPoint(-35+i*10,30,18,sp,sp,1,0,0,0,1);
				OP.SetLoop((int)vt.x);
			}
		}
		// *************************************
		// ******************
		// ** Ch4 Stage 18 **
		// ******************
		
		// *************************************
		else if(stage==18){
			// Like stage 4, but with two waves j and timing per column: 2 * 7 * 3 = 42 boxes with
			// 13 points each. Material and cyc (20, 16 or 12) come from i % 3.
			SetBG_6();
			
			
			for(int j=0;j<2;j++){
				for(int i=0;i<7;i++){
					for(int k=0;k<3;k++){
						go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-32+i*10+k*2.2f,15,-2),transform.rotation);
						MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						switch(i%3){
						case 0 :
							Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
							cyc = 20;
							break;
						case 1: 
							Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
							cyc = 16;
							break;
						case 2:
							Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
							cyc = 12;
							break;
						}
						OP = (Object_Point)go.GetComponent("Object_Point");
						OP.SetSize(13);
						OP.SetScale(2,4,1);
						for(int f=0;f<6;f++){
							// Each height is listed twice, once with cyc and once with cyc*2.
							OP.AddPoint(-32+i*10+k*2.2f,15-f*6,-2,2,4,1,0,0,0,cyc);
							OP.AddPoint(-32+i*10+k*2.2f,15-f*6,-2,2,4,1,0,0,0,cyc*2);						
						}
						OP.AddPoint(-32+i*10+k*2.2f,15,-2,2,4,1,0,0,0,1);
						// Loop values are spread by cyc per box and by 10*cyc per wave. With cyc
						// 16, k = 2 and j = 1 this gives -32 - 160 = -192.
						OP.SetLoop(-(cyc*k)-j*cyc*10);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 19 **
		// ****************
		
		// *************************************
		else if(stage==19){
			// Four groups of Bound_RBox, all spawned at (0, 0, -2) and tilted 45 degrees. Group i
			// has i + 5 boxes, giving 5 + 6 + 7 + 8 = 26.
			SetBG_2();
			
			for(int i=0;i<4;i++){
				for(int j=0;j<(i+5);j++){
					go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(0,0,-2),transform.rotation);
					go.transform.Rotate(new Vector3(0,0,45));
					MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i;
					// The speeds point into different quadrants: (0.25, 0.25), (0.3, -0.3),
					// (-0.35, 0.35) and (-0.4, -0.4). The matching sizes are 2.5, 2, 1.5 and 1.
					if(i2 == 0){sp=0.25f; sp2 = 0.25f; Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); sp3 = 2.5f;}
					else if(i2 == 1){sp = 0.3f; sp2 = -0.3f; Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); sp3 = 2;}
					else if(i2 == 2){sp = -0.35f; sp2 = 0.35f; Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); sp3 = 1.5f;}
					else if(i2 == 3){sp = -0.4f; sp2 = -0.4f; Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); sp3 = 1;}
					// Spacing follows size: (int)(2.5*4) = 10, then 8, 6 and 4. Box j of a group
					// gets -cyc*j.
					cyc = (int)(sp3*4);
					OB = (Object_Bound)go.GetComponent("Object_Bound");
					OB.SetLimit(-38,-11,-11,38,11,11);
					OB.SetSpeed(sp,sp2,0);
					OB.SetScale(sp3,sp3,sp3);
					OB.SetLoop(-cyc*j);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 20 **
		// ****************
		
		// *************************************
		else if(stage==20){
			// Ten Reset_RBox all start at (0, 15, -2). The first five (P4) and last five (W4) are
			// mirror images, with opposite signs on the speed x, the x acceleration and the spin.
			SetBG_4();
			
			for(int i=0;i<10;i++){
				go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(0,15,-2),transform.rotation);
				MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				if(i<5){
					Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
					// The speed is (-0.2, -0.05) turned by -10i degrees about z, and the loop
					// value is 0, -15 and so on down to -60.
					vt = RotatePoint(-0.2f,-0.05f,0,0,0,-10*i);
					sp2 = -3;
					cyc = -15*i;
				}else{
					Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
					// The speed is (0.2, -0.05) turned by -10(5 - i) = 10(i - 5) degrees, so i = 5
					// mirrors i = 0. The loop value 75 - 15i gives 0 for i = 5 and -60 for i = 9.
					vt = RotatePoint(0.2f,-0.05f,0,0,0,-10*(5-i));
					sp2 = 3;
					cyc = 75-15*i;
				}
				int i2 = i;
				// In each half the sizes are 1.5, 2, 2.5, 2 and 1.5. The x acceleration shrinks
				// from 0.0018 to 0.0006 in size, positive in the first half and negative in the
				// second.
				if(i2 == 0){sp = 1.5f; sp3 = 0.0018f;}
				else if(i2 == 1){sp = 2; sp3 = 0.0015f;}
				else if(i2 == 2){sp = 2.5f; sp3 = 0.0012f;}
				else if(i2 == 3){sp = 2; sp3 = 0.0009f;}
				else if(i2 == 4){sp = 1.5f; sp3 = 0.0006f;}
				else if(i2 == 5){sp = 1.5f; sp3 = -0.0018f;}
				else if(i2 == 6){sp = 2; sp3 = -0.0015f;}
				else if(i2 == 7){sp = 2.5f; sp3 = -0.0012f;}
				else if(i2 == 8){sp = 2; sp3 = -0.0009f;}
				else if(i2 == 9){sp = 1.5f; sp3 = -0.0006f;}
				Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
				OR.SetScale(sp,sp,1);
				OR.SetLimit(-40,-17,-17,40,17,17);
				OR.SetStart(0,15,-2);
				OR.SetSpeed(vt.x,vt.y,0);
				// Every box also gets a y acceleration of -0.003.
				OR.SetAcc(sp3,-0.003f,0);
				OR.SetLoop(cyc);
				FR = (Function_Rotate)go.GetComponent("Function_Rotate");
				FR.SetRotate(0,0,sp2);
			}
		}
		// ****************
		// ** Ch4 Stage 21 **
		// ****************
		
		// *************************************
		else if(stage==21){
			// Seven Reset_RBox tilted 45 degrees at x = -30 + 10i, y = 15. Each takes its values
			// through SetChange only, with no SetSpeed or SetLoop call, and materials alternate
			// between O1 and P1.
			SetBG_1();
			
			for(int i=0;i<7;i++){
				go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-30+i*10,15,-2),transform.rotation);
				go.transform.Rotate(0,0,45);
				MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				if(i2 == 0){sp = -0.3f; sp2 = 0.1f; cyc = 40; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 1){sp = -0.45f; sp2 = 0.15f; cyc = 35; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				else if(i2 == 2){sp = -0.2f; sp2 = 0.06f; cyc = 60; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 3){sp = -0.32f; sp2 = 0.2f; cyc = 55; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				else if(i2 == 4){sp = -0.55f; sp2 = 0.2f; cyc = 15; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 5){sp = -0.33f; sp2 = 0.1f; cyc = 40; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				else if(i2 == 6){sp = -0.3f; sp2 = 0.15f; cyc = 30; Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
				// SetChange receives (0, sp, 0), (0, sp2, 0) and cyc twice. In the table sp is
				// always negative and sp2 always positive.
				OR.SetChange(0,sp,0,0,sp2,0,cyc,cyc);
				OR.SetLimit(-40,-15,-14,40,15,14);
				OR.SetStart(-30+i*10,15,-2);
				OR.SetScale(3,3,1);
			}
		}
		// ****************
		// ** Ch4 Stage 22 **
		// ****************
		
		// *************************************
		else if(stage==22){
			// Four columns of four Gravity_Ball at x = -32, -24, -16 and -8, with y = 0. Within a
			// column j shrinks the ball: sp - sp/5*j gives 2, 1.6, 1.2 and 0.8 in x and z, while y
			// stays 0.1.
			SetBG_5();
			
			for(int i=0;i<4;i++){
				for(int j=0;j<4;j++){
					go = MyInstantiate("Gravity_Ball",Gravity_Ball,new Vector3(-32+i*8,0,-2),transform.rotation);
					go.transform.Rotate(90,0,0);
					MeshRenderer Gravity_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i;
					// Each later column has a stronger leftward speed (-0.2 to -0.35) and a larger
					// second gravity value (0.35 to 0.5). The first gravity value is -0.01 for
					// all.
					if(i2 == 0){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = -0.2f;
						sp3 = -0.01f;
						sp4 = 0.35f;
					} else if(i2 == 1){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						sp = 2;
						sp2 = -0.25f;
						sp3 = -0.01f;
						sp4 = 0.4f;
					} else if(i2 == 2){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						sp = 2;
						sp2 = -0.3f;
						sp3 = -0.01f;
						sp4 = 0.45f;
					} else if(i2 == 3){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = -0.35f;
						sp3 = -0.01f;
						sp4 = 0.5f;
					}
					OG = (Object_Gravity)go.GetComponent("Object_Gravity");
					OG.SetScale(sp - sp/5*j,0.1f,sp - sp/5*j);
					OG.SetRad(1);
					OG.SetSpeed(sp2,0,0);
					OG.SetGravity(sp3, sp4);
					OG.SetLimit(-42,-12,-12,42,12,12);
					// The balls in a column get 0, -10, -20 and -30.
					OG.SetLoop(-10*j);
					OG.SetIgnoreX();
				}
			}
		}
		// *************************************
		// ******************
		// ** Ch4 Stage 23 **
		// ******************
		
		// *************************************
		else if(stage==23){
			// Five diamonds of four Point_RBox each, centred at x = -30 + 15i, y = 0. Every box
			// visits the right, top, left and bottom corners at distance 10.
			SetBG_3();
			
			// sp4 spaces the diamonds, sp5 and sp6 give the horizontal and vertical reach, sp is
			// the size, and cyc is the step that shortens the holds.
			sp4 = 15;
			sp5 = 10;
			sp6 = 10;
			sp = 3;
			cyc = 7;
			
			for(int i=0;i<5;i++){
				for(int j=0;j<4;j++){
					// Boxes spawn at the bottom corner (x, -10), which is also the last point of
					// the path.
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*sp4,0-sp6,-2),transform.rotation);
					go.transform.Rotate(new Vector3(0,0,45));
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(8);
					OP.SetScale(sp,sp,1);
					OP.AddPoint(-30+sp5+i*sp4,0,-2,sp,sp,1,0,0,0,30);
					// Each corner is listed twice, first with 30 and then with 30 - i*cyc. From
					// the left diamond to the right, the second value is 30, 23, 16, 9 and 2.
					OP.AddPoint(-30+sp5+i*sp4,0,-2,sp,sp,1,0,0,0,30-i*cyc);
					OP.AddPoint(-30+i*sp4,0+sp6,-2,sp,sp,1,0,0,0,30);
					OP.AddPoint(-30+i*sp4,0+sp6,-2,sp,sp,1,0,0,0,30-i*cyc);
					OP.AddPoint(-30-sp5+i*sp4,0,-2,sp,sp,1,0,0,0,30);
					OP.AddPoint(-30-sp5+i*sp4,0,-2,sp,sp,1,0,0,0,30-i*cyc);
					OP.AddPoint(-30+i*sp4,0-sp6,-2,sp,sp,1,0,0,0,30);
					OP.AddPoint(-30+i*sp4,0-sp6,-2,sp,sp,1,0,0,0,30-i*cyc);
					// The four boxes of a diamond get 0, -15, -30 and -45.
					OP.SetLoop(-15*j);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 24 **
		// ****************
		
		// *************************************
		else if(stage==24){
			// 13 Gravity_RBox (4 by 4 by 0.5) at x = -30 to 30. i starts at 1, so the first box
			// sits at -35 + 5 = -30.
			SetBG_6();
			
			sp = 4;
			sp2 = 4;
			sp3 = 0.5f;
			for(int i=1;i<14;i++){
				go = MyInstantiate("Gravity_RBox",Gravity_RBox,new Vector3(-35+i*5,0,-2),transform.rotation);
				MeshRenderer Gravity_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				// Even i get gravity (-0.02, 0.88) and odd i get (0.02, -0.88), so neighbouring
				// boxes have opposite signs. No SetLoop is called.
				if(i%2==0) {
					Gravity_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
					sp4 = -0.02f;
					sp5 = 0.88f;
				}
				else{
					Gravity_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
					sp4 = 0.02f;
					sp5 = -0.88f;
				}
				OG = (Object_Gravity)go.GetComponent("Object_Gravity");
				OG.SetScale(sp,sp2,sp3);
				OG.SetLimit(-40,-11,-11,40,11,11);
				OG.SetGravity(sp4,sp5);
				OG.SetSpeed(0,0,0);
			}
		}
		// ****************
		// ** Ch4 Stage 25 **
		// ****************
		
		// *************************************
		else if(stage==25){
			// Seven columns of six Point_RBox tilted 45 degrees. Each runs four points between
			// (-35 + 10i, -9) and (-26 + 10i, 0), going back to z = 7 and forward to z = -2.
			SetBG_2();
			
			for(int i=0;i<7;i++){
				for(int j=0;j<6;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-26+i*10,0,-2),transform.rotation);
					go.transform.Rotate(new Vector3(0,0,45));
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i;
					// Material and cyc2 per column. cyc2 is the duration of every point.
					if(i2 == 0) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc2 = 20;}
					else if(i2 == 1) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc2 = 26;}
					else if(i2 == 2) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc2 = 22;}
					else if(i2 == 3) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc2 = 20;}
					else if(i2 == 4) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc2 = 28;}
					else if(i2 == 5) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc2 = 24;}
					else if(i2 == 6) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc2 = 22;}
					// Size shrinks along the six copies: 2.5, 2.3 and so on down to 1.5.
					sp2 = 2.5f-j*0.2f;
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(4);
					OP.SetScale(sp2,sp2,sp2);
					OP.AddPoint(-35+i*10,-9,-2,sp2,sp2,sp2,0,0,0,cyc2);
					OP.AddPoint(-35+i*10,-9,7,sp2,sp2,sp2,0,0,0,cyc2);
					OP.AddPoint(-26+i*10,0,7,sp2,sp2,sp2,0,0,0,cyc2);
					OP.AddPoint(-26+i*10,0,-2,sp2,sp2,sp2,0,0,0,cyc2);
					// Copies are 6 apart and columns 12 apart; for example, i = 2, j = 3 gives -24
					// - 18 = -42.
					OP.SetLoop(-6*j-12*i);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 26 **
		// ****************
		
		// *************************************
		else if(stage==26){
			// Three rings of 18 Rotate_RBox, centred at x = -25, 0 and 25 with y = 10.
			SetBG_4();
			
			for(int j=0;j<3;j++){
				for(int i=0;i<18;i++){
					sp = 1.5f;
					go = MyInstantiate("Rotate_RBox",Rotate_RBox,new Vector3(-25+j*25,10,-2),transform.rotation);
					Rotate_RBox_Ch = go.transform.FindChild("Rotate_RBox_Ch");
					Rotate_RBox_Ch_M = (MeshRenderer)Rotate_RBox_Ch.GetComponent("MeshRenderer");
					Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
					Object_Rotate OR = (Object_Rotate)go.GetComponent("Object_Rotate");
					OR.SetScale(sp,sp,sp);
					// The local offset is (20, 0, 0) turned about z by 20i degrees, so i = 0 to 17
					// covers 0 to 340 degrees in 20-degree steps; i = 9 gives about (-20, 0). The
					// local angle uses the same 20i.
					vt=RotatePoint(20,0,0,0,0,i*20);
					OR.SetLocalPosition(vt.x,vt.y,vt.z);
					OR.SetLocalAngle(0,0,i*20);
					OR.SetSize(1);
					// Every box gets ninth argument 0.2 and last argument 100, and no SetLoop is
					// called.
					OR.AddPoint(-25+j*25,10,-2,sp,sp,sp,0,0,0.2f,100);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 27 **
		// ****************
		
		// *************************************
		else if(stage==27){
			// Seven P1 boxes start at y = 9 and six O1 boxes at y = -9, with the lower ones offset
			// 5 to the right. Each box's points go to the other row's y and back. All boxes are
			// tilted 45 degrees with size 3.
			SetBG_1();
			
			sp = 3;
			for(int i=0; i<7; i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*10,9,-2),transform.rotation);
				go.transform.Rotate(new Vector3(0,0,45));
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(4);
				OP.SetScale(sp,sp,1);
				// A move to the far side uses last argument 40 and ninth argument -4 - i % 3 (that
				// is -4, -5 or -6). It is followed by a repeat with 10 and ninth argument 0, then
				// the same pattern back. No SetLoop is called.
				OP.AddPoint(-30+i*10,-9,-2,sp,sp,1,0,0,-4-i%3,40);
				OP.AddPoint(-30+i*10,-9,-2,sp,sp,1,0,0,0,10);
				OP.AddPoint(-30+i*10,9,-2,sp,sp,1,0,0,-4-i%3,40);
				OP.AddPoint(-30+i*10,9,-2,sp,sp,1,0,0,0,10);
				// The lower row has one box fewer; i = 6 would put it at x = 35.
				if(i<6){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-25+i*10,-9,-2),transform.rotation);
					go.transform.Rotate(new Vector3(0,0,45));
					MeshRenderer Point_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
					Point_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(4);
					OP.SetScale(sp,sp,1);
					OP.AddPoint(-25+i*10,9,-2,sp,sp,1,0,0,-4-i%3,40);
					OP.AddPoint(-25+i*10,9,-2,sp,sp,1,0,0,0,10);
					OP.AddPoint(-25+i*10,-9,-2,sp,sp,1,0,0,-4-i%3,40);
					OP.AddPoint(-25+i*10,-9,-2,sp,sp,1,0,0,0,10);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 28 **
		// ****************
		
		// *************************************
		else if(stage==28){
			// Six strips of ten Reset_Ball at x = -30 + j + 10i, so each strip is ten balls 1
			// apart; strip 0 spans -30 to -21. They start at y = 14 with speed -0.3.
			SetBG_5();
			sp = 1;
			sp2 = 0.2f;
			sp3 = 1;
			for(int i=0;i<6;i++){
				for(int j=0;j<10;j++){
					go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(-30+j+i*10,6,-2),transform.rotation);
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Reset_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					switch(i%3){
					case 0 :
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 1: 
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 2:
						Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					}
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetLimit(-40,-14,-14,40,14,14);
					OR.SetStart(-30+j+i*10,14,-2);
					OR.SetScale(sp,sp2,sp3);
					OR.SetSpeed(0,-0.3f,0);
					// The strips get 0, -25 and so on down to -125.
					OR.SetLoop(-25*i);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 29 **
		// ****************
		
		// *************************************
		else if(stage==29){	
			// Three waves of seven Reset_RBox at x = -30 to 30, with speed -0.35 and the trap set.
			// The middle wave is B2 and the other two are S3.
			SetBG_3();
			
			sp = 3;
			for(int i=0; i<3; i++){
				for(int j=0; j<7; j++){
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-30+j*10,14,-2),transform.rotation);
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(i==1) Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					else Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetLimit(-40,-14,-12,40,14,12);
					OR.SetScale(sp,sp,1);
					// The start y is 12, while the spawn y is 14.
					OR.SetStart(-30+j*10,12,-2);
					OR.SetSpeed(0,-0.35f,0);
					OR.SetLoop(-15*i);
					OR.SetTrap();
				}
			}
		}
		// ****************
		// ** Ch4 Stage 30 **
		// ****************
		
		// *************************************
		else if(stage==30){
			// Seven columns of six Point2_RBox at x = -30 + 10i, y = 15. Size falls from 2 to 1
			// along the copies.
			SetBG_6();
			for(int i=0;i<7;i++){
				for(int j=0;j<6;j++){
					go = MyInstantiate("Point2_RBox",Point2_RBox,new Vector3(-30+i*10,15,-2),transform.rotation);
					MeshRenderer Point2_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					switch(i%3){
					case 0 :
						Point2_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
						break;
					case 1: 
						Point2_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
						break;
					case 2:
						Point2_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
						break;
					}
					sp = 2-j*0.2f;
					OP2= (Object_Point2) go.GetComponent("Object_Point2");
					OP2.SetSize(6);
					OP2.SetScale(sp,sp,sp);
					OP2.SetStart(-30+i*10,15,-2);
					OP2.SetLimit(-50,-15,-15,50,15,15);
					// Six speed entries: down, right, down-left, left, down-right and down. The
					// first lasts 20 + 8i, so columns differ (20 up to 68), and the others last
					// 30. The four middle x speeds are +0.2, -0.2, -0.2 and +0.2, each lasting 30.
					OP2.AddSpeed(0,-0.2f,0,sp,sp,1,0,0,0,0,0,0,20+i*8);
					OP2.AddSpeed(0.2f,0,0,sp,sp,1,0,0,0,0,0,0,30);
					OP2.AddSpeed(-0.2f,-0.2f,0,sp,sp,1,0,0,0,0,0,0,30);
					OP2.AddSpeed(-0.2f,0,0,sp,sp,1,0,0,0,0,0,0,30);
					OP2.AddSpeed(0.2f,-0.2f,0,sp,sp,1,0,0,0,0,0,0,30);
					OP2.AddSpeed(0,-0.2f,0,sp,sp,1,0,0,0,0,0,0,30);
					// The copies in a column get 0, -15 and so on down to -75.
					OP2.SetLoop(-15*j);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 31 **
		// ****************
		
		// *************************************
		else if(stage==31){
			// 3 groups by 7 angles by 3 heights gives 63 Rotate_RBox. The groups are centred at x
			// = -25, 0 and 25 with z = 8, and the heights are y = -9.5, -6.5 and -3.5.
			SetBG_2();
			
			for(int i=0;i<3;i++){
				for(int j=0;j<7;j++){
					for(int k=0;k<3;k++){
						// The local offset (0, 0, -10) is turned about y by 25j degrees (0 to
						// 150), so it stays at distance 10 in the x-z plane. The local angle uses
						// the same 25j.
						vt=RotatePoint(0,0,-10,0,25*j,0);
						go = MyInstantiate("Rotate_RBox",Rotate_RBox,new Vector3(-25+i*25,-9.5f+k*3,8),transform.rotation);
						Rotate_RBox_Ch = go.transform.FindChild("Rotate_RBox_Ch");
						Rotate_RBox_Ch_M = (MeshRenderer)Rotate_RBox_Ch.GetComponent("MeshRenderer");
						int k2 = k;
						// Spin grows with height and group and alternates in sign by height. Group
						// 0 gives 1.8, -3.6 and 5.4; group 2 gives 2.8, -5.6 and 8.4. Size is 2.5
						// for every box.
						if(k2 == 0){sp2 = (1.8f + i*0.5f)*(k+1); Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); sp = 2.5f;}
						else if(k2 == 1){sp2 = (-1.8f - i*0.5f)*(k+1); Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); sp = 2.5f;}
						else if(k2 == 2){sp2 = (1.8f + i*0.5f)*(k+1); Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); sp = 2.5f;}
						Object_Rotate OR = (Object_Rotate)go.GetComponent("Object_Rotate");
						OR.SetSize(2);
						OR.SetLocalAngle(0,25*j,0);
						OR.SetLocalPosition(vt.x,vt.y,vt.z);
						// The two points pass -sp2 and then sp2 as the eighth argument. The
						// durations are 200 + 40k - 30i and 80 + 40k - 30i; for example, k = 0, i
						// = 2 gives 140 and 20.
						OR.AddPoint(-25+i*25,-9.5f+k*3,8,sp,sp,sp,0,-sp2,0,200+k*40-i*30);
						OR.AddPoint(-25+i*25,-9.5f+k*3,8,sp,sp,sp,0,sp2,0,80+k*40-i*30);
						OR.SetScale(sp,sp,sp);
						// The groups get 0, -30 and -60.
						OR.SetLoop(-30*i);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 32 **
		// ****************
		
		// *************************************
		else if(stage==32){
			// 17 Point_RBox all spawn at (0, 13, -2). The condition skips i = 0.
			SetBG_4();
			
			for(int i=0; i<18; i++){
				if(!(i==0)){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(0,13,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
				// The far point is (50, 0, 0) turned about z by -10i degrees. i = 1 gives about
				// (49.2, -8.7) and i = 9 gives about (0, -50), so the targets fan out below the
				// spawn from right to left.
				vt = RotatePoint(50,0,0,0,0,-i*10);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetScale(1.5f,1.5f,1);
				OP.SetSize(2);
				// The far point uses 150 + 10i (160 to 320) and the return uses 1. Both pass 3 as
				// the ninth argument.
				OP.AddPoint(0+vt.x,13+vt.y,-2+vt.z,1.5f,1.5f,1,0,0,3,150+i*10);
				OP.AddPoint(0,13,-2,1.5f,1.5f,1,0,0,3,1);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 33 **
		// ****************
		
		// *************************************
		else if(stage==33){
			// SetMask is called again. Seven columns of four Reset_RBox tilted 45 degrees, each
			// with speed -0.03 and acceleration -0.005 in y.
			SetBG_1();
			SetMask();
			
			for(int i=0;i<7;i++){
				int i2 = i;
				// SetDelay value for each column: 30, 20, 10, 0, 5, 10 and 0.
				if(i2 == 0) cyc = 30;
				else if(i2 == 1) cyc = 20;
				else if(i2 == 2) cyc = 10;
				else if(i2 == 3) cyc = 0;
				else if(i2 == 4) cyc = 5;
				else if(i2 == 5) cyc = 10;
				else if(i2 == 6) cyc = 0;
				for(int j=0;j<4;j++){
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-30+i*10,15,-2),transform.rotation);
					go.transform.Rotate(new Vector3(0,0,45));
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j%2==0) Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
					else Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetSpeed(0,-0.03f,0);
					OR.SetAcc(0,-0.005f,0);
					OR.SetLimit(-40,-15,-14,40,30,14);
					// The start x is 30 - 10i while the spawn x is -30 + 10i. Column 0 therefore
					// spawns at x = -30 with start x = 30.
					OR.SetStart(30-i*10,15,-2);
					// Size by copy: 3, 2.5, 2 and 1.5. Materials alternate between P1 and O1 by
					// copy.
					OR.SetScale(3-j*0.5f,3-j*0.5f,1);
					// Loop value -10i - 10j; for example, column 2, copy 1 gives -30.
					OR.SetLoop(-10*i-10*j);
					OR.SetDelay(cyc);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 34 **
		// ****************
		
		// *************************************
		else if(stage==34){
			// Stage 16's two arcs of 13 balls, raised to centre y = 10 and doubled by k. The
			// second set gets loop -70, giving 52 balls.
			SetBG_5();
			sp = 1;
			sp2 = 0.2f;
			sp3 = 1;
			for(int k=0;k<2;k++){
				for(int j=0;j<2;j++){
					for(int i=0;i<13;i++){
						vt=RotatePoint(-15,0,0,0,0,i*15);
						go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(-20+vt.x+j*40,10+vt.y,-2+vt.z),transform.rotation);
						go.transform.Rotate(new Vector3(90,0,0));
						MeshRenderer Reset_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						switch(i%3){
						case 0 :
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
							break;
						case 1: 
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
							break;
						case 2:
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
							break;
						}
						Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
						OR.SetLimit(-40,-14,-14,40,14,14);
						OR.SetStart(-20+vt.x+j*40,14,-2);
						OR.SetScale(sp,sp2,sp3);
						OR.SetSpeed(0,-0.2f,0);
						OR.SetLoop(-k*70);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 35 **
		// ****************
		
		// *************************************
		else if(stage==35){
			// Seven static Bound_RBox bars (6 by 1) at x = -30 + 10i. Each bar has two Point_RBox
			// at x offsets -1.5 and 1.5, starting at y = -1.5.
			SetBG_3();
			
			for(int i=0;i<7;i++){
				go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-30+i*10,0,-2),transform.rotation);
				MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
				OB = (Object_Bound)go.GetComponent("Object_Bound");
				OB.SetScale(6,1,1);
				OB.SetSpeed(0,0,0);
				int i2 = i;
				// cyc is a multiplier for the column's loop value -cyc*i; for example, column 2
				// gives -50 and column 6 gives -210.
				if(i2 == 0) cyc = 35;
				else if(i2 == 1) cyc = 5;
				else if(i2 == 2) cyc = 25;
				else if(i2 == 3) cyc = 15;
				else if(i2 == 4) cyc = 20;
				else if(i2 == 5) cyc = 5;
				else if(i2 == 6) cyc = 35;
				for(int j=0;j<2;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-31.5f+i*10+j*3,-1.5f,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j==1) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(6);
					OP.SetScale(2.9f,1.9f,1);
					// Six points: y = -12 (50), a jump to 12 (1), 1.5 (50), 12 (50), a jump to -12
					// (1), and -1.5 (50). SetSize(6) matches the six calls.
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,50);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,1.5f,-2,2.9f,1.9f,1,0,0,0,50);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,50);
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,-1.5f,-2,2.9f,1.9f,1,0,0,0,50);
					OP.SetLoop(-cyc*i);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 36 **
		// ****************
		
		// *************************************
		else if(stage==36){
			// Seven columns at x = -30 + 10i. Each column has two static Bound_RBox at x -2 and +2
			// from the column centre, with y = -2, and three Point_RBox starting at y = 16.
			SetBG_6();
			cyc = 30;
			sp = 1.8f;
			sp2 = 1.8f;
			sp3 = 1;
			for(int i=0;i<7;i++){
				for(int j=0;j<2;j++){
					go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-32+i*10+j*4,-2,-2),transform.rotation);
					// Moves each bar to layer 0, Unity's Default layer, right after it spawns.
					go.layer = 0;
					MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					// Bars use 6_2, 6_3 and 6_1 by i % 3, while the point boxes use 6_1, 6_2 and
					// 6_3, so a column's bars and boxes never share a material.
					switch(i%3){
					case 0: 
						Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
						break;
					case 1: 
						Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
						break;
					case 2: 
						Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
						break;
					}
					OB = (Object_Bound)go.GetComponent("Object_Bound");
					OB.SetScale(sp,sp2,sp3);
					OB.SetSpeed(0,0,0);
				}
				// j runs from -1 to 1, so the three boxes shift sideways by -4, 0 and 4.
				for(int j=-1;j<2;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*10,16,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					switch(i%3){
					case 0: 
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
						break;
					case 1: 
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
						break;
					case 2: 
						Point_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
						break;
					}
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(4);
					OP.SetScale(sp,sp2,sp3);
					// Points: y = 0 (cyc = 30), sideways to x + 4j (10), y = -16 (30), and back to
					// the start (1).
					OP.AddPoint(-30+i*10,0,-2,sp,sp2,sp3,0,0,0,cyc);
					OP.AddPoint(-30+j*4+i*10,0,-2,sp,sp2,sp3,0,0,0,10);
					OP.AddPoint(-30+j*4+i*10,-16,-2,sp,sp2,sp3,0,0,0,cyc);
					OP.AddPoint(-30+i*10,16,-2,sp,sp2,sp3,0,0,0,1);
					// All three boxes of a column share -20i.
					OP.SetLoop(-i*20);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 37 **
		// ****************
		
		// *************************************
		else if(stage==37){
			// Three groups of ten Rotate_RBox at x = -25, 0 and 25 with z = 8. Each has local
			// offset (0, 0, -13) and seventh AddPoint argument -1.
			SetBG_2();
			
			for(int j=0;j<3;j++){
				for(int i=0;i<10;i++){
					go = MyInstantiate("Rotate_RBox",Rotate_RBox,new Vector3(-25+j*25,0,8),transform.rotation);
					Rotate_RBox_Ch = go.transform.FindChild("Rotate_RBox_Ch");
					Rotate_RBox_Ch_M = (MeshRenderer)Rotate_RBox_Ch.GetComponent("MeshRenderer");
					sp2 = -1;
					cyc = -35;
					// Size steps down by copy: 3 for i < 3, 2.5 for i = 3 to 5, and 2 for i = 6 to
					// 9, with materials R2, B2 and W2 to match.
					if(i<3) {Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); sp = 3;}
					else if(i>=3 && i<6) {Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); sp = 2.5f;}
					else if(i>=6 && i<10) {Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); sp = 2;}
					Object_Rotate OR = (Object_Rotate)go.GetComponent("Object_Rotate");
					OR.SetSize(1);
					OR.SetLocalPosition(0,0,-13);
					OR.AddPoint(-25+j*25,0,8,sp,sp,sp,sp2,0,0,100);
					OR.SetScale(sp,sp,sp);
					// Copies are 35 apart and groups 60 apart; for example, i = 2, j = 1 gives -70
					// - 60 = -130.
					OR.SetLoop(cyc*i-j*60);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 38 **
		// ****************
		
		// *************************************
		else if(stage==38){
			// Stage 32's fan repeated at three centres, x = -20, 0 and 20 with y = 13. The radius
			// is 70 and every far point uses 400.
			SetBG_4();
			
			for(int j=0;j<3;j++){
				for(int i=0; i<18; i++){
					if(!(i==0)){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-20+j*20,13,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
					vt = RotatePoint(70,0,0,0,0,-i*10);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetScale(1,1,1);
					OP.SetSize(2);
					OP.AddPoint(-20+j*20+vt.x,13+vt.y,-2+vt.z,1,1,1,0,0,3,400);
					OP.AddPoint(-20+j*20,13,-2,1,1,1,0,0,3,1);
					// The three centres get -100, -50 and 0.
					OP.SetLoop(-100+j*50);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 39 **
		// ****************
		
		// *************************************
		else if(stage==39){
			// Two layers. Six columns of four small Reset_RBox at x = -25 + 10i have speed -0.4.
			// Seven large boxes at x = 30 - 10i use SetChange as in stage 21, laid out from right
			// to left.
			SetBG_1();
			
			for(int i=0; i<7; i++){
				// The small columns stop at i = 5, which is x = 25.
				if(i<6){
					for(int j=0;j<4;j++){	
						go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-25+i*10,15,-2),transform.rotation);
						go.transform.Rotate(new Vector3(0,0,45));
						MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
						Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
						OR.SetSpeed(0,-0.4f,0);
						OR.SetLimit(-40,-15,-14,40,15,14);
						OR.SetStart(-25+i*10,15,-2);
						OR.SetScale(1,1,1);
						// Small boxes are spaced 15 per column and 5 per copy; for example, i = 2,
						// j = 3 gives -45.
						OR.SetLoop(-15*i-5*j);
					}
				}
				go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(30-i*10,15,-2),transform.rotation);
				go.transform.Rotate(new Vector3(0,0,45));
				MeshRenderer Reset_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				// Same sp, sp2 and cyc values as stage 21 for each index, with a different
				// material order.
				if(i2 == 0){sp = -0.3f; sp2 = 0.1f; cyc = 40; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				else if(i2 == 1){sp = -0.45f; sp2 = 0.15f; cyc = 35; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 2){sp = -0.2f; sp2 = 0.06f; cyc = 60; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 3){sp = -0.32f; sp2 = 0.2f; cyc = 55; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				else if(i2 == 4){sp = -0.55f; sp2 = 0.2f; cyc = 15; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 5){sp = -0.33f; sp2 = 0.1f; cyc = 40; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1); }
				else if(i2 == 6){sp = -0.3f; sp2 = 0.15f; cyc = 30; Reset_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1); }
				Object_Reset OR2 = (Object_Reset)go.GetComponent("Object_Reset");
				OR2.SetChange(0,sp,0,0,sp2,0,cyc,cyc);
				OR2.SetLimit(-40,-15,-14,40,15,14);
				OR2.SetStart(30-i*10,15,-2);
				OR2.SetScale(3,3,1);
			}
		}
		// ****************
		// ** Ch4 Stage 40 **
		// ****************
		
		// *************************************
		else if(stage==40){
			// Four rows of ten Point2_Ball at x = -32 + 6i, y = 12. Each is tipped 90 degrees and
			// flattened to (1, 0.1, 1).
			SetBG_5();
			
			sp = 1;
			for(int j=0;j<4;j++){
				for(int i=0;i<10;i++){
					go = MyInstantiate("Point2_Ball",Point2_Ball,new Vector3(-32+i*6,12,-2),transform.rotation);
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Point2_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					// The switch on i repeats B5, Y5 and R5, the same result as switching on i %
					// 3.
					switch(i){
					case 0: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 1: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					case 2: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 3: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 4: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					case 5: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 6: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					case 7: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						break;
					case 8: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						break;
					case 9: 
						Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						break;
					}
					OP2 = (Object_Point2)go.GetComponent("Object_Point2");
					OP2.SetSize(4);
					OP2.SetScale(sp,0.1f,sp);
					OP2.SetLimit(-40,-12,-12,40,12,12);
					OP2.SetStart(-32+i*6,12,-2);
					OP2.SetOnlyAcc();
					// -10i - 10j gives ball i of row j the same value as ball i + 1 of row j - 1.
					OP2.SetLoop(-10*i-10*j);
					// Each speed entry has zero speed and a different tenth-to-twelfth triple: (0,
					// -0.01, 0), (0.01, 0, 0), (-0.01, 0, 0) and (0, 0, 0). Each entry lasts 27.
					OP2.AddSpeed(0,0,0,sp,0.1f,sp,0,0,0,0,-0.01f,0,27);
					OP2.AddSpeed(0,0,0,sp,0.1f,sp,0,0,0,0.01f,0,0,27);
					OP2.AddSpeed(0,0,0,sp,0.1f,sp,0,0,0,-0.01f,0,0,27);
					OP2.AddSpeed(0,0,0,sp,0.1f,sp,0,0,0,0,0,0,27);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 41 **
		// ****************
		
		// *************************************
		else if(stage==41){
			// Stage 35's layout with S3 bars and B2 boxes. The timing is 60 for the points at -12
			// and -1.5, 20 for the points at 1.5 and 12, and 1 for the jumps.
			SetBG_3();
			
			for(int i=0;i<7;i++){
				go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-30+i*10,0,-2),transform.rotation);
				MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
				OB = (Object_Bound)go.GetComponent("Object_Bound");
				OB.SetScale(6,1,1);
				OB.SetSpeed(0,0,0);
				int i2 = i;
				if(i2 == 0) cyc = 35;
				else if(i2 == 1) cyc = 5;
				else if(i2 == 2) cyc = 25;
				else if(i2 == 3) cyc = 15;
				else if(i2 == 4) cyc = 20;
				else if(i2 == 5) cyc = 5;
				else if(i2 == 6) cyc = 35;
				for(int j=0;j<2;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-31.5f+i*10+j*3,-1.5f,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j==1) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(6);
					OP.SetScale(2.9f,1.9f,1);
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,60);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,1.5f,-2,2.9f,1.9f,1,0,0,0,20);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,20);
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,-1.5f,-2,2.9f,1.9f,1,0,0,0,60);
					// Uses -15i here, rather than the cyc table computed above.
					OP.SetLoop(-i*15);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 42 **
		// ****************
		
		// *************************************
		else if(stage==42){
			// 18 pairs of Reset_Ball on two spirals around (0, 10). One ball uses radius 35 - 2i
			// at angle -10i and the other radius -(35 - 2i) at angle +10i, which gives mirror x
			// positions with the same y. For i = 9 both have radius 17 at 90 degrees and sit at
			// about (0, -7).
			SetBG_6();
			

			sp = 1;
			sp2 = 0.2f;
			sp3 = 1;
			cyc = 9;
			for(int i=0;i<18;i++){
				// The radius drops from 35 at i = 0 to 1 at i = 17.
				sp4 = 35-i*2;
				vt2=RotatePoint(sp4,0,0,0,0,-(i*10));
				go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(vt2.x,10+vt2.y,-2+vt2.z),transform.rotation);
				go.transform.Rotate(new Vector3(90,0,0));
				MeshRenderer Reset_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				// i % 9 splits each group of nine balls into thirds: 6_1, 6_2 and 6_3.
				if(i%9<3) Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
				else if(i%9>=3 && i%9<6) Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
				else if(i%9>=6 && i%9<9) Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
				Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
				OR.SetLimit(-40,-14,-14,40,14,14);
				// The start keeps the spiral's x but uses y = 14. No SetLoop is called.
				OR.SetStart(vt2.x,14,-2);
				OR.SetScale(sp,sp2,sp3);
				OR.SetSpeed(0,-0.2f,0);
				
				sp4 = -35+i*2;
				vt2=RotatePoint(sp4,0,0,0,0,(i*10));
				go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(vt2.x,10+vt2.y,-2+vt2.z),transform.rotation);
				go.transform.Rotate(new Vector3(90,0,0));
				MeshRenderer Reset_Ball_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				if(i%9<3) Reset_Ball_M2.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
				else if(i%9>=3 && i%9<6) Reset_Ball_M2.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
				else if(i%9>=6 && i%9<9) Reset_Ball_M2.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
				Object_Reset OR2 = (Object_Reset)go.GetComponent("Object_Reset");
				OR2.SetLimit(-40,-14,-14,40,14,14);
				OR2.SetStart(vt2.x,14,-2);
				OR2.SetScale(sp,sp2,sp3);
				OR2.SetSpeed(0,-0.2f,0);
				
			}
		}
		// ****************
		// ** Ch4 Stage 43 **
		// ****************
		
		// *************************************
		else if(stage==43){
			// Three groups of Rotate_RBox at x = -25 + 25k, z = 8. Row j is shifted 4j to the
			// right and has 6 - j boxes, so each group holds 6 + 5 + 4 + 3 = 18 and the stage
			// holds 54.
			SetBG_2();
			for(int k=0;k<3;k++){
				for(int j=0;j<4;j++){
					for(int i=0; i<6-j; i++){
						go = MyInstantiate("Rotate_RBox",Rotate_RBox,new Vector3(-25+k*25+j*4,0,8),transform.rotation);
						Rotate_RBox_Ch = go.transform.FindChild("Rotate_RBox_Ch");
						Rotate_RBox_Ch_M = (MeshRenderer)Rotate_RBox_Ch.GetComponent("MeshRenderer");
						int j2 = j;
						// The row sets spin sp2 (-2 to -5), the material and the copy spacing cyc
						// (-20, -10, -5 or -3).
						if(j2 == 0){sp2 = -2; sp = 2.5f; Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc=-20;}
						else if(j2 == 1){sp2 = -3; sp = 2.2f; Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc=-10;}
						else if(j2 == 2){sp2 = -4; sp = 1.9f; Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc=-5;}
						else if(j2 == 3){sp2 = -5; sp = 1.6f; Rotate_RBox_Ch_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc=-3;}
						sp = 3;
						Object_Rotate OR = (Object_Rotate)go.GetComponent("Object_Rotate");
						OR.SetSize(1);
						OR.SetLocalPosition(0,0,13);
						OR.AddPoint(-25+k*25+j*4,0,8,sp,sp,sp,sp2,0,0,100);
						OR.SetScale(sp,sp,sp);
						// Loop value cyc*i - 10j - 40k; for example, row 1, copy 2, group 1 gives
						// -20 - 10 - 40 = -70.
						OR.SetLoop(cyc*i-j*10-k*40);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 44 **
		// ****************
		
		// *************************************
		else if(stage==44){
			// Three fans of ten Reset_RBox from (-20 + 20j, 14). All three j branches compute the
			// same size and spin, so the fans differ only in position.
			SetBG_4();
			for(int j=0;j<3;j++){
				for(int i=0;i<10;i++){
					sp = 1.5f;
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-20+j*20,14,-2),transform.rotation);
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
					if(j==0) {
						// Spin falls from 5 through 4.3 to 2.2 for i < 5, then runs from -2.2 to
						// -5 for i >= 5. Size rises from 1 to 2.2 and then falls from 2.2 to 1.0.
						if(i<5) {sp3 = 5-i*0.7f; sp = 1+i*0.3f;}
						else {sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;} 
					}else if(j==1) {
						if(i<5) {sp3 = 5-i*0.7f; sp = 1+i*0.3f;}
						else {sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;} 
					}else if(j==2) {
						if(i<5) {sp3 = 5-i*0.7f; sp = 1+i*0.3f;}
						else {sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;} 
					}
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetScale(sp,sp,1);
					// The speed (0.1, -0.1) is turned by -10i degrees: i = 0 keeps it, and i = 9
					// gives about (-0.1, -0.1).
					vt = RotatePoint(0.1f,-0.1f,0,0,0,-i*10);
					OR.SetSpeed(vt.x,vt.y,vt.z);
					OR.SetLimit(-42,-14,-14,42,14,14);
					OR.SetStart(-20+j*20,14,-2);
					// Loop -10i and delay +10i come from the same index.
					OR.SetLoop(-i*10);
					OR.SetDelay(i*10);
					FR = (Function_Rotate)go.GetComponent("Function_Rotate");
					FR.SetRotate(0,0,sp3);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 45 **
		// ****************
		
		// *************************************
		else if(stage==45){
			// Two blocks of 7 by 5 Point_RBox (70 in all) at x = -40 + 5i + 40j, y = 10 - 5k and z
			// = 8, with P1 on the left and O1 on the right. i starts at 1, so block 0 spans x =
			// -35 to -5.
			SetBG_1();
			sp = 4.2f;
			for(int j=0; j<2; j++){
				for(int i=1;i<8;i++){
					for(int k=0;k<5;k++){
						go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-40+i*5+j*40,10-5*k,8),transform.rotation);
						MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						if(j==0) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
						else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
						OP = (Object_Point)go.GetComponent("Object_Point");
						OP.SetSize(3);
						// Points: forward to z = -2 (25), back to z = 8 (25), and a repeat there
						// (100).
						OP.AddPoint(-40+i*5+j*40,10-5*k,-2,sp,sp,sp,0,0,0,25);
						OP.AddPoint(-40+i*5+j*40,10-5*k,8,sp,sp,sp,0,0,0,25);
						OP.AddPoint(-40+i*5+j*40,10-5*k,8,sp,sp,sp,0,0,0,100);
						OP.SetScale(sp,sp,sp);
						// The spread runs diagonally; for example, i = 2, k = 1, j = 1 gives -20 -
						// 10 - 80 = -110.
						OP.SetLoop(-10*i-10*k-j*80);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 46 **
		// ****************
		
		// *************************************
		else if(stage==46){
			// Stage 10's seven boxes stacked three deep, with width 5 - j (5, 4 or 3) and loop
			// -20j per layer. The vt.x table differs from stage 10 only at i = 1, where it is 6
			// instead of 7.
			SetBG_5();
			
			for(int j=0; j<3; j++){
				for(int i=0;i<7;i++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-32+i*10,-10,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i;
					if(i2 == 0){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp2 = 5-j; cyc=20; vt.x=5;}
					else if(i2 == 1){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5); sp2 = 5-j; cyc=15; vt.x=6;}
					else if(i2 == 2){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5); sp2 = 5-j; cyc=30; vt.x=2;}
					else if(i2 == 3){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp2 = 5-j; cyc=33; vt.x=4;}
					else if(i2 == 4){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5); sp2 = 5-j; cyc=20; vt.x=3;}
					else if(i2 == 5){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5); sp2 = 5-j; cyc=10; vt.x=9;}
					else if(i2 == 6){Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5); sp2 = 5-j; cyc=17; vt.x=6;}
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(2);
					OP.SetScale(sp2,2,1);
					OP.AddPoint(-32+i*10,10,-2,sp2,2,1,0,0,0,cyc*(int)vt.x);
					OP.AddPoint(-32+i*10,-10,-2,sp2,2,1,0,0,0,cyc);
					OP.SetLoop(-20*j);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 47 **
		// ****************
		
		// *************************************
		else if(stage==47){
			// 18 Point_RBox spawn at (0, 10, 40) with scale 0, and each has its first point in a
			// row at x = -34 + 4i, y = -5.
			SetBG_3();
			
			sp = 3.8f;
			for(int i=0;i<18;i++){
				cyc = 10;
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(0,10,40),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				if(i%2==0)Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
				else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(4);
				OP.SetScale(0,0,0);
				// Points: the row position with size 3.8 (10), a repeat there (250), y = -15 (50),
				// and back to the spawn with size 0 (1).
				OP.AddPoint(-34+i*4,-5,-2,sp,sp,1,0,0,0,cyc);
				OP.AddPoint(-34+i*4,-5,-2,sp,sp,1,0,0,0,250);
				OP.AddPoint(-34+i*4,-15,-2,sp,sp,1,0,0,0,50);
				OP.AddPoint(0,10,40,0,0,0,0,0,0,1);
				// -5i staggers the boxes from left to right.
				OP.SetLoop(-5*i);
				
			}
		}
		// ****************
		// ** Ch4 Stage 48 **
		// ****************
		
		// *************************************
		else if(stage==48){
			// The same 13 boxes as stage 24, with materials 6_3 and 6_1 and an added loop of -10i,
			// so i = 1 gets -10 and i = 13 gets -130.
			SetBG_6();
			
			sp = 4;
			sp2 = 4;
			sp3 = 0.5f;
			for(int i=1;i<14;i++){
				go = MyInstantiate("Gravity_RBox",Gravity_RBox,new Vector3(-35+i*5,0,-2),transform.rotation);
				MeshRenderer Gravity_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				if(i%2==0) {
					Gravity_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
					sp4 = -0.02f;
					sp5 = 0.88f;
				}
				else{
					Gravity_RBox_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
					sp4 = 0.02f;
					sp5 = -0.88f;
				}
				OG = (Object_Gravity)go.GetComponent("Object_Gravity");
				OG.SetScale(sp,sp2,sp3);
				OG.SetLimit(-40,-11,-11,40,11,11);
				OG.SetGravity(sp4,sp5);
				OG.SetSpeed(0,0,0);
				OG.SetLoop(-10*i);
			}
		}
		// ****************
		// ** Ch4 Stage 49 **
		// ****************
		
		// *************************************
		else if(stage==49){
			// Stage 25's boxes doubled. In set i = 1 the spawn and the last two corners sit 18
			// further left, and each box is 1 smaller: sizes run 2.5 to 1.9 for i = 0 and 1.5 to
			// 0.9 for i = 1.
			SetBG_2();
			
			for(int i=0;i<2;i++){
				for(int j=0;j<7;j++){
					for(int k=0;k<4;k++){
						go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-26+j*10-i*18,0,-2),transform.rotation);
						go.transform.Rotate(new Vector3(0,0,45));
						MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						int j2 = j;
						if(j2 == 0) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc = 20;}
						else if(j2 == 1) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); cyc = 26;}
						else if(j2 == 2) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc = 22;}
						else if(j2 == 3) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc = 20;}
						else if(j2 == 4) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc = 28;}
						else if(j2 == 5) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); cyc = 24;}
						else if(j2 == 6) {Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); cyc = 22;}
						sp = 2.5f-k*0.2f-i;
						OP = (Object_Point)go.GetComponent("Object_Point");
						OP.SetSize(4);
						OP.SetScale(sp,sp,sp);
						OP.AddPoint(-35+j*10,-9,-2,sp,sp,sp,0,0,0,cyc);
						OP.AddPoint(-35+j*10,-9,7,sp,sp,sp,0,0,0,cyc);
						OP.AddPoint(-26+j*10-i*18,0,7,sp,sp,sp,0,0,0,cyc);
						OP.AddPoint(-26+j*10-i*18,0,-2,sp,sp,sp,0,0,0,cyc);
						// Both sets share -6k - 12j.
						OP.SetLoop(-6*k-12*j);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 50 **
		// ****************
		
		// *************************************
		else if(stage==50){
			// The same fans as stage 44, with a material chosen per fan and no loop or delay.
			SetBG_4();
			for(int j=0;j<3;j++){
				for(int i=0;i<10;i++){
					sp = 1.5f;
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-20+j*20,14,-2),transform.rotation);
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j==0) { 
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
						if(i<5) {sp3 = 5-i*0.7f; sp = 1+i*0.3f;}
						else {sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;}
					}else if (j==1) if(i<5) {
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
						sp3 = 5-i*0.7f; sp = 1+i*0.3f;
					}else{
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
				 		sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;
					} else if(j==2) {
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
						if(i<5) {sp3 = 5-i*0.7f; sp = 1+i*0.3f;}
						else {sp3 = -(2.2f+(i-5)*0.7f); sp = 2.2f-(i-5)*0.3f;} 
					}
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetScale(sp,sp,1);
					vt = RotatePoint(0.1f,-0.1f,0,0,0,-i*10);
					OR.SetSpeed(vt.x,vt.y,vt.z);
					OR.SetLimit(-42,-14,-14,42,14,14);
					OR.SetStart(-20+j*20,14,-2);
					FR = (Function_Rotate)go.GetComponent("Function_Rotate");
					FR.SetRotate(0,0,sp3);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 51 **
		// ****************
		
		// *************************************
		else if(stage==51){
			 // Eleven P1 boxes of size 4.5 start at y = 15: three at x = 0, 5 and 10, four at x =
			 // -30, -25, -15 and -10, and four at x = 20 to 35. Each has five points: y = -8 (12),
			 // a repeat, y = -31 (12), a repeat, and back to the start (1).
			 SetBG_1();
			 sp = 4.5f;
			 
			 for(int i=0; i<4; i++){
			 	// i < 3 limits the middle group to three boxes, and i < 2 with j < 2 builds the
			 	// left group of four.
			 	if(i<3){
				 	go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(i*5,15,-2),transform.rotation);
				 	MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				 	Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				 	OP = (Object_Point) go.GetComponent("Object_Point");
				 	OP.SetSize(5);
				 	OP.SetScale(sp,sp,2);
				 	OP.AddPoint(i*5,-8,-2,sp,sp,2,0,0,0,12);
				 	// The middle group's repeats last 45 at y = -8 and 65 at y = -31.
				 	OP.AddPoint(i*5,-8,-2,sp,sp,2,0,0,0,45);
				 	OP.AddPoint(i*5,-31,-2,sp,sp,2,0,0,0,12);
				 	OP.AddPoint(i*5,-31,-2,sp,sp,2,0,0,0,65);
				 	OP.AddPoint(i*5,15,-2,sp,sp,2,0,0,0,1);
				 	OP.SetLoop(-4*i);
				 	
				 	if(i<2){
				 	for(int j=0;j<2;j++){
				 		go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-30+i*5+j*15,15,-2),transform.rotation);
				 		MeshRenderer Point_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				 		Point_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				 		OP = (Object_Point) go.GetComponent("Object_Point");
				 		OP.SetSize(5);
				 		OP.SetScale(sp,sp,2);
				 		OP.AddPoint(-30+i*5+j*15,-8,-2,sp,sp,2,0,0,0,12);
				 		OP.AddPoint(-30+(i*5+j*15),-8,-2,sp,sp,2,0,0,0,40);
				 		OP.AddPoint(-30+i*5+j*15,-31,-2,sp,sp,2,0,0,0,12);
				 		// The left group's repeats last 40 and then 50 - 10j. Its loop value is
				 		// -4i - 8j.
				 		OP.AddPoint(-30+i*5+j*15,-31,-2,sp,sp,2,0,0,0,50-j*10);
				 		OP.AddPoint(-30+i*5+j*15,15,-2,sp,sp,2,0,0,0,1);
				 		OP.SetLoop(-4*i-8*j);
				 	}}
			 	}
			 	int i2 = i ;
			 	// The right group's second repeat by column: 60, 50, 55 and 45.
			 	if(i2 == 0) cyc = 60; 
			 	else if(i2 == 1) cyc = 50;
			 	else if(i2 == 2) cyc = 55;
			 	else if(i2 == 3) cyc = 45;
			 	go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(20+i*5,15,-2),transform.rotation);
			 	MeshRenderer Point_RBox_M3 = (MeshRenderer)go.GetComponent("MeshRenderer");
			 	Point_RBox_M3.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
			 	OP = (Object_Point) go.GetComponent("Object_Point");
			 	OP.SetSize(5);
			 	OP.SetScale(sp,sp,2);
			 	OP.AddPoint(20+i*5,-8,-2,sp,sp,2,0,0,0,12);
			 	OP.AddPoint(20+i*5,-8,-2,sp,sp,2,0,0,0,40);
			 	OP.AddPoint(20+i*5,-31,-2,sp,sp,2,0,0,0,12);
			 	OP.AddPoint(20+i*5,-31,-2,sp,sp,2,0,0,0,cyc);
			 	OP.AddPoint(20+i*5,15,-2,sp,sp,2,0,0,0,1);
			 	OP.SetLoop(-4*i);
			 }
		}
		// ****************
		// ** Ch4 Stage 52 **
		// ****************
		
		// *************************************
		else if(stage==52){
			// Stage 22's balls sent from both sides. For each j, four balls at x = -32 + 8j have a
			// positive x speed and four at 32 - 8j have the same speed with a negative sign,
			// giving 32 balls.
			SetBG_5();
			
			for(int j=0;j<4;j++){
				for(int i=0; i<4; i++){
					go = MyInstantiate("Gravity_Ball",Gravity_Ball,new Vector3(-32+j*8,0,-2),transform.rotation);
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Gravity_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int j2 = j;
					if(j2 == 0){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = 0.2f;
						// The first gravity value is -0.007 for every ball, against stage 22's
						// -0.01.
						sp3 = -0.007f;
						sp4 = 0.35f;
					} else if(j2 == 1){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						sp = 2;
						sp2 = 0.25f;
						sp3 = -0.007f;
						sp4 = 0.4f;
					} else if(j2 == 2){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						sp = 2;
						sp2 = 0.3f;
						sp3 = -0.007f;
						sp4 = 0.45f;
					} else if(j2 == 3){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = 0.35f;
						sp3 = -0.007f;
						sp4 = 0.5f;
					}
					OG = (Object_Gravity)go.GetComponent("Object_Gravity");
					OG.SetScale(sp - sp/5*i,0.1f,sp - sp/5*i);
					OG.SetRad(1);
					OG.SetSpeed(sp2,0,0);
					OG.SetGravity(sp3, sp4);
					OG.SetLimit(-42,-12,-12,42,12,12);
					OG.SetLoop(-10*i);
					OG.SetIgnoreX();
				}
				for(int i=0; i<4; i++){
					go = MyInstantiate("Gravity_Ball",Gravity_Ball,new Vector3(32-j*8,0,-2),transform.rotation);
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Gravity_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int j2 = j;
					if(j2 == 0){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = -0.2f;
						sp3 = -0.007f;
						sp4 = 0.35f;
					} else if(j2 == 1){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
						sp = 2;
						sp2 = -0.25f;
						sp3 = -0.007f;
						sp4 = 0.4f;
					} else if(j2 == 2){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
						sp = 2;
						sp2 = -0.3f;
						sp3 = -0.007f;
						sp4 = 0.45f;
					} else if(j2 == 3){
						Gravity_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
						sp = 2;
						sp2 = -0.35f;
						sp3 = -0.007f;
						sp4 = 0.5f;
					}
					OG = (Object_Gravity)go.GetComponent("Object_Gravity");
					OG.SetScale(sp - sp/5*i,0.1f,sp - sp/5*i);
					OG.SetRad(1);
					OG.SetSpeed(sp2,0,0);
					OG.SetGravity(sp3, sp4);
					OG.SetLimit(-42,-12,-12,42,12,12);
					OG.SetLoop(-10*i);
					OG.SetIgnoreX();
				}
			}
		}
		// ****************
		// ** Ch4 Stage 53 **
		// ****************
		
		// *************************************
		else if(stage==53){
			// Seven Point_RBox start at (0, 0, 40) with scale 0. Each has points at its own spot
			// (sp4, sp) with size sp2 (cyc), a repeat there (cyc*5), y = -20 (cyc), and back to
			// the start with size 0 (1).
			SetBG_3();
			
			for(int i=0;i<7;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(0,0,40),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i2 = i;
				// sp is a y coordinate here, not a size; for example, i = 1 has its point at (-23,
				// -3.2).
				if(i2 == 0) {sp4 = -32; sp = 4.5f; sp2 = 3; cyc=20; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 1) {sp4 = -23; sp = -3.2f; sp2 = 5; cyc=18; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 2) {sp4 = -7; sp = 7.7f; sp2 = 3; cyc=16; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 3) {sp4 = 1; sp = -1; sp2 = 4.5f; cyc=19; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 4) {sp4 = 13; sp = 5.9f; sp2 = 3; cyc=17; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i2 == 5) {sp4 = 18; sp = -2.2f; sp2 = 5.5f; cyc=20; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3); }
				else if(i2 == 6) {sp4 = 27; sp = 2.3f; sp2 = 3.5f; cyc=22; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(4);
				OP.SetScale(0,0,0);
				OP.AddPoint(sp4,sp,-2,sp2,sp2,1,0,0,0,cyc*1);
				OP.AddPoint(sp4,sp,-2,sp2,sp2,1,0,0,0,cyc*5);
				OP.AddPoint(sp4,-20,-2,sp2,sp2,1,0,0,0,cyc*1);
				OP.AddPoint(0,0,40,0,0,0,0,0,0,1);
				OP.SetLoop(-i*5);
			}
		}
		// ****************
		// ** Ch4 Stage 54 **
		// ****************
		
		// *************************************
		else if(stage==54){
			// Four rows of nine Reset_RBox at x = -40 to 40, spawned at y = 15, 7.5, 0 and -7.5
			// but all given start y = 15. The x limit (-90 to 90) is wider than in the other
			// stages.
			SetBG_4();
			
			for(int i=0;i<4;i++){
				for(int j=0;j<9;j++){
					go = MyInstantiate("Reset_RBox",Reset_RBox,new Vector3(-40+j*10,15-i*7.5f,-2),transform.rotation);
					MeshRenderer Reset_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
					OR.SetScale(1.5f,1.5f,1);
					OR.SetLimit(-90,-15,-15,90,15,15);
					OR.SetStart(-40+j*10,15,-2);
					// Even rows get SetChange x values 0.1 then -0.1 and spin -6. Odd rows get the
					// mirrored -0.1 then 0.1 and spin 6. y is -0.1 in both, and both counts are
					// 30.
					if(i%2==0){	
						OR.SetChange(0.1f,-0.1f,0,-0.1f,-0.1f,0,30,30);
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP4",Ch4_RBoxP4);
						FR = (Function_Rotate)go.GetComponent("Function_Rotate");
						FR.SetRotate(0,0,-6);
					} else{
						OR.SetChange(-0.1f,-0.1f,0,0.1f,-0.1f,0,30,30);
						Reset_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW4",Ch4_RBoxW4);
						FR = (Function_Rotate)go.GetComponent("Function_Rotate");
						FR.SetRotate(0,0,6);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 55 **
		// ****************
		
		// *************************************
		else if(stage==55){
			// Two rows k of six columns j. Each column holds up to ten small Reset_Box 1 apart at
			// x = -30 + i + 10j, with a run of three left out.
			SetBG_6();
			
			sp = 0.8f;
			sp2 = 0.8f;
			sp3 = 0.8f;
			for(int k=0;k<2;k++){
				for(int j=0;j<6;j++){
					switch(j){
					case 0:
						// Every case sets the same gap, i = 2 to 4 for k = 0 and i = 5 to 7 for k
						// = 1. Only the y speed changes by column, from -0.27 to -0.42.
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.27f;
						break;
					case 1:
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.3f;
						break;
					case 2:
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.33f;
						break;
					case 3:
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.36f;
						break;
					case 4:
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.39f;
						break;
					case 5:
						cyc2 = 2+k*3;
						cyc = 4+k*3;
						sp4 = -0.42f;
						break;
					}
					for(int i=0;i<10;i++){
					// Skips every i in [cyc2, cyc], so each column spawns 7 boxes and the stage
					// spawns 84.
					if(i>=cyc2 && i<=cyc) continue;
						// The rows spawn at y = 7 and y = -7, but both get start y = 14.
						go = MyInstantiate("Reset_Box",Reset_Box,new Vector3(-30+i+j*10,7-k*14,-2),transform.rotation);
						MeshRenderer Reset_Box_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						switch(j%3){
						case 0 :
							Reset_Box_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3);
							break;
						case 1 : 
							Reset_Box_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1);
							break;
						case 2:
							Reset_Box_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2);
							break;
						}
						Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
						OR.SetLimit(-40,-14,-14,40,14,14);
						OR.SetStart(-30+i+j*10,14,-2);
						OR.SetScale(sp,sp2,sp3);
						OR.SetSpeed(0,sp4,0);
						// Columns get 0, -25 and so on down to -125, shared by both rows.
						OR.SetLoop(-25*j);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 56 **
		// ****************
		
		// *************************************
		else if(stage==56){
			// Stage 35's layout plus a second Bound_RBox per column at x = -25 + 10i. This box has
			// speed -0.3, loop -20i and the trap set.
			SetBG_3();
			
			for(int i=0; i<7; i++){
				go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-30+i*10,0,-2),transform.rotation);
				MeshRenderer Bound_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Bound_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
				OB = (Object_Bound)go.GetComponent("Object_Bound");
				OB.SetScale(6,1,1);
				OB.SetSpeed(0,0,0);
				
				go = MyInstantiate("Bound_RBox",Bound_RBox,new Vector3(-25+i*10,0,-2),transform.rotation);
				MeshRenderer Bound_RBox_M2 = (MeshRenderer)go.GetComponent("MeshRenderer");
				Bound_RBox_M2.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
				OB = (Object_Bound)go.GetComponent("Object_Bound");
				OB.SetScale(1.9f,2.9f,1);
				OB.SetSpeed(0,-0.3f,0);
				OB.SetLimit(-40,-12,-12,40,12,12);
				OB.SetLoop(-20*i);
				OB.SetTrap();
				int i2 = i;
				// Same cyc table as stage 35. The point boxes use 70 for each move and 1 for the
				// jumps.
				if(i2 == 0) cyc = 35;
				else if(i2 == 1) cyc = 5;
				else if(i2 == 2) cyc = 25;
				else if(i2 == 3) cyc = 15;
				else if(i2 == 4) cyc = 20;
				else if(i2 == 5) cyc = 5;
				else if(i2 == 6) cyc = 35;
				for(int j=0;j<2;j++){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-31.5f+i*10+j*3,-1.5f,-2),transform.rotation);
					MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					if(j==0) Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2);
					else Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxS3",Ch4_RBoxS3);
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(6);
					OP.SetScale(2.9f,1.9f,1);
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,70);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,1.5f,-2,2.9f,1.9f,1,0,0,0,70);
					OP.AddPoint(-31.5f+i*10+j*3,12,-2,2.9f,1.9f,1,0,0,0,70);
					OP.AddPoint(-31.5f+i*10+j*3,-12,-2,2.9f,1.9f,1,0,0,0,1);
					OP.AddPoint(-31.5f+i*10+j*3,-1.5f,-2,2.9f,1.9f,1,0,0,0,70);
					OP.SetLoop(-i*cyc);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 57 **
		// ****************
		
		// *************************************
		else if(stage==57){
			// 23 pairs at x = -55 to 55 in steps of 5. The P1 box starts at y = 10 and the O1 box
			// at y = -10. Each has points at the opposite y with z = 13 (60), forward to z = -2
			// (30), and back to its own y (30).
			SetBG_1();
			
			sp = 2;
			for(int i=0;i<23;i++){
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-55+i*5,10,-2),transform.rotation);
				MeshRenderer Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxP1",Ch4_RBoxP1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(3);
				OP.AddPoint(-55+i*5,-10,13,sp,sp,sp,0,0,0,60);
				OP.AddPoint(-55+i*5,-10,-2,sp,sp,sp,0,0,0,30);
				OP.AddPoint(-55+i*5,10,-2,sp,sp,sp,0,0,0,30);
				OP.SetScale(sp,sp,sp);
				OP.SetLoop(-10*i);
				
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-55+i*5,-10,-2),transform.rotation);
				Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxO1",Ch4_RBoxO1);
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(3);
				OP.AddPoint(-55+i*5,10,13,sp,sp,sp,0,0,0,60);
				OP.AddPoint(-55+i*5,10,-2,sp,sp,sp,0,0,0,30);
				OP.AddPoint(-55+i*5,-10,-2,sp,sp,sp,0,0,0,30);
				OP.SetScale(sp,sp,sp);
				// O1 boxes run 20 behind their P1 partner: -10i - 20 against -10i.
				OP.SetLoop(-10*i-20);
				
			}
		}
		// ****************
		// ** Ch4 Stage 58 **
		// ****************
		
		// *************************************
		else if(stage==58){
			// Four rows of ten Point2_Ball at x = -26 + 6i, y = 12, set up like stage 40 but with
			// sizes from the table and a first acceleration entry of -0.015.
			SetBG_6();
			
			for(int j=0;j<4;j++){
				for(int i=0;i<10;i++){
					go = MyInstantiate("Point2_Ball",Point2_Ball,new Vector3(-26+i*6,12,-2),transform.rotation);
					go.transform.Rotate(new Vector3(90,0,0));
					MeshRenderer Point2_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i;
					if(i2 == 0){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1); sp=1.5f; }
					else if(i2 == 1){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2); sp=2; }
					else if(i2 == 2){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3); sp=2.5f; }
					else if(i2 == 3){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1); sp=3; }
					else if(i2 == 4){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2); sp=1.5f; }
					else if(i2 == 5){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3); sp=2; }
					else if(i2 == 6){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1); sp=2.5f; }
					else if(i2 == 7){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_2",Ch4_RBox6_2); sp=3; }
					else if(i2 == 8){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_3",Ch4_RBox6_3); sp=2.5f; }
					else if(i2 == 9){Point2_Ball_M.sharedMaterial = GetMat("Ch4_RBox6_1",Ch4_RBox6_1); sp=2; }
					OP2 = (Object_Point2)go.GetComponent("Object_Point2");
					OP2.SetSize(4);
					// Size shrinks per row; for example, sp = 2 and j = 2 give x = 2 - 0.5 = 1.5
					// here and in the speed entries.
					OP2.SetScale(sp-sp/8*j,0.1f,sp-sp/10*j);
					OP2.SetLimit(-40,-12,-12,40,12,12);
					OP2.SetStart(-26+i*6,12,-2);
					OP2.SetOnlyAcc();
					// Loop value -15i - 15j.
					OP2.SetLoop(-(15*i)-15*j);
					OP2.AddSpeed(0,0,0,sp-sp/8*j,0.1f,sp-sp/8*j,0,0,0,0,-0.015f,0,22);
					OP2.AddSpeed(0,0,0,sp-sp/8*j,0.1f,sp-sp/8*j,0,0,0,-0.01f,0,0,22);
					OP2.AddSpeed(0,0,0,sp-sp/8*j,0.1f,sp-sp/8*j,0,0,0,0.01f,0,0,22);
					OP2.AddSpeed(0,0,0,sp-sp/8*j,0.1f,sp-sp/8*j,0,0,0,0,0,0,22);
				}
			}
		}
		// ****************
		// ** Ch4 Stage 59 **
		// ****************
		
		// *************************************
		else if(stage==59){
			// Stage 55's layout with Reset_Ball, y speed -0.3 and a two-ball gap that moves by
			// column.
			SetBG_5();
			
			sp = 1;
			sp2 = 0.2f;
			sp3 = 1;
			for(int k=0;k<2;k++){
				for(int j=0;j<6;j++){
					switch(j){
					case 0 :
						// The gap is [cyc2, cyc], two values wide, and k = 1 shifts it 2 to the
						// right. Column 0 in row 0 skips i = 3 and 4, and column 4 in row 1 skips
						// i = 7 and 8. Each column therefore spawns 8 balls, 96 in total.
						cyc2 = 3+k*2;
						cyc = 4+k*2;
						break;
					case 1 :   
						cyc2 = 1+k*2;
						cyc = 2+k*2;
						break;
					case 2:
						cyc2=4+k*2;
						cyc=5+k*2;
						break;
					case 3:
						cyc2=2+k*2;
						cyc=3+k*2;
						break;
					case 4:
						cyc2=5+k*2;
						cyc=6+k*2;
						break;
					case 5:
						cyc2=3+k*2;
						cyc=4+k*2;
						break;
					}
					for(int i=0;i<10;i++){
					if(i>= cyc2 && i<= cyc) continue;
						go = MyInstantiate("Reset_Ball",Reset_Ball,new Vector3(-30+i+j*10,7-k*14,-2),transform.rotation);
						go.transform.Rotate(new Vector3(90,0,0));
						MeshRenderer Reset_Ball_M = (MeshRenderer)go.GetComponent("MeshRenderer");
						switch(j%3){
						case 0 :
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxR5",Ch4_RBoxR5);
							break;
						case 1: 
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxB5",Ch4_RBoxB5);
							break;
						case 2:
							Reset_Ball_M.sharedMaterial = GetMat("Ch4_RBoxY5",Ch4_RBoxY5);
							break;
						}
						Object_Reset OR = (Object_Reset)go.GetComponent("Object_Reset");
						OR.SetLimit(-40,-14,-14,40,14,14);
						OR.SetStart(-30+i+j*10,14,-2);
						OR.SetScale(sp,sp2,sp3);
						OR.SetSpeed(0,-0.3f,0);
						OR.SetLoop(-25*j);
					}
				}
			}
		}
		// ****************
		// ** Ch4 Stage 60 **
		// ****************
		
		// *************************************
		else if(stage==60){
			// Stage 13's pattern from both ends. Fifteen boxes at x = 32.5 - 5i use their own cyc
			// table and loop -30 - 15i. Sixteen boxes at x = -35 + 5i repeat stage 13 exactly.
			SetBG_2();
			// Declared outside the loop and reused by both boxes in each iteration.
			MeshRenderer Point_RBox_M = null;
			for(int i=0;i<16;i++){
				// i < 15 makes the right-hand row one box shorter, ending at x = 32.5 - 70 =
				// -37.5.
				if(i<15){
					go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(32.5f-i*5,15,-15),transform.rotation);
					Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
					int i2 = i%8;
					if(i2 == 0){cyc = 22; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
					else if(i2 == 1){cyc = 20; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); }
					else if(i2 == 2){cyc = 17; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
					else if(i2 == 3){cyc = 25; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
					else if(i2 == 4){cyc = 27; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); }
					else if(i2 == 5){cyc = 21; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
					else if(i2 == 6){cyc = 19; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
					else if(i2 == 7){cyc = 24; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
					OP = (Object_Point)go.GetComponent("Object_Point");
					OP.SetSize(5);
					OP.SetScale(2,2,2);
					OP.AddPoint(32.5f-i*5,0,-15,2,2,2,0,0,0,cyc*3);
					OP.AddPoint(32.5f-i*5,0,-15,2,2,2,0,0,0,20);
					OP.AddPoint(32.5f-i*5,0,-2,2,2,2,0,0,0,cyc*2);
					OP.AddPoint(32.5f-i*5,-15,-2,2,2,2,0,0,0,cyc*1);
					OP.AddPoint(32.5f-i*5,15,-15,2,2,2,0,0,0,1);
					OP.SetLoop(-30-15*i);
				}
				go = MyInstantiate("Point_RBox",Point_RBox,new Vector3(-35+i*5,15,-15),transform.rotation);
				Point_RBox_M = (MeshRenderer)go.GetComponent("MeshRenderer");
				int i3 = i%8;
				if(i3 == 0){cyc = 20; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i3 == 1){cyc = 18; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); }
				else if(i3 == 2){cyc = 15; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
				else if(i3 == 3){cyc = 23; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i3 == 4){cyc = 25; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxR2",Ch4_RBoxR2); }
				else if(i3 == 5){cyc = 19; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
				else if(i3 == 6){cyc = 17; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxB2",Ch4_RBoxB2); }
				else if(i3 == 7){cyc = 22; Point_RBox_M.sharedMaterial = GetMat("Ch4_RBoxW2",Ch4_RBoxW2); }
				OP = (Object_Point)go.GetComponent("Object_Point");
				OP.SetSize(5);
				OP.SetScale(2,2,2);
				OP.AddPoint(-35+i*5,0,-15,2,2,2,0,0,0,cyc*3);
				OP.AddPoint(-35+i*5,0,-15,2,2,2,0,0,0,20);
				OP.AddPoint(-35+i*5,0,-2,2,2,2,0,0,0,cyc*2);
				OP.AddPoint(-35+i*5,-15,-2,2,2,2,0,0,0,cyc*1);
				OP.AddPoint(-35+i*5,15,-15,2,2,2,0,0,0,1);
				OP.SetLoop(-15*i);
			}
		}
	}
	
	/// <summary>
	/// Returns the world position of the offset (sx, sy, sz) after turning it by the Euler angles
	/// (ax, ay, az). Callers pass either an offset around a centre or a speed vector. For example,
	/// (-15, 0, 0) with az = 90 gives about (0, -15, 0). It works only while Parent and Child
	/// exist, that is, during StageSetting.
	/// </summary>
	public virtual Vector3 RotatePoint ( float sx, float sy, float sz, float ax, float ay, float az  ){
			Vector3 vt;
			// localPosition is read, changed and written back because Vector3 is a struct and the
			// property returns a copy.
			Vector3 lp = Child.transform.localPosition;
			lp.x = sx;
			lp.y = sy;
			lp.z = sz;
			Child.transform.localPosition = lp;
			// With Parent at the origin and unrotated, Child's world position after this turn is
			// the rotated offset itself.
			Parent.transform.Rotate(new Vector3(ax,ay,az));
			vt.x = Child.transform.position.x;
			vt.y = Child.transform.position.y;
			vt.z = Child.transform.position.z;
			// Turning back leaves Parent unrotated for the next call. Negated Euler angles undo
			// the turn exactly only when a single angle is nonzero, which holds for every call
			// here.
			Parent.transform.Rotate(new Vector3(-ax,-ay,-az));
			return vt;
	}
	
	
	/// <summary>
	/// Spawns the Back/mask prefab at (-23.28846, 0, -19), where 19 - 38 gives z. Stages 5 and 33
	/// call it.
	/// </summary>
	public virtual void  SetMask (){
		GameObject mask = null;
		mask = (GameObject)Instantiate(Resources.Load("Back/mask", typeof(GameObject)), new Vector3(-23.28846f, 0, 19-38), transform.rotation);
	}
	
	/// <summary>
	/// Each SetBG_ method recolours the objects named Border and Ball, spawns one background prefab
	/// at the origin and sets the main camera's far clip plane. The six methods differ only in
	/// these values. Colours are written as 0 to 255 and divided by 255, so 105 becomes about 0.41.
	/// </summary>
	public virtual void  SetBG_1 (){
		GameObject IM = null;
		// renderer.material returns a material instance owned by that renderer, so only these
		// objects change colour. Both objects must exist in the scene.
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 105;
		float g = 60;
		float b = 60;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 200;
		g = 160;
		b = 160;
		a = 255;
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG1", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		// 19*2 gives a far clip plane of 38.
		Camera.main.farClipPlane = 19*2;
	}
	
	/// <summary>
	/// Border colour (40, 75, 95) and ball colour (180, 200, 215), with far clip plane 73.
	/// </summary>
	public virtual void  SetBG_2 (){
		GameObject IM = null;
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 40;
		float g = 75;
		float b = 95;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 180;
		g = 200;
		b = 215;
		a = 255;
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG2", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 73;
	}
	
	/// <summary>
	/// Border colour (130, 130, 130) and ball colour (200, 200, 200), with far clip plane 73.
	/// </summary>
	public virtual void  SetBG_3 (){
		GameObject IM = null;
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 130;
		float g = 130;
		float b = 130;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 200;
		g = 200;
		b = 200;
		a = 255;
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG3", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 73;
	}

	/// <summary>
	/// Border and ball both get (255, 200, 200) from one set of values, with far clip plane 24*2 =
	/// 48.
	/// </summary>
	public virtual void  SetBG_4 (){
		GameObject IM = null;
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 255;
		float g = 200;
		float b = 200;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG4", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 24*2;
	}

	/// <summary>
	/// Border and ball are both white, with far clip plane 18*2 = 36.
	/// </summary>
	public virtual void SetBG_5 (){
		GameObject IM = null;
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 255;
		float g = 255;
		float b = 255;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG5", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 18*2;
	}
	
	/// <summary>
	/// Border colour (106, 96, 75) and white ball, with far clip plane 29.
	/// </summary>
	public virtual void  SetBG_6 (){
		GameObject IM = null;
		Material BG_Color = GameObject.Find("Border").renderer.material;
		Material B_Color = GameObject.Find("Ball").renderer.material;
		float r = 106;
		float g = 96;
		float b = 75;
		float a = 255;
		BG_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 255;
		g = 255;
		b = 255;
		a = 255;
		B_Color.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		IM = (GameObject)Instantiate(Resources.Load("Back/Ch4_BG6", typeof(GameObject)), new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 29;
	}
	
	
	/// <summary>
	/// Instantiates go if it is assigned; otherwise it loads the prefab from Resources under
	/// "Enemy/" plus str. The caller's field stays empty, so a missing prefab is loaded again on
	/// every call.
	/// </summary>
	public virtual GameObject MyInstantiate(string str, GameObject go, Vector3 pos, Quaternion ro){
		if (go == null) go = (GameObject)Resources.Load("Enemy/"+str, typeof(GameObject));
		return (GameObject)Instantiate(go, pos, ro);
	}


	/// <summary>
	/// Returns mat if it is assigned; otherwise it loads from Resources under "Material/" plus str.
	/// The caller's field is not updated, so an empty field is looked up again on every call.
	/// </summary>
	public virtual Material GetMat(string str, Material mat){
		if (mat == null) mat = (Material)Resources.Load("Material/"+str, typeof(Material));
		return mat;
	}
}
