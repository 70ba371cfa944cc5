/*
 * Checks what the game scenes look and sound like. The tests cover background effects moving frame
 * by frame, setter colours on the border and the ball, the order in which BGM tracks play and
 * wrap, and music being stopped and restored across scene changes. Playing reads the current clip
 * name, or null when nothing plays, so a stopped source and a missing clip read the same. Most
 * tests enter a scene through Play.Enter, which starts on fresh prefs.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MusicTests
{
	static string Playing(AppManager app) { return app.mAudio.isPlaying ? app.mAudio.clip.name : null; }

	static void AssertColor(float r, float g, float b, Color c)
	{
		// Channels are scaled to 0–255 and rounded before comparing, so a float material colour
		// can be matched against whole numbers.
		Assert.Equal(new[] { r, g, b }, new[] { c.r * 255, c.g * 255, c.b * 255 }.Select(v => (float)System.Math.Round(v)));
	}

	[Fact]
	public void BackgroundEffectsMoveOverTheFramesAndSetterColoursBorderAndBall()
	{
		// Chapter 2 stage 1 loads the BG3 background and sets the border to (36, 5, 77) and the
		// ball to grey 200.
		Play.Enter(2, 1);
		Assert.NotNull(GameObject.Find("Ch2_BG3(Clone)"));
		AssertColor(36, 5, 77, GameObject.Find("Border").renderer.sharedMaterial.color);
		AssertColor(200, 200, 200, GameObject.Find("Ball").renderer.sharedMaterial.color);
		Ch2_BG3_Effect[] clouds = Play.All<Ch2_BG3_Effect>();
		float[] cloudX = clouds.Select(c => c.transform.position.x).ToArray();
		Play.Run("wait 30");
		// Each cloud moves its own speedX per frame, so after 30 frames it has moved 30 × speedX.
		for (int i = 0; i < clouds.Length; i++)
			Assert.Equal(cloudX[i] + 30 * clouds[i].speedX, clouds[i].transform.position.x, 3);

		Play.Enter(3, 6);
		Transform wave = Play.All<Ch3_BG6_Wave>().Single().transform, smoke = Play.All<Ch3_BG6_Smoke>().Single().transform;
		float waveY = wave.position.y, smokeY = smoke.position.y, smokeScale = smoke.localScale.x;
		Play.Run("wait 20");
		// Per frame the wave sinks 0.02, while the smoke rises 0.03 and grows 0.01 in X scale.
		Assert.Equal(waveY - 20 * 0.02f, wave.position.y, 3);
		Assert.Equal(smokeY + 20 * 0.03f, smoke.position.y, 3);
		Assert.Equal(smokeScale + 20 * 0.01f, smoke.localScale.x, 3);

		Play.Enter(1, 4);
		// Shapes are sorted by standX and all start at zero width. After the ball has moved
		// between the first two, only the first shape has grown, to 4.
		Ch1_BG4_Effect[] shapes = Play.All<Ch1_BG4_Effect>().OrderBy(s => s.standX).ToArray();
		Assert.All(shapes, s => Assert.Equal(0, s.transform.localScale.x));
		Play.Run("hold right 100");
		Assert.InRange(GameObject.Find("Ball").transform.position.x, shapes[0].standX, shapes[1].standX);
		Assert.Equal(new[] { 4f, 0, 0, 0 }, shapes.Select(s => s.transform.localScale.x));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void MenusPlayMusic1ThenChapterTracksInTurnUntilBackStopsThem()
	{
		Play.Start();
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type2");
		AppManager app = Play.Find<AppManager>("AppManager");
		Assert.Equal("Music/1", Playing(app));
		Play.Run("tap Button 1");
		Assert.Equal("Ch2_GameScene", Application.loadedLevelName);
		// Chapter 2's game scene loads tracks 5, 6 and 7 as its BGM list.
		Assert.Equal(new[] { "Music/5", "Music/6", "Music/7" }, app.BGM.Select(c => c.name));
		var heard = new List<string>();
		// Records each clip the first time it differs from the one before, stopping at four clips
		// or after 1000 frames. The fourth clip shows that the list wraps back to track 5.
		for (int f = 0; f < 1000 && heard.Count < 4; f++)
		{
			Play.Run("wait 1");
			string now = Playing(app);
			if (now != null && (heard.Count == 0 || heard[heard.Count - 1] != now)) heard.Add(now);
		}
		Assert.Equal(new[] { "Music/5", "Music/6", "Music/7", "Music/5" }, heard);

		// Back stops the game music at once. Stage select puts Music/1 back as the only BGM, and
		// it starts within 50 frames.
		Play.Run("tap BackButton");
		Assert.Equal("StageScene", Application.loadedLevelName);
		Assert.Null(Playing(app));
		Assert.Equal("Music/1", app.BGM.Single().name);
		Play.Run("wait 50");
		Assert.Equal("Music/1", Playing(app));
		// PreParing clears both the BGM list and the source's clip, so nothing starts again
		// afterwards.
		app.PreParing();
		Assert.Null(app.BGM);
		Assert.Null(app.mAudio.clip);
		Play.Run("wait 50");
		Assert.Null(Playing(app));
		// The same scene loaded again after the preparing step brings its music back.
		Application.LoadLevel("StageScene");
		Play.Run("wait 50");
		Assert.Equal("Music/1", Playing(app));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Chapter1ThroughMenusPlaysItsMusicAndClearingRaisesUnlock()
	{
		Play.Start("UnlockT1=3\n");
		// Unlocking up to stage 3 lets the tap open it; chapter 1 stage 3 shows BG3 and plays
		// Music/2.
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type1", "tap Button 3", "wait 30");
		AppManager app = Play.Find<AppManager>("AppManager");
		Assert.Equal("Ch1_GameScene", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("Ch1_BG3(Clone)"));
		Assert.Equal("Music/2", Playing(app));
		// Clearing stage 3 saves stage 4, raises the unlock to 4 and swaps to stage 4's BG4
		// background without leaving the scene.
		Play.Run("hold right 400");
		Assert.Equal(4, PlayerPrefs.GetInt("Ch1_Stage"));
		Assert.Equal(4, PlayerPrefs.GetInt("UnlockT1"));
		Assert.NotNull(GameObject.Find("Ch1_BG4(Clone)"));
		Play.Run("tap BackButton");
		Assert.Equal("StageScene", Application.loadedLevelName);
		var buttons = Play.All<StageButton>().ToDictionary(b => b.stage, b => b.renderer.sharedMaterial.name);
		Assert.Equal("Material/StageAble", buttons[4]);
		Assert.Equal("Material/StageDisable", buttons[5]);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EachChapterPlaysItsThreeTracksInOrderAndWrapsAfterTheThird()
	{
		for (int chapter = 1; chapter <= 5; chapter++)
		{
			AppManager app = Play.Enter(chapter, 1);
			var heard = new List<string>();
			for (int i = 0; i < 4; i++)
			{
				// Stopping the source before each CheckBGM call makes the check move on to the
				// next track at once instead of waiting for the clip to end.
				app.mAudio.Stop();
				app.CheckBGM();
				heard.Add(Playing(app));
			}
			// Chapter n's tracks start at 3n − 1. Chapter 1 uses 2, 3, 4 and chapter 5 uses 14,
			// 15, 16; the fourth call wraps back to the first track.
			int first = 3 * chapter - 1;
			Assert.Equal(new[] { first, first + 1, first + 2, first }.Select(n => "Music/" + n), heard);
		}
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void SoundOffPausesTheMusicCheckUntilSoundIsOn()
	{
		// With sound saved as 0, 100 frames pass with no music and t2State staying 0. Turning
		// sound on starts the first track, Music/5, within 50 frames.
		AppManager app = Play.Enter(2, 1, "Sound=0\n");
		Assert.False(app.sound);
		Play.Run("wait 100");
		Assert.Null(Playing(app));
		Assert.Equal(0, app.t2State);
		app.sound = true;
		Play.Run("wait 50");
		Assert.Equal("Music/5", Playing(app));
		Assert.Empty(Host.Errors);
	}
}
