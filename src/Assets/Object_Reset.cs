/*
 * Moves a GameObject in a straight line with a constant per-frame acceleration and sends it back
 * to a start point, optionally after a delay, whenever it leaves a box. With SetChange the speed
 * alternates: the first speed runs for fLoop frames, then the second for lLoop frames, and so on.
 * Each switch replaces whatever speed the acceleration had built up. Trap objects hold still while
 * the Balls component's speedX is zero.
 */
using System;
using UnityEngine;
[Serializable]
public class Object_Reset : MonoBehaviour
{
	public Balls Balls;
	public Transform mTransform;
	public bool isTrap;
	public bool isChange;
	public int SX;
	public int SY;
	public int SZ;
	public int LX;
	public int LY;
	public int LZ;
	public float speedX;
	public float speedY;
	public float speedZ;
	public float startX;
	public float startY;
	public float startZ;
	public float fsX;
	public float fsY;
	public float fsZ;
	public float lsX;
	public float lsY;
	public float lsZ;
	public float accX;
	public float accY;
	public float accZ;
	/// <summary>
	/// 0 while the first speed runs and 1 while the second does. next is the loop value at which it
	/// flips.
	/// </summary>
	public int state;
	public int delay;
	public int next;
	public int fLoop;
	public int lLoop;
	public int loop;
	public Object_Reset()
	{
		// Default box runs from -45 to 45 on x and from -17 to 17 on y and z, and is used unless
		// SetLimit replaces it.
		this.SX = -45;
		this.SY = -17;
		this.SZ = -17;
		this.LX = 45;
		this.LY = 17;
		this.LZ = 17;
	}
	public virtual void Awake()
	{
		this.Balls = (Balls)((GameObject)GameObject.Find("Ball")).GetComponent("Balls");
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
			if (this.isChange)
			{
				if (this.state == 0)
				{
					// Example: SetChange with floop 60 and lloop 20 sets next to 60. At loop 60
					// the second speed starts and next becomes 80; at loop 80 the first speed
					// returns and next becomes 140.
					if (this.loop == this.next)
					{
						this.speedX = this.lsX;
						this.speedY = this.lsY;
						this.speedZ = this.lsZ;
						this.state = 1;
						this.next = this.loop + this.lLoop;
					}
				}
				else if (this.loop == this.next)
				{
					this.speedX = this.fsX;
					this.speedY = this.fsY;
					this.speedZ = this.fsZ;
					this.state = 0;
					this.next = this.loop + this.fLoop;
				}
			}
			this.speedX += this.accX;
			this.speedY += this.accY;
			this.speedZ += this.accZ;
			this.mTransform.position = this.mTransform.position + new Vector3(this.speedX, this.speedY, this.speedZ);
			// Bounds are checked after the move, so an out-of-range position is replaced within
			// the same Update.
			this.CheckArea();
		}
		this.loop++;
	}
	public virtual void CheckArea()
	{
		if (this.mTransform.position.x < this.SX || !(this.mTransform.position.x <= this.LX))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.speedX = this.fsX;
			this.speedY = this.fsY;
			this.speedZ = this.fsZ;
			this.state = 0;
			if (this.delay != 0)
			{
				// A negative loop pauses Update. The loop++ that follows makes the pause delay-1
				// frames, after which loop restarts at 0, so next is fLoop rather than an offset
				// from the current loop.
				this.loop = -this.delay;
				this.next = this.fLoop;
			}
			else
			{
				// Without a delay, loop keeps counting, so the next switch comes fLoop frames from
				// now.
				this.next = this.loop + this.fLoop;
			}
		}
		if (this.mTransform.position.y < this.SY || !(this.mTransform.position.y <= this.LY))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.speedX = this.fsX;
			this.speedY = this.fsY;
			this.speedZ = this.fsZ;
			this.state = 0;
			if (this.delay != 0)
			{
				this.loop = -this.delay;
				this.next = this.fLoop;
			}
			else
			{
				this.next = this.loop + this.fLoop;
			}
		}
		if (this.mTransform.position.z < this.SZ || !(this.mTransform.position.z <= this.LZ))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.speedX = this.fsX;
			this.speedY = this.fsY;
			this.speedZ = this.fsZ;
			this.state = 0;
			if (this.delay != 0)
			{
				this.loop = -this.delay;
				this.next = this.fLoop;
			}
			else
			{
				this.next = this.loop + this.fLoop;
			}
		}
	}
	public virtual void SetScale(float sx, float sy, float sz)
	{
		this.mTransform.localScale = new Vector3(sx, sy, sz);
	}
	public virtual void SetAcc(float _accX, float _accY, float _accZ)
	{
		this.accX = _accX;
		this.accY = _accY;
		this.accZ = _accZ;
	}
	public virtual void SetSpeed(float sx, float sy, float sz)
	{
		this.fsX = sx;
		this.fsY = sy;
		this.fsZ = sz;
		// Also stored as the first speed, which every reset restores.
		this.speedX = sx;
		this.speedY = sy;
		this.speedZ = sz;
	}
	public virtual void SetStart(float sx, float sy, float sz)
	{
		this.startX = sx;
		this.startY = sy;
		this.startZ = sz;
	}
	public virtual void SetDelay(int _delay)
	{
		this.delay = _delay;
	}
	public virtual void SetLoop(int _loop)
	{
		this.loop = _loop;
	}
	public virtual void SetChange(float fsx, float fsy, float fsz, float lsx, float lsy, float lsz, int floop, int lloop)
	{
		this.isChange = true;
		this.state = 0;
		this.speedX = fsx;
		this.speedY = fsy;
		this.speedZ = fsz;
		this.fsX = fsx;
		this.fsY = fsy;
		this.fsZ = fsz;
		this.lsX = lsx;
		this.lsY = lsy;
		this.lsZ = lsz;
		this.fLoop = floop;
		this.lLoop = lloop;
		this.next = this.fLoop;
	}
	public virtual void SetLimit(float sx, float sy, float sz, float lx, float ly, float lz)
	{
		this.SX = (int)sx;
		this.SY = (int)sy;
		this.SZ = (int)sz;
		this.LX = (int)lx;
		this.LY = (int)ly;
		this.LZ = (int)lz;
	}
	public virtual void SetTrap()
	{
		this.isTrap = true;
	}
	public virtual void Main()
	{
	}
}
