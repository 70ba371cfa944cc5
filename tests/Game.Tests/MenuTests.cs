/*
 * Drives the menus the way a player would and checks what each step leaves behind: the scene name,
 * the camera's X, PlayerPrefs, button materials and the error list in Host.Errors. Each test
 * starts with Play.Start on a fresh prefs file, so no saved state carries over between tests.
 * Play.Run takes typed commands such as "wait n", "tap Name" and "swipe left". One test starts the
 * game as a separate dotnet process, feeds it commands on stdin, and then reads the key=value
 * prefs file that the process leaves behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Returns the material name of a named scene object. If the object is missing, GameObject.Find
	/// yields null, so the test fails here with an exception rather than an assertion message.
	/// </summary>
	static string Art(string name) { return GameObject.Find(name).renderer.sharedMaterial.name; }

	/// <summary>
	/// The sound state lives in three places, and all three must agree: the int "Sound" pref (1 or
	/// 0), app.sound, and the SoundButton material.
	/// </summary>
	static void AssertSound(AppManager app, bool on)
	{
		Assert.Equal(on ? 1 : 0, PlayerPrefs.GetInt("Sound"));
		Assert.Equal(on, app.sound);
		Assert.Equal(on ? "Material/s_on" : "Material/s_off", Art("SoundButton"));
	}

	static void AssertLetterbox(float x, float y, float w, float h)
	{
		// Both cameras must show the same 10:6 view through the same viewport rect, compared to
		// four decimal places.
		Assert.Equal(2, Camera.allCameras.Length);
		foreach (Camera cam in Camera.allCameras)
		{
			Assert.Equal(10f / 6f, cam.aspect, 5);
			Assert.Equal(x, cam.rect.x, 4);
			Assert.Equal(y, cam.rect.y, 4);
			Assert.Equal(w, cam.rect.width, 4);
			Assert.Equal(h, cam.rect.height, 4);
		}
	}

	// uv[0..3] of a digit quad showing the digit whose strip starts at left.
	static void AssertDigit(StageButton button, string child, float left)
	{
		Vector2[] uv = button.transform.FindChild(child).GetComponent<MeshFilter>().mesh.uv;
		// The xs and ys arrays pair up by vertex. For left 0.2 the four uvs are (0.2,0), (0.3,1),
		// (0.3,0) and (0.2,1), so each digit takes a 0.1-wide strip of the texture.
		float[] xs = { left, left + 0.1f, left + 0.1f, left }, ys = { 0, 1, 0, 1 };
		for (int i = 0; i < 4; i++)
		{
			Assert.Equal(xs[i], uv[i].x, 4);
			Assert.Equal(ys[i], uv[i].y, 4);
		}
	}

	[Fact]
	public void IntroEasesBetweenPanelsIgnoresTapsWhileMovingAndReturnsOnChapterPanel()
	{
		Play.Start();
		// Five frames after ButtonStart the camera is still easing, so the Type1 tap is dropped:
		// the scene stays put and no "Type" key is saved. After 40 frames the camera rests at X
		// 40, with the chapter panel at 40 and the credit panel at -40.
		Play.Run("wait 2", "tap ButtonStart", "wait 5", "tap Type1", "wait 40");
		Assert.Equal("IntroScene", Application.loadedLevelName);
		Assert.False(PlayerPrefs.HasKey("Type"));
		Assert.Equal(40, Play.CamX);
		Play.Run("tap BackButton", "wait 40");
		Assert.Equal(0, Play.CamX);
		Play.Run("tap ButtonCredit", "wait 40");
		Assert.Equal(-40, Play.CamX);
		Play.Run("tap BackButton", "wait 40");
		Assert.Equal(0, Play.CamX);

		// This time Type1 lands after the camera has stopped, so stage select opens. BackButton
		// then returns to the intro, which comes back on the chapter panel at X 40 rather than at
		// 0.
		Play.Run("tap ButtonStart", "wait 40", "tap Type1", "tap BackButton", "wait 1");
		Assert.Equal("IntroScene", Application.loadedLevelName);
		Assert.Equal(40, Play.CamX);
		// Coming back to the intro must not leave a second active IntroAnimate clone.
		Assert.Single(Play.All<GameObject>(), g => g.name == "IntroAnimate(Clone)" && g.activeInHierarchy);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ChoosingAChapterSavesTypeAndOpensStageSelectShowingIt()
	{
		Play.Start();
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type4");
		Assert.Equal(4, PlayerPrefs.GetInt("Type"));
		Assert.Equal("StageScene", Application.loadedLevelName);
		// The chosen chapter number selects the stage select's chapter art: Type4 gives
		// Intro_Type04.
		Assert.Equal("Material/Intro_Type04", Play.Find<StageController>("StageController").GameType.renderer.sharedMaterial.name);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void SoundButtonFlipsSoundOnBothMenus()
	{
		Play.Start();
		AppManager app = Play.Find<AppManager>("AppManager");
		Play.Run("wait 30");
		// The first pass runs on the intro and the second on stage select, which the last step of
		// the first pass opens.
		foreach (bool intro in new[] { true, false })
		{
			Assert.True(app.mAudio.isPlaying);
			Play.Run("tap SoundButton");
			AssertSound(app, false);
			Assert.False(app.mAudio.isPlaying);
			// While sound is off, 200 frames go by without the music restarting by itself.
			Play.Run("wait 200");
			Assert.False(app.mAudio.isPlaying);
			Play.Run("tap SoundButton");
			AssertSound(app, true);
			// Only on the intro is the music checked to start again as soon as sound is turned
			// back on.
			if (intro) Assert.True(app.mAudio.isPlaying);
			Play.Run("tap ButtonStart", "wait 40", "tap Type1", "wait 1");
		}
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ExitSavesPrefsAndEndsTheProgram()
	{
		string file = Play.NewPrefsFile();
		// The game assembly runs in its own process, with the prefs file path as its argument and
		// commands read line by line from stdin.
		var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
		start.ArgumentList.Add(typeof(Game).Assembly.Location);
		start.ArgumentList.Add(file);
		using (Process p = Process.Start(start))
		{
			// stdin stays open: the program may only end through the exit tap.
			p.StandardInput.Write("wait 2\ntap SoundButton\ntap ButtonExit\nshow\n");
			p.StandardInput.Flush();
			// The wait is capped at 20 seconds; a process that is still running is killed so the
			// test cannot hang.
			bool ended = p.WaitForExit(20000);
			if (!ended) p.Kill();
			Assert.True(ended);
			// Exactly two non-empty output lines are expected.
			Assert.Equal(2, p.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
		}
		// Each line splits on '=' into a key and kv[1]. A duplicate key would make ToDictionary
		// throw.
		var prefs = File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(kv => kv[0], kv => kv[1]);
		Assert.Equal("0", prefs["Sound"]);
		// The file started empty, yet exit writes "1" for every chapter's stage, page and unlock
		// key, for chapters 1 through 5.
		foreach (string key in new[] { "Ch{0}_Stage", "Ch{0}_Page", "UnlockT{0}" })
			for (int n = 1; n <= 5; n++) Assert.Equal("1", prefs[string.Format(key, n)]);
	}

	[Fact]
	public void StageSelectPagesWithSwipesAndOpensStagesOrIntro()
	{
		// Chapter 2 opens on its saved page 2 with stages up to 25 unlocked. Pages sit 20 camera
		// units apart, with page 1 at X 0.
		Play.Start("Ch2_Page=2\nUnlockT2=25\n");
		AppManager app = Play.Find<AppManager>("AppManager");
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type2", "wait 1");
		Assert.Equal(20, Play.CamX);
		Play.Run("swipe left", "wait 40");
		Assert.Equal(3, Play.Find<StageController>("StageController").page);
		Assert.Equal(40, Play.CamX);
		// The page pointer moves one unit per page: -1.5 on page 2 and -0.5 on page 3.
		Assert.Equal(-0.5f, GameObject.Find("PagePointer").transform.position.x, 4);
		Play.Run("swipe right", "wait 40");
		Assert.Equal(20, Play.CamX);
		Assert.Equal(-1.5f, GameObject.Find("PagePointer").transform.position.x, 4);

		Play.Run("swipe left", "wait 40", "tap BackButton");
		// Leaving stage select saves the current page. Reopening the chapter then starts on page
		// 3, at camera X 40.
		Assert.Equal(3, PlayerPrefs.GetInt("Ch2_Page"));
		Assert.Equal("IntroScene", Application.loadedLevelName);
		Play.Run("tap Type2", "wait 1");
		Assert.Equal(40, Play.CamX);
		AudioClip music = app.mAudio.clip;
		Assert.True(app.mAudio.isPlaying);
		// Stage 23 sits on page 3 and lies under the unlock limit of 25, so the tap opens the
		// game.
		Play.Run("tap Button 23");
		// AppManager.PreParing stopped the menu music before the game scene
		Assert.False(app.mAudio.isPlaying && app.mAudio.clip == music);
		Assert.Equal(23, PlayerPrefs.GetInt("Ch2_Stage"));
		Assert.Equal("Ch2_GameScene", Application.loadedLevelName);

		// A swipe held until the page has turned, then lifted over stage 13's button, is no tap.
		Play.Run("tap BackButton");
		// This screen point showed stage 23 on page 3. After the swipe right it shows stage 13 on
		// page 2.
		Vector2 over = Game.ScreenPointOf("Button", "23").Value;
		for (int f = 0; f < 42; f++)
		{
			// The touch begins 160 px to the left on frame 0, moves 160 px onto the button on
			// frame 1, stays still through frame 40 and lifts on frame 41.
			TouchPhase phase = f == 0 ? TouchPhase.Began : f == 1 ? TouchPhase.Moved : f == 41 ? TouchPhase.Ended : TouchPhase.Stationary;
			Game.Frame(Game.At(phase, f == 0 ? over - new Vector2(160, 0) : over, new Vector2(f == 1 ? 160 : 0, 0)));
		}
		Assert.Equal("StageScene", Application.loadedLevelName);
		// The swipe turned the page back to 2 and the lift opened no stage.
		Assert.Equal(2, Play.Find<StageController>("StageController").page);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void IntroCamerasAreLetterboxedForTheScreen()
	{
		Play.Start();
		Play.Run("wait 2");
		// With the default screen, the only bands are at the sides: 0.0313 each, leaving a
		// viewport width of 0.9374.
		AssertLetterbox(0.0313f, 0, 0.9374f, 1);
	}

	[Fact]
	public void SwipesStopAtFirstAndLastPageAndLockedStageTapIsIgnored()
	{
		Play.Start("Ch1_Page=6\n");
		// Page 6 is the last page, so the swipe left leaves both the page and the camera (X 100)
		// where they are.
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type1", "swipe left", "wait 40");
		Assert.Equal(6, Play.Find<StageController>("StageController").page);
		Assert.Equal(100, Play.CamX);
		// Only stage 1 is unlocked here, so tapping stage 52 neither loads a scene nor changes
		// Ch1_Stage.
		Play.Run("tap Button 52", "wait 1");
		Assert.Equal("StageScene", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Ch1_Stage"));

		// Chapter 2 has no saved page, so it opens on page 1, and the swipe right cannot go below
		// it.
		Play.Run("tap BackButton", "tap Type2", "swipe right", "wait 40");
		Assert.Equal(1, Play.Find<StageController>("StageController").page);
		Assert.Equal(0, Play.CamX);
	}

	[Fact]
	public void CameraManagerLetterboxesWideAndNarrowScreens()
	{
		// 2340x1080 at 400 dpi: 6.44 inch diagonal, notch 0.04 + 0.04 * 0.443; side bands ceil(0.11538) = 0.1154 plus notch.
		Play.Start();
		Host.SetScreen(2340, 1080, 400);
		Play.Run("wait 2");
		float diagonal = (float)Math.Sqrt(5.85 * 5.85 + 2.7 * 2.7), notch = 0.04f + 0.04f * (diagonal - 6), side = 0.1154f + notch;
		// The viewport starts at (side, notch) and is narrowed by twice each band.
		AssertLetterbox(side, notch, 1 - 2 * side, 1 - 2 * notch);

		// 4:3 with no dpi: notch 0.05; top and bottom bands (3.75 - 3) / 2 / 3.75 = 0.1 plus notch.
		Play.Start();
		Host.SetScreen(1024, 768, 0);
		Play.Run("wait 2");
		AssertLetterbox(0.05f, 0.15f, 0.9f, 0.7f);
	}

	[Fact]
	public void StageButtonShowsTwoDigitsAndLockState()
	{
		Play.Start("UnlockT1=23\n");
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type1", "wait 1");
		StageButton[] buttons = Play.All<StageButton>();
		// With UnlockT1 set to 23, stage 23 is the last stage shown as able and 24 is the first
		// shown as disabled.
		StageButton b23 = buttons.Single(b => b.stage == 23);
		Assert.Equal("Material/StageAble", b23.renderer.sharedMaterial.name);
		Assert.Equal("Material/StageDisable", buttons.Single(b => b.stage == 24).renderer.sharedMaterial.name);
		// For stage 23, Num2 carries the tens digit (strip 0.2, "2") and Num1 the units digit
		// (strip 0.3, "3").
		AssertDigit(b23, "Num2(Clone)", 0.2f);
		AssertDigit(b23, "Num1(Clone)", 0.3f);
		Assert.Empty(Host.Errors);
	}
}
