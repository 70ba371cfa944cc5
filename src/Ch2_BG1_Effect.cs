using UnityEngine;

[System.Serializable]
public class Ch2_BG1_Effect : MonoBehaviour {
	
	public Transform pTransform;
	public Transform mTransform;
	public float local;
	public float angle;
	public void Start () {
		// The start angle is a multiple of 10 from 0 to 350 degrees.
		int a = Random.Range(0, 36) * 10;
		pTransform = transform.parent;
		mTransform = transform;
		local = Random.Range(1f, 2f);
		mTransform.localPosition = new Vector3(local, mTransform.localPosition.y, mTransform.localPosition.z);
		angle = Random.Range(1f, 1.5f);
		pTransform.Rotate(0, 0, a);
		// Counter-rotating by the same amount keeps the child's world orientation unchanged while
		// its position swings around the parent.
		mTransform.Rotate(0, 0, -a);
	}
	
	public void Update () {
		pTransform.Rotate(0, 0, angle);
		mTransform.Rotate(0, 0, -angle);
	}
}
