/*
 * Shrinks this object's x and y scale to zero at start, then grows it back with an accelerating
 * step until x reaches its original size. Growth begins on the second Update, and the x and y
 * clamps run separately.
 */
using System;
using UnityEngine;
[Serializable]
public class CH4_BG5_Effect : MonoBehaviour
{
	public Transform mTransform;
	public float scaleRate;
	public float scaleAcc;
	public float mScaleX;
	public float mScaleY;
	public bool isAni;
	public int loop;
	public CH4_BG5_Effect()
	{
		this.isAni = true;
	}
	public virtual void Start()
	{
		this.mTransform = this.transform;
		// The original size is saved before x and y are zeroed, and z is left unchanged.
		this.mScaleX = this.transform.localScale.x;
		this.mScaleY = this.transform.localScale.y;
		Vector3 startScale = this.mTransform.localScale;
		startScale.x = 0;
		this.mTransform.localScale = startScale;
		startScale = this.mTransform.localScale;
		startScale.y = 0;
		this.mTransform.localScale = startScale;
	}
	public virtual void Update()
	{
		if (this.isAni)
		{
			// Skips the first Update (loop 0). With scaleAcc 0.01 the steps are 0.01, 0.02, 0.03,
			// so the scale reads 0.01, 0.03, 0.06.
			if (this.loop > 0)
			{
				this.scaleRate += this.scaleAcc;
				this.mTransform.localScale = this.mTransform.localScale + new Vector3(this.scaleRate, this.scaleRate, 0);
				if (!(this.mTransform.localScale.x <= this.mScaleX))
				{
					this.mTransform.localScale = new Vector3(this.mScaleX, this.mTransform.localScale.y, this.mTransform.localScale.z);
					// Only x overshooting its size ends the animation; y is clamped on its own
					// below.
					this.isAni = false;
				}
				if (!(this.mTransform.localScale.y <= this.mScaleY))
				{
					this.mTransform.localScale = new Vector3(this.mTransform.localScale.x, this.mScaleY, this.mTransform.localScale.z);
				}
			}
			this.loop++;
		}
	}
	public virtual void Main()
	{
	}
}
