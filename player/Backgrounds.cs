// The host's part: the chapter background prefabs ("Back/ChN_BGk"). Those with an effect script in the game carry it,
// with plain placeholder inspector values; the others are blank.
using UnityEngine;

/// <summary>
/// Builds the chapter background prefabs in code. Every name gets an empty root at the origin, and
/// only the names in Build's switch also get child quads carrying that chapter's effect component
/// with fixed values.
/// </summary>
public static class Backgrounds
{
	/// <summary>
	/// The loop runs four times for every name. Ch3_BG6 adds a child only for i 0 and 1, and a name
	/// missing from the switch, such as Ch5_BG1, returns the bare root.
	/// </summary>
	public static GameObject Build(string name)
	{
		GameObject root = Scenes.Make(name, 0, 0, 0);
		Transform t = root.transform;
		for (int i = 0; i < 4; i++)
		{
			switch (name)
			{
				case "Ch1_BG4":
					// Children sit 20 apart at x -30, -10, 10, 30, and standX gets the same x as
					// the quad's own position.
					Ch1_BG4_Effect grow = Shape(t, -30 + 20 * i, 0, 20).AddComponent<Ch1_BG4_Effect>();
					grow.standX = -30 + 20 * i;
					grow.scaleRate = 4;
					break;
				case "Ch1_BG6":
					Shape(t, -20 + 15 * i, 0, 20).AddComponent<Ch1_BG6_Effect>();
					break;
				case "Ch2_BG1":
					// The quad hangs one unit to the right of its own pivot, and the pivots stand
					// at x -30, -10, 10, 30, y 4, z 30.
					GameObject pivot = Scenes.Make("Pivot", -30 + 20 * i, 4, 30, t);
					Shape(pivot.transform, 1, 0, 0).AddComponent<Ch2_BG1_Effect>();
					break;
				case "Ch2_BG3":
					// The rows at y -6, -2, 2, 6 get speedX 0.05, 0.07, 0.09, 0.11.
					Shape(t, 0, -6 + 4 * i, 30).AddComponent<Ch2_BG3_Effect>().speedX = 0.05f + 0.02f * i;
					break;
				case "Ch2_BG5":
					// All four rows start at x -60, and wait is 0, 30, 60, 90.
					Shape(t, -60, -6 + 4 * i, 30).AddComponent<Ch2_BG5_Effect>().wait = 30 * i;
					break;
				case "Ch3_BG6":
					if (i == 0) Shape(t, 0, -11, 3).AddComponent<Ch3_BG6_Wave>().speed = 0.02f;
					if (i == 1)
					{
						Ch3_BG6_Smoke smoke = Shape(t, 20, 8, 2.9f).AddComponent<Ch3_BG6_Smoke>();
						smoke.speed = 0.03f;
						smoke.scale = 0.01f;
					}
					break;
				case "Ch4_BG5":
					GameObject box = Shape(t, -30 + 20 * i, 0, 15);
					// Replaces the 2 by 2 scale that Shape gives with 6 by 6.
					box.transform.localScale = new Vector3(6, 6, 1);
					box.AddComponent<CH4_BG5_Effect>().scaleAcc = 0.001f;
					break;
				case "Ch5_BG2":
					Shape(t, -30 + 20 * i, 5, 30).AddComponent<Ch5_BG2_Effect>();
					break;
				case "Ch5_BG3":
					Ch5_BG3_Effect glow = Shape(t, -30 + 20 * i, 5, 30).AddComponent<Ch5_BG3_Effect>();
					glow.range1 = 0.01f;
					glow.range2 = -0.01f;
					glow.wait = 30;
					break;
				case "Ch5_BG4":
					Ch5_BG4_Effect sway = Shape(t, -30 + 20 * i, 0, 30).AddComponent<Ch5_BG4_Effect>();
					sway.angle1 = 1;
					sway.angle2 = -1;
					sway.wait1 = sway.wait2 = -30;
					break;
				case "Ch5_BG5":
					Shape(t, -30 + 20 * i, 16 - 8 * i, 30).AddComponent<Ch5_BG5_Effect>().speed = -0.05f;
					break;
				case "Ch5_BG6":
					Shape(t, -30 + 20 * i, 30 - 15 * i, 30).AddComponent<Ch5_BG6_Effect>().speed = -0.1f;
					break;
			}
		}
		return root;
	}

	/// <summary>
	/// Makes a 2 by 2 quad without a collider whose material is named after the parent. Children of
	/// Ch1_BG4 load Material/Ch1_BG4, and those under a Ch2_BG1 pivot load Material/Pivot.
	/// </summary>
	static GameObject Shape(Transform parent, float x, float y, float z)
	{
		return Scenes.Quad("Shape", x, y, z, 2, 2, parent.name, false, parent);
	}
}
