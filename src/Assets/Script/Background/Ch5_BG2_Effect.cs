/*
 * Spins the object about z while its own material's alpha ping-pongs between 0 and 1 by a random
 * step per frame.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_BG2_Effect : MonoBehaviour {

	public Transform mTransform;
	public Material mat;
	public bool plus;
	public int angle;
	public float alpha;

	public void Start () {
		plus = false;
		mTransform = transform;
		mat = renderer.material;
		angle = Random.Range(3, 10);
		alpha = Random.Range(0.001f, 0.01f);
	}
	
	public void Update () {
		// The turn is 1 plus angle times alpha, so the object spins fastest when opaque; for
		// example, angle 5 at alpha 1 gives 6 degrees per frame.
		mTransform.Rotate(0, 0, 1 + angle * mat.color.a);
		if (plus) {
			mat.SetColor("_Color", new Color(1, 1, 1, mat.color.a + alpha));
			if(! (mat.color.a < 1)) {
				mat.SetColor("_Color", new Color(1, 1, 1, 1));
				plus = false;
			}
		}
		else {
			mat.SetColor("_Color", new Color(1, 1, 1, mat.color.a - alpha));
			if(! (mat.color.a > 0)) {
				mat.SetColor("_Color", new Color(1, 1, 1, 0));
				plus = true;
			}
		}
	}
}
