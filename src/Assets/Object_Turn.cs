/*
 * Simulates a bouncing object inside a box. Each active frame adds gravity to the vertical speed,
 * moves and rotates the object, then lets CheckArea handle contact. Hitting the floor (negative
 * gravity) or the ceiling (zero or positive gravity) snaps the object to that surface and swaps in
 * one of two preset speed and spin sets, alternating between them. On x and z the object either
 * bounces off the walls or wraps to the far side. Trap objects hold still while the Balls
 * component's speedX is zero.
 */
using System;
using UnityEngine;
[Serializable]
public class Object_Turn : MonoBehaviour
{
	public Balls Balls;
	public Transform mTransform;
	public bool isTrap;
	public bool ignoreX;
	public bool ignoreZ;
	public float angleX;
	public float angleY;
	public float angleZ;
	public float faX;
	public float faY;
	public float faZ;
	public float laX;
	public float laY;
	public float laZ;
	public float speedX;
	public float speedY;
	public float speedZ;
	public float fsX;
	public float fsY;
	public float fsZ;
	public float lsX;
	public float lsY;
	public float lsZ;
	public int SX;
	/// <summary>
	/// SY and LY stay float, while SetLimit truncates the other bounds to int.
	/// </summary>
	public float SY;
	public int SZ;
	public int LX;
	public float LY;
	public int LZ;
	public float gravity;
	public float radius;
	/// <summary>
	/// Picks the set for the next surface hit. At 0 it uses the second set and becomes 1; at 1 it
	/// uses the first set and returns to 0, so the sets alternate, starting with the second.
	/// </summary>
	public int count;
	public int loop;
	public Object_Turn()
	{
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
			this.speedY += this.gravity;
			this.mTransform.position = this.mTransform.position + new Vector3(this.speedX, this.speedY, this.speedZ);
			this.mTransform.Rotate(new Vector3(this.angleX, this.angleY, this.angleZ));
			this.CheckArea();
		}
		this.loop++;
	}
	public virtual void CheckArea()
	{
		if (!(this.gravity >= 0))
		{
			if (!(this.mTransform.position.y >= this.SY + this.radius))
			{
				// Example: SY -17 and radius 1 put the object's center at -16, resting on the
				// floor.
				this.mTransform.position = new Vector3(this.mTransform.position.x, this.SY + this.radius, this.mTransform.position.z);
				if (this.count == 0)
				{
					this.speedX = this.lsX;
					this.speedY = this.lsY;
					this.speedZ = this.lsZ;
					this.angleX = this.laX;
					this.angleY = this.laY;
					this.angleZ = this.laZ;
				}
				else
				{
					this.count = -1;
					this.speedX = this.fsX;
					this.speedY = this.fsY;
					this.speedZ = this.fsZ;
					this.angleX = this.faX;
					this.angleY = this.faY;
					this.angleZ = this.faZ;
				}
				this.count++;
			}
		}
		else if (!(this.mTransform.position.y <= this.LY - this.radius))
		{
			this.mTransform.position = new Vector3(this.mTransform.position.x, this.LY - this.radius, this.mTransform.position.z);
			if (this.count == 0)
			{
				this.speedX = this.lsX;
				this.speedY = this.lsY;
				this.speedZ = this.lsZ;
				this.angleX = this.laX;
				this.angleY = this.laY;
				this.angleZ = this.laZ;
			}
			else
			{
				this.count = -1;
				this.speedX = this.fsX;
				this.speedY = this.fsY;
				this.speedZ = this.fsZ;
				this.angleX = this.faX;
				this.angleY = this.faY;
				this.angleZ = this.faZ;
			}
			this.count++;
		}
		if (this.ignoreX)
		{
			if (!(this.mTransform.position.x >= this.SX - this.radius))
			{
				// Wrapping uses bounds widened by the radius. With SX -45, LX 45 and radius 1,
				// passing below -46 moves the object to 46, and passing above 46 moves it to -46.
				this.mTransform.position = new Vector3(this.LX + this.radius, this.mTransform.position.y, this.mTransform.position.z);
			}
			else if (!(this.mTransform.position.x <= this.LX + this.radius))
			{
				this.mTransform.position = new Vector3(this.SX - this.radius, this.mTransform.position.y, this.mTransform.position.z);
			}
		}
		else if (this.mTransform.position.x < this.SX + this.radius || !(this.mTransform.position.x <= this.LX - this.radius))
		{
			// Only the direction is flipped; the position is not moved back inside the box.
			this.speedX *= -1;
		}
		if (this.ignoreZ)
		{
			if (!(this.mTransform.position.z >= this.SZ - this.radius))
			{
				this.mTransform.position = new Vector3(this.mTransform.position.x, this.mTransform.position.y, this.LZ + this.radius);
			}
			else if (!(this.mTransform.position.z <= this.LZ + this.radius))
			{
				this.mTransform.position = new Vector3(this.mTransform.position.x, this.mTransform.position.y, this.SZ - this.radius);
			}
		}
		else
		{
			// The early return leaves speedZ alone while z is inside the box; any other case falls
			// through and flips it.
			if (!(this.mTransform.position.z < this.SZ + this.radius))
			{
				if (this.mTransform.position.z <= this.LZ - this.radius)
				{
					return;
				}
			}
			this.speedZ *= -1;
		}
	}
	public virtual void SetRotate(float fax, float fay, float faz, float lax, float lay, float laz)
	{
		this.angleX = fax;
		this.angleY = fay;
		this.angleZ = faz;
		this.faX = fax;
		this.faY = fay;
		this.faZ = faz;
		this.laX = lax;
		this.laY = lay;
		this.laZ = laz;
	}
	public virtual void SetTurn(float fsx, float fsy, float fsz, float lsx, float lsy, float lsz)
	{
		this.fsX = fsx;
		this.fsY = fsy;
		this.fsZ = fsz;
		this.lsX = lsx;
		this.lsY = lsy;
		this.lsZ = lsz;
	}
	public virtual void SetLimit(float sx, float sy, float sz, float lx, float ly, float lz)
	{
		this.SX = (int)sx;
		this.SY = sy;
		this.SZ = (int)sz;
		this.LX = (int)lx;
		this.LY = ly;
		this.LZ = (int)lz;
	}
	public virtual void SetSpeed(float fsx, float fsy, float fsz)
	{
		this.speedX = fsx;
		this.speedY = fsy;
		this.speedZ = fsz;
	}
	public virtual void SetScale(float sx, float sy, float sz)
	{
		this.mTransform.localScale = new Vector3(sx, sy, sz);
		// Radius becomes half the x scale. Call SetRad after SetScale to override it, because
		// SetScale overwrites radius.
		this.radius = sx / 2f;
	}
	public virtual void SetRad(float _radius)
	{
		this.radius = _radius;
	}
	public virtual void SetIgnoreX()
	{
		this.ignoreX = true;
	}
	public virtual void SetIgnoreZ()
	{
		this.ignoreZ = true;
	}
	/// <summary>
	/// The sign of gravity picks the contact surface in CheckArea, so a zero value uses the
	/// ceiling.
	/// </summary>
	public virtual void SetGravity(float g)
	{
		this.gravity = g;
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
