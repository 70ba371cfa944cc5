/*
 * Plays chapter scenes as a player would and checks the results. The tests cover the ball's fall
 * and bounce, touch movement at 0.2 per frame with the camera and mask following, obstacles and
 * missiles sending the ball back to -38, saving progress at the right edge, the back button
 * clearing the pool and music, and a sweep over every stage of chapters 2 to 5. App looks
 * AppManager up again on each use, since scenes get reloaded along the way.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests
{
	static AppManager App { get { return Play.Find<AppManager>("AppManager"); } }

	[Fact]
	public void BallFallsBouncesMovesWithTouchAndCameraAndMaskFollow()
	{
		Play.Start();
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type1", "tap Button 1");
		Assert.Equal("Ch1_GameScene", Application.loadedLevelName);
		Transform ball = GameObject.Find("Ball").transform, mask = GameObject.Find("Mask").transform;
		var ys = new List<float>();
		// Y is recorded for 90 frames. Its lowest point must fall in [-11.5, -10.8], and later it
		// must climb above -10, which shows a bounce.
		for (int i = 0; i < 90; i++) { Play.Run("wait 1"); ys.Add(ball.position.y); }
		Assert.InRange(ys.Min(), -11.5f, -10.8f);
		Assert.True(ys.Skip(ys.IndexOf(ys.Min())).Max() > -10);
		Assert.Equal(-38, ball.position.x, 3);

		// Holding moves the ball 0.2 per frame (10 frames give +2), and it stops as soon as the
		// hold ends. Going left is clamped at the start, -38.
		Play.Run("hold right 10");
		Assert.Equal(-36, ball.position.x, 3);
		Play.Run("wait 5");
		Assert.Equal(-36, ball.position.x, 3);
		Play.Run("hold left 5");
		Assert.Equal(-37, ball.position.x, 3);
		Play.Run("hold left 20");
		Assert.Equal(-38, ball.position.x, 3);
		Assert.Equal(-20, Play.CamX, 3);
		// The camera stops at -20, so the ball is 18 to its left, and the mask is offset by that
		// gap times 3.8 / 20.8.
		Assert.Equal(-20 - 18 * 3.8f / 20.8f, mask.position.x, 3);

		// 190 frames × 0.2 = 38 takes the ball to 0, where the camera and the mask sit on it.
		Play.Run("hold right 190");
		Assert.Equal(0, ball.position.x, 2);
		Assert.Equal(ball.position.x, Play.CamX, 3);
		Assert.Equal(ball.position.x, mask.position.x, 3);
		Play.Run("hold right 125");
		Assert.Equal(25, ball.position.x, 2);
		// At X 25 the camera is clamped at 20, and the mask leads it by 5 × 3.8 / 20.8.
		Assert.Equal(20, Play.CamX, 3);
		Assert.Equal(20 + 5 * 3.8f / 20.8f, mask.position.x, 2);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ObstacleOrMissileSendsBallBackToStart()
	{
		Play.Enter(1, 1);
		Transform ball = GameObject.Find("Ball").transform;
		Play.Run("hold right 50");
		Assert.Equal(-28, ball.position.x, 3);
		// The box appears 1.2 right of the ball and moves toward it at 0.5, so the two meet within
		// one frame.
		GameObject box = (GameObject)Object.Instantiate(Resources.Load("Enemy/Bound_Box"), ball.position + new Vector3(1.2f, 0, 0), Quaternion.identity);
		box.GetComponent<Object_Bound>().SetSpeed(-0.5f, 0, 0);
		Play.Run("wait 1");
		Assert.Equal(-38, ball.position.x, 3);

		Object.Destroy(box);
		Play.Run("hold right 50");
		Assert.Equal(-28, ball.position.x, 3);
		App.SetMSize(3);
		App.CreateMissile(ball, Vector3.one, Vector3.zero, Vector3.zero, 0, null);
		Play.Run("wait 1");
		Assert.Equal(-38, ball.position.x, 3);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ReachingRightEdgeSavesNextStageAndAfterStage60OpensStageSelect()
	{
		Play.Enter(1, 59);
		// 380 frames × 0.2 = 76 carries the ball from -38 to the right edge at 38. Stage 60 is
		// saved, but the scene only resets the ball on the following frame.
		Play.Run("hold right 380");
		Assert.Equal(60, PlayerPrefs.GetInt("Ch1_Stage"));
		Assert.Equal("Ch1_GameScene", Application.loadedLevelName);
		Play.Run("wait 1");
		Assert.Equal(60, Play.Find<Balls>("Ball").stage);
		Assert.Equal(-38, GameObject.Find("Ball").transform.position.x, 3);

		// Clearing stage 60 opens stage select, sets isPreParing, clears the BGM and raises the
		// unlock to 61, while Ch1_Stage stays at 60.
		Play.Run("hold right 380");
		Assert.Equal("StageScene", Application.loadedLevelName);
		Assert.True(App.isPreParing);
		Assert.Null(App.BGM);
		Assert.Equal(61, PlayerPrefs.GetInt("UnlockT1"));
		Assert.Equal(60, PlayerPrefs.GetInt("Ch1_Stage"));
		Assert.Empty(Host.Errors);

		// Back tapped in the frame stage 60 is cleared, while another finger turns the ball right: both leave, the unlock stays.
		Play.Enter(1, 60);
		Vector2 back = Game.ScreenPointOf("BackButton", null).Value;
		Game.Frame(Game.At(TouchPhase.Began, back));
		Transform ball = GameObject.Find("Ball").transform;
		// At 37.9, one more frame of moving right crosses the edge.
		ball.position = new Vector3(37.9f, ball.position.y, ball.position.z);
		// The back release and the right-side touch arrive in the same frame.
		Game.Frame(Game.At(TouchPhase.Ended, back), Game.At(TouchPhase.Began, new Vector2(Screen.width - 1, 1)));
		Assert.Equal("StageScene", Application.loadedLevelName);
		Assert.Equal(61, PlayerPrefs.GetInt("UnlockT1"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void BackButtonClearsGameAndOpensStageSelect()
	{
		Play.Start();
		Play.Run("wait 2", "tap ButtonStart", "wait 40", "tap Type3", "tap Button 1", "wait 60");
		Assert.Equal("Ch3_GameScene", Application.loadedLevelName);
		Assert.NotNull(App.mList);
		AudioSource audio = App.GetComponent<AudioSource>();
		Assert.True(audio.isPlaying);
		Play.Run("tap BackButton");
		Assert.Equal("StageScene", Application.loadedLevelName);
		// Back destroys the missile pool and stops the AudioSource.
		Assert.Null(App.mList);
		Assert.False(audio.isPlaying);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EveryStageOfChapters2To5Builds()
	{
		Play.Start();
		Play.Run("wait 2");
		var failed = new List<string>();
		for (int n = 2; n <= 5; n++)
			for (int s = 1; s <= 60; s++)
			{
				PlayerPrefs.SetInt("Type", n);
				PlayerPrefs.SetInt("Ch" + n + "_Stage", s);
				// Each load goes through the saved Type and stage, just as the stage select would
				// set them.
				Application.LoadLevel("Ch" + n + "_GameScene");
				Play.Run("wait 2");
				// Counts enemy clones by the names listed in Scenes.Enemies with "(Clone)" added.
				int enemies = Object.FindObjectsOfType(typeof(GameObject)).Count(g => Scenes.Enemies.Any(e => g.name == e + "(Clone)"));
				bool pool = App.mList != null && App.mList.Length > 0 && App.mList.All(m => m != null);
				// A stage fails on any logged error, a leftover Setter object, a wrong saved page
				// ((s − 1) / 10 + 1, so stage 32 is page 4), an unlock below s, a wrong
				// stateOfscene, or having neither enemies nor a pool with all entries filled.
				if (Host.Errors.Count > 0 || GameObject.Find("Setter") != null || PlayerPrefs.GetInt("Ch" + n + "_Page") != (s - 1) / 10 + 1
					|| PlayerPrefs.GetInt("UnlockT" + n) < s || App.stateOfscene != n || (enemies == 0 && !pool))
					failed.Add(n + "-" + s + ": " + string.Join("; ", Host.Errors));
				// Errors are cleared after each stage, so each one is reported only for the stage
				// that logged it.
				Host.Errors.Clear();
			}
		Assert.Empty(failed);

		// Chapter 2 stage 32's bottom row takes 40, 60, 50, 45 frames down in turn, then 4, 1, 2, 3 times that back up.
		Play.Enter(2, 32);
		// Keeps the five leftmost points whose first Y is -8; the fifth repeats the first pattern.
		var bottom = Play.All<Object_Point>().Where(p => p.pointY[0] == -8).OrderBy(p => p.pointX[0]).Take(5);
		Assert.Equal(new[] { "40/160", "60/60", "50/100", "45/135", "40/160" }, bottom.Select(p => p.gLoop[0] + "/" + p.gLoop[1]));
		// Chapter 5 stage 3 drops its third group of boxes on both sides.
		Play.Enter(5, 3);
		Object_Reset[] resets = Play.All<Object_Reset>();
		// Exact float matching: four boxes fall at -0.19 and four at -0.42.
		Assert.Equal(new[] { 4, 4 }, new[] { -0.19f, -0.42f }.Select(v => resets.Count(r => r.fsY == v)));
	}
}
