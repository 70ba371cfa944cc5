/*
 * Scrolls the object right by speedX per frame, wrapping it from x 120 back to -120.
 */
using UnityEngine;

[System.Serializable]
public class Ch2_BG3_Effect : MonoBehaviour {
	
	public Transform mTransform;
	public float speedX;
	public void Start () {
		mTransform = transform;
		// Integer Random.Range excludes 10, so start x is -100 to 90 in steps of 10.
		mTransform.position = new Vector3(Random.Range(-10,10)*10, mTransform.position.y, mTransform.position.z);
	}
	public void Update () {
		mTransform.position += new Vector3(speedX, 0, 0);
		CheckArea();
	}
	public void CheckArea () {
		if (mTransform.position.x >= 120)
			mTransform.position = new Vector3(-120, mTransform.position.y, mTransform.position.z);
	}
}
