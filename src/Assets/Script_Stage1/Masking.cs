/*
 * Keeps the mask lined up with the ball horizontally. Between -20 and 20 it follows the ball's x
 * exactly, which is where the camera follows too. Beyond that it moves only 3.8/20.8 as far as the
 * ball: with the ball at 38, the mask is at 20 + 18*3.8/20.8, about 23.29.
 */
using UnityEngine;

public class Masking : MonoBehaviour 
{
	public Transform mTransform;
	public Transform bTransform;
	public float bSpeed;

	public float ballX;

	public float temp;
	
	// Use this for initialization
	virtual public void Start () 
	{
		mTransform = transform;
		// Finds the ball's Transform through the object named Ball.
		bTransform = (Transform)(GameObject.Find("Ball").GetComponent("Transform"));
	}
	
	// Update is called once per frame
	virtual public void Update () 
	{
		if(bTransform.position.x>20)
		{
			temp = bTransform.position.x - 20;
			mTransform.position = new Vector3(20 + temp * 3.8f / (20 + 0.8f), mTransform.position.y, mTransform.position.z);
		}
		else if(bTransform.position.x<-20)
		{
			temp = -20 - bTransform.position.x;
			mTransform.position = new Vector3(-20 - temp * 3.8f / (20 + 0.8f), mTransform.position.y, mTransform.position.z);
		}
		else
			mTransform.position = new Vector3(bTransform.position.x, mTransform.position.y, mTransform.position.z);
	}
}
