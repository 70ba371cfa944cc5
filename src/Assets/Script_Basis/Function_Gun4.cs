/*
 * Fires fans of missiles from this object's own position, without child transforms. Each volley
 * spawns num missiles whose velocity is the stored mspVec rotated in itvDegree steps. Frame timing
 * follows loop, next, count and max. With minusOne set, the last volley of each burst is skipped.
 */
using UnityEngine;

public class Function_Gun4 : MonoBehaviour 
{
	public AppManager AppManager;

	public Material mat;

	public Transform mTransform;

	public bool minusOne;

	public Vector3 macVec;
	public Vector3 mscVec;
	public Vector3 mspVec;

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
				int i;
				if(minusOne)
				{
					// With minusOne, the whole volley of num missiles is skipped on the last count
					// of a burst.
					if(count!=max-1)
					{
						for(i=0 ; i<num ; i++)
							AppManager.CreateMissile(mTransform, mscVec, RotateZ(mspVec, itvDegree*i), macVec, angle, mat);
					}
				}
				else
				{
					for(i=0 ; i<num ; i++)
						AppManager.CreateMissile(mTransform, mscVec, RotateZ(mspVec, itvDegree*i), macVec, angle, mat);
				}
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

	virtual public void SetMinusOne()
	{
		minusOne = true;
	}

	virtual public Vector3 RotateZ(Vector3 vec, float angle)
	{
		float sin;
		float cos;
		// A negative x scale means the emitter is mirrored, so the rotation sign flips.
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
		
		return new Vector3(cos*vec.x - sin*vec.y, cos*vec.y + sin*vec.x, 0.0f);
	}

	virtual public void SetScale_Speed(Vector3 _mscVec, Vector3 _mspVec, Vector3 _macVec, float _angle)
	{
		angle = _angle;
		mscVec = _mscVec;
		macVec = _macVec;
		// The velocity is a plain vector that does not follow the emitter's rotation; only the
		// mirror flip in RotateZ changes its direction.
		mspVec = _mspVec;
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
		itvDegree = _itvDegree;
	}

	virtual public void SetMaterial(Material _mat)
	{
		mat = _mat;
	}
}
