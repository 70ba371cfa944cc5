/*
 * Fires single missiles through AppManager.CreateMissile in timed bursts. Awake adds two child
 * transforms: LocalPos marks the spawn point, and the offset of SpeedVec from this object is the
 * missile velocity. A spawner configures it with SetLocalPos, SetScale_Speed, SetLoop and
 * SetMaterial. Update counts frames and fires every LCTime frames, and after max shots it waits an
 * extra GCTime frames.
 */
using UnityEngine;

public class Function_Gun1 : MonoBehaviour 
{
	public AppManager AppManager;

	public Material mat;

	public Transform mTransform;
	public Transform lTransform;
	public Transform nTransform;

	public bool minusOne;

	public Vector3 macVec;
	public Vector3 mscVec;

	public float angle;

	public int GCTime;
	public int LCTime;
	public int max;
	public int count;
	public int loop;
	public int next;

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
		// Removes this emitter's own collider.
		Destroy(gameObject.collider);
	}

	virtual public void Update()
	{
		// Fires only when loop is positive and has reached next, so a negative start value from
		// SetLoop delays the first shot.
		if(loop>0 && loop==next)
		{
			// Fires only inside the ±40 x by ±12 y area, but the schedule still advances while the
			// emitter is outside it.
			if(mTransform.position.x <= 40.0f && mTransform.position.x >= -40.0f
			&& mTransform.position.y <= 12.0f && mTransform.position.y >= -12.0f)
			{
				if(minusOne == true)
				{
					// With minusOne set, the last count of each burst is silent, so a burst of max
					// counts emits max-1 missiles.
					if(count!=max-1)
						AppManager.CreateMissile(lTransform, mscVec, nTransform.position-mTransform.position, macVec, angle, mat);
				}
				else
					AppManager.CreateMissile(lTransform, mscVec, nTransform.position-mTransform.position, macVec, angle, mat);
			}

			count++;

			// Example: LCTime 10, GCTime 30, max 3, loop starting at 1 fire at frames 10, 20 and
			// 30, then next = 30+30+10 = 70.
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

	virtual public void SetLocalPos(Vector3 _vec)
	{
		lTransform.position = lTransform.position + _vec;
	}

	virtual public void SetMinusOne()
	{
		minusOne = true;
	}

	virtual public void SetScale_Speed(Vector3 _mscVec, Vector3 _mspVec, Vector3 _macVec, float _angle)
	{
		angle = _angle;
		mscVec = _mscVec;
		macVec = _macVec;
		// The velocity is stored as the position of a child object, so it moves and turns with the
		// emitter.
		nTransform.position = nTransform.position + _mspVec;
	}

	virtual public void SetLoop(int _loop, int _GCTime, int _LCTime, int _max)
	{
		loop = _loop;
		GCTime = _GCTime;
		LCTime = _LCTime;
		max = _max;
		// The first shot comes when loop reaches LCTime.
		next = _LCTime;
	}

	virtual public void SetMaterial(Material _mat)
	{
		mat = _mat;
	}
}
