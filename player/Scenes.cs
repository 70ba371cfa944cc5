// The host's part: the game's scenes and prefabs, built in code with the names and inspector values the scripts look for.
// The art is blank: materials and clips are the engine stand-in's placeholders.
using System;
using UnityEngine;

/// <summary>
/// Registers every scene and prefab the scripts ask for and builds them from quads and empty
/// objects, using the names and positions the scripts look up.
/// </summary>
public static class Scenes
{
	public const string First = "StartScene";

	/// <summary>
	/// Holds seventeen names. Each becomes an Enemy/ prefab, and Game.Status counts their clones as
	/// enemies.
	/// </summary>
	public static readonly string[] Enemies = {
		"Reset_Box", "Reset_Ball", "Reset_RBox", "Bound_Box", "Bound_RBox", "Gravity_Box", "Gravity_Ball", "Gravity_RBox",
		"Rotate_Box", "Rotate_RBox", "Point_Box", "Point_RBox", "Point2_Box", "Point2_Ball", "Point2_RBox", "ScaleStick", "Turn_Box" };

	/// <summary>
	/// Scenes are registered as builders rather than built here. The chapter lambdas capture a copy
	/// of n because a for variable is shared by all its iterations; without the copy every builder
	/// would see 6.
	/// </summary>
	public static void Register()
	{
		Host.RegisterScene(First, BuildFirst);
		Host.RegisterScene("IntroScene", BuildIntro);
		Host.RegisterScene("StageScene", BuildStage);
		for (int n = 1; n <= 5; n++)
		{
			int chapter = n;
			Host.RegisterScene("Ch" + n + "_GameScene", () => BuildGame(chapter));
		}
		Host.Prefab("Back/IntroAnimate", IntroAnimate);
		foreach (string name in Enemies) Host.Prefab("Enemy/" + name, () => Enemy(name));
		Host.Prefab("Back/mask", () => new GameObject("mask"));
		// Registers thirty background prefabs, Ch1_BG1 to Ch5_BG6. name is declared inside the
		// loop, so each lambda keeps its own.
		for (int n = 1; n <= 5; n++)
			for (int k = 1; k <= 6; k++)
			{
				string name = "Ch" + n + "_BG" + k;
				Host.Prefab("Back/" + name, () => Backgrounds.Build(name));
			}
	}

	public static Material Art(string name) { return (Material)Resources.Load("Material/" + name, typeof(Material)); }

	/// <summary>
	/// The parent is set before the position, so x, y, z are local to the parent, or world values
	/// when there is none.
	/// </summary>
	public static GameObject Make(string name, float x, float y, float z, Transform parent = null)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	// A quad with its mesh, a renderer and, for what is tapped or hit, a collider.
	// The stand-in's Mesh holds only the uv of Unity's quad (what StageButton shifts); nothing is drawn,
	// and a collider is the box of the object's world position and scale, so no vertices are needed.
	public static GameObject Quad(string name, float x, float y, float z, float sx, float sy, string material, bool collider, Transform parent = null)
	{
		GameObject go = Make(name, x, y, z, parent);
		go.transform.localScale = new Vector3(sx, sy, 1);
		Mesh mesh = new Mesh();
		mesh.name = "Quad";
		mesh.uv = new[] { new Vector2(0, 0), new Vector2(1, 1), new Vector2(1, 0), new Vector2(0, 1) };
		go.AddComponent<MeshFilter>().sharedMesh = mesh;
		go.AddComponent<MeshRenderer>().sharedMaterial = Art(material);
		if (collider) go.AddComponent<BoxCollider>();
		return go;
	}

	/// <summary>
	/// Cameras stand at z -10. Only the main one gets the MainCamera tag, which Camera.main looks
	/// for, and the CameraManager.
	/// </summary>
	static Camera MakeCamera(string name, float x, float y, bool main)
	{
		GameObject go = Make(name, x, y, -10);
		Camera cam = go.AddComponent<Camera>();
		if (main)
		{
			go.tag = "MainCamera";
			go.AddComponent<CameraManager>();
		}
		return cam;
	}

	/// <summary>
	/// The AppManager carries the AudioSource whose clip Game.Status reports as music. The missile
	/// prefab is registered without a name and handed to the manager directly.
	/// </summary>
	static void BuildFirst()
	{
		GameObject app = Make("AppManager", 0, 0, 0);
		app.AddComponent<AudioSource>();
		AppManager manager = app.AddComponent<AppManager>();
		manager.Missile_Ball = Host.Prefab(null, () =>
		{
			GameObject missile = Quad("Missile_Ball", 0, 0, 0, 1, 1, "Missile", true);
			missile.AddComponent<Object_Missile>();
			return missile;
		});
		Make("Starter", 0, 0, 0).AddComponent<Starter>();
	}

	static void BuildIntro()
	{
		Camera cam = MakeCamera("Main Camera", 0, 0, true);
		Camera cam2 = MakeCamera("cam2", 0, 100, false);
		IntroController intro = Make("IntroManager", 0, 0, 0).AddComponent<IntroController>();
		intro.cam = cam;
		intro.cam2 = cam2;
		intro.s_on = Art("s_on");
		intro.s_off = Art("s_off");
		intro.startX = intro.speedX = 2;
		intro.startAccLoop = 10;
		Quad("ButtonStart", 0, 3, 0, 8, 2, "ButtonStart", true);
		Quad("ButtonCredit", 0, 0, 0, 8, 2, "ButtonCredit", true);
		Quad("ButtonExit", 0, -3, 0, 8, 2, "ButtonExit", true);
		// The five chapter buttons sit 7 apart at x 26, 33, 40, 47, 54.
		for (int n = 1; n <= 5; n++) Quad("Type" + n, 40 - 14 + 7 * (n - 1), 1, 0, 5, 5, "Intro_Type0" + n, true);
		Quad("BackButton", 40 - 16, -8, 0, 3, 3, "BackButton", true);
		// There are two objects named BackButton, at x 24 and x -56.
		Quad("BackButton", -40 - 16, -8, 0, 3, 3, "BackButton", true);
		intro.sound = Quad("SoundButton", 16, 9, 10, 2, 2, "s_on", true, cam.transform);
	}

	/// <summary>
	/// All sixty stage buttons are built at once. Stage s goes to page (s-1)/10+1 and slot
	/// (s-1)%10, five to a row. Stage 17 is page 2, slot 6, so x is -20+40-8+4 = 16 and y is 3-6 =
	/// -3.
	/// </summary>
	static void BuildStage()
	{
		Camera cam = MakeCamera("Main Camera", 0, 0, true);
		Camera cam2 = MakeCamera("cam2", 0, 100, false);
		StageController controller = Make("StageController", 0, 0, 0).AddComponent<StageController>();
		controller.cam = cam;
		controller.cam2 = cam2;
		controller.able = Art("StageAble");
		controller.disable = Art("StageDisable");
		controller.s_on = Art("s_on");
		controller.s_off = Art("s_off");
		controller.startX = controller.speedX = 1.5f;
		controller.startAccLoop = 5;
		controller.GameType = Quad("GameType", 0, 9, 10, 6, 2, "Intro_Type01", false, cam.transform);
		controller.sound = Quad("SoundButton", 16, 9, 10, 2, 2, "s_on", true, cam.transform);
		Quad("BackButton", -16, -9, 10, 3, 3, "BackButton", true, cam.transform);
		// Both digit prefabs are built once and shared by all sixty buttons.
		GameObject num1 = Host.Prefab(null, () => Quad("Num1", 0, 0, 0, 0.6f, 1, "Number", false));
		GameObject num2 = Host.Prefab(null, () => Quad("Num2", 0, 0, 0, 0.6f, 1, "Number", false));
		for (int stage = 1; stage <= 60; stage++)
		{
			int page = (stage - 1) / 10 + 1, index = (stage - 1) % 10;
			GameObject button = Quad("Button", -20 + 20 * page - 8 + 4 * (index % 5), 3 - 6 * (index / 5), 0, 3, 3, "StageButton", true);
			StageButton stageButton = button.AddComponent<StageButton>();
			stageButton.stage = stage;
			stageButton.num1 = num1;
			stageButton.num2 = num2;
		}
		// Page dots lie at x p-2.5 for pages 1 to 6, on y 90.
		for (int page = 1; page <= 6; page++) Quad("PageDot", -2.5f + page, 90, 0, 0.3f, 0.3f, "PageDot", false);
		Quad("PagePointer", -2.5f, 90, -0.1f, 0.5f, 0.5f, "PagePointer", false).AddComponent<PagePointer>();
	}

	/// <summary>
	/// The mask sits at the main camera's x of -20. The UI camera and its back button stand near x
	/// 1000, away from the play area. Only chapters 1 to 5 get a setter.
	/// </summary>
	static void BuildGame(int chapter)
	{
		MakeCamera("Main Camera", -20, 0, true);
		GameObject ball = Quad("Ball", -38, 0, -2, 1, 1, "Ball", true);
		ball.AddComponent<Balls>();
		Quad("Border", 0, 0, 0.5f, 80, 24, "Border", false);
		Quad("Mask", -20, 0, -3, 2, 24, "Mask", false).AddComponent<Masking>();
		Camera ui = MakeCamera("UICamera", 1000, 0, false);
		UICam uiCam = ui.gameObject.AddComponent<UICam>();
		uiCam.back = Quad("BackButton", 1000 - 17, 9, 0, 3, 3, "BackButton", true);
		GameObject setter = Make("Setter", 0, 0, 0);
		switch (chapter)
		{
			case 1: setter.AddComponent<Ch1_Setter>(); break;
			case 2: setter.AddComponent<Ch2_Setter>(); break;
			case 3: setter.AddComponent<Ch3_Setter>(); break;
			case 4: setter.AddComponent<Ch4_Setter>(); break;
			case 5: setter.AddComponent<Ch5_Setter>(); break;
		}
	}

	static GameObject IntroAnimate()
	{
		GameObject root = Make("IntroAnimate", 0, 0, 20);
		root.AddComponent<IntroEffect_Parent>();
		for (int i = 0; i < 6; i++)
		{
			// Places six pivots 6 apart from x -15 to 15, at heights 4, 2, 0, 4, 2, 0. Each shape
			// sits half a unit to the right of its pivot.
			GameObject pivot = Make("Pivot", -15 + 6 * i, 4 - 2 * (i % 3), 0, root.transform);
			Quad("Shape", 0.5f, 0, 0, 1, 1, "IntroShape", false, pivot.transform).AddComponent<IntroEffect_Child>();
		}
		return root;
	}

	// An obstacle: its Object_ behaviour and Function_Rotate on the root; the renderer and collider on the root,
	// or on the child that the setters look up.
	static GameObject Enemy(string name)
	{
		// Rotate_Box, Rotate_RBox and ScaleStick get a child named name+_Ch, which the chapter 5
		// setter finds with FindChild.
		bool hasChild = name.StartsWith("Rotate") || name == "ScaleStick";
		GameObject root = hasChild ? new GameObject(name) : Quad(name, 0, 0, 0, 1, 1, "Enemy", true);
		if (hasChild) Quad(name + "_Ch", 0, 0, 0, 1, 1, "Enemy", true, root.transform);
		// The behaviour name is Object_ plus the text before the first underscore, so Point2_Box
		// gives Object_Point2. ScaleStick has no underscore: IndexOf would return -1 and Substring
		// would throw, so it is named directly.
		root.AddComponent(name == "ScaleStick" ? "Object_Stick" : "Object_" + name.Substring(0, name.IndexOf('_')));
		root.AddComponent<Function_Rotate>();
		return root;
	}
}
