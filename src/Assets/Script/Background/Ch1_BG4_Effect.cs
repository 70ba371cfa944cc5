/*
 * Hides this object at zero scale with a random position offset, then snaps its x and y scale to
 * scaleRate once the object named Ball reaches standX in x.
 */
using System;
using UnityEngine;
[Serializable]
public class Ch1_BG4_Effect : MonoBehaviour
{
	public Transform mTransform;
	public Transform bTransform;
	public float scaleRate;
	public float standX;
	public bool check;
	public Ch1_BG4_Effect()
	{
		this.check = true;
	}
	public virtual void Start()
	{
		this.mTransform = (Transform)this.gameObject.GetComponent("Transform");
		this.bTransform = (Transform)GameObject.Find("Ball").GetComponent("Transform");
		this.mTransform.localScale = new Vector3(0, 0, this.mTransform.localScale.z);
		// Random.Range with int arguments excludes the maximum, so the offset is a whole number
		// from -3 to 2 in x and -5 to 4 in y.
		this.mTransform.position = new Vector3(this.mTransform.position.x + UnityEngine.Random.Range(-3, 3), this.mTransform.position.y + UnityEngine.Random.Range(-5, 5), this.mTransform.position.z);
	}
	public virtual void Update()
	{
		if (this.check)
		{
			if (!(this.bTransform.position.x < this.standX))
			{
				this.mTransform.localScale = new Vector3(this.scaleRate, this.scaleRate, this.mTransform.localScale.z);
				// Clearing check makes the snap happen only once.
				this.check = false;
			}
		}
	}
	public virtual void Main()
	{
	}
}
