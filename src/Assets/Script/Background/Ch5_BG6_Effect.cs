/*
 * Moves the object by speed on y each frame, and once y reaches -30 or lower it jumps back to 30.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_BG6_Effect : MonoBehaviour {

	public Transform mTransform;
	public float speed;

	public void Start () {
		mTransform = transform;
	}
	
	public void Update () {
		mTransform.position = new Vector3(mTransform.position.x, mTransform.position.y + speed, mTransform.position.z);
		if(! (mTransform.position.y > -30)) mTransform.position = new Vector3(mTransform.position.x, 30, mTransform.position.z);
	}
}
