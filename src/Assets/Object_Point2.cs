/*
 * Drives a GameObject by per-segment speeds and accelerations rather than target points, cycling
 * through segments filled by SetSize and AddSpeed. Each frame, Update runs TurnningCheck to start
 * or end a segment, then CheckArea. It then adds the segment's acceleration to the speed and
 * applies the speed, the scale step and the rotation. Leaving the box set by SetLimit sends the
 * object back to SetStart's position and Start's rotation, and restarts it from the first segment.
 * Trap objects hold still while the Balls component's speedX is zero.
 */
using System;
using UnityEngine;
[Serializable]
public class Object_Point2 : MonoBehaviour
{
	public Quaternion StartQuaternion;
	public Balls Balls;
	public Transform mTransform;
	public bool isTrap;
	public int loop;
	public int count;
	public int state;
	public int nLoop;
	public bool next;
	/// <summary>
	/// When true, every segment starts from its own spX/spY/spZ. SetOnlyAcc clears it, so only
	/// segment 0 sets the speed; later segments keep the speed built up so far and change it only
	/// by acceleration.
	/// </summary>
	public bool both;
	public float speedX;
	public float speedY;
	public float speedZ;
	public float dsX;
	public float dsY;
	public float dsZ;
	public float[] angleX;
	public float[] angleY;
	public float[] angleZ;
	public float[] spX;
	public float[] spY;
	public float[] spZ;
	public float[] scaleX;
	public float[] scaleY;
	public float[] scaleZ;
	public float[] accX;
	public float[] accY;
	public float[] accZ;
	public int[] gLoop;
	public float startX;
	public float startY;
	public float startZ;
	/// <summary>
	/// SetLimit truncates the bounds to int, so SetLimit(-4.7, ...) gives -4.
	/// </summary>
	public int SX;
	public int SY;
	public int SZ;
	public int LX;
	public int LY;
	public int LZ;
	public Object_Point2()
	{
		this.next = true;
		this.both = true;
	}
	public virtual void Awake()
	{
		this.Balls = (Balls)((GameObject)GameObject.Find("Ball")).GetComponent("Balls");
		this.mTransform = this.transform;
	}
	public virtual void Start()
	{
		// Captured in Start, after Awake has cached mTransform. CheckArea restores it on every
		// reset.
		this.StartQuaternion = this.mTransform.rotation;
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
			// CheckArea tests the position reached last frame, before this frame's move. After a
			// reset the speeds are zero, so this frame moves the object from the start point only
			// by the first segment's acceleration.
			this.CheckArea();
			this.speedX += this.accX[this.state];
			this.speedY += this.accY[this.state];
			this.speedZ += this.accZ[this.state];
			this.mTransform.localScale = this.mTransform.localScale + new Vector3(this.dsX, this.dsY, this.dsZ);
			this.mTransform.position = this.mTransform.position + new Vector3(this.speedX, this.speedY, this.speedZ);
			this.mTransform.Rotate(new Vector3(this.angleX[this.state], this.angleY[this.state], this.angleZ[this.state]));
		}
		this.loop++;
	}
	public virtual void AddSpeed(float spx, float spy, float spz, float sx, float sy, float sz, float ax, float ay, float az, float acx, float acy, float acz, int gl)
	{
		this.angleX[this.count] = ax;
		this.angleY[this.count] = ay;
		this.angleZ[this.count] = az;
		this.spX[this.count] = spx;
		this.spY[this.count] = spy;
		this.spZ[this.count] = spz;
		this.scaleX[this.count] = sx;
		this.scaleY[this.count] = sy;
		this.scaleZ[this.count] = sz;
		this.accX[this.count] = acx;
		this.accY[this.count] = acy;
		this.accZ[this.count] = acz;
		this.gLoop[this.count] = gl;
		this.count++;
	}
	public virtual void TurnningCheck()
	{
		if (this.next)
		{
			if (this.both)
			{
				this.speedX = this.spX[this.state];
				this.speedY = this.spY[this.state];
				this.speedZ = this.spZ[this.state];
			}
			else if (this.state == 0)
			{
				this.speedX = this.spX[this.state];
				this.speedY = this.spY[this.state];
				this.speedZ = this.spZ[this.state];
			}
			// The scale step reaches the segment's target scale over gLoop frames. For example,
			// local x scale 1, target 3 and gLoop 4 give dsX 0.5.
			this.dsX = (this.scaleX[this.state] - this.mTransform.localScale.x) / this.gLoop[this.state];
			this.dsY = (this.scaleY[this.state] - this.mTransform.localScale.y) / this.gLoop[this.state];
			this.dsZ = (this.scaleZ[this.state] - this.mTransform.localScale.z) / this.gLoop[this.state];
			this.nLoop = this.loop + this.gLoop[this.state];
			this.next = false;
		}
		else if (this.loop == this.nLoop)
		{
			// Speed is left as it is at segment end and only the scale step is cleared, so the
			// object keeps moving on the frame between segments.
			this.next = true;
			if (this.state + 1 == this.count)
			{
				this.state = 0;
			}
			else
			{
				this.state++;
			}
			this.dsX = 0;
			this.dsY = 0;
			this.dsZ = 0;
		}
	}
	public virtual void CheckArea()
	{
		// The negated <= also treats a NaN coordinate as outside. Each axis test is separate, so
		// after a reset on x, the y and z tests run on the start position.
		if (this.mTransform.position.x < this.SX || !(this.mTransform.position.x <= this.LX))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.state = 0;
			this.next = true;
			this.speedX = 0;
			this.speedY = 0;
			this.speedZ = 0;
			this.dsX = 0;
			this.dsY = 0;
			this.dsZ = 0;
			this.mTransform.rotation = this.StartQuaternion;
		}
		if (this.mTransform.position.y < this.SY || !(this.mTransform.position.y <= this.LY))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.state = 0;
			this.next = true;
			this.speedX = 0;
			this.speedY = 0;
			this.speedZ = 0;
			this.dsX = 0;
			this.dsY = 0;
			this.dsZ = 0;
			this.mTransform.rotation = this.StartQuaternion;
		}
		if (this.mTransform.position.z < this.SZ || !(this.mTransform.position.z <= this.LZ))
		{
			this.mTransform.position = new Vector3(this.startX, this.startY, this.startZ);
			this.state = 0;
			this.next = true;
			this.speedX = 0;
			this.speedY = 0;
			this.speedZ = 0;
			this.dsX = 0;
			this.dsY = 0;
			this.dsZ = 0;
			this.mTransform.rotation = this.StartQuaternion;
		}
	}
	public virtual void SetScale(float sx, float sy, float sz)
	{
		this.mTransform.localScale = new Vector3(sx, sy, sz);
	}
	public virtual void SetLoop(int l)
	{
		this.loop = l;
	}
	public virtual void SetSize(int size)
	{
		this.spX = new float[size];
		this.spY = new float[size];
		this.spZ = new float[size];
		this.scaleX = new float[size];
		this.scaleY = new float[size];
		this.scaleZ = new float[size];
		this.angleX = new float[size];
		this.angleY = new float[size];
		this.angleZ = new float[size];
		this.accX = new float[size];
		this.accY = new float[size];
		this.accZ = new float[size];
		this.gLoop = new int[size];
	}
	public virtual void SetStart(float sx, float sy, float sz)
	{
		this.startX = sx;
		this.startY = sy;
		this.startZ = sz;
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
	public virtual void SetOnlyAcc()
	{
		this.both = false;
	}
	public virtual void SetTrap()
	{
		this.isTrap = true;
	}
	public virtual void Main()
	{
	}
}
