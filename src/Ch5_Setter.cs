/*
 * Builds one chapter 5 stage from the stage number saved in PlayerPrefs. Awake stores that number
 * and its page and raises UnlockT5. Start removes the intro animation, creates the Parent and
 * Child pair that RotatePoint needs, runs StageSetting, then destroys the pair and this object.
 * StageSetting reports the scene change to the AppManager and picks one of sixty layouts; each
 * calls a SetBG_ method, then builds obstacles through MyInstantiate and AddBody and configures
 * their components with setter calls. MyInstantiate and GetMat load from Resources by name only
 * when the inspector field is null.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_Setter : MonoBehaviour
{
	
	/// <summary>
	/// Parent and Child exist only during Start. RotatePoint turns Parent to read where Child ends
	/// up.
	/// </summary>
	public GameObject Parent;
	public GameObject Child;	
	
	/// <summary>
	/// This mesh is given to many obstacle mesh filters. Unlike the prefabs and materials it has no
	/// Resources fallback, so it is whatever the inspector holds.
	/// </summary>
	public Mesh quadMesh;
	
	public int stage;
	
	/// <summary>
	/// Each material is passed to GetMat with its own name, so a null field is loaded from
	/// Material/ under that name.
	/// </summary>
	public Material Ch5_BoxB;
	public Material Ch5_BoxG;
	public Material Ch5_BoxO;
	public Material Ch5_BoxP;
	public Material Ch5_BoxR;
	public Material Ch5_BoxY;
	public Material Ch5_St1_Head;
	public Material Ch5_St2_Head;
	public Material Ch5_St3_Head;
	public Material Ch5_St4_Head;
	public Material Ch5_St1_Body;
	public Material Ch5_St2_Body;
	public Material Ch5_St3_Body;
	public Material Ch5_St4_Body;
	public Material Ch5_St5;
	public Material Ch5_St6;
	public Material Ch5_St7;
	public Material Ch5_St8;
	public Material Ch5_Missile;
	
	/// <summary>
	/// Each prefab is passed to MyInstantiate with its own name, so a null field is loaded from
	/// Enemy/ under that name. Rotate_Box is used only in stages 20 and 36, Gravity_Box only in 32,
	/// and Point2_Box only in 47 and 60.
	/// </summary>
	public GameObject Reset_Box;
	public GameObject Bound_Box;	
	public GameObject Gravity_Box;
	public GameObject Rotate_Box;
	public GameObject Point_Box;
	public GameObject Point2_Box;
	
	/// <summary>
	/// Pages hold ten stages each: stages 1 to 10 give page 1, and stage 23 gives page 3. UnlockT5
	/// only ever rises. Awake runs before Start, so stage is set before StageSetting reads it.
	/// </summary>
	public void Awake() {
		stage = PlayerPrefs.GetInt("Ch5_Stage");
		PlayerPrefs.SetInt("Ch5_Page", ((stage-1) / 10) + 1);
		if(stage > PlayerPrefs.GetInt("UnlockT5")) 
			PlayerPrefs.SetInt("UnlockT5", stage);
	}
	
	public void Start() {
		// Finds the intro animation left over from earlier scenes by its clone name and destroys
		// it.
		Destroy(GameObject.Find("IntroAnimate(Clone)"));
		
		// Both objects sit at the origin with no rotation, so RotatePoint's result is simply its
		// offset turned about the origin.
		Parent = new GameObject("Parent");
		Parent.transform.position = new Vector3(0,0,0);
		
		Child = new GameObject("Parent");
		Child.transform.position = new Vector3(0,0,0);
		Child.transform.parent = Parent.transform;
		
		//Set Enemy
		StageSetting();
		Destroy(Parent);
		Destroy(Child);
		Destroy(this.gameObject);
		
	}
	
	public void OnDestoy() {
		Resources.UnloadUnusedAssets();System.GC.Collect();
	}
	
	/// <summary>
	/// This is one switch on stage, and a stage outside 1 to 60 builds nothing, although
	/// OnChangingScene(5) is still called. Every stage with a gun calls AM.SetMSize and uses
	/// SetBG_3 to SetBG_6. The gunless block stages (each multiple of 3 up to 57, plus 55) make no
	/// SetMSize call and use SetBG_1 or SetBG_2.
	/// </summary>
	public void StageSetting() {
		
		AppManager AM;
		
		MeshFilter meshFilter;
		Transform tempVec;
		MeshRenderer meshRen;
		
		// LTemp holds the object most recently made by MyInstantiate and receives all the setter
		// calls that follow. Passing it to AddBody does not change it.
		GameObject LTemp = null;
		Vector3 gVec;
		
		Function_Rotate gd;
		Function_Gun1 gun;
		Function_Gun2 gun2;
		Function_Gun3 gun3;
		Function_Gun4 gun4;
		
		Object_Gravity gr;
		Object_Rotate ror;
		Object_Reset rr;
		Object_Point po;
		Object_Point2 po2;
		
		float siz = 0;
		float size = 0;
		
		//Speed
		float v = 0, w = 0, v1 = 0, x = 0;
		int interval = 0, times = 0, tempInt = 0, delay = 0, step = 0;
		int i, j, k;
		
		// The AppManager is found by object name, and OnChangingScene is given the chapter number
		// 5.
		AM = GameObject.Find("AppManager").GetComponent<AppManager>();
		AM.OnChangingScene(5);
		
		switch (stage) {
			// Builds ten turrets 6 apart from x -25 to 29 at y 8. Each is a 5 by 5 body from
			// AddBody just behind a 2.5 by 5 head (siz/2 by siz) that carries the gun, so the
			// stage has 20 Bound_Box objects.
			case 1 : //Multipe Gun w/o wall
				SetBG_3();
				AM.SetMSize(96);
				
				siz = 5;
				for(i=0; i<10; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-25 + i*6, 8, -1.99f),new Vector3(5, 5, 1), GetMat("Ch5_St1_Body", Ch5_St1_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + i*6, 8, -2.1f), transform.rotation);
					
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St1_Head", Ch5_St1_Head);
					
					
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
						LTemp.transform.localScale = new Vector3(siz / 2f, siz, 1);
						
						delay = 25;
						times = 5;
						
						interval = 5;
					
						
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					// Only the first SetLoop argument varies: -i*10 gives 0, -10, and so on to -90
					// across the row. The other three are the delay 25, times 5 and interval 5 set
					// above.
					gun.SetLoop(-i*10, delay, times, interval);
				}
				
				break;
				
			// Builds five turrets 15 apart at x -30, -15, 0, 15, 30. With delay 5, times 3 and
			// interval 4, tempInt is 5 + 12 - 3 - 4 = 10.
			case 2 :	//Slow gun w/o wall
				SetBG_5();
				AM.SetMSize(90);
				
				siz = 5;
				for(i=0; i<5; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-30 + i*15, 8, -1.99f),new Vector3(siz, siz, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*15, 8, -2.1f), transform.rotation);
					
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
					
					
						x = 2;
						delay = 5;
						times = 3;
						interval = 4;
						tempInt = delay + times*interval - 3 - (delay - 1);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						LTemp.layer = 0;
							
							po = LTemp.GetComponent<Object_Point>();
							po.SetSize(8);
							po.SetScale(siz / 2f, siz, 1);
							
							// All eight points share one position and scale, as SetSize(8)
							// declares. Only the last two arguments change: (0, tempInt)
							// alternates with (x, delay), where x is given as +2, +2, -2, -2, so
							// those values sum to zero.
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,0, tempInt);
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,x, delay);
							
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,0, tempInt);
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,x, delay);
							
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,0, tempInt);
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,-x, delay);
							
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,0, tempInt);
							po.AddPoint(-30 + i*15, 8, -2.1f, siz / 2f, siz, 1, 0,0,-x, delay);
							
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetLoop(0, delay, times, interval);
						gun.SetMinusOne();
						
						// Starts the head turned by -(5 + 1) * 2 = -12.
						LTemp.transform.Rotate(0,0,-(delay + 1)*x);
						
				}
				
				break;
			
			
			
			// Builds forty Reset_Box blocks of scale 2.5 falling from y 17 and above. The i loop
			// makes two sets of three clusters: i 0 uses x -30, 0, -15 with speeds -0.25, -0.35,
			// -0.19, and i 1 uses x 15, 35, 25 with -0.16, -0.25, -0.42. The groups after the loop
			// are built once.
			case 3 : //Reset Box (X1)
				SetBG_1();
				
				for(i=0; i<2; i++)	{
					for(j=0; j<2; j++) {
						for(k=0; k<2; k++) {
							if(i == 0) {
								x = -30;
								v = -0.25f;
							}
							else {
								x = 15;
								v = -0.16f;
							}
							
							// Makes a 2 by 2 cluster with blocks 3 apart. Each limit spans 34 in y
							// with its top at the block's start height; for example, k 1 starts at
							// y 20 and gets -14 to 20.
							LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(x + j*3, 17 + k*3, -2), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							if(i == 0)
								meshRen.sharedMaterial = GetMat("Ch5_BoxO", Ch5_BoxO);
							else 
								meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
							
							rr = LTemp.GetComponent<Object_Reset>();
							rr.SetScale(2.5f, 2.5f, 2.5f);
							rr.SetLimit(-60, -(17 - k*3), -10, 60, 17 + k*3, 10);
							rr.SetStart(x + j*3, 17 + k*3, -2);
							rr.SetSpeed(0, v, 0);
						}
					}
					
					for(j=0; j<4; j++) {
						if(i == 0) {
							x = 0;
							v = -0.35f;
						}
						else {
							x = 35;
							v = -0.25f;
						}
						
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(x + j*3, 17, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						if(i == 0)
							meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						else 
							meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(2.5f, 2.5f, 2.5f);
						rr.SetLimit(-60, -17, -10, 60, 17, 10);
						rr.SetStart(x + j*3, 17, -2);
						rr.SetSpeed(0, v, 0);
					}
					
				for(j=0; j<2; j++) {
					for(k=0; k<2; k++) {
						
						if(i == 0) {
							x = -15;
							v = -0.19f;
						}
						else {
							x = 25;
							v = -0.42f;
						}
						
						// Adding k*3 to x as well as to y sets this cluster on a slant: (x, 17),
						// (x+3, 20), (x+3, 17), (x+6, 20).
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(x + j*3 + k*3, 17 + k*3, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						if(i == 0)
							meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
						else 
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(2.5f, 2.5f, 2.5f);
						rr.SetLimit(-60, -(17 - k*3), -10, 60, 17 + k*3, 10);
						rr.SetStart(x + j*3 + k*3, 17 + k*3, -2);
						rr.SetSpeed(0, v, 0);
					}
				}
				}
				// Outside the i loop, four red blocks stand at x -18 and -15. Subtracting j*3
				// lowers the second column, so the starts are (-18, 17), (-18, 20), (-15, 14),
				// (-15, 17).
				for(j=0; j<2; j++) {
					for(k=0; k<2; k++) {
					
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-18 + j*3, 17 + k*3-j*3, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(2.5f, 2.5f, 2.5f);
						rr.SetLimit(-60, -(17 - k*3+j*3), -10, 60, 17 + k*3-j*3, 10);
						rr.SetStart(-18 + j*3, 17 + k*3-j*3, -2);
						
						rr.SetSpeed(0, -0.29f, 0);
					}
				}
				
				// Next come a single green block at (-4, 19) and a column of three at x -7, y 19,
				// 22, 25, all at speed -0.33. Their limits span 38 with the top at the start
				// height.
				LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-4, 19, -2), transform.rotation);
				meshRen = LTemp.GetComponent<MeshRenderer>();
				meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(2.5f, 2.5f, 2.5f);
					rr.SetLimit(-60, -19, -10, 60, 19, 10);
					rr.SetStart(-4, 19, -2);
					
					rr.SetSpeed(0, -0.33f, 0);
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-7, 19 + j*3, -2), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(2.5f, 2.5f, 2.5f);
					rr.SetLimit(-60, -(19 - j*3), -10, 60, 19 + j*3, 10);
					rr.SetStart(-7, 19 + j*3, -2);
					
					rr.SetSpeed(0, -0.33f, 0);
				}
				
				break;
				
			// Builds four spinning Reset_Box shooters placed 21 apart at x 42, 21, 0, -21, y 8.
			// All get the same SetStart of (42, 8, -1.9) and x speed -0.3 inside an x limit of -42
			// to 42.
			case 4 : //Waves (X1) 
				SetBG_6();
				AM.SetMSize(39);
				AM.SetMisVec(new Vector3(0,0,-0.1f));
				
				for(j=0; j<4; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(42 - j*21, 8, -1.9f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(4, 4, 1);
					rr.SetSpeed(-0.3f, 0, 0);
					rr.SetLimit(-42, -12, -12, 42, 12, 12);
					rr.SetStart(42, 8, -1.9f);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 6);
					
					// Gun4 takes SetLoop(0, 10, 1, 1) and SetNum(1, 0), the same for all four.
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 10, 1, 1);
					gun4.SetNum(1, 0);
					
				}
				
				break;
			
			// Builds ten turrets on two rows. For k 0, 1, 2 the delay is 24, 22, 20 and the
			// interval 3, 4, 5, with times 3. The lower row (y 1.5) exists only for k 0 and 1, at
			// x -17.5, -7.5, 7.5, 17.5. The upper row (y 8.5) gets two per k, at x -30, -20, -5,
			// 5, 20, 30.
			case 5 : //Slow without wall
				SetBG_4();
				AM.SetMSize(72);
				
				for(k=0; k<3; k++) {
					delay = 24-k*2;
					times = 3;
					interval = 3 + k;
				
					if(k < 2) {
						for(i=0; i<2; i++) {
							meshFilter = AddBody(LTemp,new Vector3(-17.5f + i*10 + k*25, 1.5f, -1.99f),new Vector3(3, 3, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							
							LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-17.5f + i*10 + k*25, 1.5f, -2.1f), transform.rotation);
							// Overrides the prefab scale to give a 2 by 4 head over the 3 by 3
							// body.
							LTemp.transform.localScale = new Vector3(2, 4, 1);
							LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
							
							meshFilter = LTemp.GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							LTemp.layer = 0;
							
							LTemp.AddComponent("Function_Gun1");
							gun = LTemp.GetComponent<Function_Gun1>();
							gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
							
							gun.SetLocalPos(new Vector3(0,-2,0));
							gun.SetLoop(0, delay, times, interval);
						}
					}
					
					for(i=0; i<2; i++) {
						meshFilter = AddBody(LTemp,new Vector3(-30 + i*10 + k*25, 8.5f, -1.99f),new Vector3(3, 3, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30 + i*10 + k*25, 8.5f, -2.1f), transform.rotation);
						LTemp.transform.localScale = new Vector3(2, 4, 1);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						LTemp.layer = 0;
						
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
						
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetLoop(0, delay, times, interval);
					}
				}
				
				break;
			
			// Builds one hundred 1.5-scale red blocks falling from y 13: four groups 15 apart,
			// five columns 2 apart, and five blocks per column at the very same spot, told apart
			// only by SetLoop.
			case 6 : //Wall
				SetBG_2();
				size = 1.5f;
				for(i=0; i<4; i++)	{
					for(j=0; j<5; j++) {
						for(k=0; k<5; k++) {
							LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-25 + j*2 + i*15, 13, -2), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
							
							rr = LTemp.GetComponent<Object_Reset>();
							rr.SetScale(size, size, size);
							rr.SetSpeed(0, -0.2f, 0);
							rr.SetLimit(-40, -13, -13, 40, 13, 13);
							rr.SetStart(-25 + j*2 + i*15, 13, -2);
							// The offset is -(20j + 10k + 20i). For example, group i 1, column j
							// 2, copy k 3 sits at x -25 + 4 + 15 = -6 with offset -90.
							rr.SetLoop(-(j*20) - (k*10) - (i*20));
						}
					}					
				}
				
				break;
			
			// Builds three spinning St5 Bound_Box shooters at x -20, 0, 20, y 8, scale 4, turning
			// at 6. Each has a Gun1 of half-size missiles at local (0, -2, 0) with SetLoop(0, 10,
			// 1, 1).
			case 7 : //Waves narrow
				SetBG_3();
				AM.SetMSize(32);
				AM.SetMisVec(new Vector3(0,0,-0.1f));
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + j*20, 8, -1.9f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					LTemp.transform.localScale = new Vector3(4, 4, 1);
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 6);
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetLocalPos(new Vector3(0,-2,0));
					gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun.SetLoop(0, 10, 1, 1);
				}
				
				break;
			
			// Builds fifteen Point_Box shooters: eight St5 at x -30 to 26, and seven St6 at x -26
			// to 22, each 4 to the right of an St5 one. Both kinds rise from y -2 to 8 and back in
			// four legs of 30. The St6 set uses -4 where the St5 set uses 4, and it gets -60 in
			// both po.SetLoop and the gun's SetLoop.
			case 8 : //Point Rotate
				SetBG_5();
				AM.SetMSize(40);
				
				for(j=0; j<8; j++) {
					if(j < 7) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-26+j*8, -2, -2.1f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(3, 3, 1);
						po.AddPoint(-26+j*8, -2, -2.1f, 3, 3, 1, 0,0,-4, 30);
						po.AddPoint(-26+j*8, 8, -2.1f, 3, 3, 1, 0,0,-4, 30);
						po.AddPoint(-26+j*8, 8, -2.1f, 3, 3, 1, 0,0,-4, 30);
						po.AddPoint(-26+j*8, -2, -2.1f, 3, 3, 1, 0,0,-4, 30);
						po.SetLoop(-60);
						
						// Both kinds use delay 94, five shots and interval 6; only the first
						// SetLoop argument differs.
						delay = 94;
						times = 5;
						interval = 6;
					
						
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.25f,0),new Vector3(0,0,0),0);
						gun4.SetLoop(-60, delay, times, interval);
						gun4.SetNum(1, 0);
						gun4.SetMinusOne();
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30+j*8, -2, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
				
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(3, 3, 1);
					po.AddPoint(-30+j*8, -2, -2.1f, 3, 3, 1, 0,0,4, 30);
					po.AddPoint(-30+j*8, 8, -2.1f, 3, 3, 1, 0,0,4, 30);
					po.AddPoint(-30+j*8, 8, -2.1f, 3, 3, 1, 0,0,4, 30);
					po.AddPoint(-30+j*8, -2, -2.1f, 3, 3, 1, 0,0,4, 30);
					
					delay = 94;
						times = 5;
						interval = 6;
					
						
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.25f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, interval);
					gun4.SetNum(1, 0);
					gun4.SetMinusOne();
				}
				
				break;
			
			// Builds thirteen columns 5 apart from x -30 to 30, with four Point_Box blocks per
			// column, all starting at (x, -10, -2). The colour and tempInt come from k % 6, so
			// columns 0, 6 and 12 share red and 20.
			case 9 : //Reset Box X2
				SetBG_1();
				
				for(k=0; k<13; k++) {
					for(j=0; j<4; j++) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + k*5, -10, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						
						switch (k % 6) {
							case 0 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
								tempInt = 20;
								break;
								
							case 1 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
								tempInt = 18;
								break;
								
							case 2 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
								tempInt = 23;
								break;
								
							case 3 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxO", Ch5_BoxO);
								tempInt = 30;
								break;
								
							case 4 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
								tempInt = 22;
								break;
								
							case 5 : 
								meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
								tempInt = 26;
								break;
						}
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(2, 2, 2);
						// The path moves out to z 9, up to y -4, back to z -2 and down to y -10,
						// with counts 2t, t, 2t, t. Column k 7 is green with t 18, giving 36, 18,
						// 36, 18, and its copy j 2 gets SetLoop(-20 - 70) = -90.
						po.AddPoint(-30 + k*5, -10, 9, 2, 2, 2, 0,0,0, tempInt*2);
						po.AddPoint(-30 + k*5, -4, 9, 2, 2, 2, 0,0,0, tempInt);
						po.AddPoint(-30 + k*5, -4, -2, 2, 2, 2, 0,0,0, tempInt*2);
						po.AddPoint(-30 + k*5, -10, -2, 2, 2, 2, 0,0,0, tempInt);
						
						po.SetLoop(-10*j + -10*k);
					}
				}
				
				break;
				
			// Builds seventeen turrets: nine St4 on top at x -32 to 32, y 8, and eight St3 between
			// them at x -28 to 28, y 0. Each is a 4 by 4 body at z -1.98 behind a 2 by 4 head at
			// -1.99.
			case 10 : //Rolling (X1)
				SetBG_6();
				AM.SetMSize(75);
				AM.SetMisVec(new Vector3(0,0,-0.01f));
				
				for(i=0; i<9; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-32 + i*8, 8, -1.98f),new Vector3(4, 4, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-32 + i*8, 8, -1.99f), transform.rotation);
					LTemp.transform.localScale = new Vector3(2, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					// The top row takes SetLoop(-34, 60, 3, 3), and the lower row takes SetLoop(0,
					// 60, 3, 6).
					gun.SetLoop(-34, 60, 3, 3);
					
					if(i < 8) {
						meshFilter = AddBody(LTemp,new Vector3(-28 + i*8, 0, -1.98f),new Vector3(4, 4, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-28 + i*8, 0, -1.99f), transform.rotation);
						LTemp.transform.localScale = new Vector3(2, 4, 1);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
					
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetLoop(0, 60, 3, 6);
					}
				}
				
				break;
			
			// Builds three 6-scale St7 Reset_Box snipers placed at x -45, -15, 15 but all given
			// SetStart(-45, 2.5). They move at +0.2 in x inside -45 to 45 and turn at 12.
			case 11 : //Sniper
				SetBG_4();
				AM.SetMSize(98);
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45+j*30, 2.5f, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(6, 6, 1);
					rr.SetSpeed(0.2f, 0, 0);
					rr.SetLimit(-45, -12, -12, 45, 12, 12);
					rr.SetStart(-45, 2.5f, -2.1f);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 12);
					
					LTemp.AddComponent("Function_Gun4");
				
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(-0.32f,-0.32f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 4, 1, 1);
					// Gun4 uses missile speed (-0.32, -0.32), SetLoop(0, 4, 1, 1) and SetNum(4,
					// 30).
					gun4.SetNum(4, 30);
				}
				
				break;
			
			// Builds three rows of pink 1.8-scale blocks at y -5, 5, 15, from x -30 to 30 in steps
			// of 2, with two gaps of three columns per row: 25 blocks a row, 75 in all.
			case 12 : //Wall
				SetBG_2();
				size = 1.8f;
				for(k=0; k<3; k++)	{	
					for(j=0; j<31; j++) {
						// && binds tighter than ||, so a column is skipped in 3+5k to 5+5k or in
						// 17+5k to 19+5k. Row k 0 drops j 3-5 and 17-19, k 1 drops 8-10 and 22-24,
						// and k 2 drops 13-15 and 27-29.
						if(j >= 3 + k*5 && j <= 5 + k*5 || j >= 17 + k*5 && j <= 19 + k*5)
							continue;
							
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + j*2, -5 + k*10, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(size, size, size);
						rr.SetSpeed(0, -0.1f, 0);
						rr.SetLimit(-40, -15, -15, 40, 15, 15);
						// Every block gets start y 15 whatever its row, speed -0.1 and a limit of
						// ±15 in y.
						rr.SetStart(-30 + j*2, 15, -2);
					}
				}
				break;
				
			// Builds fourteen turrets 5 apart from x -32 to 33 at y 8. The delay and times come
			// from i % 7 (35/2, 25/3, 35/4, 30/5, 25/4, 50/3, 30/5), so the second seven repeat
			// the first.
			case 13 : //Rolling (X2)
				SetBG_3();
				AM.SetMSize(80);
				AM.SetMisVec(new Vector3(0,0,-0.01f));
				
				for(i=0; i<14; i++) {	
					meshFilter = AddBody(LTemp,new Vector3(-32 + i*5, 8, -1.98f),new Vector3(4, 4, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-32 + i*5, 8, -1.99f), transform.rotation);
					LTemp.transform.localScale = new Vector3(2, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					switch(i % 7) {
						case 0 : delay = 35; times=2; break;
						case 1 : delay = 25; times=3; break;
						case 2 : delay = 35; times=4; break;
						case 3 : delay = 30; times=5; break;
						case 4 : delay = 25; times=4; break;
						case 5 : delay = 50; times=3; break;
						case 6 : delay = 30; times=5; break;
					}
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					// Here 4 is passed third and times fourth, so i 9 (i % 7 = 2) gives
					// SetLoop(-45, 35, 4, 4).
					gun.SetLoop(-i*5, delay, 4, times);
				}
				
				break;
			
			// Builds two St8 Point_Box shooters at x -20 and 20, y 8. The four points keep the
			// position and change only the scale, 6, 6, 3, 3, with counts 40, 20, 40, 20, starting
			// from SetScale 3.
			case 14 : //Point Rotate (X2)
				SetBG_5();
				AM.SetMSize(60);
				
				for(j=0; j<2; j++) {
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-20+j*40, 8, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
				
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(3, 3, 1);
					po.AddPoint(-20+j*40, 8, -2.1f, 6, 6, 1, 0,0,0, 40);
					po.AddPoint(-20+j*40, 8, -2.1f, 6, 6, 1, 0,0,0, 20);
					po.AddPoint(-20+j*40, 8, -2.1f, 3, 3, 1, 0,0,0, 40);
					po.AddPoint(-20+j*40, 8, -2.1f, 3, 3, 1, 0,0,0, 20);
					
					LTemp.AddComponent("Function_Gun2");
					gun2 = LTemp.GetComponent<Function_Gun2>();
					gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun2.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(-0.1f,-0.1f,0),new Vector3(0,0,0),0);
					// Gun2 fires slow (-0.1, -0.1) missiles with SetLoop(0, 20, 1, 1) and
					// SetNum(4, 30).
					gun2.SetLoop(0, 20, 1, 1);
					gun2.SetNum(4, 30);
				}
				break;
			
			// Builds twenty-eight red 2.9-scale blocks 3 apart from x -40 to 41 at y -5. Each
			// moves between y -10 and -5 with every leg 35, holding each height for two points.
			case 15 : //Reset Box X3
				SetBG_1();
				
				for(j=0; j<28; j++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-40 + j*3, -5, -2), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
									
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(2.9f, 2.9f, 2.9f);
					po.AddPoint(-40 + j*3, -10, -2, 2.9f, 2.9f, 2.9f, 0,0,0, 35);
					po.AddPoint(-40 + j*3, -10, -2, 2.9f, 2.9f, 2.9f, 0,0,0, 35);
					po.AddPoint(-40 + j*3, -5, -2, 2.9f, 2.9f, 2.9f, 0,0,0, 35);
					po.AddPoint(-40 + j*3, -5, -2, 2.9f, 2.9f, 2.9f, 0,0,0, 35);
					
					// Offsets grow by 20 per block: 0, -20, and so on to -540 for j 27.
					po.SetLoop(-20*j);
						
				}
				
				break;
			
			// On the first pass only, two St5 Point_Box shooters start at x 5 and 35, y 8, and
			// trade places over 60-count legs, one using -9 and the other 9. Every pass adds a
			// turret at x -30, -20, -10, y 0: a 5 by 5 body and a 2.5 by 5 head.
			case 16 : //One-Two Side Wings
				SetBG_6();
				siz = 8;
				AM.SetMSize(47);
				
				for(j=0; j<3; j++) 	{
					if(j < 1) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(5, 8, -2.1f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(2);
						po.SetScale(4, 4, 1);
						po.AddPoint(35, 8, -2.1f, 4, 4, 1, 0,0,-9, 60);
						po.AddPoint(5, 8, -2.1f, 4, 4, 1, 0,0,-9, 60);
						
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun4.SetLoop(0, 10, 1, 1);
						gun4.SetNum(1, 0);
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(35, 8, -2.1f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(2);
						po.SetScale(4, 4, 1);
						po.AddPoint(5, 8, -2.1f, 4, 4, 1, 0,0,9, 60);
						po.AddPoint(35, 8, -2.1f, 4, 4, 1, 0,0,9, 60);
						
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun4.SetLoop(0, 10, 1, 1);
						gun4.SetNum(1, 0);
					}
					
					meshFilter = AddBody(LTemp,new Vector3(-30 + j*10, 0, -1.99f),new Vector3(5, 5, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-30 + j*10, 0, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					LTemp.transform.localScale = new Vector3(2.5f, 5, 1);
					
					size = 0.7f;
					LTemp.AddComponent("Function_Gun3");
					gun3 = LTemp.GetComponent<Function_Gun3>();
					gun3.SetSize(3);
					// Sets three muzzles at local x -0.7, 0, 0.7, y -2.8. SetMaterial and SetLoop
					// are repeated with the same values on each pass.
					for(k=0; k<3; k++) {
						gun3.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun3.AddLocalPos(new Vector3(-size + k*size,-2.8f,0));
						gun3.AddScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.4f,0),new Vector3(0,0,0),0);
						gun3.SetLoop(0, 30, 3, 3);
					}
				}
				
				break;
				
			
			// Builds ten St5 Point_Box shooters on the two-row grid of stage 5, each swinging 10
			// in x between its own spot and its neighbour's. All share delay 15, times 1, interval
			// 1 and legs of tempInt 50.
			case 17 : //Slow with wall
				SetBG_4();
				AM.SetMSize(62);
				delay = 15;
				times = 1;
				interval = 1;
				tempInt = 50;
				for(k=0; k<3; k++) {
					if(k < 2) {
						for(i=0; i<2; i++) {
							LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-17.5f + i*10 + k*25, 1.5f, -2.1f), transform.rotation);
							LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
							
							meshFilter = LTemp.GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							LTemp.layer = 0;
							
							po = LTemp.GetComponent<Object_Point>();
							po.SetSize(2);
							po.SetScale(3, 3, 1);
							// The two shooters of a pair take opposite orders. The i 0 shooter at
							// -17.5 + 25k goes first to -7.5 + 25k with -6; the i 1 shooter at
							// -7.5 + 25k goes first to -17.5 + 25k with 6.
							if(i == 0) {
								po.AddPoint(-7.5f + k*25, 1.5f, -2.1f, 3, 3, 1, 0,0,-6, tempInt);
								po.AddPoint(-17.5f + k*25, 1.5f, -2.1f, 3, 3, 1, 0,0,6, tempInt);
							}
								
							else {
								po.AddPoint(-17.5f + k*25, 1.5f, -2.1f, 3, 3, 1, 0,0,6, tempInt);
								po.AddPoint(-7.5f + k*25, 1.5f, -2.1f, 3, 3, 1, 0,0,-6, tempInt);
							}
								
							LTemp.AddComponent("Function_Gun4");
							gun4 = LTemp.GetComponent<Function_Gun4>();
							gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
							gun4.SetLoop(0, delay, times, interval);
							gun4.SetNum(1, 0);
						}
					}
					
					for(i=0; i<2; i++) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*10 + k*25, 8.5f, -2.1f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						LTemp.layer = 0;
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(2);
						po.SetScale(3, 3, 1);
						if(i == 0) {
							po.AddPoint(-20 + k*25, 8.5f, -2.1f, 3, 3, 1, 0,0,-6, tempInt);
							po.AddPoint(-30 + k*25, 8.5f, -2.1f, 3, 3, 1, 0,0,6, tempInt);
						}
							
						else {
							po.AddPoint(-30 + k*25, 8.5f, -2.1f, 3, 3, 1, 0,0,6, tempInt);
							po.AddPoint(-20 + k*25, 8.5f, -2.1f, 3, 3, 1, 0,0,-6, tempInt);
						}
							
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun4.SetLoop(0, delay, times, interval);
						gun4.SetNum(1, 0);
					}
				}
				
				break;
			
			// Builds sixty-three 1.5-scale blocks in seven groups 10 apart, each group a 3 by 3
			// set of columns 2 apart starting at y 13, 15, 17. tempInt by j % 6 is 5, 3, 4, 6, 5,
			// 4, with red, green, blue repeating, so group 6 matches group 0.
			case 18 : //Wall 2
				SetBG_2();
				size = 1.5f;
				for(j=0; j<7; j++)	{
					for(k=0; k<3; k++) {
						for(i=0; i<3; i++) {
							LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + k*2 + j*10, 13 + i*2, -2), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							
							switch(j%6) {
								case 0 : 
									tempInt=5;
									meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
									break;
								
								case 1 : 
									tempInt=3;
									meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
									break;
								
								case 2 : 
									tempInt=4;
									meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
									break;
								
								case 3 : 
									tempInt=6;
									meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
									break;
								
								case 4 : 
									tempInt=5;
									meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
									break;
								
								case 5 : 
									tempInt=4;
									meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
									break;
							}
							
							// Each of the first six legs lasts delay = 5 * tempInt. The path drops
							// to y 5, then -5, then -17 (each plus 2i), holding each height for
							// two points, then returns to the start with a count of 1.
							delay = tempInt * 5;
							
							po = LTemp.GetComponent<Object_Point>();
							po.SetSize(7);
							po.SetScale(size, size, size);
							po.AddPoint(-30 + k*2 + j*10, 5 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, 5 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, -5 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, -5 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, -17 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, -17 + i*2, -2, size, size, size, 0,0,0, delay);
							po.AddPoint(-30 + k*2 + j*10, 13 + i*2, -2, size, size, size, 0,0,0, 1);
							
							// The offset is -(k + i) * tempInt, so group 3 (tempInt 6, delay 30),
							// column 2, row 1 gets -18.
							po.SetLoop(-(k*tempInt) - i*tempInt);
						}
					}					
				}
				
				break;
			
			// With delay 50, times 10 and interval 6, tempInt = 50 + 60 - 3 - 49 = 58. Three
			// centre turrets stand at x -5, 0, 5, y 6, each a body at z -1.89 behind a 2 by 4 head
			// at -1.9.
			case 19 : //Slow With One Wing
				SetBG_3();
				AM.SetMSize(72);
				AM.SetMisVec(new Vector3(0,0,-0.1f));
				
				delay = 50;
				times = 10;
				interval = 6;
				tempInt = delay + times*interval - 3 - (delay - 1);
				for(i=0; i<3; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-5 + i*5, 6, -1.89f),new Vector3(4, 4, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-5 + i*5, 6, -1.9f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
						LTemp.transform.localScale = new Vector3(2, 4, 1);
						
						LTemp.AddComponent("Function_Gun3");
						gun3 = LTemp.GetComponent<Function_Gun3>();
						gun3.SetSize(3);
						size = 1;
						for(k=0; k<3; k++) {
							gun3.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							// Sets three muzzles at local x -1, 0, 1, and gun i starts with -10i.
							gun3.AddLocalPos(new Vector3(-size + k*size,-2,0));
							gun3.AddScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
							gun3.SetLoop(-i*10, 30, 3, 3);
						}
					
					// The left wings at x -35, -30, -25 and heights 8, 4, 0 swing 15 to the right,
					// to -20 + 5i, with -6 over 58 counts, then come back with 12 over 50.
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-35 + i*5, 8 - i*4, -1.9f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(2);
					po.SetScale(3, 3, 1);
					po.AddPoint(-20 + i*5, 8 - i*4, -1.9f, 3, 3, 1, 0,0,-6, tempInt);
					po.AddPoint(-35 + i*5, 8 - i*4, -1.9f, 3, 3, 1, 0,0,12, delay);
						
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, interval);
					gun4.SetMinusOne();
					gun4.SetNum(1, 0);
					
					// The right wings mirror the left ones: they start at x 35 - 5i and swing to
					// 20 - 5i with 6, then back with -12.
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(35 - i*5, 8 - i*4, -1.9f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(2);
					po.SetScale(3, 3, 1);
					po.AddPoint(20 - i*5, 8 - i*4, -1.9f, 3, 3, 1, 0,0,6, tempInt);
					po.AddPoint(35 - i*5, 8 - i*4, -1.9f, 3, 3, 1, 0,0,-12, delay);
						
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, interval);
					gun4.SetMinusOne();
					gun4.SetNum(1, 0);
				}
				
				break;
			
			// Builds five Rotate_Box shooters 15 apart from x -30 to 30, y 3. The child
			// Rotate_Box_Ch, found by the name the host gives it, carries the material, the mesh
			// and the gun.
			case 20 : //Rotate
				SetBG_5();
				AM.SetMSize(35);
				
				for(j=0; j<5; j++) {
					LTemp = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-30 + j*15, 3, -2.1f), transform.rotation);
					LTemp.transform.FindChild("Rotate_Box_Ch").renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
					
					meshFilter = LTemp.transform.FindChild("Rotate_Box_Ch").GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					ror = LTemp.GetComponent<Object_Rotate>();
					// SetLocalPosition gets (0, -3, 0), and there is one point (SetSize(1)) with 4
					// over 150 counts. The offset -10j is shared with the gun.
					ror.SetLocalPosition(0,-3,0);
					ror.SetLocalAngle(0,0,0);
					ror.SetSize(1);
					ror.AddPoint(-30 + j*15, 3, -2.1f, 3, 3, 1, 0,0,4, 150);
					ror.SetScale(3, 3, 1);
					ror.SetLoop(-10*j);
					
					tempVec = LTemp.transform.FindChild("Rotate_Box_Ch");
					tempVec.gameObject.AddComponent("Function_Gun4");
					gun4 = tempVec.gameObject.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					// These missiles start with zero speed; only the third vector, (0, -0.01, 0),
					// is non-zero.
					gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,0,0), new Vector3(0,-0.01f,0),0);
					gun4.SetLoop(-10*j, 8, 1, 1);
					gun4.SetNum(1, 0);
				}
				
				break;
			
			// Builds eighteen 4.6-scale Point_Box blocks in red, yellow, green, pink and blue,
			// with no guns and no SetLoop. Each is instantiated at z 25 and shuttles between z -2
			// and z 25, holding each end for two points.
			case 21 : //Walls with Sniper
				SetBG_1();
				size = 4.6f;
				// The red group has (-32.5, -2) on the first pass, plus (-37.5, -7) and (-27.5,
				// -7), all with legs of 28.
				for(i=0; i<2; i++) {
					if(i == 0) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-32.5f, -2, 25), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						po.AddPoint(-32.5f, -2, -2, size, size, size, 0,0,0, 28);
						po.AddPoint(-32.5f, -2, -2, size, size, size, 0,0,0, 28);
						po.AddPoint(-32.5f, -2, 25, size, size, size, 0,0,0, 28);
						po.AddPoint(-32.5f, -2, 25, size, size, size, 0,0,0, 28);
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-37.5f + i*10, -7, 25), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(size, size, size);
					po.AddPoint(-37.5f + i*10, -7, -2, size, size, size, 0,0,0, 28);
					po.AddPoint(-37.5f + i*10, -7, -2, size, size, size, 0,0,0, 28);
					po.AddPoint(-37.5f + i*10, -7, 25, size, size, size, 0,0,0, 28);
					po.AddPoint(-37.5f + i*10, -7, 25, size, size, size, 0,0,0, 28);
				}
				
				// The yellow group has (-22.5, -2) once, plus (-17.5, -2) and (-17.5, -7), with
				// legs of 35.
				for(i=0; i<2; i++) {
					if(i == 0) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-22.5f, -2, 25), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						po.AddPoint(-22.5f, -2, -2, size, size, size, 0,0,0, 35);
						po.AddPoint(-22.5f, -2, -2, size, size, size, 0,0,0, 35);
						po.AddPoint(-22.5f, -2, 25, size, size, size, 0,0,0, 35);
						po.AddPoint(-22.5f, -2, 25, size, size, size, 0,0,0, 35);
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-17.5f, -2 - i*5, 25), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(size, size, size);
					po.AddPoint(-17.5f, -2 - i*5, -2, size, size, size, 0,0,0, 35);
					po.AddPoint(-17.5f, -2 - i*5, -2, size, size, size, 0,0,0, 35);
					po.AddPoint(-17.5f, -2 - i*5, 25, size, size, size, 0,0,0, 35);
					po.AddPoint(-17.5f, -2 - i*5, 25, size, size, size, 0,0,0, 35);
				}
				
				// The green group has (-7.5, -7) and (2.5, -7), plus (-7.5, -2), (-2.5, -2) and
				// (2.5, -2), with legs of 25.
				for(i=0; i<3; i++) {
					if(i < 2) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-7.5f + i*10, -7, 25), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						po.AddPoint(-7.5f + i*10, -7, -2, size, size, size, 0,0,0, 25);
						po.AddPoint(-7.5f + i*10, -7, -2, size, size, size, 0,0,0, 25);
						po.AddPoint(-7.5f + i*10, -7, 25, size, size, size, 0,0,0, 25);
						po.AddPoint(-7.5f + i*10, -7, 25, size, size, size, 0,0,0, 25);
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-7.5f + i*5, -2, 25), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
						
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(size, size, size);
					po.AddPoint(-7.5f + i*5, -2, -2, size, size, size, 0,0,0, 25);
					po.AddPoint(-7.5f + i*5, -2, -2, size, size, size, 0,0,0, 25);
					po.AddPoint(-7.5f + i*5, -2, 25, size, size, size, 0,0,0, 25);
					po.AddPoint(-7.5f + i*5, -2, 25, size, size, size, 0,0,0, 25);
				}
				
				// The pink group has (17.5, -2) once, plus (12.5, -7) and (12.5, 3), with legs of
				// 30. The four blue blocks after it, at x 22.5 to 37.5, take 45, 35, 40, 30.
				for(i=0; i<2; i++) {
					if(i == 0) {
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(17.5f, -2, 25), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						po.AddPoint(17.5f, -2, -2, size, size, size, 0,0,0, 30);
						po.AddPoint(17.5f, -2, -2, size, size, size, 0,0,0, 30);
						po.AddPoint(17.5f, -2, 25, size, size, size, 0,0,0, 30);
						po.AddPoint(17.5f, -2, 25, size, size, size, 0,0,0, 30);
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(12.5f, -7 + i*10, 25), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
						
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(size, size, size);
					po.AddPoint(12.5f, -7 + i*10, -2, size, size, size, 0,0,0, 30);
					po.AddPoint(12.5f, -7 + i*10, -2, size, size, size, 0,0,0, 30);
					po.AddPoint(12.5f, -7 + i*10, 25, size, size, size, 0,0,0, 30);
					po.AddPoint(12.5f, -7 + i*10, 25, size, size, size, 0,0,0, 30);
				}
				
				for(i=0; i<4; i++) {
					switch(i) {
						case 0 : tempInt = 45; break;
						case 1 : tempInt = 35; break;
						case 2 : tempInt = 40; break;
						case 3 : tempInt = 30; break;
					}
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(22.5f + i*5, -7, 25), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
						
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(size, size, size);
					po.AddPoint(22.5f + i*5, -7, -2, size, size, size, 0,0,0, tempInt);
					po.AddPoint(22.5f + i*5, -7, -2, size, size, size, 0,0,0, tempInt);
					po.AddPoint(22.5f + i*5, -7, 25, size, size, size, 0,0,0, tempInt);
					po.AddPoint(22.5f + i*5, -7, 25, size, size, size, 0,0,0, tempInt);
				}
				
				
				break;
				
			// Builds five St4 turrets 15 apart from x -30 to 30, y 6, with Point_Box heads.
			// tempInt by i is 15, 20, 25, 15, 20, and interval = tempInt / 5 in integer division
			// is 3, 4, 5, 3, 4.
			case 22: //Rolling Rotate
				
				SetBG_6();
				AM.SetMSize(41);
				AM.SetMisVec(new Vector3(0,0,-0.01f));
				
				for(i=0; i<5; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-30 + i*15, 6, -1.98f),new Vector3(4, 4, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*15, 6, -1.99f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					switch(i) {
						case 0 : tempInt = 15; break;
						case 1 : tempInt = 20; break;
						case 2 : tempInt = 25; break;
						case 3 : tempInt = 15; break;
						case 4 : tempInt = 20; break;
					}
					times = 5;
					interval = tempInt / times;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(10);
					po.SetScale(2, 4, 1);
					// Adds ten points for SetSize(10), all at one spot: four pairs of (0, tempInt)
					// then (-5, 1), and a last pair ending with (20, 1). The four -5 values and
					// the 20 sum to zero.
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,0, tempInt);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,-5, 1);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,0, tempInt);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,-5, 1);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,0, tempInt);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,-5, 1);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,0, tempInt);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,-5, 1);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,0, tempInt);
					po.AddPoint(-30 + i*15, 6, -1.99f, 2, 4, 1, 0,0,20, 1);
					
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					// The first argument is times - 1 = 4, followed by delay 3, five shots and the
					// interval above.
					gun.SetLoop(times-1, 3, times, interval);
					gun.SetMinusOne();
					
					// Starts the head turned by 20, the same value as in the last point.
					LTemp.transform.Rotate(0,0,20);
				}
				
				break;
			
			// Builds five spinning Bound_Box shooters. Three St5 at x -25, 0, 25, y 9, scale 3,
			// turn at -6 and fire SetNum(4, 30) with SetLoop(0, 50, 12, 2). Between them, two St7
			// at x -12.5 and 12.5, y -3, scale 6, turn at 12 and fire 2 by 2 missiles with
			// SetLoop(0, 50, 7, 20).
			case 23 : //Sniper Wall
				SetBG_4();
				AM.SetMSize(94);
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + i*25, 9, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					LTemp.transform.localScale = new Vector3(3, 3, 1);
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, -6);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(-0.07f,-0.07f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 50, 12, 2);
					gun4.SetNum(4, 30);
					
					if(i < 2) {
						LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-12.5f + i*25, -3, -2.1f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
						
						LTemp.transform.localScale = new Vector3(6, 6, 1);
						gd = LTemp.GetComponent<Function_Rotate>();
						gd.SetRotate(0, 0, 12);
						
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(2,2,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
						gun4.SetLoop(0, 50, 7, 20);
						gun4.SetNum(1, 0);
					}
				}
				
				break;
			
			// Builds ten 3.6-scale blocks in two mirrored columns at x -2 (green) and x 2
			// (yellow), at heights -5 to 11. Block k uses times = 24(k + 1): 24, 48, 72, 96, 120.
			case 24 : //Triple Wall (Diagonal)
				SetBG_2();
				size = 3.6f;
				step=24;
				for(k=0; k<5; k++) {
					times = step + k*step;
					// The i loop runs once, so SetLoop(-step * i) is 0.
					for(i=0; i<1; i++) {	
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-2, -5 + k*4, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(5);
						po.SetScale(size, size, size);
						// Each block moves out sideways to x -2 - 6(k+1) over times * 3 / 2, down
						// to y -9 over times, back up over times * 3 / 2, home over times, and
						// holds for 20. For k 2 it moves out to x -20 over 108, then down over 72.
						po.AddPoint(-2 - (k+1)*6, -5 + k*4, -2, size, size, size, 0,0,0, times * 3 / 2);
						po.AddPoint(-2 - (k+1)*6, -9, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2 - (k+1)*6, -5 + k*4, -2, size, size, size, 0,0,0, times * 3 / 2);
						po.AddPoint(-2, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2, -5 + k*4, -2, size, size, size, 0,0,0, 20);
						
						po.SetLoop(-step*i);
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(2, -5 + k*4, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(5);
						po.SetScale(size, size, size);
						po.AddPoint(2 + (k+1)*6, -5 + k*4, -2, size, size, size, 0,0,0, times * 3 / 2);	
						po.AddPoint(2 + (k+1)*6, -9, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2 + (k+1)*6, -5 + k*4, -2, size, size, size, 0,0,0, times * 3 / 2);
						po.AddPoint(2, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2, -5 + k*4, -2, size, size, size, 0,0,0, 20);
						
						po.SetLoop(-step*i);
					}					
				}
				
				break;
				
			// Builds fourteen St3 turrets 5 apart from x -32 to 33, y 8, tilted +15 on even i and
			// -15 on odd i. The delay by i % 7 is 45, 40, 35, 30, 25, 35, 40, and each gun takes
			// SetLoop(-5i, delay, 4, 3).
			case 25 : //Triple Wall w/o center
				SetBG_3();
				AM.SetMSize(70);
				
				for(i=0; i<14; i++) {
					switch(i % 7){
						case 0 : delay = 45; break;
						case 1 : delay = 40; break;
						case 2 : delay = 35; break;
						case 3 : delay = 30; break;
						case 4 : delay = 25; break;
						case 5 : delay = 35; break;
						case 6 : delay = 40; break;
					}
					
					meshFilter = AddBody(LTemp,new Vector3(-32 + i*5, 8, -1.98f),new Vector3(4, 4, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-32 + i*5, 8, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(2, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					gun.SetLoop(-i*5, delay, 4, 3);
					
					if(i % 2 == 0)
						LTemp.transform.Rotate(new Vector3(0,0,15));
					else 
						LTemp.transform.Rotate(new Vector3(0,0,-15));
				}
				
				break;
			
			// Builds three large St4 turrets at x -10, 0, 10, y 8: an 8 by 8 body behind a 4 by 8
			// head that turns at 3, firing from local (0, -4.5, 0) with SetLoop(0, 5, 1, 1).
			case 26 : //Diagonal Rolling
				SetBG_5();
				AM.SetMSize(40);
				AM.SetMisVec(new Vector3(0,0,-0.01f));
				
				for(j=0; j<3; j++) {
					meshFilter = AddBody(LTemp,new Vector3(-10 + j*10, 8, -1.98f),new Vector3(8, 8, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-10 + j*10, 8, -1.99f), transform.rotation);
					LTemp.transform.localScale = new Vector3(4, 8, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 3);
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-4.5f,0));
					gun.SetLoop(0, 5, 1, 1);
				}
				
				break;
			
			// Builds a 17 by 5 grid of red 4.5-scale blocks, x -40 to 40 in steps of 5 and y 10 to
			// -10 in steps of 5, with holes, for 62 blocks. Each is given a first point 30 higher
			// (count 100), then its own spot twice, with counts 10 and 50.
			case 27 : //Reset Box X4
				SetBG_1();
				for(j=0; j<17; j++) {
					for(k=0; k<5; k++) {
						
						// Row k 4 drops columns where j % 4 is 0, and also columns 1 and 6 (7
						// holes, 10 left). Rows 1 and 2 drop j % 4 of 2 or 3 (8 holes, 9 left).
						// Rows 0 and 3 stay full at 17.
						if(k == 4 && (j % 4 == 0 || j == 1 || j == 6))
							continue;
						if(k < 3 && k > 0 && j % 4 > 1)
							continue;
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-40 + j*5, 10 - k*5, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(3);
						po.SetScale(4.5f, 4.5f, 1);
						po.AddPoint(-40 + j*5, 40 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 100);
						po.AddPoint(-40 + j*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 10);
						po.AddPoint(-40 + j*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 50);
					}					
				}
				break;
			
			// Builds five pairs of St8 Reset_Box shooters. All five on a side start at the same
			// spot, x -45 or 45, y -5, so only their SetLoop values tell them apart.
			case 28 : //Waves X2
				SetBG_6();
				AM.SetMSize(36);
				for(j=0; j<5; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45, -5, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(4, 4, 1);
					rr.SetSpeed(0.2f, 0.1f, 0);
					rr.SetLimit(-45, -13, -12, 45, 13, 12);
					rr.SetStart(-45, -5, -2.1f);
					// The offsets are -30j for the motion and -35j for the gun, so j 4 gets -120
					// and -140.
					rr.SetLoop(-j*30);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 3);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(-j*35, 55, 1, 1);
					gun4.SetNum(2, 30);
					
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(45, -5, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(4, 4, 1);
					rr.SetSpeed(-0.2f, 0.1f, 0);
					rr.SetLimit(-45, -13, -12, 45, 13, 12);
					rr.SetStart(45, -5, -2.1f);
					rr.SetLoop(-j*30);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, -3);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(-j*35, 55, 1, 1);
					// The right shooter mirrors the left one: x speed -0.2, turn -3 and SetNum(2,
					// -30).
					gun4.SetNum(2, -30);
				}
				
				break;
				
			// Builds six St7 Point_Box shooters going round three rectangles 25 apart, each 22
			// wide (x -36 + 25i to -14 + 25i) and 6 tall (y 3 to 9). interval 10 only scales the
			// leg counts, 30 on short sides and 130 on long ones; the gun's fourth SetLoop
			// argument is tempInt 5.
			case 29 : //Rollers
				SetBG_4();
				AM.SetMSize(93);
				interval=10;
				delay = 20;
				times = 3;
				tempInt = 5;
				
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-36 + i*25, 3, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(4, 4, 1);
					// This shooter starts bottom left and visits top left, top right, bottom
					// right, then bottom left.
					po.AddPoint(-36 + i*25, 9, -2.1f, 4, 4, 1, 0,0,-6, 3*interval);
					po.AddPoint(-14 + i*25, 9, -2.1f, 4, 4, 1, 0,0,-6, 13*interval);
					po.AddPoint(-14 + i*25, 3, -2.1f, 4, 4, 1, 0,0,-6, 3*interval);
					po.AddPoint(-36 + i*25, 3, -2.1f, 4, 4, 1, 0,0,-6, 13*interval);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, tempInt);
					gun4.SetNum(1, 0);
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-14 + i*25, 9, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(4, 4, 1);
					// The partner starts at the opposite corner, top right, and visits bottom
					// right, bottom left, then top left. Both go round in the same direction, half
					// a circuit apart.
					po.AddPoint(-14 + i*25, 3, -2.1f, 4, 4, 1, 0,0,-6, 3*interval);
					po.AddPoint(-36 + i*25, 3, -2.1f, 4, 4, 1, 0,0,-6, 13*interval);
					po.AddPoint(-36 + i*25, 9, -2.1f, 4, 4, 1, 0,0,-6, 3*interval);
					po.AddPoint(-14 + i*25, 9, -2.1f, 4, 4, 1, 0,0,-6, 13*interval);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, tempInt);
					gun4.SetNum(1, 0);
				}
				break;
			
			// Builds twenty-four 3-scale blocks falling from y 15: yellow at x -30 to -5 and red
			// mirrored at 30 to 5, made twice (k 0 and 1). The speed, held in size, and tempInt
			// come from i.
			case 30 : // Double for square and circle 
				SetBG_2();
				for(k=0; k<2; k++) {
					for(i=0; i<6; i++) {
						switch(i)	 {
							case 0 : size = -0.2f; tempInt = 0; break;
							case 1 : size = -0.18f; tempInt = 40; break;
							case 2 : size = -0.32f; tempInt = 20; break;
							case 3 : size = -0.28f; tempInt = 60; break;
							case 4 : size = -0.24f; tempInt = 20; break;
							case 5 : size = -0.36f; tempInt = 0; break;
						}
						
						// times is 4 / speed cut toward zero by the cast, so it is negative: speed
						// -0.32 gives -12.5, stored as -12.
						times = (int)(4 / size);
						
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + i*5, 15, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(3, 3, 3);
						rr.SetSpeed(0, size, 0);
						rr.SetLimit(-40, -15, -15, 40, 15, 15);
						rr.SetStart(-30 + i*5, 15, -2);
						// The offset is -tempInt + k * times, so for i 2, k 0 gets -20 and k 1
						// gets -20 - 12 = -32.
						rr.SetLoop(-tempInt + k*times);
						
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(30 - i*5, 15, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(3, 3, 3);
						rr.SetSpeed(0, size, 0);
						rr.SetLimit(-40, -15, -15, 40, 15, 15);
						rr.SetStart(30 - i*5, 15, -2);
						rr.SetLoop(-tempInt + k*times);
					}					
				}
				break;
				
			// Uses the rectangle layout of stage 29 with 3-scale St5 and St6 blocks and -12 in
			// place of -6; interval 5 makes the legs 15 and 65. size is the missile y speed -0.25,
			// and each Gun4 takes SetLoop(0, 20, 2, 10).
			case 31 : //Triple Wall w/ center
				SetBG_3();
				AM.SetMSize(129);
				interval=5;
				delay = 20;
				times = 2;
				tempInt = 10;
				size = -0.25f;
				
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-36 + i*25, 3, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(3, 3, 1);
					po.AddPoint(-36 + i*25, 9, -2.1f, 3, 3, 1, 0,0,-12, 3*interval);
					po.AddPoint(-14 + i*25, 9, -2.1f, 3, 3, 1, 0,0,-12, 13*interval);
					po.AddPoint(-14 + i*25, 3, -2.1f, 3, 3, 1, 0,0,-12, 3*interval);
					po.AddPoint(-36 + i*25, 3, -2.1f, 3, 3, 1, 0,0,-12, 13*interval);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,size,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, tempInt);
					gun4.SetNum(1, 0);
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-14 + i*25, 9, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(3, 3, 1);
					po.AddPoint(-14 + i*25, 3, -2.1f, 3, 3, 1, 0,0,-12, 3*interval);
					po.AddPoint(-36 + i*25, 3, -2.1f, 3, 3, 1, 0,0,-12, 13*interval);
					po.AddPoint(-36 + i*25, 9, -2.1f, 3, 3, 1, 0,0,-12, 3*interval);
					po.AddPoint(-14 + i*25, 9, -2.1f, 3, 3, 1, 0,0,-12, 13*interval);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,size,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, delay, times, tempInt);
					gun4.SetNum(1, 0);
				}
				break;
				
			// Builds a large centre turret at the origin (8 by 8 body, 4 by 8 head) with three
			// muzzles at local x -1, 0, 1, y -4, plus six spinning Gravity_Box shooters at y 8.
			case 32 : //Gravity
				SetBG_5();
				AM.SetMSize(39);
				AM.SetMisVec(new Vector3(0,0,-0.01f));
				
				meshFilter = AddBody(LTemp,new Vector3(0, 0, -1.98f),new Vector3(8, 8, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
				meshFilter.mesh = quadMesh;
				
				LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(0, 0, -1.99f), transform.rotation);
				LTemp.transform.localScale = new Vector3(4, 8, 1);
				LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
				
				meshFilter = LTemp.GetComponent<MeshFilter>();
				LTemp.layer = 0;
				meshFilter.mesh = quadMesh;
				
				LTemp.AddComponent("Function_Gun3");
				gun3 = LTemp.GetComponent<Function_Gun3>();
				gun3.SetSize(3);
				for(j=0; j<3; j++) {
					gun3.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun3.AddLocalPos(new Vector3(-1 + j*1,-4,0));
					gun3.AddScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun3.SetLoop(0, 30, 6, 5);
				}
					
				// j 3 is skipped because x -30 + 30 = 0 is the centre turret's spot, which leaves
				// x -30, -20, -10, 10, 20, 30.
				for(j=0; j<7; j++) 
					if(j != 3) {
						LTemp = MyInstantiate("Gravity_Box", Gravity_Box, new Vector3(-30 + j*10, 8, -1.99f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
						
						gr = LTemp.GetComponent<Object_Gravity>();
						gr.SetScale(4, 4, 1);
						// The left three move at -0.2 and turn at 4, and the right three move at
						// +0.2 and turn at -4. All get SetGravity(0.01, -0.4).
						if(j < 3) {
							gr.SetSpeed(-0.2f, 0, 0);
							gd = LTemp.GetComponent<Function_Rotate>();
							gd.SetRotate(0, 0, 4);
						}
						else {
							gr.SetSpeed(0.2f, 0, 0);
							gd = LTemp.GetComponent<Function_Rotate>();
							gd.SetRotate(0, 0, -4);
						}
						gr.SetGravity(0.01f, -0.4f);
						gr.SetLimit(-40,-13,-15,40,13,15);
						
						LTemp.AddComponent("Function_Gun4");
						gun4 = LTemp.GetComponent<Function_Gun4>();
						gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,0,0),new Vector3(0,-0.008f,0),0);
						gun4.SetLoop(0, 20, 1, 1);
						gun4.SetNum(1, 0);
					}
				
				break;
			
			// Builds seven Reset_Box blocks 5 apart from x 2 to 32 at y 0, z 37. By j % 6: red
			// scale 3 with loop -10, blue 2/-30, yellow 2.5/-50, pink 3/-20, orange 2.5/-60, green
			// 3/-40; j 6 repeats red.
			case 33 : //Triangle Reset Box
				SetBG_1();
				
				for(j=0; j<7; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(2 + j*5, 0, 37), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					switch(j % 6) {
						case 0 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
							size = 3;
							tempInt = -10;
							break;
							
						case 1 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
							size = 2;
							tempInt = -30;
							break;
							
						case 2 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
							size = 2.5f;
							tempInt = -50;
							break;
							
						case 3 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
							size = 3;
							tempInt = -20;
							break;
							
						case 4 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxO", Ch5_BoxO);
							size = 2.5f;
							tempInt = -60;
							break;
							
						case 5 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
							size = 3;
							tempInt = -40;
							break;
					}
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(size, size, size);
					rr.SetLimit(-50, -15, -4, 50, 40, 37);
					rr.SetStart(2 + j*5, 0, 37);
					// Uses speed (0, 1.555, -0.57) with acceleration (0, -0.05, 0) inside a limit
					// of y -15 to 40 and z -4 to 37. Each block turns at -5 about x.
					rr.SetSpeed(0, 1.555f, -0.57f);
					rr.SetAcc(0, -0.05f, 0);
					rr.SetLoop(tempInt);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(-5, 0, 0);	
				}
				
				break;
			
			// Builds three pairs of 5-scale St8 shooters on two diagonals. The left ones at (-35,
			// -2), (-30, 3), (-25, 8) turn at 5 with missiles (0.2, -0.2); the right ones,
			// mirrored at x 35, 30, 25, turn at -5 with (-0.2, -0.2).
			case 34 : //Rolling X2
				SetBG_6();
				AM.SetMSize(16);
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-35 + j*5, -2 + j*5, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(5, 5, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
				
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 5);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0.2f,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 35, 1, 1);
					gun4.SetNum(1, 0);
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(35 - j*5, -2 + j*5, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(5, 5, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
				
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, -5);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(-0.2f,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 35, 1, 1);
					gun4.SetNum(1, 0);
				}
				
				break;
			
			// Builds three St6 shooters at x -25, 0, 25, y 9, scale 3, turning at -6 as in stage
			// 23. Each fires half-size missiles with SetLoop(0, 70, 12, 1) and SetNum(7, 15).
			case 35 : //Cannon Special
				SetBG_4();
				AM.SetMSize(67);
				
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + i*25, 9, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					LTemp.transform.localScale = new Vector3(3, 3, 1);
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, -6);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(-0.07f,-0.07f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 70, 12, 1);
					gun4.SetNum(7, 15);
				}
				
				break;
				
			// Builds three wheels of Rotate_Box blocks at x -25, 0, 25: a blue 3 by 3 by 5 hub and
			// four arms of three blocks, 13 per wheel. All blocks of wheel j share its two points,
			// -4 - j and 1 + 0.25j over 120 + 20j counts, and SetLoop(-50j).
			case 36 : //Double Circles
				SetBG_2();
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-25 + j*25, 0, -2), transform.rotation);
					meshRen = LTemp.transform.FindChild("Rotate_Box_Ch").GetComponent<MeshRenderer>();
					meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
					
					ror = LTemp.GetComponent<Object_Rotate>();
					ror.SetLocalPosition(0,0,0);
					ror.SetLocalAngle(0,0,0);
					ror.SetSize(2);
					ror.AddPoint(-25 + j*25, 0, -2, 3, 3, 5, 0,0,-4 - j, 120 + j*20);
					ror.AddPoint(-25 + j*25, 0, -2, 3, 3, 5, 0, 0, 1 + j*0.25f, 120 + j*20);
					
					ror.SetLoop(-50*j);
					ror.SetScale(3, 3, 5);
					
					for(i=0; i<4; i++) {
						for(k=0; k<3; k++) {
							// Arm blocks shrink outward, with sizes 3, 2.4, 1.8 for k 0, 1, 2.
							size = 3 - k*0.6f;
							LTemp = MyInstantiate("Rotate_Box", Rotate_Box, new Vector3(-25 + j*25, 0, -2), transform.rotation);
							meshRen = LTemp.transform.FindChild("Rotate_Box_Ch").GetComponent<MeshRenderer>();
							switch(j) {
								case 0 : meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY); break;
								case 1 : meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR); break;
								case 2 : meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP); break;
							}						
							ror = LTemp.GetComponent<Object_Rotate>();
							gVec = RotatePoint(-3.5f*(k+1),0,0,0,0,90*i);
							ror.SetLocalPosition(gVec.x,gVec.y,gVec.z);
							ror.SetLocalAngle(0,0,0);
							ror.SetSize(2);
							ror.AddPoint(-25 + j*25, 0, -2, size, size, size, 0,0,-4 - j, 120 + j*20);
							ror.AddPoint(-25 + j*25, 0, -2, size, size, size, 0,0, 1 + j*0.25f, 120 + j*20);
					
							ror.SetLoop(-50*j);
							ror.SetScale(size, size, size);
						}					
					}
				}
				
				break;
				
			// Builds six Point_Box turrets in a V: St2 on the left at (-4, 0), (-12, 4), (-20, 8)
			// with x = -2, and St1 on the right at (4, 0), (12, 4), (20, 8) with x = 2. Both use
			// delay 8, times 3, interval 4 and tempInt = 8 + 12 - 3 - 7 = 10.
			case 37 : //Double Circles in different dir
				SetBG_3();
				AM.SetMSize(78);
				siz = 4;
				
				for(i=0; i<3; i++) {
					meshFilter = AddBody(LTemp,new Vector3(-4 - i*8, 0 + i*4, -1.99f),new Vector3(siz, siz, 1), GetMat("Ch5_St2_Body", Ch5_St2_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-4 - i*8, 0 + i*4, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St2_Head", Ch5_St2_Head);
					
					x = -2;
					delay = 8;
					times = 3;
					interval = 4;
					tempInt = delay + times*interval - 3 - (delay - 1);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					LTemp.layer = 0;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(6);
					po.SetScale(siz / 2f, siz, 1);
					
					// There are six points, with (0, tempInt) alternating with (x, delay), (x,
					// delay) and (-2x, delay), so the values sum to zero: -2, -2, +4 on the left.
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,x, delay);
					
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,x, delay);
					
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(-4 - i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,-2*x, delay);
					
						
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					gun.SetLoop(0, delay, times, interval);
					gun.SetMinusOne();
					
					
					meshFilter = AddBody(LTemp,new Vector3(4 + i*8, 0 + i*4, -1.99f),new Vector3(siz, siz, 1), GetMat("Ch5_St1_Body", Ch5_St1_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(4 + i*8, 0 + i*4, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St1_Head", Ch5_St1_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					LTemp.layer = 0;
					
					x = 2;
					delay = 8;
					times = 3;
					interval = 4;
					tempInt = delay + times*interval - 3 - (delay - 1);
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(6);
					po.SetScale(siz / 2f, siz, 1);
					
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,x, delay);
					
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,x, delay);
					
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,0, tempInt);
					po.AddPoint(4 + i*8, 0 + i*4, -1.99f, siz / 2f, siz, 1, 0,0,-2*x, delay);
					
						
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					gun.SetLoop(0, delay, times, interval);
					gun.SetMinusOne();
				}
				
				break;
			
			// Builds four 4-scale St7 Reset_Box shooters placed at x -42, -21, 0, 21, y 8, all
			// given SetStart(-42, 8). They move at +0.3 in x and turn at 6, and each Gun4 has
			// SetLoop(0, 60, 10, 2) and SetNum(9, 40).
			case 38 : //Waves
				SetBG_5();
				AM.SetMSize(124);
				
				for(j=0; j<4; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-42 + j*21, 8, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(4, 4, 1);
					rr.SetSpeed(0.3f, 0, 0);
					rr.SetLimit(-42, -12, -12, 42, 12, 12);
					rr.SetStart(-42, 8, -2.1f);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 6);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 60, 10, 2);
					gun4.SetNum(9, 40);
				}
				
				break;
				
			// Builds thirty-eight blocks: twelve blue ones moving right at 0.15, and a falling row
			// of 26 small red and green ones whose speeds and offsets come from Random.Range, so
			// each load differs.
			case 39 : //X-Wall
				SetBG_1();
				
				for(j=0; j<13; j++) {
					if(j < 4) {
						for(i=0; i<3; i++) {
							// For j 0 to 3 this makes three blue blocks at x -45 + 25j and y -4,
							// -7.1, -10.2. SetStart uses x -45 for all of them, inside an x limit
							// of -45 to 55.
							LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-45 + j*25, -4 - i*3.1f, -2), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
							
							rr = LTemp.GetComponent<Object_Reset>();
							rr.SetScale(3, 3, 3);
							rr.SetLimit(-45,-15,-12,55,15,12);
							rr.SetSpeed(0.15f, 0, 0);
							rr.SetStart(-45,-4 - i*3.1f,-2);
						}
					}
					
					for(i=0; i<2; i++) {
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-50 + j*7 + i*3.5f, 15, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						
						if(i == 0) {
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
							// Unity's float Random.Range can return either end. Red falls at -0.4
							// to -0.3 with offset 0; green falls at -0.5 to -0.4 with an integer
							// offset from -50 to -21, since the integer form excludes its top.
							w = Random.Range(-0.4f,-0.3f);
							tempInt = 0;
						}
						else {
							meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
							w = Random.Range(-0.5f,-0.4f);
							tempInt = Random.Range(-50,-20);
						}
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(1, 1, 1);
						rr.SetLimit(-90,-15,-12,90,15,12);
						rr.SetSpeed(0, w, 0);
						rr.SetStart(-50 + j*7 + i*3.5f, 15, -2);
						rr.SetLoop(tempInt);
						// SetDelay gets an integer from -10 to -2.
						rr.SetDelay(Random.Range(-10,-1));
						
						gd = LTemp.GetComponent<Function_Rotate>();
						gd.SetRotate(-1, 1, -1);
					}	
				}
				
				break;
			
			// Builds fifteen 4-scale St8 shooters, all turning at 2: the diagonal pairs of stage
			// 34, each with SetLoop(0, 60, 5, 3), and a row of nine at y 8 from x -20 to 20.
			case 40 : //Circle Rotate X2
				SetBG_6();
				AM.SetMSize(67);

				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-35 + j*5, -2 + j*5, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(4, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
				
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 2);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 60, 5, 3);
					gun4.SetNum(1, 0);
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(35 - j*5, -2 + j*5, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(4, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
				
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 2);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 60, 5, 3);
					gun4.SetNum(1, 0);
				}
				
				for(j=0; j<9; j++) {
					// The row's delay cycles by j % 4 as 50, 40, 30, 20, so j 4 and j 8 repeat 50.
					// Its missiles fall at -0.4.
					switch(j % 4) {
						case 0 : tempInt=50; break;
						case 1 : tempInt=40; break;
						case 2 : tempInt=30; break;
						case 3 : tempInt=20; break;
					}
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-20 + j*5, 8, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(4, 4, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 2);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.4f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, tempInt, 3, 3);
					gun4.SetNum(1, 0);
				}
				
				break;
				
			// Builds ten Point_Box turrets on the two-row grid of stage 5, each a 3 by 3 St1 body
			// at z -1.9 behind a 1.5 by 3 head at -1.95. Delay 10, times 4 and interval 3 give
			// tempInt = 10 + 12 - 3 - 9 = 10.
			case 41 : //Double Circles Dir X2
			
				SetBG_4();
				AM.SetMSize(84);
				AM.SetMisVec(new Vector3(0,0,-0.05f));
				
				x = 2;
				delay = 10;
				times = 4;
				interval = 3;
				tempInt = delay + times*interval - 3 - (delay - 1);
				
				for(k=0; k<3; k++) {
					// Without braces this if covers only the next for loop, so the lower row
					// exists for k 0 and 1 while the upper loop below runs for every k.
					if(k < 2)
						for(i=0; i<2; i++) {
							meshFilter = AddBody(LTemp,new Vector3(-17.5f + i*10 + k*25, 1.5f, -1.9f),new Vector3(3, 3, 1), GetMat("Ch5_St1_Body", Ch5_St1_Body)).GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							
							LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-17.5f + i*10 + k*25, 1.5f, -1.95f), transform.rotation);
							LTemp.renderer.sharedMaterial = GetMat("Ch5_St1_Head", Ch5_St1_Head);
							
							meshFilter = LTemp.GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							LTemp.layer = 0;
							
							po = LTemp.GetComponent<Object_Point>();
							po.SetSize(4);
							po.SetScale(1.5f, 3, 1);
							
							// Adds four points, (0, 10), (-2, 10), (0, 10), (2, 10), whose values
							// cancel.
							po.AddPoint(-17.5f + i*10 + k*25, 1.5f, -1.95f, 1.5f, 3, 1, 0,0,0, tempInt);
							po.AddPoint(-17.5f + i*10 + k*25, 1.5f, -1.95f, 1.5f, 3, 1, 0,0,-x, delay);
							
							po.AddPoint(-17.5f + i*10 + k*25, 1.5f, -1.95f, 1.5f, 3, 1, 0,0,0, tempInt);
							po.AddPoint(-17.5f + i*10 + k*25, 1.5f, -1.95f, 1.5f, 3, 1, 0,0,x, delay);
							
							LTemp.AddComponent("Function_Gun1");
							gun = LTemp.GetComponent<Function_Gun1>();
							gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
							gun.SetLocalPos(new Vector3(0,-2,0));
							gun.SetLoop(0, delay, times, interval);
							gun.SetMinusOne();
							
							// Starts the head turned by x * delay / 2 = 2 * 10 / 2 = 10.
							LTemp.transform.Rotate(0,0,x*delay/2);
						}
						
					for(i=0; i<2; i++) {
						meshFilter = AddBody(LTemp,new Vector3(-30 + i*10 + k*25, 8.5f, -1.9f),new Vector3(3, 3, 1), GetMat("Ch5_St1_Body", Ch5_St1_Body)).GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*10 + k*25, 8.5f, -1.95f), transform.rotation);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St1_Head", Ch5_St1_Head);						
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						LTemp.layer = 0;
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(1.5f, 3, 1);
						
						po.AddPoint(-30 + i*10 + k*25, 8.5f, -1.95f, 1.5f, 3, 1, 0,0,0, tempInt);
						po.AddPoint(-30 + i*10 + k*25, 8.5f, -1.95f, 1.5f, 3, 1, 0,0,-x, delay);
						
						po.AddPoint(-30 + i*10 + k*25, 8.5f, -1.95f, 1.5f, 3, 1, 0,0,0, tempInt);
						po.AddPoint(-30 + i*10 + k*25, 8.5f, -1.95f, 1.5f, 3, 1, 0,0,x, delay);
						
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetLoop(0, delay, times, interval);
						gun.SetMinusOne();
						
						LTemp.transform.Rotate(0,0,x*delay/2);
					}
				}
				
				break;
			
			// Builds twenty 3.6-scale blocks using the two-column pattern of stage 24, with step
			// 20, an outward reach of 4(k + 1), every leg lasting times, and two copies per spot.
			case 42 : //Triple Wall X2 (Dia)
				SetBG_2();
				size = 3.6f;
				
				step = 20;
				for(k=0; k<5; k++) {
					times = step + k*step;
					for(i=0; i<2; i++) {	
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-2, -5 + k*4, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(5);
						po.SetScale(size, size, size);
						po.AddPoint(-2 - (k+1)*4, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2 - (k+1)*4, -9, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2 - (k+1)*4, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(-2, -5 + k*4, -2, size, size, size, 0,0,0, 20);
						
						// Copies i 0 and 1 share the spot, with offsets 0 and -20. Block k 4 uses
						// times 100 and reaches x -22.
						po.SetLoop(-step*i);
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(2, -5 + k*4, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(5);
						po.SetScale(size, size, size);
						
						po.AddPoint(2 + (k+1)*4, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2 + (k+1)*4, -9, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2 + (k+1)*4, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2, -5 + k*4, -2, size, size, size, 0,0,0, times);
						po.AddPoint(2, -5 + k*4, -2, size, size, size, 0,0,0, 20);
						
						po.SetLoop(-step*i);
					}					
				}
				
				break;
				
			// Builds three 6-scale St7 Point_Box shooters at x -20, 0, 20, y 0, first set at 45.
			// The two points are (0, 60) then (10, 1), and Gun2 takes SetLoop(0, 1, 12, 5) and
			// SetNum(4, 90).
			case 43 : //Square Rotate
				SetBG_3();
				AM.SetMSize(135);
				
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + i*20, 0, -2.1f), transform.rotation);
					LTemp.transform.Rotate(0,0,45);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(2);
					po.SetScale(6, 6, 1);
					po.AddPoint(-20 + i*20, 0, -2.1f, 6, 6, 1, 0,0,0, 60);
					po.AddPoint(-20 + i*20, 0, -2.1f, 6, 6, 1, 0,0,10, 1);
					
					LTemp.AddComponent("Function_Gun2");
					gun2 = LTemp.GetComponent<Function_Gun2>();
					gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun2.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun2.SetLoop(0, 1, 12, 5);
					gun2.SetNum(4, 90);
				}
			
				break;
				
			// Builds four St7 shooters at x -30, -10, 10, 30, y 4, with the scale pulse and Gun2
			// settings of stage 14.
			case 44 : //Rotate Down
				SetBG_5();
				AM.SetMSize(120);
				
				for(i=0; i<4; i++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*20, 4, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(3, 3, 1);
					po.AddPoint(-30 + i*20, 4, -2.1f, 6, 6, 1, 0,0,0, 40);
					po.AddPoint(-30 + i*20, 4, -2.1f, 6, 6, 1, 0,0,0, 20);
					po.AddPoint(-30 + i*20, 4, -2.1f, 3, 3, 1, 0,0,0, 40);
					po.AddPoint(-30 + i*20, 4, -2.1f, 3, 3, 1, 0,0,0, 20);
					
					LTemp.AddComponent("Function_Gun2");
					gun2 = LTemp.GetComponent<Function_Gun2>();
					gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun2.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(-0.1f,-0.1f,0),new Vector3(0,0,0),0);
					
					gun2.SetLoop(0, 20, 1, 1);
					gun2.SetNum(4, 30);
				}
				break;
				
			// Builds thirty-nine 3-scale blocks in three rows of thirteen, 10 apart from x -80 to
			// 40, placed at y 15, 2.5 and -10. SetStart is given y 15 for every row. The colour by
			// j % 7 is blue, pink, orange, yellow, blue, green, red.
			case 45 : //3 Layer Waves
				SetBG_1();
				
				for(i=0; i<3; i++) {
					for(j=0; j<13; j++) {
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-80 + j*10, 15 - i*12.5f, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						switch(j%7) {
							case 0 : meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB); break;
							case 1 : meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP); break;
							case 2 : meshRen.sharedMaterial = GetMat("Ch5_BoxO", Ch5_BoxO); break;
							case 3 : meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY); break;
							case 4 : meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB); break;
							case 5 : meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG); break;
							case 6 : meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR); break;
						}
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(3, 3, 3);
						rr.SetLimit(-90,-15,-12,90,15,12);
						rr.SetStart(-80 + j*10, 15, -2);
						// Motion comes from SetChange(0.2, 0, 0, 0, -0.3, 0, 25, 25) instead of
						// SetSpeed.
						rr.SetChange(0.2f,0,0,0,-0.3f,0,25,25);
					}					
				}
				
				break;
				
			// Builds fourteen turrets in a triangle. For i 0 and 1, a St4 pair stands at x ±35 and
			// ±30, heights 0 and 4, tilted 0 and ±10. For i 2, ten St3 turrets stand at y 8 from x
			// -25 to -5 and 5 to 25, tilted ±20. Every gun uses delay 50, five shots and interval
			// 1.
			case 46 : //Triangle Wall
				
				SetBG_6();
				AM.SetMSize(24);
				for(i=0; i<3; i++) {
					if(i == 2) {
						for(j=0; j<5; j++) {
							meshFilter = AddBody(LTemp,new Vector3(-25 + j*5, i*4, -1.99f),new Vector3(4, 4, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							
							LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-25 + j*5, i*4, -2.1f), transform.rotation);
							LTemp.transform.localScale = new Vector3(2, 4, 1);
							LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
							
							meshFilter = LTemp.GetComponent<MeshFilter>();
							LTemp.layer = 0;
							meshFilter.mesh = quadMesh;
					
							LTemp.AddComponent("Function_Gun1");
							gun = LTemp.GetComponent<Function_Gun1>();
							gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							gun.SetLocalPos(new Vector3(0,-2,0));
							gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
							// Top-row offsets are -20 - 10j, from -20 to -60; the lower pairs use
							// -10i.
							gun.SetLoop(-20 - j*10, 50, 5, 1);
							
							LTemp.transform.Rotate(0,0,10*i);
							
							meshFilter = AddBody(LTemp,new Vector3(25 - j*5, i*4, -1.99f),new Vector3(4, 4, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
							meshFilter.mesh = quadMesh;
							
							LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(25 - j*5, i*4, -2.1f), transform.rotation);
							LTemp.transform.localScale = new Vector3(2, 4, 1);
							LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
							
							meshFilter = LTemp.GetComponent<MeshFilter>();
							LTemp.layer = 0;
							meshFilter.mesh = quadMesh;
					
							LTemp.AddComponent("Function_Gun1");
							gun = LTemp.GetComponent<Function_Gun1>();
							gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
							gun.SetLocalPos(new Vector3(0,-2,0));
							gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
							gun.SetLoop(-20 - j*10, 50, 5, 1);
							
							LTemp.transform.Rotate(0,0,-10*i);
						}
					}
					else {
						
						meshFilter = AddBody(LTemp,new Vector3(-35 + i*5, i*4, -1.99f),new Vector3(4, 4, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-35 + i*5, i*4, -2.1f), transform.rotation);
						LTemp.transform.localScale = new Vector3(2, 4, 1);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
					
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun.SetLoop(-i*10, 50, 5, 1);
						
						LTemp.transform.Rotate(0,0,10*i);
						
						meshFilter = AddBody(LTemp,new Vector3(35 - i*5, i*4, -1.99f),new Vector3(4, 4, 1), GetMat("Ch5_St4_Body", Ch5_St4_Body)).GetComponent<MeshFilter>();
						meshFilter.mesh = quadMesh;
						
						LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(35 - i*5, i*4, -2.1f), transform.rotation);
						LTemp.transform.localScale = new Vector3(2, 4, 1);
						LTemp.renderer.sharedMaterial = GetMat("Ch5_St4_Head", Ch5_St4_Head);
						
						meshFilter = LTemp.GetComponent<MeshFilter>();
						LTemp.layer = 0;
						meshFilter.mesh = quadMesh;
					
						LTemp.AddComponent("Function_Gun1");
						gun = LTemp.GetComponent<Function_Gun1>();
						gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
						gun.SetLocalPos(new Vector3(0,-2,0));
						gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
						gun.SetLoop(-i*10, 50, 5, 1);
						
						LTemp.transform.Rotate(0,0,-10*i);
					}
						
				}
				break;
				
			// Builds three St7 Point2_Box snipers placed at x -45, -15, 15 but all started at
			// (-45, 2.5), as in stage 11. There are two AddSpeed steps of 50: x 0.2 with -9, then
			// x -0.05 with 3. Gun4 fires (-0.32, -0.32) missiles with SetNum(3, 40).
			case 47 : //Sniper X2
				SetBG_4();
				AM.SetMSize(77);
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-45+j*30, 2.5f, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po2 = LTemp.GetComponent<Object_Point2>();
					po2.SetSize(2);
					po2.SetScale(4, 4, 1);
					po2.AddSpeed(0.2f,0,0,4, 4, 1, 0,0,-9, 0,0,0, 50);
					po2.AddSpeed(-0.05f,0,0,4, 4, 1, 0,0,3, 0,0,0, 50);
					po2.SetLimit(-45, -12, -12, 45, 12, 12);
					po2.SetStart(-45, 2.5f, -2.1f);
					
					LTemp.AddComponent("Function_Gun4");
				
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(-0.32f,-0.32f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 4, 1, 1);
					gun4.SetNum(3, 40);
				}
				
				break;
			
			// Builds sixty 1.5-scale blocks falling from y 13: four groups 15 apart, five columns
			// 2 apart and three copies per spot. The switch on k picks the colour and the step
			// (10, 10, 9, 9, 8).
			case 48 : //Slow wall X2
				SetBG_2();
				size = 1.5f;
				for(j=0; j<4; j++)	{
					for(k=0; k<5; k++) {
						for(i=0; i<3; i++) {
							LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-25 + k*2 + j*15, 13, -2), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							
							switch(k) {
								case 0 :
									meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
									v = -0.2f;
									step = 10;
									break;
									
								case 1 :
									meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG);
									v = -0.24f;
									step = 10;
									break;
								
								case 2 :
									meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB);
									v = -0.38f;
									step = 9;
									break;
								
								case 3 :
									meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP);
									v = -0.32f;
									step = 9;
									break;
								
								case 4 :
									meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
									v = -0.36f;
									step = 8;
									break;
							}
							
							
							// The speed passed on is set here from k and j: k 4, j 3 gives -0.2 -
							// 0.08 - 0.06 = -0.34.
							v = -0.2f - k*0.02f - j*0.02f;
							
							rr = LTemp.GetComponent<Object_Reset>();
							rr.SetScale(size, size, size);
							rr.SetSpeed(0, v, 0);
							rr.SetLimit(-40, -13, -13, 40, 13, 13);
							rr.SetStart(-25 + k*2 + j*15, 13, -2);
							// The offset is -(i * step) - 20j, so column 2 (step 9), copy 2, group
							// 1 gets -38.
							rr.SetLoop(-(i*step) - j*20);
						}
					}					
				}
				
				break;
			
			// Builds one St5 Bound_Box at (0, 9.5), scale 3, turning at -2, with Gun2 SetLoop(0,
			// 6, 1, 1) and SetNum(6, 60).
			case 49 : //Single Bomb
				SetBG_3();
				AM.SetMSize(62);
				
				LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(0, 9.5f, -2.1f), transform.rotation);
				LTemp.renderer.sharedMaterial = GetMat("Ch5_St5", Ch5_St5);
				
				meshFilter = LTemp.GetComponent<MeshFilter>();
				LTemp.layer = 0;
				meshFilter.mesh = quadMesh;
				
				LTemp.transform.localScale = new Vector3(3, 3, 1);
				gd = LTemp.GetComponent<Function_Rotate>();
				gd.SetRotate(0, 0, -2);
					
				LTemp.AddComponent("Function_Gun2");
				gun2 = LTemp.GetComponent<Function_Gun2>();
				gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
				gun2.SetScale_Speed(new Vector3(0.5f,0.5f,0.5f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
				gun2.SetLoop(0, 6, 1, 1);
				gun2.SetNum(6, 60);
				
				break;
			
			// Builds a 4-scale St7 shooter at (-5, 8) turning at 4, and six St8 Point_Box shooters
			// for j 8 to 13 at x 10 to 35, y 8.
			case 50 : //Double Round Double
				SetBG_5();
				AM.SetMSize(100);
				
				LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-5, 8, -2.1f), transform.rotation);
				LTemp.transform.localScale = new Vector3(4, 4, 1);
				LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
				
				meshFilter = LTemp.GetComponent<MeshFilter>();
				LTemp.layer = 0;
				meshFilter.mesh = quadMesh;
					
				gd = LTemp.GetComponent<Function_Rotate>();
				gd.SetRotate(0, 0, 4);
					
				LTemp.AddComponent("Function_Gun4");
				gun4 = LTemp.GetComponent<Function_Gun4>();
				gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
				gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
				gun4.SetNum(8, -10);
				gun4.SetLoop(0, 35, 5, 2);
								
				for(j=8; j<14; j++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + j*5, 8, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(4);
					po.SetScale(4, 4, 1);
					// Each shooter runs a square of side 5: left to x - 5, down to y 3, right
					// again, then back up, with 30 counts per leg.
					po.AddPoint(-35 + j*5, 8, -2.1f, 4, 4, 1, 0,0,-4, 30);
					po.AddPoint(-35 + j*5, 3, -2.1f, 4, 4, 1, 0,0,-4, 30);
					po.AddPoint(-30 + j*5, 3, -2.1f, 4, 4, 1, 0,0,-4, 30);
					po.AddPoint(-30 + j*5, 8, -2.1f, 4, 4, 1, 0,0,-4, 30);
					
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					// These missiles start still; only the third vector, (0, -0.004, 0), is
					// non-zero.
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,0,0),new Vector3(0,-0.004f,0),0);
					gun4.SetNum(1, 0);
					gun4.SetLoop(0, 15, 1, 1);
				}
				
				break;
				
			// Builds twenty-three 4.5-scale Point_Box blocks with no guns: three red ones moving
			// in y and yellow clusters shuttling in z. tempInt by k is 25, 20, 30, 15.
			case 51 : //Two-Three Side Walls
				SetBG_1();
				size = 4.5f;
				for(k=0; k<4; k++) {
					switch(k) {
						case 0 : tempInt=25; break;
						case 1 : tempInt=20; break;
						case 2 : tempInt=30; break;
						case 3 : tempInt=15; break;
					}
					
					if(k < 3)
					{
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-15 + k*20, -2, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						// The red blocks at x -15, 5, 25 stay at y -2 for 35, drop to -7 over 15,
						// stay for 35 and rise over 15, each offset by -15k.
						po.AddPoint(-15 + k*20, -2, -2, size, size, size, 0,0,0, 35);
						po.AddPoint(-15 + k*20, -7, -2, size, size, size, 0,0,0, 15);
						po.AddPoint(-15 + k*20, -7, -2, size, size, size, 0,0,0, 35);
						po.AddPoint(-15 + k*20, -2, -2, size, size, size, 0,0,0, 15);
						
						po.SetLoop(-15*k);
					}
					
					for(i=0; i<3; i++) {
						if(i < 2)
						{
							// Per k, yellow blocks stand at (-30 + 20k + 10i, -7) for i 0 and 1
							// and at (-30 + 20k + 5i, -2) for i 0 to 2. All are instantiated at z
							// 25 and shuttle between z -2 and 25.
							LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + k*20 + i*10, -7, 25), transform.rotation);
							meshRen = LTemp.GetComponent<MeshRenderer>();
							meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
							
							
							po = LTemp.GetComponent<Object_Point>();
							po.SetSize(4);
							po.SetScale(size, size, size);
							po.AddPoint(-30 + k*20 + i*10, -7, -2, size, size, size, 0,0,0, tempInt);
							po.AddPoint(-30 + k*20 + i*10, -7, -2, size, size, size, 0,0,0, tempInt);
							po.AddPoint(-30 + k*20 + i*10, -7, 25, size, size, size, 0,0,0, tempInt);
							po.AddPoint(-30 + k*20 + i*10, -7, 25, size, size, size, 0,0,0, tempInt);
						}
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + k*20 + i*5, -2, 25), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(4);
						po.SetScale(size, size, size);
						
						po.AddPoint(-30 + k*20 + i*5, -2, -2, size, size, size, 0,0,0, tempInt);
						po.AddPoint(-30 + k*20 + i*5, -2, -2, size, size, size, 0,0,0, tempInt);
						po.AddPoint(-30 + k*20 + i*5, -2, 25, size, size, size, 0,0,0, tempInt);
						po.AddPoint(-30 + k*20 + i*5, -2, 25, size, size, size, 0,0,0, tempInt);
					}					
				}
				
				break;
				
			// Builds three St3 turrets at x -23, 0, 23, y 8 with Gun1 SetLoop(0, 30, 6, 5). It
			// also builds three St8 Point_Box shooters that start at x -35 + 23j, y 3, and swing
			// 24 right and back over legs of tempInt 80, with -6 and 6.
			case 52 : //Special Slow Wave
				SetBG_6();
				siz = 4;
				AM.SetMSize(45);
				tempInt = 80;
				
				for(j=0; j<3; j++) 	{
					meshFilter = AddBody(LTemp,new Vector3(-23 + j*23, 8, -1.99f),new Vector3(siz, siz, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-23 + j*23, 8, -2.1f), transform.rotation);
					LTemp.transform.localScale = new Vector3(siz / 2f, siz, 1);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
				
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
					gun.SetLoop(0, 30, 6, 5);
					gun.SetLocalPos(new Vector3(0,-2,0));
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-35 + j*23, 3, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(2);
					po.SetScale(4, 4, 1);
					po.AddPoint(-11 + j*23, 3, -2.1f, 4, 4, 1, 0,0,-6, tempInt);
					po.AddPoint(-35 + j*23, 3, -2.1f, 4, 4, 1, 0,0,6, tempInt);
					
					LTemp.AddComponent("Function_Gun4");
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 10, 1, 1);
					gun4.SetNum(1, 0);
				}
				
				break;
				
			// Builds two 3-scale St6 shooters at x -19.5 and 20.5, y 9, turning at 2. Gun2 takes
			// SetLoop(0, 8, 1, 1) and SetNum(3, 120).
			case 53 : //One Dir Waves
				SetBG_4();
				AM.SetMSize(49);
				
				for(i=0; i<2; i++) {	
					LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-19.5f + i*40, 9, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St6", Ch5_St6);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
				
					LTemp.transform.localScale = new Vector3(3, 3, 1);
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, 2);
					
					LTemp.AddComponent("Function_Gun2");
					gun2 = LTemp.GetComponent<Function_Gun2>();
					gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun2.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun2.SetLoop(0, 8, 1, 1);
					gun2.SetNum(3, 120);
				
				}
				
				break;
			
			// Builds three layers of 1.8-scale red blocks, all at y 15 and from x -30 to 30 in
			// steps of 2. Each layer has SetLoop offset 0, -50 or -100 and speed -0.2.
			case 54 : //Slow Wall X3
				SetBG_2();
				
				size = 1.8f;
				
				for(k=0; k<3; k++)	{	
					for(j=0; j<31; j++) {
						// Each layer has two gaps of three columns: layer k drops 3+5k to 5+5k and
						// 18+5k to 20+5k, so layer 2 drops j 13-15 and 28-30. That leaves 25
						// blocks a layer, 75 in all.
						if(j >= 3 + k*5 && j <= 5 + k*5 || j >= 18 + k*5 && j <= 20 + k*5)
							continue;
						
						LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + j*2, 15, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						rr = LTemp.GetComponent<Object_Reset>();
						rr.SetScale(size, size, size);
						rr.SetSpeed(0, -0.2f, 0);
						rr.SetLimit(-40, -15, -15, 40, 15, 15);
						rr.SetStart(-30 + j*2, 15, -2);
						rr.SetLoop(-k*50);
					}
				}
				break;
			
			// Builds two 7 by 5 grids of 4.5-scale blocks: yellow at x -30 to 0 and red at x 5 to
			// 35, with rows at y 10 to -10. Each block is given a first point 30 higher. Odd
			// columns have no bottom row, which leaves 32 blocks per colour.
			case 55 : //X2 and X2
				SetBG_2();
				for(i=0; i<7; i++) {
					for(k=0; k<5; k++) {
					
						// This continue comes before the yellow block is made, so it skips that
						// cell for both colours.
						if(k == 4 && i % 2 == 1)
							continue;
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + i*5, 10 - k*5, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY);
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(3);
						po.SetScale(4.5f, 4.5f, 1);
						po.AddPoint(-30 + i*5, 40 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 100);
						po.AddPoint(-30 + i*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 10);
						po.AddPoint(-30 + i*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 50);
					
						if(k == 4 && i % 2 == 1)
							continue;
						
						LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(5 + i*5, 10 - k*5, -2), transform.rotation);
						meshRen = LTemp.GetComponent<MeshRenderer>();
						meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR);
						
						
						po = LTemp.GetComponent<Object_Point>();
						po.SetSize(3);
						po.SetScale(4.5f, 4.5f, 1);
						
						// The red blocks use shorter counts, 50, 10, 25, against yellow's 100, 10,
						// 50.
						po.AddPoint(5 + i*5, 40 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 50);
						po.AddPoint(5 + i*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 10);
						po.AddPoint(5 + i*5, 10 - k*5, -2, 4.5f, 4.5f, 1, 0,0,0, 25);
					}					
				}
				
				break;
				
			// Builds three 4-scale St8 shooters at x -20, 0, 20, y 8, with points (0, 40) and (10,
			// 1). Each Gun2 takes SetLoop(-5i, 8, 1, 1) and SetNum(6, 60).
			case 56 : //Slow One Wing X3
				SetBG_5();
				AM.SetMSize(151);
				
				for(i=0; i<3; i++) {
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-20 + i*20, 8, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(2);
					po.SetScale(4, 4, 1);
					po.AddPoint(-20 + i*20, 8, -2.1f, 4, 4, 1, 0,0,0, 40);
					po.AddPoint(-20 + i*20, 8, -2.1f, 4, 4, 1, 0,0,10, 1);
					
					LTemp.AddComponent("Function_Gun2");
					gun2 = LTemp.GetComponent<Function_Gun2>();
					gun2.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun2.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun2.SetLoop(-i*5, 8, 1, 1);
					gun2.SetNum(6, 60);
				}
				
				break;
			
			// Builds seven blocks launched from y -20 at x -30 to 30 in steps of 10. Each j sets
			// its own x and y speed (v, w), y acceleration v1, delay tempInt, scale size and turn
			// siz.
			case 57 : // Ten Reset Box
				SetBG_1();
				
				for(j=0; j<7; j++) {
					LTemp = MyInstantiate("Reset_Box", Reset_Box, new Vector3(-30 + j*10, -20, -2), transform.rotation);
					meshRen = LTemp.GetComponent<MeshRenderer>();
					switch(j) {
						case 0 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR); 
							v = 0.1f; w = 1.4f; v1 = -0.03f; tempInt = 30; size = 3; siz = -2;
							break;
							
						case 1 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxG", Ch5_BoxG); 
							v = -0.1f; w = 1.3f; v1 = -0.03f; tempInt = 25; size = 2.5f; siz = 3;
							break;
							
						case 2 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxB", Ch5_BoxB); 
							// For example, j 2 is blue with speed (0.17, 1.6), acceleration -0.06,
							// delay 55, scale 3.5 and turn -4.
							v = 0.17f; w = 1.6f; v1 = -0.06f; tempInt = 55; size = 3.5f; siz = -4;
							break;
							
						case 3 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxO", Ch5_BoxO); 
							v = -0.11f; w = 1.4f; v1 = -0.03f; tempInt = 25; size = 2; siz = 3;
							break;
							
						case 4 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxY", Ch5_BoxY); 
							v = -0.21f; w = 1.3f; v1 = -0.03f; tempInt = 20; size = 2.5f; siz = 2;
							break;
							
						case 5 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxP", Ch5_BoxP); 
							v = 0.07f; w = 1.6f; v1 = -0.05f; tempInt = 25; size = 3; siz = -4;
							break;
							
						case 6 : 
							meshRen.sharedMaterial = GetMat("Ch5_BoxR", Ch5_BoxR); 
							v = 0.01f; w = 1.3f; v1 = -0.03f; tempInt = 35; size = 2; siz = -3;
							break;
					}
				
					rr = LTemp.GetComponent<Object_Reset>();
					rr.SetScale(size, size, size);
					// The y limit runs from -20, the launch height, up to 15.
					rr.SetLimit(-40,-20,-12,40,15,12);
					rr.SetSpeed(v,w, 0);
					rr.SetStart(-30 + j*10, -20, -2);
					rr.SetAcc(0,v1,0);
					rr.SetDelay(tempInt);
					
					gd = LTemp.GetComponent<Function_Rotate>();
					gd.SetRotate(0, 0, siz);
				}
				break;
			
			// Builds two 8-scale shooters side by side at x -5 (St7) and x 5 (St8), y 8, as a
			// mirrored pair: they turn at 4 and -4 with SetNum(7, -10) and SetNum(7, 10). Both use
			// SetLoop(0, 45, 5, 3).
			case 58 : //Border Wall X2
				SetBG_3();
				AM.SetMSize(108);
				
				LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(-5, 8, -2.1f), transform.rotation);
				LTemp.transform.localScale = new Vector3(8, 8, 1);
				LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
				
				meshFilter = LTemp.GetComponent<MeshFilter>();
				meshFilter.mesh = quadMesh;
				LTemp.layer = 0;
					
				gd = LTemp.GetComponent<Function_Rotate>();
				gd.SetRotate(0, 0, 4);
					
				LTemp.AddComponent("Function_Gun4");
				gun4 = LTemp.GetComponent<Function_Gun4>();
				gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
				gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
				gun4.SetNum(7, -10);
				gun4.SetLoop(0, 45, 5, 3);
				
				LTemp = MyInstantiate("Bound_Box", Bound_Box, new Vector3(5, 8, -2.1f), transform.rotation);
				LTemp.transform.localScale = new Vector3(8, 8, 1);
				LTemp.renderer.sharedMaterial = GetMat("Ch5_St8", Ch5_St8);
				
				meshFilter = LTemp.GetComponent<MeshFilter>();
				meshFilter.mesh = quadMesh;
				LTemp.layer = 0;
					
				gd = LTemp.GetComponent<Function_Rotate>();
				gd.SetRotate(0, 0, -4);
					
				LTemp.AddComponent("Function_Gun4");
				gun4 = LTemp.GetComponent<Function_Gun4>();
				gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
				gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(0,-0.2f,0),new Vector3(0,0,0),0);
				gun4.SetNum(7, 10);
				gun4.SetLoop(0, 45, 5, 3);
				
				break;
			
			// Builds five St3 turrets at x -30 to 30 in steps of 15, y 6, with Point_Box heads
			// swinging between two points, -1 and 1 over 40 each. Each Gun1 takes SetLoop(0, 0, 7,
			// 1), and each head starts turned by 20.
			case 59 : //Double L
				SetBG_6();
				AM.SetMSize(45);
				
				for(j=0; j<5; j++) {
					meshFilter = AddBody(LTemp,new Vector3(-30 + j*15, 6, -1.99f),new Vector3(4, 4, 1), GetMat("Ch5_St3_Body", Ch5_St3_Body)).GetComponent<MeshFilter>();
					meshFilter.mesh = quadMesh;
					
					LTemp = MyInstantiate("Point_Box", Point_Box, new Vector3(-30 + j*15, 6, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St3_Head", Ch5_St3_Head);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po = LTemp.GetComponent<Object_Point>();
					po.SetSize(10);
					po.SetScale(2, 4, 1);
					po.AddPoint(-30 + j*15, 6, -2.1f, 2, 4, 1, 0,0,-1, 40);
					po.AddPoint(-30 + j*15, 6, -2.1f, 2, 4, 1, 0,0,1, 40);
					
					LTemp.AddComponent("Function_Gun1");
					gun = LTemp.GetComponent<Function_Gun1>();
					gun.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun.SetScale_Speed(new Vector3(0.7f,0.7f,0.7f),new Vector3(0,-0.3f,0),new Vector3(0,0,0),0);
					gun.SetLocalPos(new Vector3(0,-2,0));
					gun.SetLoop(0, 0, 7, 1);
					
					LTemp.transform.Rotate(0,0,20);
				}
				
				break;

			// Builds three St7 Point2_Box snipers placed at x -45, -15, 15 and all started at
			// (-45, 2.5), as in stage 47. The AddSpeed steps are x 0.2 with -6 for 80, then x -0.2
			// with 6 for 40, and Gun4 uses SetNum(4, 30).
			case 60 : //Sniper Square
				SetBG_4();
				AM.SetMSize(102);
				
				for(j=0; j<3; j++) {
					LTemp = MyInstantiate("Point2_Box", Point2_Box, new Vector3(-45+j*30, 2.5f, -2.1f), transform.rotation);
					LTemp.renderer.sharedMaterial = GetMat("Ch5_St7", Ch5_St7);
					
					meshFilter = LTemp.GetComponent<MeshFilter>();
					LTemp.layer = 0;
					meshFilter.mesh = quadMesh;
					
					po2 = LTemp.GetComponent<Object_Point2>();
					po2.SetSize(2);
					po2.SetScale(4, 4, 1);
					po2.AddSpeed(0.2f,0,0,4, 4, 1, 0,0,-6, 0,0,0, 80);
					po2.AddSpeed(-0.2f,0,0,4, 4, 1, 0,0,6, 0,0,0, 40);
					po2.SetLimit(-45, -12, -12, 45, 12, 12);
					po2.SetStart(-45, 2.5f, -2.1f);
					
					LTemp.AddComponent("Function_Gun4");
				
					gun4 = LTemp.GetComponent<Function_Gun4>();
					gun4.SetMaterial(GetMat("Ch5_Missile", Ch5_Missile));
					gun4.SetScale_Speed(new Vector3(1,1,1),new Vector3(-0.32f,-0.32f,0),new Vector3(0,0,0),0);
					gun4.SetLoop(0, 4, 1, 1);
					gun4.SetNum(4, 30);
				}
				
				break;
		}
		
		return;
	}	//StageSetting ~
	
	/// <summary>
	/// Returns where the offset (sx, sy, sz) ends up after a turn by the Euler angles (ax, ay, az).
	/// Child is placed at the offset under Parent, Parent is turned, Child's world position is
	/// read, and Parent is turned back. Parent and Child exist only during Start, so this works
	/// only inside StageSetting. Stage 36, the one caller, turns about z alone, and there the
	/// second Rotate undoes the first; (-7, 0, 0) at 90 gives about (0, -7, 0).
	/// </summary>
	public Vector3 RotatePoint(float sx, float sy, float sz, float ax, float ay, float az) {
		
		Vector3 ObjectPos = new Vector3();
		Vector3 localPos = Child.transform.localPosition;
		localPos.x = sx;
		localPos.y = sy;
		localPos.z = sz;
		Child.transform.localPosition = localPos;
		
		Parent.transform.Rotate(new Vector3(ax, ay, az));
		
		ObjectPos.x = Child.transform.position.x;
		ObjectPos.y = Child.transform.position.y;
		ObjectPos.z = Child.transform.position.z;
		
		Parent.transform.Rotate(new Vector3(-ax, -ay, -az));
		
		return ObjectPos;
	} 
	
	/// <summary>
	/// Creates a body: a Bound_Box at the given position with the given scale and material, on
	/// layer 0. _temp is a value parameter, so the caller's variable is not changed; callers use
	/// the returned object.
	/// </summary>
	public GameObject AddBody(GameObject _temp, Vector3 _pVec, Vector3 _sVec, Material _mat) {
		_temp = MyInstantiate("Bound_Box", Bound_Box, _pVec, transform.rotation);
		_temp.transform.localScale = _sVec;
		_temp.renderer.sharedMaterial = _mat;
		_temp.layer = 0;
		
		return _temp;
	}
	
	/// <summary>
	/// Loads the Ch5_BG1 prefab, recolours Border and Ball, instantiates the background at the
	/// origin and sets the main camera's far clip plane to 73. The channels are floats, so r / 255
	/// is a real division: 120 gives about 0.47. The other SetBG_ methods differ only in prefab,
	/// colours and clip distance.
	/// </summary>
	public void SetBG_1()	{	//30 50 120 255	//130 150 220 255
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG1", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		// renderer.material gives each renderer its own copy of the material, so the recolouring
		// does not touch other users of the shared one.
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 30; g = 50; b = 120; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 130; g = 150; b = 220; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 73;
	}
	
	/// <summary>
	/// Uses the same Border and Ball colours as SetBG_1 and SetBG_5, but a far clip of 64.
	/// </summary>
	public void SetBG_2()	{
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG2", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 30; g = 50; b = 120; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 130; g = 150; b = 220; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 64;
	}
	
	/// <summary>
	/// Uses a far clip of 31, shared with SetBG_4 and SetBG_5.
	/// </summary>
	public void SetBG_3()	{	//50,50,100 //170,170,170
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG3", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 50; g = 50; b = 100; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 170; g = 170; b = 170; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 31;
	}
	
	public void SetBG_4()	{	//43, 25, 20		//180,180,180
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG4", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 43; g = 25; b = 20; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 180; g = 180; b = 180; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 31;
	}
	
	public void SetBG_5()	{	//30, 50, 120		//130, 150, 220
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG5", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 30; g = 50; b = 120; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 130; g = 150; b = 220; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 31;
	}
	
	public void SetBG_6()	{	//38,38,38		//180,180,180
		GameObject objTemp;
		GameObject objTemp2 = Resources.Load("Back/Ch5_BG6", typeof(GameObject)) as GameObject;
		objTemp = GameObject.Find("Border");
		Material tempMat = objTemp.renderer.material;
		objTemp = GameObject.Find("Ball");
		Material tempMat2 = objTemp.renderer.material;
		
		float r;
		float g;
		float b;
		float a;
		
		r = 38; g = 38; b = 38; a = 255;
		tempMat.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		r = 180; g = 180; b = 180; a = 255;
		tempMat2.SetColor("_Color", new Color(r / 255, g / 255, b / 255, a / 255));
		objTemp = Instantiate(objTemp2, new Vector3(0, 0, 0), transform.rotation) as GameObject;
		Camera.main.farClipPlane = 32;
	}
	
	/// <summary>
	/// Clones the given prefab, or the one loaded from Enemy/ plus the name when it is null. The
	/// loaded prefab is not stored back in the field.
	/// </summary>
	public GameObject MyInstantiate(string str, GameObject go, Vector3 pos, Quaternion ro) {
		if(go == null)
			go = Resources.Load("Enemy/" + str, typeof(GameObject)) as GameObject;
		return Instantiate(go, pos, ro) as GameObject;
	}
	
	/// <summary>
	/// Returns the field's material, or loads Material/ plus the name when it is null. The field
	/// itself is left as it was.
	/// </summary>
	public Material GetMat(string str, Material mat) {
		if(mat == null)
			mat = Resources.Load("Material/" + str, typeof(Material)) as Material;
		return mat;
	}
}
