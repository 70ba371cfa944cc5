/*
 * Holds this object at y 20 until Ball passes a point 5 units left of the object's start x, then
 * returns it to its start position. It is raised again if Ball moves back.
 */
using System;
using UnityEngine;
[Serializable]
public class Ch1_BG6_Effect : MonoBehaviour
{
	public Transform mTransform;
	public Transform bTransform;
	public Vector3 myPos;
	public int stand;
	public Ch1_BG6_Effect()
	{
	}
	public virtual void Start()
	{
		this.bTransform = GameObject.Find("Ball").transform;
		this.mTransform = this.transform;
		this.myPos = this.mTransform.position;
		// The int cast truncates, so a start x of 12.7 gives stand 7.
		this.stand = (int)(this.myPos.x - 5);
		this.mTransform.position = new Vector3(this.mTransform.position.x, 20, this.mTransform.position.z);
	}
	public virtual void Update()
	{
		if (!(this.bTransform.position.x <= this.stand))
		{
			// If the start y is not 0, this condition stays true and the position is rewritten
			// every frame.
			if (this.mTransform.position.y != 0)
			{
				this.mTransform.position = this.myPos;
			}
		}
		else if (this.mTransform.position.y != 20)
		{
			this.mTransform.position = new Vector3(this.mTransform.position.x, 20, this.mTransform.position.z);
		}
	}
	public virtual void Main()
	{
	}
}
