/*
 * Scrolls the object vertically, wrapping it from y -16 or below back to 16.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_BG5_Effect : MonoBehaviour {

	public Transform mTransform;
	public float speed;

	public void Start () {
		mTransform = transform;
	}

	public void Update () {
		mTransform.position += new Vector3(0, speed, 0);
		if(! (mTransform.position.y > -16)) mTransform.position = new Vector3(mTransform.position.x, 16, mTransform.position.z);
	}
}
