/*
 * Moves an object with gravity added to its vertical speed each frame. At the floor (boundY > 0)
 * or the ceiling (boundY <= 0), it relaunches the object with the fixed speed boundY instead of
 * reflecting it. Bounces off the x and z walls also reverse the matching spin on a Function_Rotate
 * component on the same object, which must exist. Trap objects freeze while the ball has no
 * horizontal speed.
 */
using UnityEngine;

public class Object_Gravity : MonoBehaviour 
{
	public Balls Balls;

	public Transform mTransform;
	
	public bool isTrap;

	public Function_Rotate Function_Rotate;
	
	public bool ignoreX;
	
	public float gravity;
	
	public float speedX;
	public float speedY;
	public float speedZ;

	public float fsX;
	public float fsY;
	public float fsZ;
	
	public float boundY;
	
	public float radius;

	public int loop;
	
	public int SX = -40;
	public int SY = -12;
	public int SZ = -12;
	public int LX = 40;
	public int LY = 12;
	public int LZ = 12;
	
	// Use this for initialization
	virtual public void Awake () 
	{
		Balls = (Balls)(GameObject.Find("Ball").GetComponent("Balls"));

		mTransform = transform;

		Function_Rotate = (Function_Rotate)(GetComponent("Function_Rotate"));
	}
	
	// Update is called once per frame
	virtual public void Update () 
	{
		if(isTrap==true && Balls.speedX==0)
			return;
		
		if(loop>=0)
		{
			// Gravity is added before the move, so each frame's step already includes it.
			speedY += gravity;

			mTransform.position += new Vector3(speedX, speedY, speedZ);

			CheckArea();
		}
		loop++;
	}
	
	virtual public void CheckArea()
	{
		if(ignoreX==true)
		{
			// Wrapping waits until the object is one radius past the edge, then places it one
			// radius outside the far edge.
			if(mTransform.position.x<SX-radius)
				mTransform.position = new Vector3(LX+radius, mTransform.position.y, mTransform.position.z);
			else if(mTransform.position.x>LX+radius)
				mTransform.position = new Vector3(SX-radius, mTransform.position.y, mTransform.position.z);
		}
		else if(mTransform.position.x<SX+radius || mTransform.position.x>LX-radius)
		{
			speedX *= -1;
			// The spin flips with the direction of travel.
			Function_Rotate.angleZ = Function_Rotate.angleZ * -1;
		}

		// Example: gravity -0.02 and boundY 0.5; the object falls until it reaches SY+radius, then
		// gets 0.5 upward, so each bounce reaches the same height whatever the fall speed.
		if(boundY>0)
		{
			if(mTransform.position.y<SY+radius)
				speedY = boundY;
		}
		else
		{
			// A negative boundY makes the object bounce down from the ceiling.
			if(mTransform.position.y>LY-radius)
				speedY = boundY;
		}

		if(mTransform.position.z<SZ+radius || mTransform.position.z>LZ-radius)
		{
			speedZ *= -1;
			Function_Rotate.angleX = Function_Rotate.angleX * -1;
		}
	}

	virtual public void SetGravity(float g, float by)
	{
		gravity = g;
		boundY = by;
	}
	
	virtual public void SetScale(float sx, float sy, float sz)
	{
		mTransform.localScale = new Vector3(sx, sy, sz);
		radius = sx / 2;
	}
	
	virtual public void SetSpeed(float sx, float sy, float sz)
	{
		fsX = sx;
		fsY = sy;
		fsZ = sz;

		speedX = sx;
		speedY = sy;
		speedZ = sz;
	}
	
	virtual public void SetRad(float rad)
	{
		radius = rad;
	}
	
	virtual public void SetIgnoreX()
	{
		ignoreX = true;
	}
	
	virtual public void SetLoop(int l)
	{
		loop = l;
	}
	
	virtual public void SetLimit(float sx, float sy, float sz, float lx, float ly, float lz)
	{
		SX = (int)sx; 
		// All limits are truncated to int.
		SY = (int)sy;
		SZ = (int)sz;
		LX = (int)lx;
		LY = (int)ly;
		LZ = (int)lz;
	}
	
	virtual public void SetTrap()
	{
		isTrap = true;
	}
}
