/*
 * On each Fire1 release, casts a ray from this object's camera through the pointer. If it hits the
 * back object, it turns off the main camera and this one, calls AppManager.PreParing and loads
 * StageScene.
 */
using System;
using UnityEngine;

[Serializable]
public class UICam : MonoBehaviour
{
	public AppManager AppManager;

	public GameObject matchOne;

	public RaycastHit hit;

	public Ray ray;

	public GameObject back;

	public Camera cam;

	public int stage;

	public int type;

	public UICam()
	{
	}

	public virtual void Start()
	{
		AppManager = (AppManager)GameObject.Find("AppManager").GetComponent("AppManager");
		type = PlayerPrefs.GetInt("Type");
		// The key is built from the saved type, for example Type 2 reads "Ch2_Stage"; a missing
		// Type gives 0.
		stage = PlayerPrefs.GetInt("Ch" + type + "_Stage");
		cam = gameObject.camera;
	}

	public virtual void Update()
	{
		if (Input.GetButtonUp("Fire1"))
		{
			ray = cam.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit, float.PositiveInfinity))
			{
				matchOne = hit.transform.gameObject;
				// A hit on any other object is ignored.
				if (matchOne == back)
				{
					Camera.main.enabled = false;
					cam.enabled = false;
					AppManager.PreParing();
					Application.LoadLevel("StageScene");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
