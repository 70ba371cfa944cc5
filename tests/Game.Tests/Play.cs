// Test helper: starts the game as the player does, on a fresh prefs file, runs typed commands and finds objects.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Play
{
	public static string NewPrefsFile() { return Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs"); }

	public static string Start(string prefsText = null)
	{
		string file = NewPrefsFile();
		if (prefsText != null) File.WriteAllText(file, prefsText);
		Game.Setup(file);
		return file;
	}

	// Opens a chapter's game scene at a stage, as the stage select does.
	public static AppManager Enter(int chapter, int stage, string prefs = "")
	{
		Start("Type=" + chapter + "\nCh" + chapter + "_Stage=" + stage + "\n" + prefs);
		Run("wait 2");
		Application.LoadLevel("Ch" + chapter + "_GameScene");
		Run("wait 2");
		return Find<AppManager>("AppManager");
	}

	public static string Run(params string[] commands)
	{
		string last = null;
		foreach (string c in commands) last = Game.Command(c);
		return last;
	}

	public static T Find<T>(string name) where T : Component
	{
		GameObject go = GameObject.Find(name);
		return go == null ? null : go.GetComponent<T>();
	}

	public static T[] All<T>() { return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }

	public static float CamX { get { return Camera.main.transform.position.x; } }
}
