/*
 * Moves an object by a constant velocity each frame inside a box, by default ±40 x, ±12 y and ±12
 * z. At a wall it flips that velocity component, or on x and y it can wrap to the far side when
 * the ignore flags are set. Trap objects freeze while the ball's horizontal speed is zero. Start
 * removes the component and its collider if no speed was set.
 */
using UnityEngine;

public class Object_Bound : MonoBehaviour 
{
	public Balls Balls;

	public Transform mTransform;
	
	public bool isTrap;
	
	public bool ignoreY;
	public bool ignoreX;
	
	public float speedX;
	public float speedY;
	public float speedZ;
	
	public float radius;

	public int loop;
	
	public int SX = -40;
	public float SY = -12;
	public int SZ = -12;
	public int LX = 40;
	public float LY = 12;
	public int LZ = 12;
	
	// Use this for initialization
	virtual public void Awake () 
	{
		Balls = (Balls)(GameObject.Find("Ball").GetComponent("Balls"));

		mTransform = transform;
	}
	
	virtual public void Start()
	{
		if(speedX==0 && speedY==0 && speedZ==0)
		{
			Destroy(gameObject.collider);
			Destroy(gameObject.GetComponent("Object_Bound"));
		}
	}
	
	// Update is called once per frame
	virtual public void Update () 
	{
		// Balls sets speedX to 0 whenever there is no touch, so a trap moves only while the player
		// is steering.
		if(isTrap==true && Balls.speedX==0)
			return;
		
		// A negative value from SetLoop holds the object still for that many frames.
		if(loop>=0)
		{
			mTransform.position += new Vector3(speedX, speedY, speedZ);

			CheckArea();
		}
		loop++;
	}
	
	virtual public void CheckArea()
	{
		if(ignoreX==true)
		{
			// Wrapping places the object just inside the opposite edge, offset by its radius.
			if(mTransform.position.x<SX+radius)
				mTransform.position = new Vector3(LX-radius, mTransform.position.y, mTransform.position.z);
			else if(mTransform.position.x>LX-radius)
				mTransform.position = new Vector3(SX+radius, mTransform.position.y, mTransform.position.z);
		}
		else if(mTransform.position.x<SX+radius || mTransform.position.x>LX-radius)
			speedX *=-1;

		if(ignoreY==true)
		{
			if(mTransform.position.y<SY+radius)
				mTransform.position = new Vector3(mTransform.position.x, LY-radius, mTransform.position.z);
			else if(mTransform.position.y>LY-radius)
				mTransform.position = new Vector3(mTransform.position.x, SY+radius, mTransform.position.z);
		}
		else if(mTransform.position.y<SY+radius || mTransform.position.y>LY-radius)
			speedY *=-1;
		
		if(mTransform.position.z<SZ+radius || mTransform.position.z>LZ-radius)
			speedZ *=-1;
	}

	virtual public void SetScale(float sx, float sy, float sz)
	{
		mTransform.localScale = new Vector3(sx, sy, sz);
		// radius is taken as half the x scale.
		radius = sx / 2;
	}

	virtual public void SetSpeed(float sx, float sy, float sz)
	{
		speedX = sx;
		speedY = sy;
		speedZ = sz;
	}

	virtual public void SetRad(float rad)
	{
		radius = rad;
	}

	virtual public void SetLoop(int l)
	{
		loop = l;
	}

	virtual public void SetLimit(float sx, float sy, float sz, float lx, float ly, float lz)
	{
		// The x and z limits are truncated to int, so -12.5 becomes -12; the y limits keep their
		// fractions.
		SX = (int)sx; 
		SY = sy;
		SZ = (int)sz;
		LX = (int)lx;
		LY = ly;
		LZ = (int)lz;
	}
	
	virtual public void SetIgnoreX()
	{
		ignoreX = true;
	}

	virtual public void SetIgnoreY()
	{
		ignoreY = true;
	}

	virtual public void SetTrap()
	{
		isTrap = true;
	}
}
