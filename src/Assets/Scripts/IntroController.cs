using UnityEngine;
using System.Diagnostics;

/*
 * IntroController class
 * attach :		IntroManager
 */
[System.Serializable]
public class IntroController : MonoBehaviour {
	public AppManager AppManager;
	public GameObject matchOne ;
	public GameObject sound;
	public Material s_on, s_off;
	public bool plus;
	public bool ing;
	public RaycastHit hit;
	public string c_name;
	public int state;
	public Camera cam ,cam2;
	public float startX, speedX, rightX, leftX;
	public int movingLoop, startAccLoop;
	
	/*
	 * initialize
	 * ing state is that camera is moving
	 * plus state is direction of camera. plus for right, minus for left(for camera)
	 * is it clicked?
	 * What kind of obj hit
	 * which state (ex main state...)
	 * default camera position, speed, end position
	 * startAccLoop for acceleration
	 * 
	 */
	public virtual void  Start () {
		AppManager = (AppManager)GameObject.Find("AppManager").GetComponent("AppManager");
		AppManager.OnChangingScene(0);
		ing = false;
		plus = false;
		if(AppManager.sound)
			sound.renderer.material = s_on;
		else
			sound.renderer.material = s_off;
		//if Intro Animation is already start
		//don't show intro animation
		GameObject obj = null;
		GameObject animate = null;
		animate = GameObject.Find("IntroAnimate(Clone)");
		if(animate == null)
		{
			obj = (GameObject)Resources.Load("Back/IntroAnimate");
			animate = (GameObject)Instantiate(obj, new Vector3(0, 0, 0), transform.rotation);
			state = 0;
		}
		else
		{
			cam.transform.position = new Vector3(40, 0, -10);
			state = 1;
		}
		
		
	}
	
	public virtual void  Update () {
		CheckButton();
		CamAni();
		
	}//end of Update()
	
	
	/* camera animation method, write just easing method
	 * ing is check the camera is moving
	 * state is to check state
	 */
	public virtual void  CamAni (){
		if(ing)
		{
			if(plus)
			{
				movingLoop++;
				if(movingLoop > startAccLoop)
				{
					if(speedX < 0.05f)
					{}
					else
						speedX *= 0.93f;
				}	
				
				cam.transform.position += new Vector3(speedX, 0, 0);
				
				if(cam.transform.position.x >= rightX)
				{
					cam.transform.position = new Vector3(rightX, cam.transform.position.y, cam.transform.position.z);
					movingLoop = 0;
					speedX = startX;
					ing = false;	
				}//end ending Loop
				
			}
			else
			{
				movingLoop++;
				if(movingLoop > startAccLoop)
				{
					if(speedX < 0.05f)
					{}
					else
						speedX *= 0.93f;
				}	
				
				cam.transform.position -= new Vector3(speedX, 0, 0);
				
				if(cam.transform.position.x <= leftX)
				{
					cam.transform.position = new Vector3(leftX, cam.transform.position.y, cam.transform.position.z);
					movingLoop = 0;
					speedX = startX;
					ing = false;	
				}//end ending Loop
			}
		}//end ending if(ing)
		
	}//end CamAni()
	
	
	
	/* Check Raycast button. If hit, get the name and compare it.
	 * To get an game object, do obj.transform.name
	 * Button name is equal to Object name!
	 * ex) startButton...
	 * if a name of button is "X", do the function X;
	 */
	public virtual void  CheckButton (){
		if(ing)
			return ;
		Ray ray = new Ray();
		switch(state)
		{
			case 0:
			if(Input.GetButtonUp("Fire1"))
			{
				ray = cam.ScreenPointToRay(Input.mousePosition);
				if(Physics.Raycast(ray, out hit, Mathf.Infinity))
				{
					matchOne = hit.transform.gameObject;
					c_name = matchOne.transform.name;
					if(c_name == "ButtonStart")
					{
						ing = true;
						plus = true;
						rightX = 40;
						leftX = 0;
						state = 1;
					}//end if startButton
					
					else if(c_name == "ButtonCredit")
					{
						ing = true;
						plus = false;
						rightX = 0;
						leftX = -40;
						state = 2;
						
					}//end if Credit btn
					else if(c_name == "ButtonExit")
						QuitDynamic();
					else if(c_name == "SoundButton")
						ChangeSoundOption();
					
				}
			}//end if button
			break;
			
			case 1:
			if(Input.GetButtonUp("Fire1"))
			{
				ray = cam.ScreenPointToRay(Input.mousePosition);
				if(Physics.Raycast(ray, out hit, Mathf.Infinity))
				{
					matchOne = hit.transform.gameObject;
					c_name = matchOne.transform.name;
					
					if(c_name == "Type1")
					{
						PlayerPrefs.SetInt("Type", 1);
						Application.LoadLevel("StageScene");
					}//end if Type1
					
					else if(c_name == "Type2")
					{
						PlayerPrefs.SetInt("Type", 2);
						Application.LoadLevel("StageScene");
					}//end if Type2
					
					else if(c_name == "Type3")
					{
						PlayerPrefs.SetInt("Type", 3);
						Application.LoadLevel("StageScene");
					}//end if Type3
					
					else if(c_name == "Type4")
					{
						PlayerPrefs.SetInt("Type", 4);
						Application.LoadLevel("StageScene");
					}//end if Type4
					
					else if(c_name == "Type5")
					{
						PlayerPrefs.SetInt("Type", 5);
						Application.LoadLevel("StageScene");
					}//end if Type5
					
					//back button
					else if(c_name == "BackButton")
					{
						ing = true;
						plus = false;
						rightX = 40;
						leftX = 0;
						state = 0;	
					}
					else if(c_name == "SoundButton")
						ChangeSoundOption();
				}//end ending if Control
			}//end if button
			break;
			
			case 2:
			if(Input.GetButtonUp("Fire1"))
			{
				ray = cam.ScreenPointToRay(Input.mousePosition);
				if(Physics.Raycast(ray, out hit, Mathf.Infinity))
				{
					matchOne = hit.transform.gameObject;
					c_name = matchOne.transform.name;
					
					
					//back button
					if(c_name == "BackButton")
					{
						ing = true;
						plus = true;
						rightX = 0;
						leftX = -40;
						state = 0;	
					}
					else if(c_name == "SoundButton")
						ChangeSoundOption();
				}//end ending if Control
			}//end if button
			break;
			
		}//end switch 
		
	}//end CheckButton()
	
	public virtual void  ChangeSoundOption (){
		int value = PlayerPrefs.GetInt("Sound");
		//turn off
		if(value == 1)
		{
			AppManager.sound = false;
			AppManager.mAudio.Pause();
			sound.renderer.material = s_off;
			PlayerPrefs.SetInt("Sound", 0);
		}//end if
		
		//turn on
		else if(value == 0)
		{
			if(!AppManager.mAudio.isPlaying)
				AppManager.mAudio.Play();
			AppManager.sound = true;
			sound.renderer.material = s_on;
			PlayerPrefs.SetInt("Sound" , 1);
			
		}//end else if
	}//end ChangeSoundOption()
	
	
	public virtual void  QuitDynamic (){
		cam.enabled = false;
		cam2.enabled = false;
		AppManager.PreParing();
		
		PlayerPrefs.Save();
		
		ProcessThreadCollection currentThreads = Process.GetCurrentProcess().Threads;
		foreach (ProcessThread currentThread in currentThreads)
			currentThread.Dispose();
		Process.GetCurrentProcess().Kill();
	}//end QuitDynamic
	
	
}//end class
