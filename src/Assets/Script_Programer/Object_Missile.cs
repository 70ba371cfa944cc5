/*
 * Moving projectile that starts inactive in Awake. Each frame it adds acceleration to velocity,
 * moves, spins about z by angle, and deactivates itself once it leaves the ±40 x by ±12 y area.
 */
using UnityEngine;

public class Object_Missile : MonoBehaviour 
{
	public Transform mTransform;

	public Vector3 acVec;
	public Vector3 spVec;
	
	public float angle;
	
	virtual public void Awake()
	{
		mTransform = transform;
		gameObject.SetActive(false);
	}
	
	virtual public void Update()
	{
		spVec += acVec;
		mTransform.position += spVec;

		mTransform.Rotate(new Vector3(0.0f, 0.0f, angle));

		if(mTransform.position.x<-40 || mTransform.position.x>40
		|| mTransform.position.y<-12 || mTransform.position.y>12)
			gameObject.SetActive(false);
	}

	virtual public void SetMaterial(Material _mat)
	{
		// sharedMaterial sets the material asset itself rather than a copy for this instance.
		gameObject.renderer.sharedMaterial = _mat;
	}

	virtual public void SetRotate(float _angle)
	{
		angle = _angle;
	}

	virtual public void SetScale(Vector3 _scVec)
	{
		mTransform.localScale = _scVec;
	}

	virtual public void SetSpeed(Vector3 _spVec)
	{
		spVec = _spVec;
	}
	
	virtual public void SetAcc(Vector3 _acVec)
	{
		acVec = _acVec;
	}
}
