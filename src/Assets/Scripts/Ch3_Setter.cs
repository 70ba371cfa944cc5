/*
 * Builds one level of a sixty-stage chapter in a single pass. Awake reads the stage number from
 * PlayerPrefs and records the page and the highest unlocked stage. Start creates a Parent/Child
 * transform pair, runs StageSetting, then destroys that pair and its own GameObject. StageSetting
 * picks a case by stage, applies a background through one of the SetBG methods, and spawns prefabs
 * whose movement and gun components are set up with literal numbers. Prefabs and materials come
 * from inspector fields, or from Resources by name when a field is empty, through MyInstantiate
 * and GetMat; RotatePoint relies on the Parent/Child pair, so it only works while Start is
 * running.
 */
using UnityEngine;
using System;
/// <summary>
/// A MonoBehaviour meant to live for one scene load: Awake stores progress keys, and Start builds
/// the stage and then removes the setter's own GameObject. Any prefab or material field may be left
/// empty in the inspector, because every use goes through MyInstantiate or GetMat with the field's
/// own name as the Resources fallback.
/// </summary>
[Serializable]
public class Ch3_Setter : MonoBehaviour
{
	//개체 생성
	public GameObject Parent, Child;
	/// <summary>
	/// Assigned to the MeshFilter of each shooter-style object after it is spawned. The falling-box
	/// stages that only swap materials (3, 6, 9, 12 and similar) leave the prefab's own mesh in
	/// place.
	/// </summary>
	public Mesh quadMesh;
	//여기에서 필요한 스테이지 번호 입력(Stage_Link 참고)
	public int stage;
	//각종 재질
	public Material Ch3_BoxR_M, Ch3_BoxG_M, Ch3_BoxB_M, Ch3_BoxP_M, Ch3_BoxY_M;
	/// <summary>
	/// Every material field is read only through GetMat together with a string equal to its own
	/// field name, so an empty slot is filled from Resources/Material/&lt;name&gt; at the moment it
	/// is first needed in a stage.
	/// </summary>
	public Material Ch3_Special1, Ch3_Special2;
	/// <summary>
	/// Shooter materials go on the spawned object's renderer through sharedMaterial, so all
	/// instances that use the same material share one asset instead of each getting a copy.
	/// </summary>
	public Material Ch3_Shooter1, Ch3_Shooter2, Ch3_Shooter3, Ch3_Shooter4;
	public Material Ch3_Shooter5, Ch3_Shooter6, Ch3_Shooter7, Ch3_Shooter8;
	/// <summary>
	/// Missile materials never go on a renderer in this file; they are only handed to the gun
	/// components through SetMaterial.
	/// </summary>
	public Material Ch3_Missile1, Ch3_Missile2, Ch3_Missile3, Ch3_Missile4, Ch3_Missile5;
	//각종 오브젝트
	public GameObject Turn_Box, Reset_Box, Bound_Box, Gravity_Ball, Gravity_Box, Rotate_Box, Point2_Box, Point_Box;
	
	/// <summary>
	/// Runs before Start, so the stage field already holds the PlayerPrefs value when StageSetting
	/// switches on it; any number typed into the inspector for stage is overwritten here. A missing
	/// key reads as 0, which matches no stage case.
	/// </summary>
	public virtual void Awake()
	{//페이지 설정
		stage = PlayerPrefs.GetInt("Ch3_Stage");
		// Ten stages per page, using integer division: stages 1 to 10 give page 1, 11 to 20 give
		// page 2, and 60 gives page 6. Stage 0 gives (0-1)/10 = 0, because C# truncates toward
		// zero, so it also lands on page 1. The unlock key below is only raised, never lowered, so
		// replaying an earlier stage keeps the highest stage reached.
		PlayerPrefs.SetInt("Ch3_Page", (stage - 1) / 10 + 1);
		//스테이지 해금
		if(stage > PlayerPrefs.GetInt("UnlockT3"))
			PlayerPrefs.SetInt("UnlockT3", stage);
	}
    // Use this for initialization
    public virtual void Start () {
		// Removes a leftover intro clone by its instantiated name before anything is built.
		// GameObject.Find only matches active objects.
		Destroy(GameObject.Find("IntroAnimate(Clone)"));
		//필요한 변수를 입력해준 뒤
		Parent = new GameObject("Parent");
		// Parent sits at the world origin with no rotation. RotatePoint depends on this, because
		// it reads Child's world position directly as the rotated offset.
		Parent.transform.position = new Vector3(0, 0, 0);
		// Child is created under the same name string as Parent. In this file GameObject.Find only
		// looks up IntroAnimate(Clone), AppManager, Border and Ball, so the duplicate name is
		// never looked up.
		Child = new GameObject("Parent");
		Child.transform.position = new Vector3(0, 0, 0);
		// Parenting makes Child's localPosition an offset that follows Parent's rotation. This
		// link is what lets RotatePoint turn a vector.
		Child.transform.parent = Parent.transform;
		//아래 함수를 사용하여 오브젝트를 생성, 배치하세요
		StageSetting();
		//마지막으로 Parent,Child와 스크립트 자신을 파괴하면
		Destroy(Parent);
		// Destroy takes effect at the end of the frame, after every RotatePoint call made during
		// StageSetting. RotatePoint cannot be used once Start has returned.
		Destroy(Child);
		// Removing the setter's own GameObject means StageSetting runs once per scene load. The
		// spawned objects are separate instances and stay in the scene.
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Releases assets that nothing references any more and then forces a full garbage collection.
	/// Both calls can stall a frame, so this belongs on teardown paths only.
	/// </summary>
	public virtual void OnDestoy(){
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	//스테이지 구성	
	public virtual void StageSetting()
	{
		// This starting value is used only by stage 5, where (int)-22.5 truncates toward zero to
		// -22. Stages 17, 28, 41 and 59 overwrite it with a computed angle before they read it.
		float maxline = -22.5f;
		// Looks up the scene's AppManager by name. If no such object exists, GetComponent is
		// called on null and StageSetting throws before anything is spawned.
		AppManager appM = (AppManager)GameObject.Find("AppManager").GetComponent("AppManager");
		// OnChangingScene receives 3 for every stage, including a stage number that has no
		// matching case below.
		appM.OnChangingScene(3);
		//임시 값 입력
		MeshFilter m = null;
		Transform t = null;
		MeshRenderer s = null;
		GameObject obj = null;		
		Vector3 po;
		Vector3 go;
		Function_Rotate Func_Rotate_Script;
		Function_Gun1 Script;
		Function_Gun2 Script2;		
		Function_Gun3 Script3;
		Object_Gravity Obj_Gravity;
		Object_Rotate Obj_Rotate;
		Object_Reset Obj_Reset;
		Object_Bound Obj_Bound;
		Object_Point Obj_Point;
		Object_Point2 Obj_Point2;
		Object_Turn Obj_Turn;
		float local = 0;
		int num = 0;
		// All of these start at 0. A case that reads one without assigning it gets 0; stage 12
		// reads delta this way, and stages 28 and 59 read i.
		float speedX = 0, speedY = 0, delta=0;
		float o1 = 0, o2 = 0, o3 = 0;
		float sx = 0, sy = 0, sz = 0;
		float ax = 0, ay = 0, az = 0;
		int interval = 0, period = 0, timer = 0, i1 = 0;		
		int i = 0, j = 0, k = 0;
		// Stages 1 to 60 each have a case; any other value spawns nothing and sets no background.
		// Backgrounds repeat every six stages in the order SetBG_2, 3, 1, 4, 5, 6 (stage 1 uses 2,
		// stage 3 uses 1, stage 6 uses 6). Every stage on SetBG_1 or SetBG_6 skips SetMSize, and
		// every other stage calls it.
		switch(stage)
		{
			//스탯1
			case 1:
				SetBG_2();
				appM.SetMSize(39);//스테이지에 영향을 주는 모든 변수는 처음에 입력
				for(i=0; i<5; i++)//작은 네모을 보여줌
				{
					// Five boxes stepped 15 to the left and 2 down each time: i=0 spawns at (35,
					// 8) and i=4 at (-25, 0).
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( 35-i*15, 8-i*2, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
					//위치, 회전값을 입력한 뒤
					//리소스 폴더의 데이터를 입력해준다.
					obj.layer = 0;
					// The prefab's mesh is swapped for quadMesh on the instance just created, so
					// this has to follow Instantiate.
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					//네모의 환경을 입력
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					// The negative x scale pairs with the negative x speed given to SetSpeed
					// below. Stage 7 uses +8 with +0.2, and stage 37 multiplies both by the same
					// sign j.
					Obj_Reset.SetScale(-10, 5, 1);
					Obj_Reset.SetLimit(-42, -12,-12, 42, 12, 12);
					// SetStart receives x=42, which equals the upper x limit given to SetLimit,
					// while Instantiate placed each box at its own x. The boxes therefore begin
					// spread out but share one start point.
					Obj_Reset.SetStart(42, 8-i*2, -2.1f);
					Obj_Reset.SetSpeed(-0.2f, 0, 0);
					// The gun is added at runtime by its type name and then fetched back by the
					// same name so it can be configured; the movement component already comes with
					// the prefab.
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					// Missile material follows the loop index, so the five boxes, from the
					// rightmost at x=35 to the leftmost, fire Missile1 through Missile5.
					switch(i)
					{
					case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 4: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					// Every box gets the same scale, a zero second vector and a third vector of
					// (0, -0.005, 0). Only the missile material differs between them.
					Script.SetScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0), new Vector3(0, -0.005f, 0), 0);
					Script.SetLoop(0, 25, 7, 4);
				}
				break;
			//스탯2
			case 2:
				// Stage 2 uses SetBG_3. Its four shooters each carry a Function_Gun3 with four
				// emitters.
				SetBG_3();
				appM.SetMSize(32);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
					// Four boxes 20 apart: x = -30, -10, 10 and 30 at height 5.
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -30+i*20, 5, -2.1f), transform.rotation);
					//재질
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					
					// sx, sy, ax, o3 and o1 are the same on every pass. They are reassigned inside
					// the loop only to name the values used by the calls below.
					sx = 20;
					sy = 10;
					ax = 3;
					o3 = 4;
					o1 = 2;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					obj.AddComponent("Function_Gun3");
					Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
					// SetSize receives 5, while the inner loop below adds four
					// AddLocalPos/AddScale_Speed pairs.
					Script3.SetSize(5);
					// With o3 = 4, the four AddLocalPos x offsets are -6, -2, 2 and 6, centred on
					// the box. The first SetLoop argument steps 0, -10, -20, -30, and
					// AddScale_Speed gets ax = 3 as its last argument.
					for(k=0; k<4; k++)//가로로 쏠거짜리
					{
					// The material switch sits inside the k loop but depends only on i, so
					// SetMaterial is called four times with the same material for each box.
					switch(i)
					{
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script3.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					}
					//미사일의 시작 위치 변경 =  상대 위치 변경
					Script3.AddLocalPos(new Vector3(-1.5f*o3+k*o3, 0, 0));
					//미사일의 보폭을 입력
					Script3.AddScale_Speed(new Vector3(o1, o1, 1), new Vector3(0, -0.15f, 0), new Vector3(0, 0, 0), ax);			
					//미사일의 루프(시작시간, 종료시간, 미사일유지시간, 미사일생성주기)루프를 입력
					Script3.SetLoop(-k*10, 69, 1, 1);
					}
				}	
				break;
			//스탯3
			case 3:
				// Stage 3 has no shooters: nine coloured diamonds, each configured only through
				// Object_Point2.
				SetBG_1();
				// One uniform scale of 3, used for SetScale and for both AddSpeed calls.
				o1 = 3; o2 = 3; o3 = 3;
				// With delta = 0, the first AddSpeed argument is 0 in both entries; the second
				// entry passes -delta, which is also 0.
				delta = 0;
				//10.15구조 다이아
				for(i=0; i<9; i++)
				{
				// Nine diamonds 7 apart along y = 15, from x = -30 to x = 26.
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30+i*7, 15, -2), transform.rotation);
				// A 45° turn about z makes the square read as a diamond. It is applied to the
				// transform directly, before the Object_Point2 setup.
				obj.transform.Rotate(new Vector3(0, 0, 45));
				s = obj.GetComponent<MeshRenderer>();
				switch(i)
				{
				// ax = 30/num is integer division, because both operands are int: num 3 gives 10,
				// 4 gives 7, 5 gives 6 and 6 gives 5. The int result is then stored in the float
				// ax.
				case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY = -0.41f; num = 3; ax = 30/num;break;
				case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = -0.35f; num = 4; ax = 30/num; break;
				case 2: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.45f; num = 5; ax = 30/num; break;
				case 3: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedY = -0.31f; num = 6; ax = 30/num; break;
				case 4: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); speedY = -0.28f; num = 3; ax = 30/num; break;
				case 5: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = -0.33f; num = 4; ax = 30/num; break;
				case 6: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY = -0.38f; num = 5; ax = 30/num;break;
				case 7: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedY = -0.30f; num = 6; ax = 30/num; break;
				case 8: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.42f; num = 3; ax = 30/num;break;
				}				
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(2);
				Obj_Point2.SetScale(o1, o2, o3);
				Obj_Point2.SetLimit(-45, -15,-15, 45, 15, 15);
				Obj_Point2.SetStart(-30+i*7, 15, -2);
				// Both entries use num as their count. The ninth argument has opposite signs (+ax,
				// then -ax), and speedY appears only in the second entry. For i = 0 that is +10
				// and -10, with speedY -0.41.
				Obj_Point2.AddSpeed(delta, 0, 0, o1, o2, o3, 0,0, 1*ax, 0,0,0, 1*num);
				Obj_Point2.AddSpeed(-delta, speedY, 0, o1, o2, o3, 0,0, -1*ax, 0,0,0, 1*num);
				}
				break;
			//스탯4
			case 4:
				SetBG_4();
				appM.SetMSize(56);
				//튀면서 내려가는 사각짜리
				for(i=0; i<7; i++)
				{
					// Seven boxes 10 apart, from x = -30 to x = 30 at height 5.
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -30+i*10, 5, -2.1f), transform.rotation);
					//재질
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					
					// sx = -8 reaches SetScale as a negative x, unlike stage 2's positive 20.
					sx = -8;
					sy = 4;
					o3 = 2;
					o1 = 1;
					period = 69;
					speedY = -0.2f;
					ax = 3;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					obj.AddComponent("Function_Gun3");
					Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
					Script3.SetSize(5);
					for(k=0; k<4; k++)//가로로 쏠거짜리
					{
					// i%4 cycles the missile colours over seven boxes: Missile5, 4, 3, 2, then 5,
					// 4, 3.
					switch(i%4)
					{
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					}					
					// o3 = 2 gives x offsets of -3, -1, 1 and 3, all 1 below the box.
					Script3.AddLocalPos(new Vector3(-1.5f*o3+k*o3, -1, 0));					
					Script3.AddScale_Speed(new Vector3(o1, o1, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), ax);					
					// Every emitter gets SetLoop(0, 69, 1, 1). Stage 2 staggers the first argument
					// instead.
					Script3.SetLoop(0, period, 1, 1);
					}
				}				
				break;
			//스탯5
			case 5:
				SetBG_5();
				appM.SetMSize(100);
				o1 = 5; o2 = 5; 
				// i1 is the count for the two long AddSpeed entries. The short entries between
				// them use a count of 1.
				i1 = 400;
				for(i=0; i<2; i++)//왕복
				{
				// The two boxes spawn at x = -30 and x = 10, but SetStart below passes -30 for
				// both.
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30+i*40, 6, -2.1f), transform.rotation);
				obj.layer = 0;
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
				
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(4);
				Obj_Point2.SetScale(o1, o2, 1);
				Obj_Point2.SetLimit(-40, -12, -12, 40, 12, 12);
				Obj_Point2.SetStart(-30, 6, -2.1f);
				// Four entries in a cycle: +0.05 in x for 400, one step with the x scale negated,
				// -0.05 for 400, then one step back to a positive scale. The sign of the fourth
				// argument follows the direction of travel.
				Obj_Point2.AddSpeed(0.05f, 0,   0, o1, o2,     1, 0,   0, 0,        0,0,0, i1);
				Obj_Point2.AddSpeed(-0.05f, 0,  0, -o1, o2,     1, 0,   0, 0,       0,0,0, 1);
				Obj_Point2.AddSpeed(-0.05f, 0,  0, -o1, o2,    1, 0,   0, 0,       0,0,0, i1);
				Obj_Point2.AddSpeed(0.05f, 0, 0, o1, o2,    1, 0,    0,  0,         0,0,0, 1);

				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
				Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0.1f, 0.1f, 0), new Vector3(0, -0.004f, 0), 0);
				Script2.SetLocalPos(new Vector3(2, 1, 0));
				Script2.SetLoop(0, 70, 1, 1);
				// SetNum receives 3 and the initial maxline of -22.5, which truncates to -22.
				Script2.SetNum(3, (int)maxline);
				}
				//게이트
				for(i=0; i<5; i++)
				{
				// Five gate boxes at x = 35, 20, 5, -10 and -25, all at height 2, moving left at
				// -0.1.
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( 35-i*15, 2, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
				//위치, 회전값을 입력한 뒤
				//리소스 폴더의 데이터를 입력해준다.
				obj.layer = 0;
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				//네모의 환경을 입력
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(-3, 3, 1);
				Obj_Reset.SetLimit(-42, -12, -12, 42, 12, 12);
				Obj_Reset.SetStart(42, 2, -2.1f);
				Obj_Reset.SetSpeed(-0.1f, 0, 0);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3));
				Script.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(0, 0, 0), new Vector3(0, -0.005f, 0), 0);
				Script.SetLoop(0, 25, 7, 4);
				}
				break;
			//스탯6
			case 6:
				SetBG_6();
				for(i=0; i<3; i++)//박스를 3개 생성
				{
				// Three larger boxes at x = -30, -10 and 10, height 3, each tilted -20° about z
				// and given no speed.
				obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30+i*20, 3, -2), transform.rotation);
				obj.transform.Rotate(0, 0, -20);
				obj.layer = 0;
				s = (MeshRenderer)obj.GetComponent("MeshRenderer");
				s.sharedMaterial = GetMat("Ch3_Special2", Ch3_Special2);
				Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
				Obj_Bound.SetScale(4, 4, 4);
				Obj_Bound.SetSpeed(0, 0, 0);
				// Each of the ten small boxes spawns at its big box's position. obj is reused for
				// them, so the big box reference is dropped once this loop starts.
				for(j=0; j<10; j++)//각각의 박스는 작은 박스를 10개씩 생성
				{
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30+i*20, 3, -2), transform.rotation);
				s = (MeshRenderer)obj.GetComponent("MeshRenderer");
				switch(j%5)
				{
				case 0: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
				case 1: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
				case 2: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
				case 3: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
				case 4: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
				}
				// Turns (0.2, 0.1) by j*5 degrees about z. For j = 2 (10°) that gives about
				// (0.180, 0.133), so the ten boxes fan out from 0° to 45°.
				Vector3 T = RotatePoint(0.2f, 0.1f, 0, 0, 0, j*5);
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(1, 1, 1);
				Obj_Reset.SetAcc(0, -0.002f, 0);
				Obj_Reset.SetSpeed(T.x, T.y, 0);
				Obj_Reset.SetStart(-30+i*20, 3, -2);
				// With int arguments, Random.Range excludes the upper bound, so SetLoop receives a
				// value from -90 to -1. The float Range calls on the next lines include both ends.
				Obj_Reset.SetLoop(UnityEngine.Random.Range(-90, 0));
				// SetDelay receives 0, -10, ..., -90 as j goes from 0 to 9.
				Obj_Reset.SetDelay(-j*10);
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(UnityEngine.Random.Range(-6.0f, 6.0f), UnityEngine.Random.Range(-6.0f, 6.0f), UnityEngine.Random.Range(-6.0f, 6.0f));
				}
				}
				break;
			//스탯7-1
			case 7:
				SetBG_2();
				appM.SetMSize(45);
				//작은 네모을 보여줌
				for(i=0; i<5; i++)
				{
					// Mirror of stage 1: five boxes from x = -35 moving at +0.2 with a positive x
					// scale, starting at the left limit of -42.
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -35+i*15, 4, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2);
					//위치, 회전값을 입력한 뒤
					//리소스 폴더의 데이터를 입력해준다.
					obj.layer = 0;
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					//네모의 환경을 입력
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					Obj_Reset.SetScale(8, 4, 1);
					Obj_Reset.SetLimit(-42, -12,-12, 42, 12, 12);
					Obj_Reset.SetStart(-42, 4, -2.1f);
					Obj_Reset.SetSpeed(0.2f, 0, 0);
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					switch(i)
					{
					case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 4: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					// Unlike stage 1, the second vector here is nonzero: (-0.05, 0.2, 0).
					Script.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(-0.05f, 0.2f, 0), new Vector3(0, -0.005f, 0), 0);
					Script.SetLoop(0, 25, 7, 3);
				}
				break;
			//스탯8
			case 8:
				SetBG_3();
				appM.SetMSize(51);
				// o2 = 5 gives a 10 by 5 scale through 2*o2 and o2.
				o2 = 5;
				//위 아래에서 점이 스치는 녀석
				for(i=0; i<5; i++)
				{
					// Five boxes at x = -25, -12.5, 0, 12.5 and 25, spawned at height 15 but given
					// points at height 6, each tilted 20°.
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -25+i*12.5f, 15, -2.1f), transform.rotation);
					obj.transform.Rotate(0, 0, 20);
					// Even i use Shooter3 with num 3, and odd i use Shooter1 with num 6. period
					// and timer are the same in both branches.
					if(i%2 == 0)
					{
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
						period = 20;
						timer = 5;
						num = 3;
					}
					else
					{
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
						period = 20;
						timer = 5;
						num = 6;
					}						
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(2);
					Obj_Point.SetScale(2*o2, o2, 1);
					// Two points at the same spot that differ only in the ninth argument (-1, then
					// 1), each with a count of 40.
					Obj_Point.AddPoint(-25+i*12.5f, 6, -2.1f, 2*o2, o2, 1, 0, 0, -1, 40);
					Obj_Point.AddPoint(-25+i*12.5f, 6, -2.1f, 2*o2, o2, 1, 0, 0, 1, 40);
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					switch(i)
					{
					case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 4: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					// The speed is (0, -0.2) turned 20° about z by RotatePoint, about (0.068,
					// -0.188), which matches the 20° tilt given to the box.
					Script.SetScale_Speed(new Vector3(1, 1, 1), RotatePoint(0, -0.2f, 0, 0, 0, 20), new Vector3(0, 0, 0), 0);
					Script.SetLoop(-40, period, timer, num);
				}
				break;
			//스탯9
			case 9:
				SetBG_1();
				for(i=0; i<8; i++)//줄을 내림
				{
					// The int range -10 to -3 yields -10 to -4, stored as a float. The float range
					// for o1 covers 2 to 4 with both ends included.
					delta = UnityEngine.Random.Range(-10, -3);
					o1 = UnityEngine.Random.Range(2.0f, 4.0f);
					// Eight boxes from x = -35 to 35, 10 apart, all starting at height 15.
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -35+i*10, 15, -2), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					switch(i%4)
					{
					case 0: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
					case 3: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
					}
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					// The upper y limit shrinks by 5 for each box: 55 for i = 0, down to 20 for i
					// = 7.
					Obj_Reset.SetLimit(-50, -20,-20, 50, (55-5*i), 20);
					Obj_Reset.SetSpeed(0, -0.7f, 0);
					Obj_Reset.SetScale(o1, o1, o1);
					Obj_Reset.SetStart(-35+i*10, 15, -2);
					Obj_Reset.SetAcc(0, 0.01f, 0);
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					// The random delta goes only into the x rotation, so each box spins at its own
					// rate about x.
					Func_Rotate_Script.SetRotate(delta, 0, 0);
				}
				break;
				//스탯10
			case 10:
				SetBG_4();
				appM.SetMSize(28);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
				obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -30+i*20, 5, -2.1f), transform.rotation);
				//재질
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				// sx = -20 with sy = 10 gives the same size as stage 2, with the x sign reversed.
				sx = -20;
				sy = 10;
				o3 = 4;
				o1 = 2;
				// period is 69 for all four. speedY steps from -0.15 to -0.24 by -0.03, and ax
				// from 3 to 6.
				switch(i)
				{
				case 0: period = 69; speedY = -0.15f; ax = 3; break;
				case 1: period = 69; speedY = -0.18f; ax = 4; break;
				case 2: period = 69; speedY = -0.21f; ax = 5; break;
				case 3: period = 69; speedY = -0.24f; ax = 6; break;
				}
				Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
				Obj_Bound.SetScale(sx, sy, 1);
				Obj_Bound.SetSpeed(0, 0, 0);
				obj.AddComponent("Function_Gun3");
				Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
				Script3.SetSize(5);
				for(k=0; k<4; k++)//가로로 쏠거짜리
				{
				switch(i)
				{
				case 0: Script3.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				case 1: Script3.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
				case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 3: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
				}
				//이것은 상대 이동이면서 동시에 처음 위치를 결정함
				Script3.AddLocalPos(new Vector3(-1.5f*o3+k*o3, 0, 0));
				Script3.AddScale_Speed(new Vector3(o1, o1, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), ax);
				// The first SetLoop argument -15 + k*5 gives -15, -10, -5 and 0 for the four
				// emitters.
				Script3.SetLoop(-15+k*5, period, 1, 1);
				}
				}
				break;
			//스탯11
			case 11:
				SetBG_5();
				appM.SetMSize(32);
				// Same layout as stage 5 with a larger scale of 6 and long entries of 90 instead
				// of 400.
				o1 = 6; o2 = 6; 
				i1=90;
				for(i=0; i<2; i++)//왕복
				{
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30+i*40, 6, -2.1f), transform.rotation);
				obj.layer = 0;
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(4);
				Obj_Point2.SetScale(o1, o2, 1);
				Obj_Point2.SetLimit(-40, -12, -12, 40, 12, 12);
				Obj_Point2.SetStart(-30, 6, -2.1f);
				// Unlike stage 5, the first three AddSpeed values are 0. The motion sits in the
				// tenth argument instead: 0.005 on the first long entry and -0.005 on the second.
				Obj_Point2.AddSpeed(0, 0,   0, o1, o2,     1, 0,   0, 0,        0.005f, 0,0, i1);
				Obj_Point2.AddSpeed(0, 0,  0, -o1, o2,     1, 0,   0, 0,       0,0,0, 1);
				Obj_Point2.AddSpeed(0, 0,  0, -o1, o2,    1, 0,   0, 0,       -0.005f,0,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o1, o2,    1, 0,    0,  0,         0,0,0, 1);

				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4));
				Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0.1f, 0.1f, 0), new Vector3(0, -0.004f, 0), 0);
				Script2.SetLocalPos(new Vector3(2, 1, 0));
				Script2.SetLoop(0, 25, 1, 1);
				// SetNum receives 3 and a literal -45 here, rather than maxline.
				Script2.SetNum(3, -45);
				}
				break;
		   //스탯12
		   case 12:
			    SetBG_6();
				o1 = 3; o2 = 3; o3 = 3;
				//10.15구조 다이아
				for(i=0; i<9; i++)
				{
					// j = 0 places a diamond moving left to right from x = -30; j = 1 places one
					// right to left from x = 30.
					for(j=0; j<2; j++)
					{
						if(j == 0)
							sx = -30+i*7;
						else
						{
							// o1, o2 and o3 become 1.5 here and are never set back to 3 inside
							// this case. Only the first diamond (i = 0, j = 0) uses scale 3; every
							// later one, j = 0 rows included, uses 1.5.
							sx = 30-i*7; o1 = 1.5f; o2 = 1.5f; o3 = 1.5f;
						}
						obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(sx, 15, -2), transform.rotation);
						obj.transform.Rotate(new Vector3(0, 0, 45));
						s = obj.GetComponent<MeshRenderer>();
						switch(i)
						{
						// Integer division again: 25/num gives 8, 6, 5 and 4 for num 3, 4, 5 and
						// 6.
						case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY = -0.46f; num = 3; ax = 25/num;break;
						case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = -0.40f; num = 4; ax = 25/num; break;
						case 2: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.50f; num = 5; ax = 25/num; break;
						case 3: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedY = -0.36f; num = 6; ax = 25/num; break;
						case 4: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); speedY = -0.33f; num = 3; ax = 25/num; break;
						case 5: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = -0.38f; num = 4; ax = 25/num; break;
						case 6: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY = -0.43f; num = 5; ax = 25/num;break;
						case 7: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedY = -0.35f; num = 6; ax = 25/num; break;
						case 8: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.47f; num = 3; ax = 25/num;break;
						}				
						Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
						Obj_Point2.SetSize(2);
						Obj_Point2.SetScale(o1, o2, o3);
						Obj_Point2.SetLimit(-45, -15,-15, 45, 15, 15);
						Obj_Point2.SetStart(sx, 15, -2);
						// delta is never assigned in stage 12, so both x values stay at the
						// initial 0. The ninth-argument signs are the reverse of stage 3: -ax,
						// then +ax.
						Obj_Point2.AddSpeed(delta, 0, 0, o1, o2, o3, 0,0, -1*ax, 0,0,0, 1*num);
						Obj_Point2.AddSpeed(-delta, speedY, 0, o1, o2, o3,0,0,  1*ax, 0,0,0, 1*num);
						// SetLoop receives 0 for the j = 0 diamonds and -60 for the j = 1
						// diamonds.
						Obj_Point2.SetLoop(-60*j);
					}
				}
				break;
		   //스탯13
		   case 13:
				SetBG_2();
				appM.SetMSize(72);
				// A 3×3 grid in which (j, i) = (0, 0), (2, 1) and (2, 2) are skipped, leaving six
				// shooters.
				for(j=0; j<3; j++)
				{
					for(i=0; i<3; i++)
					{
						if(j == 2 && i==2) continue;
						if(j == 0 && i==0) continue;
						if(j == 2 && i==1) continue;
						// x = -35 + i*10 + j*30 and y = 8 - i*4. For example, j = 1 and i = 2
						// spawn at (15, 0); the six shooters sit at (-25,4), (-15,0), (-5,8),
						// (5,4), (15,0) and (25,8).
						obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-35+i*10+j*30, 8-i*4, -2.1f), transform.rotation);
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
						m = (MeshFilter)obj.GetComponent("MeshFilter");
						m.mesh = quadMesh;
						obj.layer = 0;
						Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
						Obj_Point.SetSize(4);
						Obj_Point.SetScale(8, 4, 1);
						// The four points alternate between x + 6 and x, with the x scale flipping
						// sign at each end. Their counts are 100, 1, 100 and 1.
						Obj_Point.AddPoint(-29+i*10+j*30, 8-i*4, -2.1f, 8, 4, 1, 0, 0,  0,        100);
						Obj_Point.AddPoint(-29+i*10+j*30, 8-i*4, -2.1f, -8, 4,    1, 0,   0, 0,       1);
						Obj_Point.AddPoint(-35+i*10+j*30, 8-i*4, -2.1f, -8, 4,    1, 0,   0,  	0,      100);
						Obj_Point.AddPoint(-35+i*10+j*30, 8-i*4, -2.1f, 8, 4,    1, 0,    0,  0,         1);
						
						// period is 50, 60 or 70 by row i, so lower rows get a larger SetLoop
						// second argument.
						period = 50+i*10;
						obj.AddComponent("Function_Gun3");
						Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
						Script3.SetSize(3);
						for(k=0; k<3; k++)//가로로 쏠거짜리
						{
							switch(i)
							{
							case 0: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
							case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
							case 2: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
							}
							Script3.AddLocalPos(new Vector3(-2+k*2, 0, 0));
							Script3.AddScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, -0.25f, 0), new Vector3(0, 0, 0), 0);
							// SetLoop's first argument is 0, -5 or -10 by row. All three emitters
							// of one shooter share it.
							Script3.SetLoop(-i*5, period, 3, 3);
						}
					}
				}
				break;
		   //스탯14
		   case 14:
				SetBG_3();
				appM.SetMSize(24);
				for(i=0; i<5; i++)//왕복
				{
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30+i*14, 15, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				// All five branches assign the same values (0.007, 0.007, 35), so the result here
				// does not depend on i.
				switch(i)
				{
				case 0: o3 = 0.007f; o1 = 0.007f; i1 = 35; break;
				case 1: o3 = 0.007f; o1 = 0.007f; i1 = 35; break;
				case 2: o3 = 0.007f; o1 = 0.007f; i1 = 35; break;
				case 3: o3 = 0.007f; o1 = 0.007f; i1 = 35; break;
				case 4: o3 = 0.007f; o1 = 0.007f; i1 = 35; break;
				}		
				o2 = 8;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(4);
				Obj_Point2.SetScale(o2, o2, 1);
				Obj_Point2.SetLimit(-40, -15, -15, 40, 15, 15);
				Obj_Point2.SetStart(-30+i*14, 15, -2.1f);
				// SetOnlyAcc is called before the four AddSpeed entries. Each entry carries its
				// motion only in the tenth to twelfth arguments.
				Obj_Point2.SetOnlyAcc();
				// Four entries of 35 each, with tenth and eleventh arguments of (0, -0.007),
				// (0.007, 0.007), (-0.007, 0.007) and (0, 0.007).
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,        0,-o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,        o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,       -o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,    1, 0,    0,  0,         0,o1,0, i1);
				// SetLoop receives 0, -10, -20, -30 and -40 across the five boxes.
				Obj_Point2.SetLoop(-i*10);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				switch(i)
				{
				case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
				case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 3: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
				case 4: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				}
				Script.SetScale_Speed(new Vector3(2, 2, 1), new Vector3(0, -0.3f, 0), new Vector3(0, 0, 0), 0);
				// SetLoop(0, 0, 15, 100) is the same for every box; only the missile material
				// changes with i.
				Script.SetLoop(0, 0, 15, 100);
				}
				break;
		   //스탯15
		   case 15:
				SetBG_1();
				// For j = 0 and j = 1, this builds a 2×2 cluster and then a row of four. j = 0
				// uses the left-hand x and slower speeds; j = 1 uses the right-hand x and faster
				// speeds.
				for(j=0; j<2; j++)
				{
					for(i=0; i<2; i++)
					{
						for(k=0; k<2; k++)
						{
							if(j == 0)
							{
								sx = -10; speedY = -0.15f;
							}
							else
							{
								sx = 18; speedY = -0.26f;
							}
							// Each 2×2 cluster fills (sx, 17), (sx, 20), (sx+3, 17) and (sx+3,
							// 20). For j = 0, sx = -10.
							obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( sx+i*3, 17+k*3, -2), transform.rotation);
							s = obj.GetComponent<MeshRenderer>();
							if(j == 0)
								s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M);
							else
								s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M);
							//위치, 회전값을 입력한 뒤
							//리소스 폴더의 데이터를 입력해준다.
							//네모의 환경을 입력
							Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
							Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
							// The y limits follow the spawn height: k = 0 gives -17..17, and k = 1
							// gives -(17-3) = -14 below and 20 above.
							Obj_Reset.SetLimit(-60, -(17-k*3), -10, 60, 17+k*3, 10);
							Obj_Reset.SetStart(sx+i*3, 17+k*3, -2);
							Obj_Reset.SetSpeed(0, speedY, 0);
						}
						
					}
					
					
					
					// Row of four at height 17: x = -30, -27, -24, -21 for j = 0, and x = 25, 28,
					// 31, 34 for j = 1.
					for(i=0; i<4; i++)
					{
						if(j == 0)
						{
							sx = -30; speedY = -0.1f;
						}
						else
						{
							sx = 25; speedY = -0.4f;
						}
						obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(sx+i*3,17, -2), transform.rotation);
						s = obj.GetComponent<MeshRenderer>();
						// Both branches pick BoxG, so the row colour does not depend on j.
						if(j == 0)
							s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M);
						else
							s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M);
						//위치, 회전값을 입력한 뒤
						//리소스 폴더의 데이터를 입력해준다.
						//네모의 환경을 입력
						Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
						Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
						Obj_Reset.SetLimit(-60, -17, -10, 60, 17, 10);
						Obj_Reset.SetStart(sx+i*3, 17, -2);
						Obj_Reset.SetSpeed(0, speedY, 0);
					}
				}
				
				// This block runs after the j loop has ended, so j is 2 here. j == 0 is false, and
				// every box takes sx = 5, speedY = -0.37 and BoxR.
				for(i=0; i<2; i++)
				{
					for(k=0; k<2; k++)
					{
						if(j == 0)
						{
							sx = 0; speedY = -0.18f;
						}
						else
						{
							sx = 5; speedY = -0.37f;
						}
						// With sx = 5, the boxes land at (5, 17), (8, 20), (8, 17) and (11, 20),
						// because x adds both i*3 and k*3.
						obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( sx+i*3+k*3, 17+k*3, -2), transform.rotation);
						s = obj.GetComponent<MeshRenderer>();
						if(j == 0)
							s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M);
						else
							s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M);
						//위치, 회전값을 입력한 뒤
						//리소스 폴더의 데이터를 입력해준다.
						//네모의 환경을 입력
						Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
						Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
						Obj_Reset.SetLimit(-60, -(17-k*3), -10, 60, 17+k*3, 10);
						Obj_Reset.SetStart(sx+i*3+k*3, 17+k*3, -2);
						Obj_Reset.SetSpeed(0, speedY, 0);
					}
				}				
				
				for(i=0; i<2; i++)
				{
					for(k=0; k<2; k++)
					{
				// Positions (-18, 17), (-18, 20), (-15, 14) and (-15, 17): the i = 1 column steps
				// 3 right and 3 down.
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-18+i*3, 17+k*3-i*3, -2), transform.rotation);
				s = obj.GetComponent<MeshRenderer>();
				s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M);
				//위치, 회전값을 입력한 뒤
				//리소스 폴더의 데이터를 입력해준다.
				//네모의 환경을 입력
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
				// For i = 1 and k = 0, the lower limit is -(17 - 0 + 3) = -20 and the upper limit
				// is 14, so this limit pair is not symmetric.
				Obj_Reset.SetLimit(-60, -(17-k*3+i*3), -10, 60, 17+k*3-i*3, 10);
				Obj_Reset.SetStart(-18+i*3, 17+k*3-i*3, -2);
				Obj_Reset.SetSpeed(0, -0.29f, 0);
					}
				}
				
				
				// A single box at (1, 19), with y limits of ±19.
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(1, 19, -2), transform.rotation);
				s = obj.GetComponent<MeshRenderer>();
				s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M);
				//위치, 회전값을 입력한 뒤
				//리소스 폴더의 데이터를 입력해준다.
				//네모의 환경을 입력
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
				Obj_Reset.SetLimit(-60, -19, -10, 60, 19, 10);
				Obj_Reset.SetStart(1, 19, -2);
				Obj_Reset.SetSpeed(0, -0.33f, 0);
				
				// Three stacked boxes at x = -2 and heights 19, 22 and 25. For i = 2 the y limits
				// are -13 and 25.
				for(i=0; i<3; i++)
				{
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-2, 19+i*3, -2), transform.rotation);
				s = obj.GetComponent<MeshRenderer>();
				s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M);
				//위치, 회전값을 입력한 뒤
				//리소스 폴더의 데이터를 입력해준다.
				//네모의 환경을 입력
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(2.5f, 2.5f, 2.5f);
				Obj_Reset.SetLimit(-60, -(19-i*3), -10, 60, 19+i*3, 10);
				Obj_Reset.SetStart(-2, 19+i*3, -2);
				Obj_Reset.SetSpeed(0, -0.33f, 0);
				}

				break;
			//스탯16
			case 16:
				SetBG_4();
				appM.SetMSize(34);
				// num = 28 is the count for every second point. o2 and o3 give a 4×4 scale, and o1
				// = 1 sets the missile scale.
				num = 28; o1 = 1; o2 = 4; o3 = 4; speedY = -0.2f;
				period = 5; timer = 1; interval = 1;
				for(i=0; i<2; i++)//줄을 내림
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-8+i*40, 8, -2.1f), transform.rotation);				
				if(i==0)
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
				else
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				// SetSize(20) matches the twenty AddPoint calls below: ten positions, each added
				// twice with counts of 1 and num.
				Obj_Point.SetSize(20);
				Obj_Point.SetScale(o2, o3, 1);
				// The x scale sign alternates between positions (+o2, then -o2), and the second
				// shooter repeats every point shifted 40 to the right.
				Obj_Point.AddPoint(-34+i*40, 9, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-34+i*40, 9, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-3+i*40, 0, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-3+i*40, 0, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-27+i*40, 7, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-27+i*40, 7, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-12+i*40, 9, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-12+i*40, 9, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-29+i*40, -1, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-29+i*40, -1, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-13+i*40, 2, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-13+i*40, 2, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-32+i*40, 3, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-32+i*40, 3, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-17+i*40, 1, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-17+i*40, 1, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-22+i*40, 6, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-22+i*40, 6, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-8+i*40, 8, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-8+i*40, 8, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				// SetLoop receives 0 for the first shooter and -20 for the second.
				Obj_Point.SetLoop(-20*i);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5));
				Script.SetScale_Speed(new Vector3(o1, o1, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
				// The arguments go in as (0, period, timer, interval), which is 0, 5, 1, 1 here;
				// stage 22 passes period, interval and timer in that order instead.
				Script.SetLoop(0, period, timer, interval);
				}
				break;
		   //스탯17
		   case 17:
				SetBG_5();
				appM.SetMSize(52);
				//튀면서 내려가는 사각짜리
				for(i=0; i<7; i++)
				{
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -30+i*10, 0, -2.1f), transform.rotation);
					//재질
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					switch(i)
					{
					// speedX holds the spawn height here (2 to 8). sx sets the facing sign, and ay
					// is the missile's y value in the third vector.
					case 0: speedX = 6; sx = 8; sy = 4; ay = -0.015f; break;
					case 1: speedX = 7; sx = 8; sy = 4; ay = -0.002f; break;
					case 2: speedX = 2; sx = -8; sy = 4; ay = -0.002f; break;
					case 3: speedX = 8; sx = 8; sy = 4; ay = -0.015f; break;
					case 4: speedX = 4; sx = -8; sy = 4; ay = -0.002f; break;
					case 5: speedX = 2; sx = -8; sy = 4; ay = -0.002f; break;
					case 6: speedX = 7; sx = 8; sy = 4; ay = -0.015f; break;
					}
					// The height is written into position.y through a Vector3 copy. speedX is then
					// reused below for the missile x speed.
					delta = speedX;
					go = obj.transform.position;
					go.y=delta;
					obj.transform.position = go;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					// interval, period, timer and num are the same for all seven boxes. Only the
					// SetLoop offset and the third-vector y differ.
					interval = 60; period = 10; timer = 2; num = 2;
					speedX = -0.02f; speedY = 0.11f;
					// Spread angle in degrees, since 57.29578 is 180/π: atan(-0.02/0.11) ≈ -0.1799
					// rad, doubled and converted gives about -20.6°. Divided by num-1 = 1, it
					// stays -20.6, and the (int) cast later truncates it to -20.
					maxline = 2*Mathf.Atan(speedX/speedY)*57.29578f;
					maxline = maxline/(num-1);
					// Reads the transform's local x scale as it stands after SetScale. If it is
					// negative, the angle is negated, giving +20.
					if(!(obj.transform.localScale.x>=0))
						maxline *= -1;
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(speedX, speedY, 0), new Vector3(0, ay, 0), 0);
					// The first SetLoop argument is 0, -20, ..., -120 across the seven boxes.
					Script2.SetLoop(-i*20, interval, period, timer);
					Script2.SetNum(num, (int)maxline);
				}
				break;
		   //스탯18
		   case 18:
				SetBG_6();
				for(i=0; i<11; i++)//줄을 내림
				{
					// Eleven boxes from x = -35 to 35, 7 apart, spawned at y = -15.
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -35+i*7, -15, -2), transform.rotation);
					// Rotating by zero leaves the spawn rotation as it is.
					obj.transform.Rotate(new Vector3(0, 0, 0));
					s = obj.GetComponent<MeshRenderer>();
					switch(i)
					{
					case 0: num = 42; o1 = 2.5f; s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
					case 1: num = 52; o1 = 3.1f; s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
					case 2: num = 47; o1 = 2.7f; s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
					case 3: num = 56; o1 = 2.5f; s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
					case 4: num = 46; o1 = 3.6f; s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
					case 5: num = 60; o1 = 2.2f; s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
					case 6: num = 58; o1 = 1.8f; s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
					case 7: num = 44; o1 = 1.5f; s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
					case 8: num = 53; o1 = 2.1f; s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
					case 9: num = 62; o1 = 3.5f; s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
					case 10: num = 39; o1 = 1.7f; s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
					}
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(3);
					// The first point puts the box at y = 5 and z = -22. The second holds at z =
					// -2 for num. The third drops to y = -15 with 10 in the seventh argument.
					Obj_Point.AddPoint(-35+i*7, 5, -22, o1, o1, o1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-35+i*7, 5, -2, o1, o1, o1, 0, 0, 0, num);
					// num/2 is integer division, so odd counts round down: 47 gives 23.
					Obj_Point.AddPoint(-35+i*7, -15, -2, o1, o1, o1, 10, 0, 0, num/2);
					// SetScale is called after the points here, while most other stages set the
					// scale first.
					Obj_Point.SetScale(o1, o1, o1);
				}
				break;
			//스탯19
			case 19:
				SetBG_2();
				appM.SetMSize(54);
				//튀면서 내려가는 사각짜리
				for(j=0; j<3; j++)
				{
					// Three boxes at x = -25, 0 and 25, height 6, each with five emitters.
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -25+j*25, 6, -2.1f), transform.rotation);
					//재질
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(16, 8, 1);
					Obj_Bound.SetSpeed(0,   0, 0);
					obj.AddComponent("Function_Gun3");
					Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
					Script3.SetSize(5);
					for(i=0; i<5; i++)
					{
					switch(j)
					{
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					}
					// The x offsets -5.5, -2.75, 0, 2.75 and 5.5 sit 2 below the box.
					Script3.AddLocalPos(new Vector3(-5.5f+i*2.75f, -2, 0));
					Script3.AddScale_Speed(new Vector3(1, 1, 1), new Vector3(0, 0,     0), new Vector3(0, -0.007f,0), 0);
					// SetLoop's first argument steps 0 to -40, so the five emitters start one
					// after another.
					Script3.SetLoop(-i*10, 30, 5, 2);
					}
				}
				break;
			//스탯20
			case 20:
				SetBG_3();
				appM.SetMSize(67);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
					// Four boxes at x = -15, 0, 15 and 30, each tilted 15° about z.
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -15+i*15, 6, -2.1f), transform.rotation);
					obj.transform.Rotate(new Vector3(0, 0, 15));
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					o3 = 5;
					sx = -8;
					sy = 4;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					obj.AddComponent("Function_Gun3");
					Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
					Script3.SetSize(3);
					for(k=0; k<3; k++)//가로로 쏠거짜리
					{
					switch(i%3)
					{
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					}
					// Three emitter offsets: -1.5, 0 and 1.5.
					Script3.AddLocalPos(new Vector3(-1.5f+k*1.5f, 0, 0));
					Script3.AddScale_Speed(new Vector3(1, 1, 1), new Vector3(-0.05f, -0.15f, 0), new Vector3(0, 0, 0), 0);
					// The first argument -(k*10) - i*10 combines both loops; i = 3 with k = 2
					// gives -50.
					Script3.SetLoop(-(k*10)-i*10, 45, 10, 3);
					}
				}
				break;
			//스탯21
			case 21:
				SetBG_1();
				
				// i starts at 1, giving seven boxes at x = -30 to 30 that start from y = -30.
				for(i=1; i<8; i++)
				{
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-40+i*10, -30, -2), transform.rotation);
					
					s = obj.GetComponent<MeshRenderer>();
					// i%5 sends i = 5 back to case 0 (BoxR), and i = 6 and 7 repeat BoxG and BoxB.
					switch(i%5)
					{
					case 0:	s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); num =50; o2 = 4; o3 = 14; break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); num =35; o2 = 2.5f; o3 = 12; break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); num =45; o2 = 4.5f; o3 = 16; break;
					case 3: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); num =55; o2 = 3.5f; o3 = 10; break;
					case 4: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); num =40; o2 = 2; o3 = 10; break;
					}
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(o2, o3, o2*2);
					// The points come in pairs, two at y = -9 and then two at y = -30, each with
					// count num; SetSize(4) matches the four calls.
					Obj_Point.AddPoint(-40+i*10, -9, -2, o2, o3, o2*2, 0, 0, 0, num);
					Obj_Point.AddPoint(-40+i*10, -9, -2, o2, o3, o2*2, 0, 0, 0, num);
					Obj_Point.AddPoint(-40+i*10, -30, -2, o2, o3, o2*2, 0, 0, 0, num);
					Obj_Point.AddPoint(-40+i*10, -30, -2, o2, o3, o2*2, 0, 0, 0, num);
					
				}
				break;
		   //스탯22
		   case 22:
				SetBG_4();
				appM.SetMSize(72);
				for(i=0; i<6; i++)
				{
					// i runs up to 5, but the lower-row shooter is skipped for i = 5. That gives
					// five lower shooters and six upper ones.
					if(i<5)
					{
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+i*10, 4, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					o2 = 1; speedY = -0.15f; sx = 4; sy = 4;
					period = 45; interval = 7; timer = 3;
					// num = 45 + 7*3 - 3 = 63. This count ties the length of each point to the
					// values passed to SetLoop.
					num = period+interval*timer-3;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(sx, sy, 1);
					// The points alternate between x + 5 and x. The x scale flips sign between
					// them, with counts of num (63) and 1.
					Obj_Point.AddPoint(-20+i*10+5, 4, -2.1f, sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-20+i*10+5, 4, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-20+i*10, 4, -2.1f, -sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-20+i*10, 4, -2.1f, sx, sy, 1, 0, 0, 0, 1);	
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3));
					Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
					Script.SetLoop(0, period, interval, timer);
					}
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-25+i*10, 8, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					o2 = 1; speedY = -0.15f; sx = 6; sy = 6;
					period = 45; interval = 7; timer = 3;
					num = period+interval*timer-3;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(sx, sy, 1);
					Obj_Point.AddPoint(-25+i*10+5, 8, -2.1f, sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-25+i*10+5, 8, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-25+i*10, 8, -2.1f, -sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-25+i*10, 8, -2.1f, sx, sy, 1, 0, 0, 0, 1);	
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
					Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
					Script.SetLoop(0, period, interval, timer);
				}
				break;
		   //스탯23
		   case 23:
				SetBG_5();
				appM.SetMSize(87);
				for(i=0; i<4; i++)//줄을 내림
				{
					// Four boxes at (-34, 8), (-14, 6), (6, 4) and (26, 2).
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -34+i*20, 8-i*2, -2.1f), transform.rotation);
					obj.layer = 0;
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(6, 6, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					switch(i)
					{
					case 0: Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script2.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					// The fourth box uses Missile5, not Missile4.
					case 3: Script2.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0.1f, 0.1f, 0), new Vector3(0, -0.004f, 0), 0);
					Script2.SetLocalPos(new Vector3(2, 0, 0));
					Script2.SetLoop(0, 25, 7, 3);
					Script2.SetNum(3, -45);
				}
				break;
		   //스탯24
		   case 24:
				SetBG_6();
				for(j=0; j<2; j++)
				{
					for(i=0; i<7; i++)
					{
						// delta shifts x by -3 to 3. The same value goes to SetStart, so the spawn
						// point and the start point match.
						delta = UnityEngine.Random.Range(-3.0f, 3.0f);
						speedY = UnityEngine.Random.Range(-0.2f, -0.1f);
						obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30+i*10+delta, 15, -2), transform.rotation);
						s = obj.GetComponent<MeshRenderer>();
						if(j == 0)
						{
							switch(i%3)
							{
							case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
							case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
							case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
							}
						}
						else if(j == 1)
						{
							switch(i%3)
							{
							case 0: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
							case 1: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
							case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
							}
						}
						Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
						Obj_Reset.SetScale(4, 1, 4);
						Obj_Reset.SetSpeed(0, speedY, 0);
						Obj_Reset.SetLimit(-40, -15,-15, 40, 15, 15);
						Obj_Reset.SetStart(-30+i*10+delta, 15, -2);
						// The j = 1 row gets SetLoop -50, so it runs behind the j = 0 row.
						Obj_Reset.SetLoop(-50*j);
						Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
						// The x rotation is 4*(speedY/0.1); speedY from -0.2 to -0.1 gives -8 to
						// -4, so faster boxes spin more.
						Func_Rotate_Script.SetRotate(4*(speedY/0.1f), 0, 0);
					}		
				}
				break;
			//스탯25
			case 25:
				SetBG_2();
				appM.SetMSize(72);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
					// Four gravity balls at (-20, 8), (2, 6), (24, 4) and (46, 2).
					obj = MyInstantiate("Gravity_Ball", Gravity_Ball, new Vector3( -20+i*22, 8-i*2, -2.1f), transform.rotation);
					obj.layer = 0;
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					Obj_Gravity = (Object_Gravity)obj.GetComponent("Object_Gravity");
					Obj_Gravity.SetScale(6, 6, 1);
					Obj_Gravity.SetSpeed(0.4f, 0, 0);
					Obj_Gravity.SetGravity(-0.01f, 0.3f);
					// The lower y limit here is 0, rather than -12 as in the other shooter stages.
					Obj_Gravity.SetLimit(-40, 0,-12, 40, 12, 12);
					Obj_Gravity.SetIgnoreX();
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					switch(i)
					{
					case 0: Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script2.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script2.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					}
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0, -0.03f, 0), new Vector3(0, -0.005f, 0), 0);
					Script2.SetLoop(0, 25, 7, 3);
					Script2.SetNum(3, -45);
				}
				break;
			//스탯26
			case 26:
				SetBG_3();
				appM.SetMSize(72);
				for(i=0; i<5; i++)//줄을 내림
				{
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -35+i*15, 8-i*2, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1);
					o2 = 5; 
					obj.layer = 0;
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					//사이즈 설정
					Obj_Reset.SetScale(2*o2, o2, 1);
					//가동 범위의 한계 입력
					Obj_Reset.SetLimit(-42, -12,-12, 42, 12, 12);
					//시작위치 입력
					Obj_Reset.SetStart(-42, 8-i*2, -2.1f);
					//스피드 입력
					Obj_Reset.SetSpeed(0.2f, 0, 0);
					//개체의 범위 한계에 도달하면 물체 파괴
					Obj_Reset.SetTrap();
					// o3 = 2 gives emitter offsets of -2, 0 and 2.
					o3 = 2;
					obj.AddComponent("Function_Gun3");
					Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
					Script3.SetSize(3);
					for(k=0; k<3; k++)//가로로 쏠거짜리
					{
					Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3));
					Script3.AddLocalPos(new Vector3(-o3+k*o3, 0, 0));
					Script3.AddScale_Speed(new Vector3(1, 1, 1), new Vector3(0, -0.4f, 0), new Vector3(0, 0, 0), 0);
					// Every emitter gets SetLoop(0, 0, 10, 1).
					Script3.SetLoop(0, 0, 10, 1);
					}
				}
				break;
			//스탯27
			case 27:
				SetBG_1();
				// i runs from 0 to 16 and skips multiples of 4, which leaves twelve boxes. i%4
				// values of 1, 2 and 3 pick R, G and B, so the chain below covers every remaining
				// i.
				for(i=0; i<17; i++)
				{
					if(i%4 == 0) continue;
					obj = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3( -40+i*5, -5, -2), transform.rotation);
					// The material goes on the child named Rotate_Box_Ch. If that child is
					// missing, t is null and the next line throws.
					t = obj.transform.FindChild("Rotate_Box_Ch");
					s = (MeshRenderer)t.GetComponent("MeshRenderer");
					if(i%4 == 1)
						s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M);
					else if(i%4 == 2)
						s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M);
					else if(i%4 == 3)
						s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M);
					Obj_Rotate = (Object_Rotate)obj.GetComponent("Object_Rotate");
					Obj_Rotate.SetLocalPosition(0, 0, -5);
					Obj_Rotate.SetLocalAngle(90,0, 0);
					Obj_Rotate.SetSize(1);
					// A single point at the spawn spot with -3 in the seventh argument and a count
					// of 20; SetSize(1) matches.
					Obj_Rotate.AddPoint(-40+i*5, -5.0f, -2, 5.0f, 1.0f, 6.0f, -3, 0, 0, 20);	
					Obj_Rotate.SetScale(5,1,6);
					// SetLoop receives -12*i, from -12 down to -192.
					Obj_Rotate.SetLoop(-12*i);
				}
				break;
			//스탯28
			case 28:
				SetBG_4();
				appM.SetMSize(118);
				//튀면서 내려가는 사각짜리
				for(j=0; j<12; j++)
				{
				// Twelve boxes from x = -32 to 34, 6 apart. Their heights are set by delta below.
				obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -32+j*6, 0, -2.1f), transform.rotation);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				switch(j)
				{
				// delta holds each box's spawn height. The first six get a positive sx and the
				// last six a negative one.
				case 0: delta = 8; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5); sx = 5.0f; sy = 5.0f; break;
				case 1: delta = 0; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6); sx = 3.5f; sy = 3.5f; break;
				case 2: delta = 7; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7); sx = 8.0f; sy = 8.0f; break;
				case 3: delta = 1; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8); sx = 4.0f; sy = 4.0f; break;
				case 4: delta = 6; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6); sx = 6.0f; sy = 6.0f; break;
				case 5: delta = 2; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5); sx = 5.0f; sy = 5.0f; break;
				case 6: delta = 8; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2); sx = -8.0f; sy = 4.0f; break;
				case 7: delta = 1; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter4", Ch3_Shooter4); sx = -7.0f; sy = 3.5f; break;
				case 8: delta = 7; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3); sx = -8.0f; sy = 4.0f; break;
				case 9: delta = 1; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1); sx = -6.0f; sy = 3.0f; break;
				case 10: delta = 3; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3); sx = -9.0f; sy = 4.5f; break;
				case 11: delta = 8; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2); sx = -8.0f; sy = 4.0f; break;
				}
				go = obj.transform.position;
				go.y=delta;
				obj.transform.position = go;
				Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
				Obj_Bound.SetScale(sx, sy, 1);
				Obj_Bound.SetSpeed(0, 0, 0);
				
				//전체적인 출발점
				
				num = 2; interval = 60-i; period = 5; timer = 3; 
				// Even j fire with a timer of 2 and odd j with 3.
				if(j%2 == 0)
					timer --;
				speedX = -0.02f; speedY = -0.15f;
				// atan(-0.02/-0.15) ≈ 0.1326 rad, which doubled is about 15.2°. num-1 = 1 leaves
				// it unchanged, and it is negated below for the boxes with negative sx, giving 15
				// or -15 after the int cast.
				maxline = 2*Mathf.Atan(speedX/speedY)*57.29578f;
				maxline = maxline/(num-1);
				if(!(sx>=0))
					maxline *= -1;
				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				// j%5 repeats the five missile colours, so j = 5 and j = 10 return to Missile1.
				switch(j%5)
				{
				case 0: Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 1: Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
				case 2: Script2.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 3: Script2.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
				case 4: Script2.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				}
				Script2.SetScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(speedX, speedY, 0), new Vector3(0, 0, 0), 0);
				Script2.SetLoop(-i*20, interval, period, timer);
				Script2.SetNum(num, (int)maxline);
				}
				break;
			//스탯29
			case 29:
				SetBG_5();
				appM.SetMSize(41);
				//위 아래에서 점이 스치는 녀석
				for(i=0; i<3; i++)
				{
					// Three boxes at x = -25, 0 and 25, rotated 90° about z.
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -25+i*25, 5, -2.1f), transform.rotation);
					obj.transform.Rotate(0, 0, 90);
					if(i == 0)
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5);
					else if(i==1)
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					else if(i==2)
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(2);
					Obj_Point.SetScale(5, 5, 1);
					// Two points at the same spot whose ninth argument is -2 and then 2, each with
					// a count of 90.
					Obj_Point.AddPoint(-25+i*25, 5, -2.1f, 5, 5, 1, 0, 0, -2, 90);
					Obj_Point.AddPoint(-25+i*25, 5, -2.1f, 5, 5, 1, 0, 0, 2, 90);
					Obj_Point.SetLoop(-i*15);
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					switch(i)
					{
					case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					}
					// Missiles get a speed of (0.2, 0, 0) and no third-vector motion.
					Script.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0.2f, 0, 0), new Vector3(0, 0, 0), 0);
					Script.SetLoop(-i*15, 10, 1, 1);
				}
				break;
			//스탯30
		   case 30:
				SetBG_6();
				for(j=0; j<2; j++)
				{
				for(i=0; i<6; i++)
				{
				// Twelve boxes all spawn at (45, -3). The colour, speeds and loop offset differ
				// between them.
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(45, -3, -2), transform.rotation);
				switch(i%5)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedX = -3.0f; break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedX = -4.0f; break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedX = -5.0f; break;
				case 3: obj.renderer.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); speedX = -6.0f; break;
				case 4: obj.renderer.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedX = -7.0f; break;
				}
				// speedY goes from -0.25 down to -0.425 over six boxes, and o3 from 0.05 to 0.30.
				speedY = -0.25f-i*0.035f;
				o3 = 0.05f+i*0.05f;
				sx = -0.004f;
				sy = +0.002f;
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(1, 1, 1);
				// SetSpeed receives speedY as its first argument and o3 as its second, and SetAcc
				// receives sy and then sx. The variable letters do not match the argument
				// positions.
				Obj_Reset.SetSpeed(speedY, o3, 0);
				Obj_Reset.SetAcc(sy, sx, 0);
				Obj_Reset.SetLimit(-45, -15,-12, 45, 15, 12);
				Obj_Reset.SetStart(45, -3, -2);
				// -60 + i*10 - j*30: j = 0 and i = 0 give -60, and j = 1 and i = 5 give -40.
				Obj_Reset.SetLoop(-60+i*10-j*30);
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(0, 0, -3);
				}
				}
				break;
			//스탯31
		   case 31:
				SetBG_2();
				appM.SetMSize(66);
				for(j=0; j<3; j++)
				{
					for(i=0; i<3; i++)
					{
						// The same three grid cells are skipped as in stage 13, which leaves six
						// shooters.
						if(j == 2 && i==2) continue;
						if(j == 0 && i==0) continue;
						if(j == 2 && i==1) continue;
						// period = 120 - 10j - 10i and interval = 70 - 10i; for example, j = 1 and
						// i = 1 give 100 and 60.
						period = 120-j*10-i*10;
						interval = 70-i*10;
						timer = 3; num = 3;
						// The shooters spawn high, at 15 + i*4, while their points sit at i*4.
						obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -50+i*15+j*30, 15+i*4, -2.1f), transform.rotation);
						obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2);
						m = (MeshFilter)obj.GetComponent("MeshFilter");
						m.mesh = quadMesh;
						obj.layer = 0;
						Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
						Obj_Point.SetSize(4);
						Obj_Point.SetScale(8, 4, 1);
						//간격
						Obj_Point.AddPoint(-34+i*10+j*30, 0+i*4, -2.1f, 8, 4, 1, 0, 0, 0, period);
						Obj_Point.AddPoint(-34+i*10+j*30, 0+i*4, -2.1f, -8, 4,    1, 0,   0, 0,       1);
						Obj_Point.AddPoint(-40+i*10+j*30, 0+i*4, -2.1f, -8, 4,    1, 0,   0,  	0,      period);
						Obj_Point.AddPoint(-40+i*10+j*30, 0+i*4, -2.1f, 8, 4,    1, 0,    0,  0,         1);
						
						obj.AddComponent("Function_Gun3");
						Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
						Script3.SetSize(3);
						for(k=0; k<3; k++)//가로로 쏠거짜리
						{
							switch(i)
							{
							case 0: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
							case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
							case 2: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
							}
							Script3.AddLocalPos(new Vector3(-2+k*2, 0, 0));
							Script3.AddScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0), new Vector3(0, -0.01f, 0), 0);
							// SetLoop's first argument is -period, so it changes with each
							// shooter's period.
							Script3.SetLoop(-period, interval, timer, num);
						}
					}
				}
				break;
			//스탯32
			case 32:
				SetBG_3();
				appM.SetMSize(52);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -15+i*10, 6, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					o3 = 5;
					speedX = -0.15f;
					sx = 4;
					sy = 4;
					// Boxes i = 2 and 3 flip both sx and speedX, so their missiles lean the
					// opposite way from those of the first two.
					if(i>=2)
					{
						sx*=-1; speedX*=-1;
					}
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(speedX, -0.25f, 0), new Vector3(0, 0, 0), 0);
					Script2.SetLoop(0, 50, 5, 3);
					// SetNum receives 3 and 30 for every box.
					Script2.SetNum(3, 30);
				}
				break;
			//스탯33
			case 33:
				SetBG_1();
				for(i=0; i<9; i++)//줄을 내림
				{
					// Nine boxes from x = -40 to 40 at y = -23 and z = 10.
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -40+i*10, -23, 10), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					switch(i)
					{
					case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY = 0.1f; o1 = 2.5f; delta = -2; break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = 0.11f; o1 = 3.5f; delta = -3; break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.15f; o1 = 3; delta = -2; break;
					case 3: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); speedY = 0.18f; o1 = 2.5f; delta = -4; break;
					case 4: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); speedY = 0; o1 = 5; delta = -3; break;
					case 5: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); speedY = 0.21f; o1 = 3.5f; delta = -5; break;
					case 6: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); speedY= -0.13f; o1 = 3.5f; delta = -2; break;
					case 7: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); speedY = -0.1f; o1 = 4.5f; delta = -4; break;
					case 8: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); speedY = 0; o1 = 3.5f; delta = -2; break;
					}
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					Obj_Reset.SetScale(o1, o1, o1);
					Obj_Reset.SetLimit(-60, -23, -10, 60, 20, 10);
					Obj_Reset.SetStart(-40+i*10, -23, 10);
					// SetSpeed receives speedY as its first argument, 1 as its second and -0.14 as
					// its third. SetAcc then adds -0.02 to the second axis.
					Obj_Reset.SetSpeed(speedY, 1, -0.14f);
					Obj_Reset.SetAcc(0, -0.02f, 0);
					Obj_Reset.SetLoop(-i*25);
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					// The rotation is (-delta, delta, -delta), so with delta from -2 to -5 each
					// box spins 2 to 5 units on all three axes.
					Func_Rotate_Script.SetRotate(-delta, delta, -delta);
				}
				break;
			//스탯34
			case 34:
				SetBG_4();
				appM.SetMSize(87);
				for(i=0; i<6; i++)
				{
					if(i<5)
					{
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+i*10, 4, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					// The per-box values are symmetric around the middle box: i = 0 and 4 match,
					// and i = 1 and 3 share the same period and timer.
					switch(i)
					{
					case 0: speedY = -0.15f; period = 39; interval = 5; timer = 2; break;
					case 1: speedY = -0.19f; period = 42; interval = 5; timer = 3; break;
					case 2: speedY = -0.17f; period = 45; interval = 5; timer = 4; break;
					case 3: speedY = -0.21f; period = 42; interval = 5; timer = 3; break;
					case 4: speedY = -0.18f; period = 39; interval = 5; timer = 2; break;
					}
					o2 = 0.5f; sx = 3; sy = 3;
					// num = period + interval*timer - 3; for i = 2 that is 45 + 5*4 - 3 = 62.
					num = period+interval*timer-3;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(sx, sy, 1);
					Obj_Point.AddPoint(-20+i*10+5, 4, -2.1f, sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-20+i*10+5, 4, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-20+i*10, 4, -2.1f, -sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-20+i*10, 4, -2.1f, sx, sy, 1, 0, 0, 0, 1);	
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2));
					Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
					Script.SetLoop(0, period, interval, timer);
					}
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-25+i*10, 8, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					// The upper row has six entries, and i = 2 and 3 are identical.
					switch(i)
					{
					case 0: speedY = -0.13f; period = 37; interval = 4; timer = 2; break;
					case 1: speedY = -0.17f; period = 40; interval = 4; timer = 3; break;
					case 2: speedY = -0.15f; period = 43; interval = 4; timer = 4; break;
					case 3: speedY = -0.15f; period = 43; interval = 4; timer = 4; break;
					case 4: speedY = -0.17f; period = 40; interval = 4; timer = 3; break;
					case 5: speedY = -0.13f; period = 37; interval = 4; timer = 2; break;
					}
					o2 = 0.5f; sx = 3; sy = 3;
					num = period+interval*timer-3;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(sx, sy, 1);
					Obj_Point.AddPoint(-25+i*10+5, 8, -2.1f, sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-25+i*10+5, 8, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-25+i*10, 8, -2.1f, -sx, sy, 1, 0, 0, 0, num);
					Obj_Point.AddPoint(-25+i*10, 8, -2.1f, sx, sy, 1, 0, 0, 0, 1);	
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4));
					Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
					Script.SetLoop(0, period, interval, timer);
				}
				break;
			//스탯35
			case 35:
				SetBG_5();
				appM.SetMSize(67);
				//튀면서 내려가는 사각짜리
				for(i=0; i<3; i++)
				{
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -25+i*25, 5, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(5, 5, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					// Each box turns about z at 2 while its gun fires.
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					Func_Rotate_Script.SetRotate(0, 0, 2);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2));
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0, -0.2f, 0), new Vector3(0, 0, 0), 0);
					Script2.SetLoop(0, 60, 5, 4);
					// SetNum receives 3 and 120 for every box.
					Script2.SetNum(3, 120);
				}
				break;
			//스탯36
			case 36:
				SetBG_6();
				for(j=0; j<3; j++)//박스를 3개 생성
				{
				for(i=0; i<4; i++)
				{
					// Twelve boxes at x = -30 + i*15 + j*5, height 2. j picks the colour, and num
					// is 60 in every branch.
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-30+i*15+j*5, 2, -2), transform.rotation);
					switch(j)
					{
					case 0: obj.renderer.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); num=60; break;
					case 1: obj.renderer.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); num=60; break;
					case 2: obj.renderer.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); num=60; break;
					}
				o3 = 4.5f;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(6);
				Obj_Point.SetScale(o3, o3, 1);
				// Three stops, each 5 lower than the last (2, -3, -8), each added with a count of
				// 1 and a count of num. Those six calls match SetSize(6).
				for(k=0; k<3; k++)
				{
				Obj_Point.AddPoint(-30+i*15+j*5, 2-k*5, -2, o3, o3, 1, 0, 0, 0, 1);			
				Obj_Point.AddPoint(-30+i*15+j*5, 2-k*5, -2, o3, o3, 1, 0, 0, 0, num);
				}
				// SetLoop receives -j*61: 0, -61 and -122 for the three colours.
				Obj_Point.SetLoop(-j*(num+1));
				}
				}
				break;
			//스탯37
			case 37:
				SetBG_2();
				appM.SetMSize(68);
				// j takes only the values -1 and 1. Multiplying by j mirrors the positions, the
				// scale sign, the start side, the speed and the missile x speed.
				for(j=-1; j<2; j+=2)
				{
					if(j == -1)
						o1 = 2;
					else
						o1 = 8;
					for(i=0; i<5; i++)//줄을 내림
					{
						// For j = -1 the boxes sit at x = 35, 20, 5, -10 and -25 at height 2; for
						// j = 1 they sit at x = -35 to 25 at height 8.
						obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( (-35+i*15)*j, o1, -2.1f), transform.rotation);
						if(j == -1)
						{
							obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
							sx = 4; sy = 4;
						}
						else
						{
							obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
							sx = 8; sy = 4;
						}
						obj.layer = 0;
						m = (MeshFilter)obj.GetComponent("MeshFilter");
						m.mesh = quadMesh;
						Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
						Obj_Reset.SetScale(sx*j, sy, 1);
						Obj_Reset.SetLimit(-42, -12,-12, 42, 12, 12);
						// The start x is 42 for j = -1 and -42 for j = 1, each at its own row
						// height o1.
						Obj_Reset.SetStart(-42*j, o1, -2.1f);
						Obj_Reset.SetSpeed(0.2f*j, 0, 0);
						obj.AddComponent("Function_Gun1");
						Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
						switch(i)
						{
						case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
						case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
						case 2: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
						case 3: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
						case 4: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
						}
						Script.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(-0.05f*j, 0.15f, 0), new Vector3(0, -0.005f, 0), 0);
						Script.SetLoop(0, 25, 7, 2);
					}
				}
				break;
			//스탯38
			case 38:
				SetBG_3();
				appM.SetMSize(49);
				for(i=0; i<11; i++)//줄을 내림
				{
					// Eleven boxes from x = -38 to 37, 7.5 apart, at height 6.
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -38+i*7.5f, 6, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					o3 = 5; sx = 4; sy = 4;
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					Obj_Reset.SetSpeed(0.4f, 0, 0);
					Obj_Reset.SetScale(sx, sy, 1);
					//가동 범위의 한계 입력
					Obj_Reset.SetLimit(-42, -12,-12, 42, 12, 12);
					//시작위치 입력
					Obj_Reset.SetStart(-42, 6, -2.1f);
					obj.AddComponent("Function_Gun1");
					Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
					switch(i%3)
					{
					case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					}
					Script.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0, -0.2f, 0), new Vector3(0, 0, 0), 0);
					// SetLoop's first argument is -i*10, from 0 to -100.
					Script.SetLoop(-i*10, 35, 10, 3);
				}
				break;
			//스탯39
			case 39:
				SetBG_1();
				// SetMask is called only by this stage.
				SetMask();
				for(j=0; j<2; j++)
				{
				for(i=0; i<7; i++)
				{
				delta = UnityEngine.Random.Range(-3.0f, 3.0f);
				speedY = UnityEngine.Random.Range(-0.2f, -0.1f);
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30+i*10+delta, 15, -2), transform.rotation);
				s = obj.GetComponent<MeshRenderer>();
				if(j == 0)
				{
					switch(i%3)
					{
					case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
					}
				}
				else if(j == 1)
				{
					switch(i%3)
					{
					case 0: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
					}
				}
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(5, 1, 5);
				Obj_Reset.SetSpeed(0, speedY, 0);
				Obj_Reset.SetLimit(-40, -15,-15, 40, 15, 15);
				Obj_Reset.SetStart(-30+i*10+delta, 15, -2);
				Obj_Reset.SetLoop(-50*j);
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				// The x rotation is -3*(speedY/0.1); speedY from -0.2 to -0.1 gives 6 to 3.
				Func_Rotate_Script.SetRotate(-3*(speedY/0.1f), 0, 0);
				}
				
				
				}
				break;
				//스탯40
			case 40:
				SetBG_4();
				appM.SetMSize(44);
				for(i=0; i<6; i++)
				{
				if(i<5)
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+i*10, 0, -2.1f), transform.rotation);
				//재질
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				speedY = -0.3f;
				period = 39; interval = 4; timer = 4;
				o2 = 0.5f; sx = 3; sy = 3;
				// num = 39 + 4*4 - 3 = 52 for every shooter in both rows.
				num = period+interval*timer-3;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(4);
				Obj_Point.SetScale(sx, sy, 1);
				Obj_Point.AddPoint(-20+i*10+5, 0, -2.1f, sx, sy, 1, 0, 0, 0, num);
				Obj_Point.AddPoint(-20+i*10+5, 0, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-20+i*10, 0, -2.1f, -sx, sy, 1, 0, 0, 0, num);
				Obj_Point.AddPoint(-20+i*10, 0, -2.1f, sx, sy, 1, 0, 0, 0, 1);	
				// Both rows call SetTrap after their four points.
				Obj_Point.SetTrap();
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
				Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
				Script.SetLoop(0, period, interval, timer);
				}
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-25+i*10, 4, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				speedY = -0.3f;
				period = 39; interval = 4; timer = 4;
				o2 = 0.5f; sx = 3; sy = 3;
				num = period+interval*timer-3;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(4);
				Obj_Point.SetScale(sx, sy, 1);
				Obj_Point.AddPoint(-25+i*10+5, 4, -2.1f, sx, sy, 1, 0, 0, 0, num);
				Obj_Point.AddPoint(-25+i*10+5, 4, -2.1f, -sx, sy, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-25+i*10, 4, -2.1f, -sx, sy, 1, 0, 0, 0, num);
				Obj_Point.AddPoint(-25+i*10, 4, -2.1f, sx, sy, 1, 0, 0, 0, 1);
				Obj_Point.SetTrap();
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3));
				Script.SetScale_Speed(new Vector3(o2, o2, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
				Script.SetLoop(0, period, interval, timer);
				}
				break;
			//스탯41
			case 41:
				SetBG_5();
				appM.SetMSize(29);
				o1 = 12; o2 = 4; 
				speedX = -0.1f; speedY = -0.1f; 
				for(i=0; i<4; i++)
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-30+i*20, 6, -2.1f), transform.rotation);
				//재질
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				// interval = 80 is passed to SetLoop below.
				period = 78; interval = period+2;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(2);
				Obj_Point.SetScale(o1, o1, 1);
				// Two points at the same spot: scale 12 with a count of 1, then scale 4 with a
				// count of period (78).
				Obj_Point.AddPoint(-30+i*20, 6, -2.1f, o1, o1, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-30+i*20, 6, -2.1f, o2, o2, 1, 0, 0, 0, period);
				Obj_Point.SetLoop(-i*10);
				delta = speedX;
				o3 = speedY;
				num = 4; 
				// atan(-0.1/-0.1) = 45°, doubled to 90 and divided by num-1 = 3, gives 30, which
				// SetNum receives.
				maxline = 2*Mathf.Atan(delta/o3)*57.29578f;
				maxline = maxline/(num-1);
				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
				Script2.SetScale_Speed(new Vector3(2, 2, 1), new Vector3(delta, o3, 0), new Vector3(0, 0, 0), 0);
				Script2.SetLoop(-i*10, interval, 1, 1);
				// The emitters sit 4 below the box centre.
				Script2.SetLocalPos(new Vector3(0, -4, 0));
				Script2.SetNum(num, (int)maxline);
				}
				break;
			//스탯42
		   case 42:
				SetBG_6();
				for(j=0; j<3; j++)//박스를 3개 생성
				{
				for(i=0; i<4; i++)
				{
				// Twelve boxes at x = -30 + i*15 + j*5, starting at y = -8.
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-30+i*15+j*5, -8, -2), transform.rotation);
				switch(j)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
				}
				o3 = 4.5f;
				num = 30;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(6);
				Obj_Point.SetScale(o3, o3, 1);
				for(k=0; k<3; k++)
				{
				// The stops rise by 5 each time, -8, -3 and 2, each added with a count of 1 and a
				// count of num (30).
				Obj_Point.AddPoint(-30+i*15+j*5, -8+k*5, -2, o3, o3, 1, 0, 0, 0, 1);			
				Obj_Point.AddPoint(-30+i*15+j*5, -8+k*5, -2, o3, o3, 1, 0, 0, 0, num);
				}
				// SetLoop receives -j*32: 0, -32 and -64.
				Obj_Point.SetLoop(-j*(num+2));
				}
				}
				break;
			//스탯43
		   case 43:
				SetBG_2();
				appM.SetMSize(59);
				for(i=0; i<5; i++)
				{
					// Each of the five shooters gets its own interval. The same value sets its
					// point counts and its SetLoop second argument.
					switch(i)
					{
					case 0: interval = 60; break;
					case 1: interval = 40; break;
					case 2: interval = 65; break;
					case 3: interval = 45; break;
					case 4: interval = 50; break;
					}
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -30+i*15, 6, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter4", Ch3_Shooter4);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(12, 6, 1);
					// The counts alternate between interval-2 and 1, while the x scale swings
					// between 4, -12, -4 and 12.
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, 4, 2, 1, 0, 0, 0, interval-2);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, -12, 6, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, -4, 2, 1, 0, 0, 0, interval-2);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, 12, 6, 1, 0, 0, 0, 1);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2));
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(0, -0.15f, 0), new Vector3(0, 0, 0), 0);
					Script2.SetLoop(0, interval, 1, 1);
					Script2.SetNum(3, 15);
				}
				break;
			//스탯44
			case 44:
				SetBG_3();
				appM.SetMSize(76);
				//튀면서 내려가는 사각짜리
				for(i=0; i<4; i++)
				{
				obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -15+i*10, 6, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				o3 = 5;
				sx = 4;
				sy = 4;
				speedX = -0.15f;
				speedY = -0.25f;
				delta = 3;
				num  = 20;
				Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
				Obj_Bound.SetScale(sx, sy, 1);
				Obj_Bound.SetSpeed(0, 0, 0);
				// Each box turns about z at delta (3).
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(0, 0, delta);
				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2));
				Script2.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(speedX, speedY, 0), new Vector3(0, 0, 0), 0);
				Script2.SetLoop(0, 60, 5, 3);
				// SetNum receives 3 and num (20).
				Script2.SetNum(3, num);
				}
				break;
			//스탯45
		   case 45:
				SetBG_1();
				for(i=0; i<8; i++)//줄을 내림
				{
					// Eight large green boxes at x = -35 to 35. The seven small purple ones below
					// fill the gaps, at x = -30 to 30.
					obj = MyInstantiate("Turn_Box", Turn_Box, new Vector3( -35+i*10, -9, -2), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M);
					Obj_Turn = (Object_Turn)obj.GetComponent("Object_Turn");
					Obj_Turn.SetScale(3, 3, 3);
					Obj_Turn.SetLimit(-45, -12, -12, 45, 12, 12);
					Obj_Turn.SetSpeed(0, 0, 0);
					Obj_Turn.SetRotate(8, 0, 0, 2, 0, 0);
					Obj_Turn.SetTurn(0, 0.7f, 0, 0, 0.3f, 0);
					Obj_Turn.SetGravity(-0.015f);
					// The small boxes are placed only for i < 7, which keeps them between pairs of
					// large ones.
					if(i<7)
					{
						obj = MyInstantiate("Turn_Box", Turn_Box, new Vector3( -30+i*10, -9, -2), transform.rotation);
						s = obj.GetComponent<MeshRenderer>();
						s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M);
						Obj_Turn = (Object_Turn)obj.GetComponent("Object_Turn");
						Obj_Turn.SetScale(2, 2, 2);
						Obj_Turn.SetLimit(-45, -12, -12, 45, 12, 12);
						Obj_Turn.SetSpeed(0, 0, 0);
						Obj_Turn.SetRotate(-2, 0, 0, -8, 0, 0);
						Obj_Turn.SetTurn(0, 0.3f, 0, 0, 1, 0);
						Obj_Turn.SetGravity(-0.03f);
					}
				}
				break;
			//스탯46
			case 46:
				SetBG_4();
				appM.SetMSize(14);
				// Same layout as stage 16, with num = 14 and a faster missile speedY of -0.5;
				// SetSize(20) again matches twenty AddPoint calls.
				num = 14; o1 = 1; o2 = 4; o3 = 4; speedY = -0.5f;
				period = 5; timer = 1; interval = 1;
				for(i=0; i<2; i++)//줄을 내림
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-8+i*40, 8, -2.1f), transform.rotation);				
				if(i==0)
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5);
				else
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(20);
				Obj_Point.SetScale(o2, o3, 1);
				Obj_Point.AddPoint(-35+i*40, 9, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-35+i*40, 9, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-5+i*40, -1, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-5+i*40, -1, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-26+i*40, 7, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-26+i*40, 7, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-11+i*40, 9, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-11+i*40, 9, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-29+i*40, -3, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-29+i*40, -3, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-14+i*40, 2, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-14+i*40, 2, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-32+i*40, 3, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-32+i*40, 3, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-17+i*40, 0, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-17+i*40, 0, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-23+i*40, 6, -2.1f, o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-23+i*40, 6, -2.1f, o2, o3, 1, 0, 0, 0, num);
				
				Obj_Point.AddPoint(-8+i*40, 8, -2.1f, -o2, o3, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-8+i*40, 8, -2.1f, -o2, o3, 1, 0, 0, 0, num);
				Obj_Point.SetLoop(-20*i);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
				Script.SetScale_Speed(new Vector3(o1, o1, 1), new Vector3(0, speedY, 0), new Vector3(0, 0, 0), 0);
				Script.SetLoop(0, period, timer, interval);
				}
				break;
		   //스탯47
		   case 47:
				SetBG_5();
				appM.SetMSize(30);
				for(i=0; i<4; i++)//왕복
				{
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-30+i*15, 15, -2.1f), transform.rotation);
				switch(i)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5); break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6); break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7); break;
				case 3: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8); break;
				}
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				// All four branches assign the same values (0.01, 0.01, 35), so the result does
				// not depend on i.
				switch(i)
				{
				case 0: o3 = 0.01f; o1 = 0.01f; i1 = 35; break;
				case 1: o3 = 0.01f; o1 = 0.01f; i1 = 35; break;
				case 2: o3 = 0.01f; o1 = 0.01f; i1 = 35; break;
				case 3: o3 = 0.01f; o1 = 0.01f; i1 = 35; break;
				}	
				o2 = 4;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(4);
				Obj_Point2.SetScale(o2, o2, 1);
				Obj_Point2.SetLimit(-40, -15, -15, 40, 15, 15);
				Obj_Point2.SetStart(-30+i*15, 15, -2.1f);
				Obj_Point2.SetOnlyAcc();
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,        0,-o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,        o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,     1, 0,   0, 0,       -o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, o2, o2,    1, 0,    0,  0,         0,o1,0, i1);
				Obj_Point2.SetLoop(-i*20);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				switch(i%3)
				{
				case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 1: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 2: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				}
				Script.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(0, 0, 0), new Vector3(0, -0.01f, 0), 0);
				Script.SetLoop(-i*20, 15, 1, 1);
				
				// A mirrored partner at x = 30 - i*15 gets a negative sx and a negative o3, so its
				// tenth-argument values have the opposite sign.
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(30-i*15, 15, -2.1f), transform.rotation);
				switch(i)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter5", Ch3_Shooter5); break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6); break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter7", Ch3_Shooter7); break;
				case 3: obj.renderer.sharedMaterial = GetMat("Ch3_Shooter8", Ch3_Shooter8); break;
				}
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				// These values stay set for the next pass, but the first shooter's switch
				// reassigns o3 and o1 before they are read again.
				o3 = -0.01f; o1 = 0.01f; sx = -4; sy = 4; i1 = 35; 
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(4);
				Obj_Point2.SetScale(sx, sy, 1);
				Obj_Point2.SetLimit(-40, -15, -15, 40, 15, 15);
				Obj_Point2.SetStart(30-i*15, 15, -2.1f);
				Obj_Point2.SetOnlyAcc();
				Obj_Point2.AddSpeed(0, 0, 0, sx, sy,     1, 0,   0, 0,        0,-o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, sx, sy,     1, 0,   0, 0,       o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, sx, sy,     1, 0,   0, 0,       -o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, sx, sy,     1, 0,   0,  0,       0,o1,0, i1);
				Obj_Point2.SetLoop(-i*20);
				obj.AddComponent("Function_Gun1");
				Script = (Function_Gun1)obj.GetComponent("Function_Gun1");
				switch(i%3)
				{
				case 0: Script.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 1: Script.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 2: Script.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				}
				Script.SetScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(0, 0, 0), new Vector3(0, -0.01f, 0), 0);
				Script.SetLoop(-i*20, 15, 1, 1);
				}
				break;
		   //스탯48
		   case 48:
				SetBG_6();
				for(i=0; i<7; i++)
				{
				// Seven boxes start from the left edge (x = -45) and seven from the right (x =
				// 45).
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45, 0, -2), transform.rotation);
				switch(i%5)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); delta = 3.0f; o3 = 2.0f; break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); delta = 4.0f; o3 = 3.0f; break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); delta = 5.0f; o3 = 2.5f; break;
				case 3: obj.renderer.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); delta = 6.0f; o3 = 3.5f; break;
				case 4: obj.renderer.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); delta = 7.0f; o3 = 2.0f; break;
				}
				speedY = 0.25f+i*0.035f;
				speedX = 0.3f;
				sx = -0.004f;
				sy = -0.001f;
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(o3, o3, o3);
				// SetSpeed receives speedY first and speedX second. Left boxes get 0.25 to 0.46
				// and 0.3.
				Obj_Reset.SetSpeed(speedY, speedX, 0);
				Obj_Reset.SetAcc(sy, sx, 0);
				Obj_Reset.SetLimit(-45, -15,-12, 45, 15, 12);
				Obj_Reset.SetStart(-45, 0, -2);
				// SetLoop goes from -105 up to -15 in steps of 15.
				Obj_Reset.SetLoop(-105+i*15);
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(0, 0, delta);
				}
				for(i=0; i<7; i++)
				{
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(45, 0, -2), transform.rotation);
				switch(i%5)
				{
				case 0: obj.renderer.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); delta = -3.0f; o3 = 2.0f; break;
				case 1: obj.renderer.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); delta = -4.0f; o3 = 3.0f; break;
				case 2: obj.renderer.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); delta = -5.0f; o3 = 2.5f; break;
				case 3: obj.renderer.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); delta = -6.0f; o3 = 3.5f; break;
				case 4: obj.renderer.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); delta = -7.0f; o3 = 2.0f; break;
				}
				// The right-hand boxes negate speedY, the sign of sy and the turn direction.
				speedY = -0.25f-i*0.035f;
				speedX = 0.3f;
				sx = -0.004f;
				sy = +0.001f;
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetScale(o3, o3, o3);
				Obj_Reset.SetSpeed(speedY, speedX, 0);
				Obj_Reset.SetAcc(sy, sx, 0);
				Obj_Reset.SetLimit(-45, -15,-12, 45, 15, 12);
				Obj_Reset.SetStart(45, 0, -2);
				Obj_Reset.SetLoop(-105+i*15);
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(0, 0, delta);
				}
				break;
		   //스탯49
		   case 49:
				SetBG_2();
				appM.SetMSize(57);
				for(j=0; j<3; j++)
				{
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-20+j*20, 3, -2.1f), transform.rotation);
				obj.transform.Rotate(0, 0, 20);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter4", Ch3_Shooter4);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(2);
				Obj_Point2.SetScale(16, 8, 1);
				Obj_Point2.SetLimit(-42, -12, -12, 42, 12, 12);
				Obj_Point2.SetStart(-42, 3, -2.1f);
				Obj_Point2.AddSpeed(0, 0, 0, 16, 8,    1, 0,   0, -1,        0,0,0, 40);
				Obj_Point2.AddSpeed(0, 0, 0, 16, 8,     1, 0,   0, 1,       0,0,0, 40);
				obj.AddComponent("Function_Gun3");
				Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
				Script3.SetSize(3);
				//타입이 같은 녀석끼리는 속도가 같아야 함.
				for(i=0; i<3; i++)
				{
					switch(j)
					{
					// The period depends only on j (35, 30 or 25). It is set inside the inner loop
					// together with the material.
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); period = 35;break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); period = 30;break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); period = 25;break;
					}
					// Turns (-0.2, 0.2) by -i*45° about z: i = 0 keeps (-0.2, 0.2), i = 1 gives
					// about (0, 0.283), and i = 2 gives (0.2, 0.2), a fan from upper left to upper
					// right.
					po = RotatePoint(-0.2f, 0.2f, 0, 0, 0, -i*45);
					Script3.AddLocalPos(new Vector3(-4+i*4, 2, 0));
					Script3.AddScale_Speed(new Vector3(1, 1, 1), po, new Vector3(0, -0.01f, 0), 0);
					// The first SetLoop argument staggers the three emitters by 10.
					Script3.SetLoop(-i*10, 0, period, 100);
				}
				}
				break;
			//스탯50
			case 50:
				SetBG_3();
				appM.SetMSize(21);
				num = 10; 
				i1 = 600;
				//왕복
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20, 3, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(4);
				// A single shooter scaled 20 by 10, from 2*num and num.
				Obj_Point.SetScale(2*num, num, 1);
				// Long counts of 600 at x = 20 and x = -20, each followed by a one-count flip of
				// the x scale.
				Obj_Point.AddPoint(20, 3, -2.1f, 2*num, num, 1, 0, 0, 0, i1);
				Obj_Point.AddPoint(20, 3, -2.1f, -2*num, num, 1, 0, 0, 0, 1);
				Obj_Point.AddPoint(-20, 3, -2.1f, -2*num, num, 1, 0, 0, 0, i1);
				Obj_Point.AddPoint(-20, 3, -2.1f, 2*num, num, 1, 0, 0, 0, 1);
				obj.AddComponent("Function_Gun3");
				Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
				Script3.SetSize(7);
				for(k=0; k<7; k++)
				{
				switch(k)
				{
				case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
				case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
				case 3: Script3.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
				case 4: Script3.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
				case 5: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
				case 6: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
				}	
				Script3.AddLocalPos(new Vector3(-8.75f+k*2.5f, 2, 0));
				// Each emitter's speed turns (-0.2, 0.2) by a further -12.8°, so k = 6 is turned
				// -76.8°; the offsets run from -8.75 to 6.25.
				Script3.AddScale_Speed(new Vector3(1, 1, 1), RotatePoint(-0.2f, 0.2f, 0, 0, 0, k*(-12.8f)), new Vector3(0, -0.01f, 0), 0);
				Script3.SetLoop(0, 0, 35, 100);
				}
				break;
			//스탯51
			case 51:
				SetBG_1();
				for(i=0; i<11; i++)//줄을 내림
				{
					// Each pass places two boxes at the same spot, a large green one and a small
					// purple one, with opposite spins.
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -50+i*10, 17, -2), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M);
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					Obj_Reset.SetScale(3, 3, 3);
					Obj_Reset.SetLimit(-60, -14, -14, 60, 17, 17);
					Obj_Reset.SetStart(-50+i*10, 17, -2);
					// The green box gets a speed of (-0.1, -0.2) and an acceleration of (0.002,
					// -0.001). The purple box below uses values about double these, with the x
					// sign reversed.
					Obj_Reset.SetSpeed(-0.1f, -0.2f, 0);
					Obj_Reset.SetAcc(0.002f, -0.001f, 0);
					Obj_Reset.SetLoop(-i*25);
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					Func_Rotate_Script.SetRotate(0, 0, 3);
					
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -50+i*10, 17, -2), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M);
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					Obj_Reset.SetScale(2, 2, 2);
					Obj_Reset.SetLimit(-60, -14, -14, 60, 17, 17);
					Obj_Reset.SetStart(-50+i*10, 17, -2);
					Obj_Reset.SetSpeed(0.2f, -0.4f, 0);
					Obj_Reset.SetAcc(-0.004f, -0.002f, 0);
					Obj_Reset.SetLoop(-i*25);
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					Func_Rotate_Script.SetRotate(0, 0, -3);
				}
				break;
		   //스탯52
		   case 52:
				SetBG_4();
				appM.SetMSize(60);
				for(j=0; j<3; j++)
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+j*20, 3, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(2);
				Obj_Point.SetScale(10, 5, 1);
				// Two identical points, each with a count of 40.
				Obj_Point.AddPoint(-20+j*20, 3, -2.1f, 10, 5, 1, 0, 0, 0, 40);
				Obj_Point.AddPoint(-20+j*20, 3, -2.1f, 10, 5, 1, 0, 0, 0, 40);
				// 2*atan(0.4) ≈ 43.6°, split by 3-1 = 2 into 21.8, which the int cast truncates to
				// 21.
				delta = 2*Mathf.Atan(0.4f)*57.29578f;
				delta = delta/(3-1);
				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2));
				Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(-0.2f, -0.5f, 0), new Vector3(0, 0, 0), 0);
				Script2.SetLoop(-j*20, 30, 5, 30);
				Script2.SetNum(3, (int)delta);
				}
				break;
			//스탯53
			case 53:
				SetBG_5();
				appM.SetMSize(80);
				//튀면서 내려가는 사각짜리
				for(i=0; i<6; i++)
				{
					// Six gravity boxes at x = -30 to 20, each tilted 10°.
					obj = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3( -30+i*10, 6, -2.1f), transform.rotation);
					obj.transform.Rotate(0, 0, 10);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter6", Ch3_Shooter6);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Gravity = (Object_Gravity)obj.GetComponent("Object_Gravity");
					Obj_Gravity.SetScale(5, 5, 1);
					Obj_Gravity.SetSpeed(0, 0, 0);
					Obj_Gravity.SetGravity(-0.015f, 0.1f);
					Obj_Gravity.SetLimit(-40, 2,-12, 40, 12, 12);
					period = 50; interval = 3; timer = 2;
					num = 3;
					speedX = 0.1f; speedY = 0.2f;
					// -45/(3-1) = -22.5, which truncates to -22 when cast for SetNum.
					o1 = -45;
					o1 = o1/(num-1);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
					Script2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(speedX, speedY, 0), new Vector3(0, -0.005f, 0), 0);
					Script2.SetLoop(-i*20, period, interval, timer);
					Script2.SetNum(num, (int)o1);
				}
				break;
				//스탯54
			case 54:
				SetBG_6();
				for(j=0; j<2; j++)
				{
				// Two large boxes at x = -20 and 20. Each one releases ten small boxes below.
				obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -20+j*40, 5, -2), transform.rotation);
				s = (MeshRenderer)obj.GetComponent("MeshRenderer");
				s.sharedMaterial = GetMat("Ch3_Special1", Ch3_Special1);
				Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
				Obj_Bound.SetScale(5, 5, 5);
				for(i=0; i<10; i++)//각각의 박스는 작은 박스를 10개씩 생성
				{
				// Turns (-0.3, 0.3) by -i*10°: i = 0 keeps it, and i = 9 reaches (0.3, 0.3).
				po = RotatePoint(-0.3f, 0.3f, 0, 0, 0, -i*10);
				obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-20+j*40, 5, -2), transform.rotation);
				s = (MeshRenderer)obj.GetComponent("MeshRenderer");
				switch(i%5)
				{
				case 0: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
				case 1: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
				case 2: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
				case 3: s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
				case 4: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
				}
				o3 = UnityEngine.Random.Range(1.0f, 2.0f);
				// The int range gives -7 to 6. The same value is used for all three rotation axes.
				delta = UnityEngine.Random.Range(-7, 7);
				Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
				Obj_Reset.SetSpeed(po.x, po.y, po.z);
				Obj_Reset.SetAcc(0, -0.01f, 0);
				Obj_Reset.SetLimit(-45, -17,-17, 45, 17, 17);
				Obj_Reset.SetStart(-20+j*40, 5, -2);
				Obj_Reset.SetScale(o3, o3, o3);
				// The int range gives a SetLoop value from -100 to -1.
				Obj_Reset.SetLoop(UnityEngine.Random.Range(-100, 0));
				Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
				Func_Rotate_Script.SetRotate(delta, delta, delta);
				}
				}
				break;
			//스탯55
			case 55:
				SetBG_2();
				appM.SetMSize(59);
				for(i=0; i<5; i++)//줄을 내림
				{
					obj = MyInstantiate("Point_Box", Point_Box, new Vector3( -30+i*15, 6, -2.1f), transform.rotation);
					obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
					Obj_Point.SetSize(4);
					Obj_Point.SetScale(12, 6, 1);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, 4, 2, 1, 0, 0, 0, 48);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, -12, 6, 1, 0, 0, 0, 1);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, -4, 2, 1, 0, 0, 0, 48);
					Obj_Point.AddPoint(-30+i*15, 6, -2.1f, 12, 6, 1, 0, 0, 0, 1);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
					Script2.SetScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, -0.2f, 0), new Vector3(0, 0, 0), 0);
					Script2.SetLoop(0, 50, 1, 1);
					// SetNum receives 5 and 10.
					Script2.SetNum(5, 10);
				}
				break;
			//스탯56
			case 56:
				SetBG_3();
				appM.SetMSize(60);
				o3 = 0.007f; o1 = 0.009f; i1 = 35; o2 = 5;
				for(i=0; i<5; i++)//왕복
				{
				obj = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-23+i*14, 15, -2.1f), transform.rotation);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point2 = (Object_Point2)obj.GetComponent("Object_Point2");
				Obj_Point2.SetSize(6);
				// A negative x scale of -10, to match the first three AddSpeed entries.
				Obj_Point2.SetScale(-2*o2, o2, 1);
				Obj_Point2.SetLimit(-40, -15, -15, 40, 15, 15);
				Obj_Point2.SetStart(-23+i*14, 15, -2.1f);
				Obj_Point2.SetOnlyAcc();
				// Six entries: a one-count entry, two long motion entries, another one-count entry
				// that flips the x scale, and two more long entries.
				Obj_Point2.AddSpeed(0, 0, 0, -2*o2, o2,     1, 0,   0, 0,        0,0,0, 1);
				Obj_Point2.AddSpeed(0, 0, 0, -2*o2, o2,     1, 0,   0, 0,        0,-o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, -2*o2, o2,     1, 0,   0, 0,       -o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, 2*o2, o2,     1, 0,   0, 0,        0,0,0, 1);
				Obj_Point2.AddSpeed(0, 0, 0, 2*o2, o2,     1, 0,   0, 0,       o3,o1,0, i1);
				Obj_Point2.AddSpeed(0, 0, 0, 2*o2, o2,     1, 0,   0, 0,       0,o1,0, i1);
				period = 30;
				obj.AddComponent("Function_Gun3");
				Script3 = (Function_Gun3)obj.GetComponent("Function_Gun3");
				Script3.SetSize(3);
				//타입이 같은 녀석끼리는 속도가 같아야 함.
				for(k=0; k<3; k++)
				{
					switch(i)
					{
					case 0: Script3.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script3.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script3.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script3.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 4: Script3.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					Script3.AddLocalPos(new Vector3(-4+k*4, 0, 0));
					Script3.AddScale_Speed(new Vector3(0.75f, 0.75f, 0.75f), new Vector3(0, 0.1f, 0), new Vector3(0, -0.01f, 0), 0);
					Script3.SetLoop(0, period, 25, 100);
				}
				}
				break;
			//스탯57
			case 57:
				SetBG_1();
				o1 = 5.5f; o2 = 1.5f;
				for(i=0; i<7; i++)
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-30+i*10, 15, -2), transform.rotation);
				s = obj.GetComponent<MeshRenderer>();
				switch(i)
				{
				case 0: delta = -10; num = 5; s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
				case 1: delta = -40; num = 6; s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
				case 2: delta = -20; num = 4; s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); break;
				case 3: delta = -50; num = 7; s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); break;
				case 4: delta = -15; num = 5; s.sharedMaterial = GetMat("Ch3_BoxY_M", Ch3_BoxY_M); break;
				case 5: delta = -30; num = 4; s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); break;
				case 6: delta = -25; num = 6; s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); break;
				}
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(5);
				// The counts scale with num: for num = 5 they are 55, 15, 25, 15 and 1. The eighth
				// argument rises through 3, 6, 9 and 9.
				Obj_Point.AddPoint(-30+i*10, -9.5f, -2, o2, o2, o2, 0, 3, 0, num*11);
				Obj_Point.AddPoint(-30+i*10, -9.5f, -2, o1, o2, o1, 0,6,  0, num*3);
        		Obj_Point.AddPoint(-30+i*10, -9.5f, -2, o1, o2, o1, 0, 9, 0, num*5);
				Obj_Point.AddPoint(-30+i*10, -15, -2, o1, o2, o1, 0, 9, 0, num*3);				
				Obj_Point.AddPoint(-30+i*10, 15, -2, o2, o2, o2, 0, 3, 0, 1);
				Obj_Point.SetScale(o2, o2, o2);
				// The (int) cast turns the float delta into the int offset for SetLoop.
				Obj_Point.SetLoop((int)delta);
				}
				break;
			//스탯58
			case 58:
				SetBG_4();
				appM.SetMSize(42);
				num = 2;
				for(i=0; i<3; i++)
				{
				obj = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+i*20, 3, -2.1f), transform.rotation);
				obj.transform.Rotate(0, 0, 20);
				obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2);
				m = (MeshFilter)obj.GetComponent("MeshFilter");
				m.mesh = quadMesh;
				obj.layer = 0;
				Obj_Point = (Object_Point)obj.GetComponent("Object_Point");
				Obj_Point.SetSize(2);
				Obj_Point.SetScale(16, 8, 1);
				Obj_Point.AddPoint(-20+i*20, 3, -2.1f, 16, 8, 1, 0, 0, -1, 40);
				Obj_Point.AddPoint(-20+i*20, 3, -2.1f, 16, 8, 1, 0, 0, 1, 40);
				// Turns (-0.2, -0.5) by 20° about z, matching the 20° tilt given to the box.
				po = RotatePoint(-0.2f, -0.5f, 0, 0, 0, 20);
				// 2*atan(0.4) ≈ 43.6°. With num = 2 the divisor is 1, so SetNum receives 43.
				delta = 2*Mathf.Atan(0.4f)*57.29578f;
				delta = delta/(num-1);
				obj.AddComponent("Function_Gun2");
				Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
				Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1));
				Script2.SetScale_Speed(new Vector3(1, 1, 1), po, new Vector3(0, 0, 0), 0);
				Script2.SetLoop(0, 120, 5, 50);
				Script2.SetNum(num, (int)delta);
				}
				break;
			//스탯59
			case 59:
				SetBG_5();
				appM.SetMSize(94);
				//튀면서 내려가는 사각짜리
				for(j=0; j<6; j++)
				{
					obj = MyInstantiate("Bound_Box", Bound_Box, new Vector3( -10+j*6, 0, -2.1f), transform.rotation);
					m = (MeshFilter)obj.GetComponent("MeshFilter");
					m.mesh = quadMesh;
					obj.layer = 0;
					switch(j)
					{
					// speedX holds the spawn height here. num and timer take values that alternate
					// by j (70/3 and 80/2).
					case 0: speedX = 8; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2); sx = -8.0f; sy = 4.0f; num = 70; timer = 3; break;
					case 1: speedX = 1; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter4", Ch3_Shooter4); sx = -7.0f; sy = 3.5f; num = 80; timer = 2; break;
					case 2: speedX = 7; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3); sx = -8.0f; sy = 4.0f; num = 70; timer = 3; break;
					case 3: speedX = 1; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter1", Ch3_Shooter1); sx = -6.0f; sy = 3.0f; num = 80; timer = 2; break;
					case 4: speedX = 3; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter3", Ch3_Shooter3); sx = -9.0f; sy = 4.5f; num = 70; timer = 3; break;
					case 5: speedX = 8; obj.renderer.sharedMaterial = GetMat("Ch3_Shooter2", Ch3_Shooter2); sx = -8.0f; sy = 4.0f; num = 80; timer = 2; break;
					}
					// The height is written into position.y through a Vector3 copy before speedX
					// is reused for the missile speed.
					delta = speedX;
					go = obj.transform.position;
					go.y=delta;
					obj.transform.position = go;
					Obj_Bound = (Object_Bound)obj.GetComponent("Object_Bound");
					Obj_Bound.SetScale(sx, sy, 1);
					Obj_Bound.SetSpeed(0, 0, 0);
					period = 5; interval = 3;
					speedX = -0.03f; speedY = -0.13f;
					// atan(-0.03/-0.13) ≈ 13°, doubled to 26°. Dividing by timer-1 gives 13 for
					// timer 3 and 26 for timer 2, truncated to 12 and 25.
					maxline = 2*Mathf.Atan(speedX/speedY)*57.29578f;
					maxline = maxline/(timer-1);
					obj.AddComponent("Function_Gun2");
					Script2 = (Function_Gun2)obj.GetComponent("Function_Gun2");
					switch(j%5)
					{
					case 0: Script2.SetMaterial(GetMat("Ch3_Missile1", Ch3_Missile1)); break;
					case 1: Script2.SetMaterial(GetMat("Ch3_Missile2", Ch3_Missile2)); break;
					case 2: Script2.SetMaterial(GetMat("Ch3_Missile3", Ch3_Missile3)); break;
					case 3: Script2.SetMaterial(GetMat("Ch3_Missile4", Ch3_Missile4)); break;
					case 4: Script2.SetMaterial(GetMat("Ch3_Missile5", Ch3_Missile5)); break;
					}
					Script2.SetScale_Speed(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(speedX, speedY, 0), new Vector3(0, 0, 0), 0);
					// i is not assigned in this case, so SetLoop's first argument is 0 for every
					// box.
					Script2.SetLoop(-i*20, num, period, interval);
					Script2.SetNum(timer, (int)maxline);
				}
				break;
			//스탯60
			case 60:
				SetBG_6();
				for(i=0; i<16; i++)//줄을 내림
				{
					// The int range gives -10 to -4 for each box's x spin.
					delta = UnityEngine.Random.Range(-10, -3);
					obj = MyInstantiate("Reset_Box", Reset_Box, new Vector3( -35+i*5, 15, -2), transform.rotation);
					s = obj.GetComponent<MeshRenderer>();
					switch(i%4)
					{
					case 0: s.sharedMaterial = GetMat("Ch3_BoxG_M", Ch3_BoxG_M); o1 = 3.5f; break;
					case 1: s.sharedMaterial = GetMat("Ch3_BoxB_M", Ch3_BoxB_M); o1 = 3.1f; break;
					case 2: s.sharedMaterial = GetMat("Ch3_BoxR_M", Ch3_BoxR_M); o1 = 2.7f; break;
					case 3: s.sharedMaterial = GetMat("Ch3_BoxP_M", Ch3_BoxP_M); o1 = 2.3f; break;
					}
					Obj_Reset = (Object_Reset)obj.GetComponent("Object_Reset");
					// The upper y limit drops by 3 per box, from 60 for i = 0 to 15 for i = 15.
					Obj_Reset.SetLimit(-50, -20,-20, 50, (60-3*i), 20);
					Obj_Reset.SetSpeed(0, -0.7f, 0);
					Obj_Reset.SetScale(o1, o1, o1);
					Obj_Reset.SetStart(-35+i*5, 15, -2);
					Obj_Reset.SetAcc(0, 0.01f, 0);
					Func_Rotate_Script = (Function_Rotate)obj.GetComponent("Function_Rotate");
					Func_Rotate_Script.SetRotate(delta, 0, 0);
				}
				break;
		}
	}
	/// <summary>
	/// Turns the offset (sx, sy, sz) by the Euler angles (ax, ay, az) and returns the resulting
	/// point. Child's local position is set to the offset, Parent is turned, Child's world position
	/// is read, and Parent is turned back. Parent must sit at the origin unrotated and both objects
	/// must still exist, so this works only while Start runs StageSetting. Example: (0, -0.2, 0)
	/// turned 20° about z gives about (0.068, -0.188, 0).
	/// </summary>
	public virtual Vector3 RotatePoint(float sx, float sy, float sz, float ax, float ay, float az)
	{
		// The result is filled component by component from Child's world position after the turn.
		Vector3 resultPoint = new Vector3();
		Vector3 go;
		//움직이지 않은 상태에서 초기값을 넣음
		go = Child.transform.localPosition;
		// Vector3 is a struct, so localPosition is copied out, one component is changed, and the
		// whole value is written back. Three round trips set x, y and z in turn.
		go.x=sx; Child.transform.localPosition = go;
		go = Child.transform.localPosition;
		go.y=sy; Child.transform.localPosition = go;
		go = Child.transform.localPosition;
		go.z=sz; Child.transform.localPosition = go;
		//회전
		Parent.transform.Rotate(new Vector3(ax, ay, az));
		//위치 입력
		resultPoint.x = Child.transform.position.x;
		resultPoint.y = Child.transform.position.y;
		resultPoint.z = Child.transform.position.z;
		// Undoing the turn restores Parent for the next call. Every caller in this file turns
		// about z alone, and for that case the negated Rotate is an exact inverse.
		Parent.transform.Rotate(new Vector3(-ax, -ay, -az));
		return resultPoint;
	}
	/*첫 부분은 이펙트 : 트랜지션만 생성*/	
	public virtual void SetMask()
	{
		// Spawns the mask prefab from Resources/Back/mask at a fixed position, on top of the
		// background that was already set.
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/mask", typeof(GameObject));
		Back = (GameObject)Instantiate(Back_O, new Vector3(-23.28846f, 0, -19), transform.rotation);
	}
	/// <summary>
	/// Spawns the first background prefab at the origin, recolours the scene objects named Border
	/// and Ball, and sets the main camera's far clip plane. SetBG_2 to SetBG_6 repeat these steps
	/// with other prefabs, colours and clip distances. If Border or Ball is missing from the scene,
	/// GameObject.Find returns null and the renderer access throws.
	/// </summary>
	public virtual void SetBG_1()
	{
		//출력할 배경의 오브젝트
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG1", typeof(GameObject));
		// Reading renderer.material gives each renderer its own material instance, so the colour
		// change affects only these objects and leaves the shared asset unchanged.
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 55; g = 29; b = 24; a = 255;
		// Channels are written as 0–255 values and divided by 255 in float arithmetic, because r
		// is a float: 55/255 ≈ 0.216.
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 225; g = 207; b = 202; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		//배경을 출력
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		// Far clip 38 here, against 23 or 26 in the other backgrounds; objects farther from the
		// camera than this are not drawn.
		Camera.main.farClipPlane = 38;
	}
	/// <summary>
	/// Same steps as SetBG_1, with a blue border, a dark grey ball and a far clip of 23.
	/// </summary>
	public virtual void SetBG_2()
	{
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG2", typeof(GameObject));
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 14; g = 70; b = 135; a = 255;
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 50; g = 50; b = 50; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 23;
	}
	public virtual void SetBG_3()
	{
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG3", typeof(GameObject));
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 40; g = 40; b = 40; a = 255;
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 180; g = 180; b = 180; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		//배경을 출력
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 23;
	}
	/// <summary>
	/// Uses exactly the border and ball colours of SetBG_1, but a different prefab and a far clip
	/// of 23 instead of 38.
	/// </summary>
	public virtual void SetBG_4()
	{
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG4", typeof(GameObject));
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 55; g = 29; b = 24; a = 255;
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 225; g = 207; b = 202; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		//배경을 출력
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 23;
	}
	public virtual void SetBG_5()
	{
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG5", typeof(GameObject));
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 116; g = 40; b = 40; a = 255;
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 200; g = 180; b = 180; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		//배경을 출력
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		Camera.main.farClipPlane = 23;
	}
	public virtual void SetBG_6()
	{
		GameObject Back = null;
		GameObject Back_O = (GameObject)Resources.Load("Back/Ch3_BG6", typeof(GameObject));
		Material BorderMat = GameObject.Find("Border").renderer.material;
		Material BallMat = GameObject.Find("Ball").renderer.material;
		float r, g, b, a;
		r = 0;g = 0;b = 0;a = 0;
		r = 45; g = 45; b = 80; a = 255;
		BorderMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		r = 180; g = 180; b = 200; a = 255;
		BallMat.SetColor("_Color", new Color(r/255, g/255, b/255, a/255));
		//배경을 출력
		Back = (GameObject)Instantiate(Back_O, new Vector3(0, 0, 0), transform.rotation);
		// Far clip 26, between SetBG_1's 38 and the 23 used by SetBG_2 to SetBG_5.
		Camera.main.farClipPlane = 26;
	}
	/// <summary>
	/// Clones the given prefab at pos with rotation ro. When the inspector slot is empty, it loads
	/// Resources/Enemy/&lt;str&gt; instead.
	/// </summary>
	public virtual GameObject MyInstantiate(string str, GameObject go, Vector3 pos, Quaternion ro)
	{
		// The loaded prefab is not stored back into the field, so an empty slot costs one
		// Resources.Load on every call.
		if(go == null)
			go = (GameObject)Resources.Load(("Enemy/" + str), typeof(GameObject));
		return (GameObject)Instantiate(go, pos, ro);
	}
	/// <summary>
	/// Returns mat unchanged when it is assigned, and otherwise loads
	/// Resources/Material/&lt;str&gt;. Resources.Load returns null when no such material exists.
	/// </summary>
	public virtual Material GetMat(string str, Material mat)
	{
		// As in MyInstantiate, the loaded material is not kept, so each call made with an empty
		// slot loads it again.
		if(mat == null)
			mat = (Material)Resources.Load(("Material/" + str), typeof(Material));
		return mat;
	}
}
