/*
 * Moves a parent GameObject through a looping list of waypoints while scaling, and optionally
 * spinning, its first child. SetSize and AddPoint supply the per-waypoint arrays. TurnningCheck
 * turns each waypoint into a per-frame parent position step and child scale step lasting gLoop
 * frames, and Update applies them with the waypoint's parent rotation. The child then either spins
 * at its own fixed rate or takes the opposite of the parent's per-frame angles. Trap objects hold
 * still while the Balls component's speedX is zero.
 */
using System;
using UnityEngine;
[Serializable]
public class Object_Rotate : MonoBehaviour
{
	public Balls Balls;
	public Transform mTransform;
	public Transform cTransform;
	public bool isTrap;
	public int loop;
	public int count;
	public int state;
	public int nLoop;
	public bool next;
	public bool dontSync;
	public bool childRotate;
	public float speedX;
	public float speedY;
	public float speedZ;
	public float dsX;
	public float dsY;
	public float dsZ;
	public float caX;
	public float caY;
	public float caZ;
	public float[] angleX;
	public float[] angleY;
	public float[] angleZ;
	public float[] pointX;
	public float[] pointY;
	public float[] pointZ;
	public float[] scaleX;
	public float[] scaleY;
	public float[] scaleZ;
	public int[] gLoop;
	public Object_Rotate()
	{
		this.next = true;
	}
	public virtual void Awake()
	{
		this.Balls = (Balls)((GameObject)GameObject.Find("Ball")).GetComponent("Balls");
		// Takes the first child, so the object needs at least one; Transform.GetChild throws on an
		// out-of-range index.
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
			this.TurnningCheck();
			// Scale steps go to the child, while position and rotation go to the parent, so the
			// parent's scale is never changed here.
			this.cTransform.localScale = this.cTransform.localScale + new Vector3(this.dsX, this.dsY, this.dsZ);
			this.mTransform.position = this.mTransform.position + new Vector3(this.speedX, this.speedY, this.speedZ);
			this.mTransform.Rotate(new Vector3(this.angleX[this.state], this.angleY[this.state], this.angleZ[this.state]));
			// SetChildAngle takes precedence over DontSync when both are set. With neither set,
			// the child only follows the parent.
			if (this.childRotate)
			{
				this.cTransform.Rotate(new Vector3(this.caX, this.caY, this.caZ));
			}
			else if (this.dontSync)
			{
				this.cTransform.Rotate(new Vector3(-this.angleX[this.state], -this.angleY[this.state], -this.angleZ[this.state]));
			}
		}
		this.loop++;
	}
	public virtual void AddPoint(float px, float py, float pz, float sx, float sy, float sz, float ax, float ay, float az, int gl)
	{
		this.angleX[this.count] = ax;
		this.angleY[this.count] = ay;
		this.angleZ[this.count] = az;
		this.pointX[this.count] = px;
		this.pointY[this.count] = py;
		this.pointZ[this.count] = pz;
		this.scaleX[this.count] = sx;
		this.scaleY[this.count] = sy;
		this.scaleZ[this.count] = sz;
		this.gLoop[this.count] = gl;
		this.count++;
	}
	public virtual void TurnningCheck()
	{
		if (this.next)
		{
			this.speedX = (this.pointX[this.state] - this.mTransform.position.x) / this.gLoop[this.state];
			this.speedY = (this.pointY[this.state] - this.mTransform.position.y) / this.gLoop[this.state];
			this.speedZ = (this.pointZ[this.state] - this.mTransform.position.z) / this.gLoop[this.state];
			// Scale targets are measured against the child's current scale, so SetScale sets the
			// starting point. For example, child scale 1, target 2 and gLoop 10 give dsX 0.1.
			this.dsX = (this.scaleX[this.state] - this.cTransform.localScale.x) / this.gLoop[this.state];
			this.dsY = (this.scaleY[this.state] - this.cTransform.localScale.y) / this.gLoop[this.state];
			this.dsZ = (this.scaleZ[this.state] - this.cTransform.localScale.z) / this.gLoop[this.state];
			this.nLoop = this.loop + this.gLoop[this.state];
			this.next = false;
		}
		else if (this.loop == this.nLoop)
		{
			this.next = true;
			// The last waypoint wraps to index 0. Zeroing the steps makes this a pause frame, and
			// the next Update begins the new segment.
			if (this.state + 1 == this.count)
			{
				this.state = 0;
			}
			else
			{
				this.state++;
			}
			this.speedX = 0;
			this.speedY = 0;
			this.speedZ = 0;
			this.dsX = 0;
			this.dsY = 0;
			this.dsZ = 0;
		}
	}
	public virtual void SetChildAngle(float ax, float ay, float az)
	{
		this.childRotate = true;
		this.caX = ax;
		this.caY = ay;
		this.caZ = az;
	}
	public virtual void SetLocalAngle(float ax, float ay, float az)
	{
		// Rotates the child by these angles once, adding to its current rotation rather than
		// replacing it.
		this.cTransform.Rotate(new Vector3(ax, ay, az));
	}
	public virtual void SetLocalPosition(float sx, float sy, float sz)
	{
		this.cTransform.localPosition = new Vector3(sx, sy, sz);
	}
	public virtual void SetScale(float sx, float sy, float sz)
	{
		this.cTransform.localScale = new Vector3(sx, sy, sz);
	}
	public virtual void DontSync()
	{
		this.dontSync = true;
	}
	public virtual void SetSize(int size)
	{
		this.pointX = new float[size];
		this.pointY = new float[size];
		this.pointZ = new float[size];
		this.scaleX = new float[size];
		this.scaleY = new float[size];
		this.scaleZ = new float[size];
		this.angleX = new float[size];
		this.angleY = new float[size];
		this.angleZ = new float[size];
		this.gLoop = new int[size];
	}
	public virtual void SetLoop(int l)
	{
		this.loop = l;
	}
	public virtual void SetTrap()
	{
		this.isTrap = true;
	}
	public virtual void Main()
	{
	}
}
