/*
 * Slides the object right at a random speed after a delay of wait frames; once x passes -start it
 * returns to start and waits again.
 */
using UnityEngine;

[System.Serializable]
public class Ch2_BG5_Effect : MonoBehaviour {
	
	public Transform mTransform;
	public float start;
	public float speed;
	public int loop;
	public int wait;
	public void Start () {
		mTransform = transform;
		start = transform.position.x;
		speed = Random.Range(2.5f, 3.5f);
		loop = -wait;
	}
	public void Update () {
		if(loop > 0) {
			mTransform.position += new Vector3(speed, 0, 0);
			CheckArea();
		}
		loop++;
	}
	public void CheckArea () {
		// With start at -50, the reset happens once x exceeds 50.
		if (mTransform.position.x > -start) {
			mTransform.position = new Vector3(this.start, mTransform.position.y, mTransform.position.z);
			loop = -wait;
		}
	}
}
