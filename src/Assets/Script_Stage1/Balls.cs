/*
 * Player ball. Each frame it reads touches to set horizontal speed, applies gravity and moves,
 * handles the floor and the left and right edges, and makes the camera follow. Progress is kept in
 * PlayerPrefs: reaching the right edge moves to the next stage and reloads the chapter scene, and
 * at stage 60 it records an unlock and loads StageScene.
 */
using UnityEngine;

public class Balls : MonoBehaviour
{
	public Transform mTransform;
	public Transform cTransform;

	public float speedX;
	public float speedY;
	public float speedZ;

	public int stand;

	public int stage;
	public int type;

	// Use this for initialization
	virtual public void Start () 
	{
		// Half the screen width splits touches into left and right.
		stand = Screen.width / 2;

		cTransform = Camera.main.transform;

		mTransform = transform;

		speedX = 0;
		speedY = 0;
		type = PlayerPrefs.GetInt("Type");
		stage = PlayerPrefs.GetInt ("Ch"+type + "_Stage");
	}
	
	// Update is called once per frame
	virtual public void Update () 
	{
		RemoteUpdate ();
		PositionUpdate ();
		CheckArea ();
		RemoteCamera ();
	}

	virtual public void RemoteCamera()
	{
		// The camera follows the ball's x but stays between -20 and 20.
		if(mTransform.position.x<-20)
			cTransform.position = new Vector3(-20, cTransform.position.y, cTransform.position.z);
		else if(mTransform.position.x>20)
			cTransform.position = new Vector3(20, cTransform.position.y, cTransform.position.z);
		else 
			cTransform.position = new Vector3(mTransform.position.x, cTransform.position.y, cTransform.position.z);
	}

	virtual public void PositionUpdate()
	{
		speedY -= 0.03f;

		mTransform.position += new Vector3(speedX, speedY, speedZ);
	}

	virtual public void RemoteUpdate()
	{
		int touchCount = Input.touchCount;

		// With no touch, horizontal movement stops; otherwise speedX keeps its value until a new
		// touch begins.
		if(touchCount==0)
			speedX = 0;
		else
		{
			// Only touches that begin change direction, and a later touch in the same frame
			// overrides an earlier one.
			for(int i=0 ; i<touchCount ; i++)
			{
				Touch finger = Input.GetTouch(i);

				if(finger.phase == TouchPhase.Began)
				{
					if(finger.position.x>stand)
						speedX = 0.2f;
					else
						speedX = -0.2f;
				}
			}
		}
	}

	virtual public void CheckArea()
	{
		if(mTransform.position.x<-38)
			mTransform.position = new Vector3(-38, mTransform.position.y, mTransform.position.z);
		else if(mTransform.position.x>=38)
		{
			AppManager appManager = (AppManager)(GameObject.Find("AppManager").GetComponent("AppManager"));

			// At stage 60, UnlockT plus the type is set to 61 instead of advancing the chapter
			// stage.
			if(stage==60)
			{
				appManager.PreParing();
				PlayerPrefs.SetInt ("UnlockT" + type, ++stage);
				Application.LoadLevel("StageScene");
			}
			else
			{
				PlayerPrefs.SetInt ("Ch"+type + "_Stage", ++stage);
				Application.LoadLevel("Ch"+type + "_GameScene");
			}
		}

		// Below -10.8 the ball gets a fixed upward speed of 0.35, whatever its fall speed.
		if(mTransform.position.y<-10.8f)
			speedY = 0.35f;
	}

	virtual public void OnTriggerEnter(Collider col)
	{
		// Any trigger contact sends the ball back to x = -38 at the same height.
		mTransform.position = new Vector3(-38, mTransform.position.y, mTransform.position.z);
	}
}
