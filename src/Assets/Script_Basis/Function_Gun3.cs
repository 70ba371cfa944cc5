/*
 * Runs several independent emitter channels, each with its own slot in parallel arrays for timing,
 * spawn point, velocity, scale, acceleration, spin and material. SetSize allocates the arrays and
 * child transforms. Each channel is then filled with SetMaterial, AddLocalPos and AddScale_Speed,
 * ending with SetLoop. SetLoop increments size, the index the other setters write to, so a
 * channel's settings must come before its SetLoop call.
 */
using UnityEngine;

public class Function_Gun3 : MonoBehaviour 
{
	public AppManager AppManager;
	
	public Transform mTransform;
	public Transform[] nTransform;
	public Transform[] lTransform;

	public Vector3[] macVec;
	public Vector3[] mscVec;
	
	public float[] angle;
	
	public Material[] mat;

	public int[] GCTime;
	public int[] LCTime;
	public int[] count;
	public int[] loop;
	public int[] next;
	public int[] max;

	public int size;
	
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
		// Only channels closed by SetLoop run, since size counts them.
		for(int i=0 ; i<size ; i++)
		{
			if(loop[i]>0 && loop[i]==next[i])
			{
				// The bounds test uses each channel's own spawn point, not the emitter position.
				if(lTransform[i].position.x <= 40 && lTransform[i].position.x >= -40
				&& lTransform[i].position.y <= 12 && lTransform[i].position.y >= -12)
				{
					// The velocity is the channel's SpeedVec child offset from the emitter.
					AppManager.CreateMissile(lTransform[i], mscVec[i], nTransform[i].position-mTransform.position, macVec[i], angle[i], mat[i]);
				}
				
				count[i]++;
				
				if(count[i]==max[i])
				{
					next[i] = loop[i] + GCTime[i] + LCTime[i];
					count[i] = 0;
				}
				else
					next[i] = loop[i] + LCTime[i];
			}

			loop[i]++;
		}
	}

	virtual public void SetSize(int _size)
	{
		// Replaces every array, so any channel settings made earlier are discarded.
		nTransform = new Transform[_size];
		lTransform = new Transform[_size];
		macVec = new Vector3[_size];
		mscVec = new Vector3[_size];
		angle = new float[_size];
		mat = new Material[_size];
		GCTime = new int[_size];
		LCTime = new int[_size];
		max = new int[_size];

		count = new int[_size];
		loop = new int[_size];
		next = new int[_size];

		for(int i=0 ; i<_size ; i++)
		{
			nTransform[i] = new GameObject("SpeedVec_" + size).transform;
			nTransform[i].position = mTransform.position;
			nTransform[i].parent = mTransform;
			
			lTransform[i] = new GameObject("LocalPos_" + size).transform;
			lTransform[i].position = mTransform.position;
			lTransform[i].parent = mTransform;
		}
	}

	virtual public void SetMaterial(Material _mat)
	{
		// Writes to index size, the channel currently being built.
		mat[size] = _mat;
	}

	virtual public void AddLocalPos(Vector3 _vec)
	{
		lTransform[size].position = lTransform[size].position + _vec;
	}
	
	virtual public void AddScale_Speed(Vector3 _mscVec, Vector3 _mspVec, Vector3 _macVec, float _angle)
	{
		angle[size] = _angle;
		mscVec[size] = _mscVec;
		macVec[size] = _macVec;
		nTransform[size].position = nTransform[size].position + _mspVec;
	}
	
	virtual public void SetLoop(int _loop, int _GCTime, int _LCTime, int _max)
	{
		loop[size] = _loop;
		GCTime[size] = _GCTime;
		LCTime[size] = _LCTime;max[size] = _max;
		next[size] = _LCTime;

		// Closes the current channel; later setters go to the next index.
		size++;
	}
}
