/*
 * Spawns enemy prefabs from Resources at z -2 inside a running chapter 1 scene, configures them
 * through their setters, steps frames one at a time and compares what they read afterwards. Guns
 * take their missiles from AppManager's pool, mList, and the helpers count active pool entries by
 * their X. Track produces one line per object with a reading per frame, so each expected string is
 * a frame-by-frame trace.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

public class ObstacleTests
{
	static GameObject Spawn(string name, float x, float y)
	{
		return (GameObject)Object.Instantiate(Resources.Load("Enemy/" + name, typeof(GameObject)), new Vector3(x, y, -2), Quaternion.identity);
	}

	static T Spawn<T>(string name, float x, float y) where T : Component { return Spawn(name, x, y).GetComponent<T>(); }

	// A gun on a Bound_Box as chapter 5 does; the Bound_Box without speed drops its own script.
	static T Gun<T>(float x) where T : Component { return (T)Spawn("Bound_Box", x, 5).AddComponent(typeof(T).Name); }

	static Material Mat { get { return (Material)Resources.Load("Material/Ch5_Missile", typeof(Material)); } }

	static void Near(float expected, float actual) { Assert.Equal(expected, actual, 3); }

	/// <summary>
	/// Active pool entries within 0.01 of the given X count as shots from the gun at that X.
	/// </summary>
	static GameObject[] Flying(AppManager app, float x)
	{
		return app.mList.Where(m => m.activeSelf && System.Math.Abs(m.transform.position.x - x) < 0.01f).ToArray();
	}

	static int[] Shots(AppManager app, params float[] xs) { return xs.Select(x => Flying(app, x).Length).ToArray(); }

	static float[] FanY(AppManager app, float x)
	{
		// Y speeds are rounded to three places and sorted, so a fan compares the same whatever the
		// firing order.
		return Flying(app, x).Select(m => (float)Math.Round(m.GetComponent<Object_Missile>().spVec.y, 3)).OrderBy(y => y).ToArray();
	}

	/// <summary>
	/// Values below 0.0005 print as "0", so a tiny negative never shows up as "-0".
	/// </summary>
	static string F(float v) { return (System.Math.Abs(v) < 0.0005f ? 0 : v).ToString("0.###", CultureInfo.InvariantCulture); }

	// Steps the frames one by one and lists what each object reads after each frame.
	static string[] Track<T>(int frames, Func<T, string> read, params T[] objects)
	{
		// Holds one array per object, each with a slot for every frame.
		var seen = objects.Select(o => new string[frames]).ToArray();
		for (int f = 0; f < frames; f++)
		{
			Play.Run("wait 1");
			for (int i = 0; i < objects.Length; i++) seen[i][f] = read(objects[i]);
		}
		return seen.Select(l => string.Join(" ", l)).ToArray();
	}

	[Fact]
	public void ObstaclesMoveEachFrameAndTrapsWaitForTheBall()
	{
		Play.Enter(1, 1);
		GameObject box = Spawn("Reset_Box", 0, 5);
		Object_Reset reset = box.GetComponent<Object_Reset>();
		reset.SetScale(2, 2, 1);
		reset.SetSpeed(-0.25f, 0, 0);
		reset.SetLimit(-42, -12, -12, 42, 12, 12);
		reset.SetStart(0, 5, -2);
		box.GetComponent<Function_Rotate>().SetRotate(0, 0, 6);
		Object_Bound trap = Spawn<Object_Bound>("Bound_Box", 10, 5);
		trap.SetSpeed(0.25f, 0, 0);
		trap.SetTrap();

		Play.Run("wait 10");
		// The box moves -0.25 per frame and turns 6° per frame, so after 10 frames it is at -2.5
		// and 60°. The trap stays at 10 until the ball moves.
		Near(-2.5f, box.transform.position.x);
		Near(60, box.transform.eulerAngles.z);
		Near(10, trap.transform.position.x);
		Play.Run("hold right 10");
		// Ten frames at 0.25 take the trap to 12.5. It stops there once the hold ends, while the
		// box keeps going: -2.5 − 5 × 0.25 = -6.25.
		Near(12.5f, trap.transform.position.x);
		Play.Run("wait 5");
		Near(12.5f, trap.transform.position.x);
		Near(-6.25f, box.transform.position.x);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void GunFiresFromThePoolMissilesFlySwitchOffAreReusedAndSceneChangeClearsThePool()
	{
		AppManager app = Play.Enter(1, 1);
		// A pool of two; first is the entry the gun is expected to use.
		app.SetMSize(2);
		GameObject first = app.mList[0];
		Function_Gun1 gun = Gun<Function_Gun1>(20);
		gun.SetMaterial(Mat);
		gun.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(1, 0, 0), new Vector3(0.5f, 0, 0), 5);
		gun.SetLocalPos(new Vector3(0, -2, 0));
		gun.SetLoop(0, 20, 5, 1);

		Play.Run("wait 6");
		Assert.True(first.activeSelf);
		// The missile appears at the gun's X 20, offset -2 from Y 5, at z -1.9.
		Assert.True(first.transform.position == new Vector3(20, 3, -1.9f));
		Assert.Same(Mat, first.renderer.sharedMaterial);
		// The steps grow by 0.5 each frame (1.5, 2, 2.5 …) as the acceleration adds to the speed,
		// and the missile switches off after 36.5.
		Assert.Equal("21.5 23.5 26 29 32.5 36.5 off", Track(7, m => m.activeSelf ? F(m.transform.position.x) : "off", first)[0]);
		Near(35, first.transform.eulerAngles.z);
		// The next shot reuses the same first entry, back at the muzzle, while the second entry
		// stays unused.
		Play.Run("wait 18");
		Assert.True(first.activeSelf);
		Assert.True(first.transform.position == new Vector3(20, 3, -1.9f));
		Assert.False(app.mList[1].activeSelf);

		// Reloading a game scene sets mList to null and destroys the pooled objects; first == null
		// relies on Unity's overloaded equality for destroyed objects.
		Application.LoadLevel("Ch1_GameScene");
		Play.Run("wait 2");
		Assert.Null(app.mList);
		Assert.True(first == null);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ResetReturnsToStartPastItsLimitAfterItsDelayAndSwitchesSpeedsWithSetChange()
	{
		Play.Enter(1, 1);
		Object_Reset plain = Spawn<Object_Reset>("Reset_Box", 0, 5);
		Object_Reset delayed = Spawn<Object_Reset>("Reset_Box", 0, 0);
		Object_Reset change = Spawn<Object_Reset>("Reset_Box", 0, -4);
		foreach (Object_Reset r in new[] { plain, delayed })
		{
			r.SetSpeed(0.5f, 0, 0);
			r.SetLimit(-40, -12, -12, 2, 12, 12);
			r.SetStart(0, r.transform.position.y, -2);
		}
		delayed.SetDelay(3);
		change.SetChange(0.5f, 0, 0, 0, 0, 0, 2, 3);
		// Reset in its second speed: it starts over in its first speed for its first frames.
		Object_Reset cut = Spawn<Object_Reset>("Reset_Box", 0, -8);
		cut.SetChange(0.5f, 0, 0, 1, 0, 0, 2, 4);
		cut.SetLimit(-40, -12, -12, 3, 12, 12);
		cut.SetStart(0, -8, -2);

		// plain moves 0.5 per frame, passes its limit of 2 and returns to 0 on the next frame.
		// delayed does the same but stays at 0 for its 3-frame delay. change moves 2 frames at 0.5
		// and then 3 frames at 0, in turn. cut moves 0.5, 0.5, 1, 1 up to 3, returns to 0, then
		// steps 0.5 before going back to 1 per frame.
		string[] xs = Track(8, r => F(r.transform.position.x), plain, delayed, change, cut);
		Assert.Equal("0.5 1 1.5 2 0 0.5 1 1.5", xs[0]);
		Assert.Equal("0.5 1 1.5 2 0 0 0 0.5", xs[1]);
		Assert.Equal("0.5 1 1 1 1 1.5 2 2", xs[2]);
		Assert.Equal("0.5 1 2 3 0 0.5 1.5 2.5", xs[3]);
	}

	[Fact]
	public void BoundFlipsAtItsLimitWrapsWithIgnoreXAndScriptsWithNothingToDoRemoveThemselves()
	{
		Play.Enter(1, 1);
		Object_Bound flip = Spawn<Object_Bound>("Bound_Box", 0, 5);
		Object_Bound wrap = Spawn<Object_Bound>("Bound_Box", 0, 0);
		GameObject still = Spawn("Bound_Box", 0, -4);
		foreach (Object_Bound b in new[] { flip, wrap })
		{
			b.SetScale(2, 2, 1);
			b.SetSpeed(0.5f, 0, 0);
			b.SetLimit(-10, -12, -12, 3, 12, 12);
		}
		wrap.SetIgnoreX();

		// flip reverses after 2.5 and comes back to 2. wrap, with SetIgnoreX, jumps from 2 to -9
		// and carries on at +0.5.
		string[] xs = Track(6, b => F(b.transform.position.x), flip, wrap);
		Assert.Equal("0.5 1 1.5 2 2.5 2", xs[0]);
		Assert.Equal("0.5 1 1.5 2 -9 -8.5", xs[1]);
		Assert.NotNull(flip.collider);
		// A box never configured drops its Object_Bound, its collider and its Function_Rotate,
		// while a configured one keeps its collider.
		Assert.Null(still.GetComponent<Object_Bound>());
		Assert.Null(still.collider);
		Assert.Null(still.GetComponent<Function_Rotate>());
	}

	[Fact]
	public void GravityAcceleratesBouncesWithBoundYAndFlipsRotationAtAnXWall()
	{
		Play.Enter(1, 1);
		Object_Gravity g = Spawn<Object_Gravity>("Gravity_Box", 0, 0);
		g.SetScale(2, 2, 1);
		g.SetLimit(-10, -2, -12, 3, 12, 12);
		g.SetSpeed(0.5f, 0, 0);
		g.SetGravity(-0.25f, 0.3f);
		g.GetComponent<Function_Rotate>().SetRotate(0, 0, 5);

		// Y speed builds by -0.25 per frame (-0.25, -0.5, -0.75) until the box meets its lower
		// limit. From then on it rises by 0.05 per frame.
		Assert.Equal("-0.25 -0.75 -1.5 -1.45 -1.4", Track(5, o => F(o.transform.position.y), g)[0]);
		// Crossing the X limit of 3 flips both speedX (0.5 to -0.5) and the Z rotation (5 to -5).
		Near(-0.5f, g.speedX);
		Near(-5, g.GetComponent<Function_Rotate>().angleZ);
	}

	[Fact]
	public void PointReachesEachPointAndScaleInItsFramesAndCycles()
	{
		Play.Enter(1, 1);
		Object_Point p = Spawn<Object_Point>("Point_Box", 0, 5);
		p.SetSize(2);
		p.SetScale(1, 1, 1);
		p.AddPoint(4, 5, -2, 2, 2, 1, 0, 0, 0, 4);
		p.AddPoint(0, 5, -2, 1, 1, 1, 0, 0, 0, 2);

		// Four frames to the first point move X by +1 and scale by +0.25 per frame. After one
		// frame resting, two frames to the second point move X by -2 and scale by -0.5 per frame.
		// After another rest it starts the first leg again.
		Assert.Equal("1/1.25 2/1.5 3/1.75 4/2 4/2 2/1.5 0/1 0/1 1/1.25",
			Track(9, o => F(o.transform.position.x) + "/" + F(o.transform.localScale.x), p)[0]);
	}

	[Fact]
	public void Point2ResetsToItsStartAndStartRotationPastItsLimit()
	{
		Play.Enter(1, 1);
		Object_Point2 p = Spawn<Object_Point2>("Point2_Box", 0, 5);
		p.SetSize(1);
		p.SetScale(1, 1, 1);
		p.SetStart(0, 5, -2);
		p.SetLimit(-10, -12, -12, 3, 12, 12);
		p.AddSpeed(1, 0, 0, 1, 1, 1, 0, 0, 10, 0, 0, 0, 100);

		// X and Z rotation grow by 1 and 10 per frame. Past the X limit of 3, the next frame puts
		// it at X 0 with rotation 10, and it carries on from there.
		Assert.Equal("1/10 2/20 3/30 4/40 0/10 1/20",
			Track(6, o => F(o.transform.position.x) + "/" + F(o.transform.eulerAngles.z), p)[0]);
	}

	[Fact]
	public void RotateMovesAndScalesItsChildTowardEachPoint()
	{
		Play.Enter(1, 1);
		Object_Rotate r = Spawn<Object_Rotate>("Rotate_Box", 0, 5);
		r.SetSize(2);
		r.SetScale(1, 1, 1);
		r.AddPoint(4, 5, -2, 3, 3, 1, 0, 0, 0, 4);
		r.AddPoint(0, 5, -2, 1, 1, 1, 0, 0, 0, 2);

		// Only the child is scaled, from 1 up to 3 and back, while the root's own scale stays at
		// 1.
		Assert.Equal("1/1.5 2/2 3/2.5 4/3 4/3 2/2 0/1",
			Track(7, o => F(o.transform.position.x) + "/" + F(o.transform.GetChild(0).localScale.x), r)[0]);
		Near(1, r.transform.localScale.x);
	}

	[Fact]
	public void StickGrowsToMaxThenShrinksToMin()
	{
		Play.Enter(1, 1);
		Object_Stick s = Spawn<Object_Stick>("ScaleStick", 0, 5);
		s.SettingStick(true, false, 1, 3, 0.5f);
		s.SetScale(1, 1, 1);

		// Y scale grows 0.5 per frame up to 3, holds for one frame, shrinks to 1, holds for one
		// frame and grows again.
		Assert.Equal("1.5 2 2.5 3 3 2.5 2 1.5 1 1 1.5", Track(11, o => F(o.transform.localScale.y), s)[0]);
	}

	[Fact]
	public void TurnAlternatesSecondAndFirstSpeedAtEachLanding()
	{
		Play.Enter(1, 1);
		Object_Turn t = Spawn<Object_Turn>("Turn_Box", 0, 0);
		t.SetScale(2, 2, 2);
		t.SetLimit(-45, -2, -12, 45, 12, 12);
		t.SetSpeed(0, 0, 0);
		t.SetRotate(8, 0, 0, 2, 0, 0);
		t.SetTurn(0, 1, 0, 0, 0.5f, 0);
		t.SetGravity(-0.25f);

		// Gravity lowers speedY by 0.25 per frame. Landings alternate between Y speed 0.5 with
		// angleX 2 and Y speed 1 with angleX 8, starting with 0.5.
		Assert.Equal("-0.25/8 -0.5/8 0.5/2 0.25/2 0/2 -0.25/2 1/8 0.75/8 0.5/8 0.25/8 0/8 -0.25/8 -0.5/8 -0.75/8 0.5/2",
			Track(15, o => F(o.speedY) + "/" + F(o.angleX), t)[0]);
		Near(-1, t.transform.position.y);
	}

	[Fact]
	public void GunsKeepTheirScheduleMinusOneSkipsEachBurstsLastShotAndGun3GunsRunApart()
	{
		AppManager app = Play.Enter(1, 1);
		// A pool of 20 is large enough that no shot here is dropped for lack of a free missile.
		app.SetMSize(20);
		Function_Gun1 gun1 = Gun<Function_Gun1>(0);
		gun1.SetMaterial(Mat);
		gun1.SetScale_Speed(new Vector3(1, 1, 1), Vector3.zero, Vector3.zero, 0);
		gun1.SetLoop(0, 10, 2, 3);
		gun1.SetMinusOne();
		Function_Gun4 gun4 = Gun<Function_Gun4>(20);
		gun4.SetMaterial(Mat);
		gun4.SetScale_Speed(new Vector3(1, 1, 1), Vector3.zero, Vector3.zero, 0);
		gun4.SetNum(1, 0);
		gun4.SetLoop(0, 10, 2, 3);
		gun4.SetMinusOne();
		Function_Gun3 gun3 = Gun<Function_Gun3>(10);
		gun3.SetSize(2);
		// gun3's two muzzles sit at X 9 and 11, each with its own loop, so their shot counts drift
		// apart.
		for (int k = 0; k < 2; k++)
		{
			gun3.SetMaterial(Mat);
			gun3.AddLocalPos(new Vector3(-1 + 2 * k, 0, 0));
			gun3.AddScale_Speed(new Vector3(1, 1, 1), Vector3.zero, Vector3.zero, 0);
			if (k == 0) gun3.SetLoop(0, 10, 2, 2);
			else gun3.SetLoop(0, 0, 3, 1);
		}

		Play.Run("wait 7");
		// After 7 frames each gun and each muzzle has two shots out. After 17 frames the muzzles
		// have 3 and 5, and after 30 frames gun1 and gun4 have 4 each.
		Assert.Equal(new[] { 2, 2, 2, 2 }, Shots(app, 0, 20, 9, 11));
		Play.Run("wait 10");
		Assert.Equal(new[] { 3, 5 }, Shots(app, 9, 11));
		Play.Run("wait 13");
		Assert.Equal(new[] { 4, 4 }, Shots(app, 0, 20));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void FanGunsSpreadNumMissilesMirroredByScaleAndAFullPoolDropsTheRest()
	{
		AppManager app = Play.Enter(1, 1);
		app.SetMSize(6);
		Function_Gun2 gun2 = Gun<Function_Gun2>(0);
		gun2.SetMaterial(Mat);
		gun2.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(1, 0, 0), Vector3.zero, 0);
		gun2.SetLoop(0, 100, 1, 1);
		gun2.SetNum(4, 30);
		Function_Gun4 gun4 = Gun<Function_Gun4>(10);
		gun4.transform.localScale = new Vector3(-1, 1, 1);
		gun4.SetMaterial(Mat);
		gun4.SetScale_Speed(new Vector3(1, 1, 1), new Vector3(1, 0, 0), Vector3.zero, 0);
		gun4.SetLoop(0, 100, 1, 1);
		gun4.SetNum(4, 30);

		Play.Run("wait 2");
		// Four missiles spread 30° apart give Y speeds of sin 0°, 30°, 60° and 90°.
		Assert.Equal(new[] { 0f, 0.5f, 0.866f, 1f }, FanY(app, 0));
		// gun4's X scale of -1 mirrors its fan. The six-entry pool only has room for two of its
		// missiles, which get -0.5 and 0.
		Assert.Equal(new[] { -0.5f, 0f }, FanY(app, 10));
		// With every pool entry active, one more missile request adds nothing.
		app.CreateMissile(gun2.transform, Vector3.one, Vector3.zero, Vector3.zero, 0, Mat);
		Assert.Equal(6, app.mList.Count(m => m.activeSelf));
		Assert.Empty(Host.Errors);
	}
}
