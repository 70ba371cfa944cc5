// The host's part for the game's scripts: registers the scenes and prefabs, loads the first scene, runs the frame loop
// and plays the game from typed commands, one a line, each answered by one status line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs the game through Host one frame at a time and turns typed commands into touches. Each
/// command is answered with a status line built from the live scene and the saved preferences.
/// </summary>
public static class Game
{
	public const int Width = 1280, Height = 720;
	public const float Dpi = 320;

	/// <summary>
	/// Scenes.Register comes before LoadLevel, so the StartScene builder is registered by the time
	/// the first scene is requested. One Step follows the load before any command is read.
	/// </summary>
	public static void Setup(string prefsFile)
	{
		Host.Reset();
		Host.SetScreen(Width, Height, Dpi);
		Host.PrefsFile = prefsFile;
		Scenes.Register();
		Application.LoadLevel(Scenes.First);
		Host.Step();
	}

	/// <summary>
	/// Builds one touch. The movement delta stays zero unless one is given.
	/// </summary>
	public static Touch At(TouchPhase phase, Vector2 p, Vector2 delta = default(Vector2))
	{
		return new Touch { phase = phase, position = p, deltaPosition = delta };
	}

	/// <summary>
	/// Called with no touches, this advances one frame in which nothing touches the screen.
	/// </summary>
	public static void Frame(params Touch[] touches)
	{
		Host.SetTouches(touches);
		Host.Step();
	}

	/// <summary>
	/// Words are split on spaces and empty ones are dropped. A blank line gives only the status,
	/// and a line matching no pattern (other than show) gets an unknown-command note in front of
	/// the status.
	/// </summary>
	public static string Command(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string note = "";
		int n;
		if (w.Length == 0) return Status();
		// wait n steps n untouched frames. Zero or a negative n steps none, and a non-number falls
		// through to the unknown-command note.
		if (w[0] == "wait" && w.Length == 2 && int.TryParse(w[1], out n))
			for (int i = 0; i < n; i++) Frame();
		else if (w[0] == "tap" && w.Length >= 2)
		{
			// The optional third word picks a stage button by number. A tap is a Began frame, then
			// an Ended frame at the same point, then one empty frame.
			Vector2? p = ScreenPointOf(w[1], w.Length > 2 ? w[2] : null);
			if (p == null) note = "no " + string.Join(" ", w.Skip(1)) + " on screen | ";
			else
			{
				Frame(At(TouchPhase.Began, p.Value));
				Frame(At(TouchPhase.Ended, p.Value));
				Frame();
			}
		}
		else if (w[0] == "swipe" && w.Length == 2 && (w[1] == "left" || w[1] == "right"))
		{
			// On the 1280 by 720 screen that Setup asks for, a right swipe begins at (640, 14.4)
			// and moves 320 pixels right in a single Moved frame whose delta is the whole move.
			float dx = (w[1] == "left" ? -1 : 1) * Screen.width / 4f;
			Vector2 from = new Vector2(Screen.width / 2f, Screen.height * 0.02f);
			Frame(At(TouchPhase.Began, from));
			Frame(At(TouchPhase.Moved, from + new Vector2(dx, 0), new Vector2(dx, 0)));
			Frame(At(TouchPhase.Ended, from + new Vector2(dx, 0)));
			Frame();
		}
		else if (w[0] == "hold" && w.Length == 3 && (w[1] == "left" || w[1] == "right") && int.TryParse(w[2], out n))
		{
			// A hold presses at a quarter or three quarters of the width, half way up. With n 1
			// the only frame is Began, because i == 0 is tested first, and n 0 sends nothing.
			Vector2 p = new Vector2(w[1] == "left" ? Screen.width / 4f : Screen.width * 3 / 4f, Screen.height / 2f);
			for (int i = 0; i < n; i++)
				Frame(At(i == 0 ? TouchPhase.Began : i == n - 1 ? TouchPhase.Ended : TouchPhase.Stationary, p));
		}
		else if (w[0] != "show") note = "unknown command: " + line.Trim() + " | ";
		return note + Status();
	}

	// Where the named object shows on screen: the first camera whose ray through that point hits it.
	// With a number, a stage button is picked by its stage.
	public static Vector2? ScreenPointOf(string name, string which)
	{
		// Candidates are objects with that name and a collider. With a stage number, only those
		// whose StageButton stage prints as that number stay.
		var targets = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>()
			.Where(g => g.name == name && g.collider != null)
			.Where(g => which == null || (g.GetComponent<StageButton>() != null && g.GetComponent<StageButton>().stage.ToString() == which));
		Camera main = Camera.main;
		// The main camera is tried first, then the others in their listed order.
		foreach (Camera cam in Camera.allCameras.OrderBy(c => c == main ? 0 : 1))
			foreach (GameObject g in targets)
			{
				Vector3 p = cam.WorldToScreenPoint(g.transform.position);
				RaycastHit hit;
				// A point counts only if it lies in front of the camera, the ray through it hits
				// this very object first, and it falls inside that camera's viewport rectangle
				// scaled to pixels.
				if (p.z > 0 && Physics.Raycast(cam.ScreenPointToRay(p), out hit) && hit.transform.gameObject == g
					&& p.x >= cam.rect.x * Screen.width && p.x <= (cam.rect.x + cam.rect.width) * Screen.width
					&& p.y >= cam.rect.y * Screen.height && p.y <= (cam.rect.y + cam.rect.height) * Screen.height)
					return new Vector2(p.x, p.y);
			}
		return null;
	}

	/// <summary>
	/// Prints up to two decimals with a dot whatever the locale: 3 prints 3, 2.5 prints 2.5.
	/// </summary>
	static string F(float f) { return f.ToString("0.##", CultureInfo.InvariantCulture); }

	/// <summary>
	/// Prints - for a missing key, so that it can be told apart from a stored 0.
	/// </summary>
	static string Pref(string key) { return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key).ToString() : "-"; }

	/// <summary>
	/// Fills the pattern with 1 to 5, so Ch{0}_Stage gives the five chapter values joined by
	/// slashes, such as 3/-/-/-/-.
	/// </summary>
	static string Prefs(string format)
	{
		return string.Join("/", Enumerable.Range(1, 5).Select(i => Pref(string.Format(format, i))));
	}

	/// <summary>
	/// Returns the material name with Material/ removed, or - when there is no object, renderer or
	/// material.
	/// </summary>
	static string ArtName(GameObject go)
	{
		if (go == null || go.renderer == null || go.renderer.sharedMaterial == null) return "-";
		return go.renderer.sharedMaterial.name.Replace("Material/", "");
	}

	/// <summary>
	/// Parts are joined by ' | '. The ball, enemy, missile and background parts appear only while
	/// an object named Ball exists.
	/// </summary>
	public static string Status()
	{
		var s = new List<string>();
		s.Add("frame " + Host.Frame);
		s.Add("scene " + Application.loadedLevelName);
		Camera cam = Camera.main;
		if (cam != null) s.Add("camX " + F(cam.transform.position.x));
		int type = PlayerPrefs.GetInt("Type");
		// PlayerPrefs.GetInt gives 0 for a missing key, so before any choice this reads chapter 0
		// and the key Ch0_Stage.
		s.Add("chapter " + type + " stage " + PlayerPrefs.GetInt("Ch" + type + "_Stage"));
		GameObject ball = GameObject.Find("Ball");
		var all = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().ToList();
		if (ball != null)
		{
			s.Add("ball (" + F(ball.transform.position.x) + ", " + F(ball.transform.position.y) + ")");
			// Enemies are counted by the clone names of the entries in Scenes.Enemies.
			s.Add("enemies " + all.Count(g => Scenes.Enemies.Any(e => g.name == e + "(Clone)")));
			s.Add("missiles " + all.Count(g => g.name == "Missile_Ball(Clone)"));
			GameObject bg = all.FirstOrDefault(g => g.name.StartsWith("Ch") && g.name.Contains("_BG"));
			if (bg != null) s.Add("bg " + bg.name.Replace("(Clone)", "") + Effect(bg));
		}
		StageController stages = UnityEngine.Object.FindObjectsOfType(typeof(StageController)).Cast<StageController>().FirstOrDefault();
		if (stages != null) s.Add("page " + stages.page + " gameType " + ArtName(stages.GameType));
		s.Add("intro animations " + all.Count(g => g.name == "IntroAnimate(Clone)"));
		GameObject sound = GameObject.Find("SoundButton");
		if (sound != null) s.Add("soundButton " + ArtName(sound));
		GameObject app = GameObject.Find("AppManager");
		AudioSource audio = app == null ? null : app.GetComponent<AudioSource>();
		if (audio != null) s.Add("music " + (audio.isPlaying ? audio.clip.name : "-"));
		s.Add("prefs Type=" + Pref("Type") + " Sound=" + Pref("Sound") + " Stage=" + Prefs("Ch{0}_Stage")
			+ " Page=" + Prefs("Ch{0}_Page") + " Unlock=" + Prefs("UnlockT{0}"));
		return string.Join(" | ", s);
	}

	// The first moving piece of a background: its position, scale and turn.
	static string Effect(GameObject bg)
	{
		// Returns the first behaviour, in FindObjectsOfType order, whose root is the background,
		// or an empty string when there is none.
		foreach (MonoBehaviour b in UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)))
		{
			if (b.transform.root != bg.transform) continue;
			Transform t = b.transform;
			return " fx " + b.GetType().Name + " at (" + F(t.position.x) + ", " + F(t.position.y) + ") scale " + F(t.localScale.x)
				+ " turn " + F(t.eulerAngles.z) + (t.renderer != null ? " alpha " + F(t.renderer.sharedMaterial.color.a) : "");
		}
		return "";
	}
}

public static class Program
{
	public static int Main(string[] args)
	{
		// The first argument names the preferences file, and it defaults to player.prefs.
		Game.Setup(args.Length > 0 ? args[0] : "player.prefs");
		string line;
		while ((line = Console.ReadLine()) != null)
			if (line.Trim().Length > 0) Console.WriteLine(Game.Command(line));
		// Preferences are saved only once input ends.
		PlayerPrefs.Save();
		return 0;
	}
}
