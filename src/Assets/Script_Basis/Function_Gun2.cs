/*
 * Fires fans of missiles on a frame-counted schedule. On each firing frame it spawns num missiles
 * from the LocalPos child. Each one's velocity is the SpeedVec child's offset, rotated about z by
 * i*itvDegree. Timing uses loop, next, count and max: LCTime frames pass between shots and GCTime
 * more after every max shots. With the defaults, the fan is 11 missiles 4.5 degrees apart.
 */
using UnityEngine;

public class Function_Gun2 : MonoBehaviour 
{
	public AppManager AppManager;

	public Material mat;
	
	public Transform mTransform;
	public Transform lTransform;
	public Transform nTransform;

	public Vector3 macVec;
	public Vector3 mscVec;

	public float angle;
	
	public int GCTime;
	public int LCTime;
	public int max;
	public int count;
	public int loop;
	public int next;

	public float itvDegree = 4.5f;
	public int num = 11;

	virtual public void Awake()
	{
		AppManager = (AppManager)(GameObject.Find("AppManager").GetComponent("AppManager"));

		mTransform = transform;

		nTransform = new GameObject("SpeedVec").transform;
		nTransform.position = mTransform.position;
		nTransform.parent = mTransform;
		
		lTransform = new GameObject("LocalPos").transform;
		lTransform.position = mTransform.position;
		lTransform.parent = mTransform;
	}
	
	virtual public void Start()
	{
		Destroy(gameObject.collider);
	}
	
	virtual public void Update()
	{
		if(loop>0 && loop==next)
		{
			if(mTransform.position.x <= 40 && mTransform.position.x >= -40
			&& mTransform.position.y <= 12 && mTransform.position.y >= -12)
			{
				// i = 0 keeps the base direction, so the fan opens to one side only; 11 shots at
				// 4.5 degrees span 0 to 45 degrees.
				for(int i=0 ; i<num ; i++)
					AppManager.CreateMissile(lTransform, mscVec, RotateZ(nTransform.position-mTransform.position, itvDegree*i), macVec, angle, mat);
			}
			
			count++;
			
			if(count==max)
			{
				next = loop + GCTime + LCTime;
				count = 0;
			}
			else
				next = loop + LCTime;
		}
		loop++;
	}
	
	virtual public Vector3 RotateZ(Vector3 vec, float angle)
	{
		float sin;
		float cos;
		// An emitter mirrored by a negative x scale turns the other way, so its fan opens toward
		// the opposite side.
		if(mTransform.localScale.x >= 0)
		{
			sin = Mathf.Sin(angle*Mathf.Deg2Rad);
			cos = Mathf.Cos(angle*Mathf.Deg2Rad);
		}
		else
		{
			sin = Mathf.Sin(-angle*Mathf.Deg2Rad);
			cos = Mathf.Cos(-angle*Mathf.Deg2Rad);
		}

		// Standard 2D rotation with z set to 0; rotating (1,0,0) by 90 degrees gives (0,1,0).
		return new Vector3(cos*vec.x - sin*vec.y, cos*vec.y + sin*vec.x, 0.0f);
	}
	
	virtual public void SetLocalPos(Vector3 _vec)
	{
		lTransform.position = lTransform.position + _vec;
	}

	virtual public void SetScale_Speed(Vector3 _mscVec, Vector3 _mspVec, Vector3 _macVec, float _angle)
	{
		angle = _angle;
		mscVec = _mscVec;
		macVec = _macVec;
		nTransform.position = nTransform.position + _mspVec;
	}
	
	virtual public void SetLoop(int _loop, int _GCTime, int _LCTime, int _max)
	{
		loop = _loop;
		GCTime = _GCTime;
		LCTime = _LCTime;
		next = _LCTime;
		max = _max;
	}

	virtual public void SetNum(int _num, int _itvDegree)
	{
		num = _num;
		// The int parameter means SetNum can set only whole-degree spacing.
		itvDegree = _itvDegree;
	}

	virtual public void SetMaterial(Material _mat)
	{
		mat = _mat;
	}
}
