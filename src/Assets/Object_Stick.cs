/*
 * Makes a GameObject's y scale bounce between min and max by scaleRate on each active frame,
 * reversing direction at each limit. SettingStick supplies the range and direction and must run
 * before SetScale, because SetScale reads up to place the child.
 */
using System;
using UnityEngine;
[Serializable]
public class Object_Stick : MonoBehaviour
{
	public Balls Balls;
	public Transform mTransform;
	public Transform cTransform;
	public bool isTrap;
	public float scaleRate;
	public int loop;
	public float min;
	public float max;
	/// <summary>
	/// True while the scale is growing; flipped at each limit.
	/// </summary>
	public bool plus;
	public bool up;
	public Object_Stick()
	{
	}
	public virtual void Awake()
	{
		this.Balls = (Balls)((GameObject)GameObject.Find("Ball")).GetComponent("Balls");
		this.cTransform = this.transform.GetChild(0);
		this.mTransform = this.transform;
	}
	public virtual void Update()
	{
		if (this.isTrap && this.Balls.speedX == 0)
		{
			return;
		}
		if (this.loop >= 0)
		{
			if (this.plus)
			{
				this.mTransform.localScale = new Vector3(this.mTransform.localScale.x, this.mTransform.localScale.y + this.scaleRate, this.mTransform.localScale.z);
				// Overshoot is clamped. With scaleRate 0.1 and max 2, a y of 1.95 becomes 2.05,
				// which is set back to 2 and turns the direction downward.
				if (!(this.mTransform.localScale.y <= this.max))
				{
					Vector3 limitScale = this.mTransform.localScale;
					limitScale.y = this.max;
					this.mTransform.localScale = limitScale;
					this.plus = false;
				}
			}
			else
			{
				this.mTransform.localScale = new Vector3(this.mTransform.localScale.x, this.mTransform.localScale.y - this.scaleRate, this.mTransform.localScale.z);
				if (!(this.mTransform.localScale.y >= this.min))
				{
					Vector3 limitScale = this.mTransform.localScale;
					limitScale.y = this.min;
					this.mTransform.localScale = limitScale;
					this.plus = true;
				}
			}
		}
		this.loop++;
	}
	public virtual void SettingStick(bool _plus, bool _up, float _min, float _max, float _scaleRate)
	{
		this.plus = _plus;
		this.up = _up;
		this.min = _min;
		this.max = _max;
		this.scaleRate = _scaleRate;
	}
	public virtual void SetScale(float sx, float sy, float sz)
	{
		this.cTransform.localScale = new Vector3(sx, sy, sz);
		if (this.up)
		{
			// Places the child half its y scale above the parent's origin, or below it when up is
			// false.
			this.cTransform.localPosition = new Vector3(this.cTransform.localPosition.x, sy / 2f, this.cTransform.localPosition.z);
		}
		else
		{
			this.cTransform.localPosition = new Vector3(this.cTransform.localPosition.x, -sy / 2f, this.cTransform.localPosition.z);
		}
	}
	public virtual void SetLoop(int _loop)
	{
		this.loop = _loop;
	}
	public virtual void SetTrap()
	{
		this.isTrap = true;
	}
	public virtual void Main()
	{
	}
}
