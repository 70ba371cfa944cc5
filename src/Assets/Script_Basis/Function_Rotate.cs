/*
 * Spins its object by fixed Euler angles every frame once SetRotate has enabled it. It removes
 * itself at Start if all angles are zero.
 */
using UnityEngine;

public class Function_Rotate : MonoBehaviour 
{
	public Transform mTransform;

	public int count;
	public bool isRotate;
	public float angleX;
	public float angleY;
	public float angleZ;

	// Use this for initialization
	virtual public void Awake () 
	{	
		mTransform = transform;
	}

	virtual public void Start()
	{
		if(angleX==0 && angleY==0 && angleZ==0)
		{
			// All-zero angles at Start mean no spin is set, so the component removes itself.
			Destroy(GetComponent("Function_Rotate"));
		}
	}
	
	// Update is called once per frame
	virtual public void Update () 
	{
		if(isRotate)
			mTransform.Rotate(new Vector3(angleX, angleY, angleZ));
	}
	
	virtual public void SetRotate(float ax, float ay, float az)
	{
		isRotate = true;
		angleX = ax;
		angleY = ay;
		angleZ = az;
		count++;
	}
}
