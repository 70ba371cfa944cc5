/*
 * Swings the object's z angle between 180 and 360, resting at each end.
 */
using UnityEngine;

[System.Serializable]
public class Ch5_BG4_Effect : MonoBehaviour {

	public Transform mTransform;
	public bool plus;
	public float angle1, angle2;
	public int wait1, wait2;
	public int loop;

	public void Start () {
		mTransform = transform;
		mTransform.eulerAngles = new Vector3(0, 0, 0);
	}
	
	public void Update () {
		// This guards only the swing; loop++ below still runs while the swing is resting.
		if(loop > 0)
		if (plus) {
			mTransform.eulerAngles += new Vector3(0, 0, angle1);
			if(! (mTransform.eulerAngles.z < 340)) {
				mTransform.eulerAngles = new Vector3(0, 0, 360);
				// A pause needs a negative wait; for example, -30 rests 30 frames, while 0 or more
				// resumes next frame.
				loop = wait1;
				plus = false;
			}
		}
		else {
			mTransform.eulerAngles += new Vector3(0, 0, angle2);
			if(! (mTransform.eulerAngles.z > 180)) {
				mTransform.eulerAngles = new Vector3(0, 0, 180);
				loop = wait2;
				plus = true;
			}
		}
		loop++;
	}
}
