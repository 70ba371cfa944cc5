/*
 * Fades the alpha of a material that is shared by every renderer using it, and holds each end for
 * wait frames.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_BG3_Effect : MonoBehaviour {

	public Material mat;
	public bool plus;
	public float range1, range2;
	public int wait;
	public int loop;

	public void Start () {
		mat = renderer.sharedMaterial;
		plus = false;
	}
	
	public void Update () {
		if(loop > 0) {
			if (plus) {
				mat.color = new Color(mat.color.r, mat.color.g, mat.color.b, mat.color.a + range1);
				if(! (mat.color.a < 1)) {
					mat.color = new Color(mat.color.r, mat.color.g, mat.color.b, 1);
					plus = false;
					loop = -wait;
				}
			}
			else {
				// range2 is added, so it must be negative to bring alpha down to 0 and flip back.
				mat.color = new Color(mat.color.r, mat.color.g, mat.color.b, mat.color.a + range2);
				if(! (mat.color.a > 0)) {
					mat.color = new Color(mat.color.r, mat.color.g, mat.color.b, 0);
					plus = true;
					// Loop restarts at -wait and is raised every frame; for example, wait 3 skips
					// 3 frames before fading resumes.
					loop = -wait;
				}
			}
		}
		loop++;
	}
}
