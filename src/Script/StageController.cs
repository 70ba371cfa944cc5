/*
 * Runs the stage-select scene. Awake reads the chapter type, its saved page and its unlock level
 * from PlayerPrefs keys built from type. Start tells AppManager this is scene 0, sets the sound
 * icon, places the camera on the saved page and spawns the intro effect if none exists. Each frame
 * CheckButton reads the first touch: a fast horizontal move starts a one-page camera slide, and a
 * release after a touch that began without swiping casts a ray to pick a button. CamAni then moves
 * the camera toward DestX with easing.
 */
using UnityEngine;

[System.Serializable]
public class StageController : MonoBehaviour {

    public AppManager AppManager;
    public GameObject matchOne;
    public GameObject buttons;
    public GameObject GameType;
    public GameObject sound;
    
    /// <summary>
    /// Set when a touch begins and cleared by a swipe or a release; only a release with this still
    /// true counts as a tap.
    /// </summary>
    public bool	down;
    public bool plus;
    /// <summary>
    /// True during a slide; CheckButton ignores all touches until CamAni finishes.
    /// </summary>
    public bool ing;

    public RaycastHit hit;

    public string c_name;
    public int startPage;
    public int endPage;
    public int page;
    public int type;

    public Camera cam;
    public Camera cam2;

    /// <summary>
    /// startX, speedX and startAccLoop are never assigned from code here; speedX returns to startX
    /// after each slide.
    /// </summary>
    public float startX;
    public float speedX;
    public float DestX;

    public float range;
    public int movingLoop;
    /// <summary>
    /// Frames at full speed before the speed starts to decay.
    /// </summary>
    public int startAccLoop;

    public bool isSwipe;
    public Vector3 fingerStartPos;
    public Vector3 fingerEndPos;
    public float rr;
    public float swipeStand;
    public int unLock;

    public Material disable;
    public Material able;

    public Material s_off;
    public Material s_on;

    public void Awake()
    {
        // Missing keys read as 0, so a first visit gives type 0, page 0 and unLock 0.
        type = PlayerPrefs.GetInt("Type");
        page = PlayerPrefs.GetInt("Ch"+type+"_Page");
        unLock = PlayerPrefs.GetInt("UnlockT"+type );
    }
    public void Start()
    {
        AppManager = (AppManager)GameObject.Find("AppManager").GetComponent("AppManager");
        // Index 0 is the single-track set; a repeat visit only clears missiles unless PreParing
        // has run since.
        AppManager.OnChangingScene(0);
        
        if(PlayerPrefs.GetInt("Sound") == 1)  sound.renderer.material = s_on;
        else 				sound.renderer.material = s_off;
        
        // Swipe threshold per frame of finger movement, 1/80 of the screen width: 16 pixels on a
        // 1280-pixel screen.
        swipeStand = Screen.width/80f;
        ing = false;
        plus = false;
        range = 20;
        startPage = 1;
        endPage = 6;
        // Example: type 2 loads "Material/Intro_Type02".
        GameType.renderer.material = (Material)Resources.Load("Material/Intro_Type0"+type);

        // Page n puts the camera at x = 20n - 20, so page 1 is at 0 and page 6 at 100, one range
        // apart per page.
        cam.transform.position = new Vector3(-20 + page*20,cam.transform.position.y,cam.transform.position.z);

        //이펙트를 넣어준다.
        GameObject releaseEffect = null;
        GameObject obj = null;
        // Looked up by its clone name so that returning to this scene does not add a second copy.
        obj = GameObject.Find("IntroAnimate(Clone)");
        if(obj == null)
        {
            releaseEffect = (GameObject)Resources.Load("Back/IntroAnimate");
            obj = (GameObject)Instantiate(releaseEffect, new Vector3(0, 0, 0), transform.rotation);
        }
    }
    public void Update()
    {
        // Input runs first, so a slide started this frame already moves the camera in the same
        // frame.
        CheckButton();
        CamAni();
    }
    public void CamAni()
    {
        if(ing)
        {
            if(plus)
            {
                movingLoop++;
                // After startAccLoop frames the speed shrinks by 7% per frame while at least 0.05,
                // stopping just under it (0.05 becomes 0.0465), so the camera always keeps moving
                // until it reaches DestX.
                if(movingLoop>startAccLoop)
                {
                    if(speedX >= 0.05f)	speedX*=0.93f;
                }
                cam.transform.position += new Vector3(speedX, 0 , 0);
                if(cam.transform.position.x >= DestX)
                {
                    // Snaps to DestX to remove the overshoot of the last step and readies the
                    // fields for the next slide.
                    cam.transform.position = new Vector3(DestX,cam.transform.position.y,cam.transform.position.z);
                    movingLoop = 0;
                    speedX= startX;
                    ing =false;
                }
            }
            else
            {
                movingLoop++;
                if(movingLoop>startAccLoop)
                {
                    if(speedX >= 0.05f) speedX*=0.93f;
                }
                cam.transform.position -= new Vector3(speedX, 0 , 0);
                if(cam.transform.position.x <= DestX)
                {cam.transform.position = new Vector3(DestX,cam.transform.position.y,cam.transform.position.z); movingLoop = 0; speedX= startX; ing =false;}
            }
        }
    }
    public void CheckButton()
    {
        if(!ing && Input.touchCount > 0)
        {
            if(Input.GetTouch(0).phase == TouchPhase.Moved/*입력해올때*/)
            {
                Vector2 tt = 	Input.GetTouch(0).deltaPosition;
                // A finger moving right goes to the previous page; page changes when the slide
                // starts, and DestX is measured from the camera's current x.
                if(tt.x > swipeStand)
                {
                    // Cleared even at the first or last page, so a swipe there never counts as a
                    // tap.
                    down = false;
                    if(page > startPage)
                    {
                        ing = true;
                        plus = false;
                        DestX = cam.transform.position.x-range;
                        page--;
                    }
                }
                else if(tt.x*-1 > swipeStand)
                {
                    down = false;
                    if(page < endPage)
                    {
                        ing = true;
                        plus = true;
                        DestX = cam.transform.position.x+range;
                        page++;
                    }
                }
            }
            else if(Input.GetTouch(0).phase == TouchPhase.Ended /*떼어낼때*/)
            {
                if(down)
                {
                    // The ray is built from Input.mousePosition, and the hit object is recognised
                    // by its name.
                    Ray ray = cam.ScreenPointToRay(Input.mousePosition);
                    if(Physics.Raycast(ray, out hit))
                    {
                        matchOne = hit.transform.gameObject;
                        c_name = matchOne.transform.name;
                        if(c_name == "BackButton")
                        {
                            // Saves the page so that Awake restores it on the next visit.
                            PlayerPrefs.SetInt("Ch"+type+"_Page", page);
                            Application.LoadLevel("IntroScene");
                        }
                        else if(c_name == "Button")
                        {
                            StageButton sButton = (StageButton)matchOne.GetComponent("StageButton");
                            // A tap on a stage above unLock does nothing; an open stage releases
                            // music and the missile pool through PreParing before the game scene
                            // loads.
                            if(sButton.stage <= unLock)
                            {
                                AppManager.PreParing();
                                PlayerPrefs.SetInt("Ch"+type+"_Stage", sButton.stage);
                                Application.LoadLevel("Ch"+type+"_GameScene");
                            }
                        }
                        else if(c_name == "SoundButton")  ChangeSoundOption();
                    }
                }
                // Any release ends the tap, whether or not it hit a button.
                down = false;
            }
            else if(Input.GetTouch(0).phase == TouchPhase.Began/*처음에 입력들어왔을때*/)
            {
                down = true;
            }
        }
    }
    /// <summary>
    /// Toggles both the stored setting and AppManager.sound. Turning sound off pauses the track;
    /// turning it on does not resume it, and the next CheckBGM poll starts a clip instead.
    /// </summary>
    public void ChangeSoundOption()
    {
        // Any value other than 1, including a missing key read as 0, counts as off, so the toggle
        // turns sound on.
        int SoundFlag = PlayerPrefs.GetInt("Sound");
        if(SoundFlag == 1)
        {
            AppManager.sound = false;
            AppManager.mAudio.Pause();
            sound.renderer.material = s_off;
            PlayerPrefs.SetInt("Sound", 0);
        }
        else
        {
            AppManager.sound = true;
            sound.renderer.material = s_on;
            PlayerPrefs.SetInt("Sound", 1);
        }
    }
    public void  Main (){}
}
