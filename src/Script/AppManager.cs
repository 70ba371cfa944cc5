/*
 * Keeps one object alive across scene loads that owns the background music and a pool of missile
 * objects. A scene calls OnChangingScene with its index; a new index, or any index after
 * PreParing, makes LoadBGM load that index's clip set from Resources. CheckBGM, polled through
 * Main, starts the next clip whenever the source has stopped, cycling three clips for indices 1 to
 * 5 with one counter per index. PreParing stops audio, unloads the clips, destroys the pool and
 * blocks CheckBGM until the next OnChangingScene. SetMSize builds the pool and CreateMissile
 * activates its first idle entry.
 */
using UnityEngine;

[System.Serializable]
public class AppManager : MonoBehaviour {
    /// <summary>
    /// Scratch reference, overwritten with the component of each missile CreateMissile configures.
    /// </summary>
    public Object_Missile Object_Missile;
    public GameObject Missile_Ball;

    /// <summary>
    /// Missile pool; null until SetMSize and again after ClearMissile.
    /// </summary>
    public GameObject[] mList;

    /// <summary>
    /// True from Awake and after PreParing; blocks CheckBGM and forces the next OnChangingScene to
    /// reload music even for an unchanged index.
    /// </summary>
    public bool isPreParing;
    public bool sound;
    /// <summary>
    /// Offset added to the spawner position in CreateMissile; Awake and SetMSize reset it to (0, 0,
    /// 0.1).
    /// </summary>
    public Vector3 misLocalVec;

    /// <summary>
    /// -1 until the first OnChangingScene; values 0 to 5 pick a clip set in LoadBGM and CheckBGM.
    /// </summary>
    public int stateOfscene;
    public int state;

    /// <summary>
    /// Index of the next clip for set 1 (t2State to t5State serve sets 2 to 5), cycling 0, 1, 2;
    /// nothing in this class resets them, so a set resumes its rotation where it stopped.
    /// </summary>
    public int t1State;
    public int t2State;
    public int t3State;
    public int t4State;
    public int t5State;

    public AudioSource mAudio;
    public AudioClip[] BGM;

    public void Awake()
    {
        // Keeps this object, its audio and its pool when scenes change; StageController finds it
        // by the name "AppManager".
        DontDestroyOnLoad(this.transform.gameObject);
        mAudio = (AudioSource)GetComponent("AudioSource");

        misLocalVec = new Vector3(0, 0, 0.1f);
        stateOfscene = -1;
        isPreParing = true;
        // Three null slots until LoadBGM replaces the array.
        BGM = new AudioClip[3];
    }
    public void Start()
    {
        int SoundFlag;
        // The first run stores Sound = 1, so sound defaults to on; a stored value other than 0 or
        // 1 leaves the field unchanged.
        if(!PlayerPrefs.HasKey("Sound")) {PlayerPrefs.SetInt("Sound" , 1);	sound = true;	}
        else
        {
            SoundFlag = PlayerPrefs.GetInt("Sound");
            if(SoundFlag == 1)	 sound = true;
            else if(SoundFlag == 0)	sound = false;
        }
    }
    /// <summary>
    /// StageController calls this before loading a game scene; stopping comes first so the playing
    /// clip is detached before it is unloaded.
    /// </summary>
    public void PreParing()
    {
        isPreParing = true;
        mAudio.Stop();
        Resources.UnloadAsset(mAudio.clip);
        mAudio.clip = null;

        ClearMissile();

        if(BGM != null)
        for(int i=0;i<BGM.Length;i++){
            if(BGM[i] != null) {Resources.UnloadAsset(BGM[i]); BGM[i]=null;}
        }
        // A null BGM is never indexed, because isPreParing stays true until OnChangingScene runs
        // LoadBGM again.
        BGM = null;
    }
    public void OnChangingScene(int _state)
    {
        // Example: OnChangingScene(0) twice in a row loads music once; the second call only clears
        // missiles. After PreParing, the same index reloads because BGM was nulled.
        if(stateOfscene != _state || isPreParing)
        {
            stateOfscene = _state;
            LoadBGM();
            isPreParing = false;
        }
        else ClearMissile();
    }
    /// <summary>
    /// Allocates a fresh array per index; an index outside 0 to 5 leaves BGM as it was.
    /// </summary>
    public void LoadBGM()
    {
        switch(stateOfscene)
        {
            case 0: //메인
                BGM = new AudioClip[1];
                BGM[0] = (AudioClip)Resources.Load("Music/1",typeof(AudioClip));
                break;
            case 1: //시간
                BGM = new AudioClip[3];
                BGM[0] = (AudioClip)Resources.Load("Music/2",typeof(AudioClip));
                BGM[1] = (AudioClip)Resources.Load("Music/3",typeof(AudioClip));
                BGM[2] = (AudioClip)Resources.Load("Music/4",typeof(AudioClip));
                break;
            case 2: //구름
                BGM = new AudioClip[3];
                BGM[0] = (AudioClip)Resources.Load("Music/5",typeof(AudioClip));
                BGM[1] = (AudioClip)Resources.Load("Music/6",typeof(AudioClip));
                BGM[2] = (AudioClip)Resources.Load("Music/7",typeof(AudioClip));
                break;
            case 3: //번개
                BGM = new AudioClip[3];
                BGM[0] = (AudioClip)Resources.Load("Music/8",typeof(AudioClip));
                BGM[1] = (AudioClip)Resources.Load("Music/9",typeof(AudioClip));
                BGM[2] = (AudioClip)Resources.Load("Music/10",typeof(AudioClip));
                break;
            case 4:	//불
                BGM = new AudioClip[3];
                BGM[0] = (AudioClip)Resources.Load("Music/11",typeof(AudioClip));
                BGM[1] = (AudioClip)Resources.Load("Music/12",typeof(AudioClip));
                BGM[2] = (AudioClip)Resources.Load("Music/13",typeof(AudioClip));
                break;
            case 5:	//별똥
                BGM = new AudioClip[3];
                BGM[0] = (AudioClip)Resources.Load("Music/14",typeof(AudioClip));
                BGM[1] = (AudioClip)Resources.Load("Music/15",typeof(AudioClip));
                BGM[2] = (AudioClip)Resources.Load("Music/16",typeof(AudioClip));
                break;
        }
    }
    /// <summary>
    /// Polled; it acts only when the source has stopped, no PreParing is pending and sound is on. A
    /// paused source reports not playing, so after sound is switched back on the next poll starts a
    /// clip from its beginning.
    /// </summary>
    public void CheckBGM() {
        if(!mAudio.isPlaying && !isPreParing  && sound)
        {
            // Cleared first so that an index with no matching case leaves no clip assigned.
            mAudio.clip = null;
            switch(stateOfscene)
            {
                case 0: //메인
                    mAudio.clip = BGM[0];
                    mAudio.Play();
                    break;

                case 1: //시간
                    // Example: t1State 0 plays BGM[0] and becomes 1; the next stop plays BGM[1]
                    // and it becomes 2; then BGM[2] plays and it wraps to 0. Any other value
                    // matches no case and nothing plays.
                    switch(t1State)
                    {
                        case 0:
                            mAudio.clip = BGM[0];
                            mAudio.Play();
                            t1State++;
                            break;
                        case 1:
                            mAudio.clip = BGM[1];
                            mAudio.Play();
                            t1State++;
                            break;
                        case 2:
                            mAudio.clip = BGM[2];
                            mAudio.Play();
                            t1State= 0;
                            break;
                    }
                    break;

                case 2: //구름
                    switch(t2State)
                    {
                        case 0:
                            mAudio.clip = BGM[0];
                            mAudio.Play();
                            t2State++;
                            break;
                        case 1:
                            mAudio.clip = BGM[1];
                            mAudio.Play();
                            t2State++;
                            break;
                        case 2:
                            mAudio.clip = BGM[2];
                            mAudio.Play();
                            t2State= 0;
                            break;
                    }
                    break;

                case 3: //번개
                    switch(t3State)
                    {
                        case 0:
                            mAudio.clip = BGM[0];
                            mAudio.Play();
                            t3State++;
                            break;
                        case 1:
                            mAudio.clip = BGM[1];
                            mAudio.Play();
                            t3State++;
                            break;
                        case 2:
                            mAudio.clip = BGM[2];
                            mAudio.Play();
                            t3State= 0;
                            break;
                    }
                    break;

                case 4: //불
                    switch(t4State)
                    {
                        case 0:
                            mAudio.clip = BGM[0];
                            mAudio.Play();
                            t4State++;
                            break;
                        case 1:
                            mAudio.clip = BGM[1];
                            mAudio.Play();
                            t4State++;
                            break;
                        case 2:
                            mAudio.clip = BGM[2];
                            mAudio.Play();
                            t4State= 0;
                            break;
                    }
                    break;

                case 5:	//별똥
                    switch(t5State)
                    {
                        case 0:
                            mAudio.clip = BGM[0];
                            mAudio.Play();
                            t5State++;
                            break;
                        case 1:
                            mAudio.clip = BGM[1];
                            mAudio.Play();
                            t5State++;
                            break;
                        case 2:
                            mAudio.clip = BGM[2];
                            mAudio.Play();
                            t5State= 0;
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Overrides the spawn offset until the next SetMSize resets it.
    /// </summary>
    public void SetMisVec(Vector3 _vec)
    {
        misLocalVec = _vec;
    }
    /// <summary>
    /// Destroys any old pool, then creates _size inactive clones at the origin with this object's
    /// rotation. Size 0 gives an empty pool, so CreateMissile spawns nothing; a negative size
    /// throws when the array is allocated.
    /// </summary>
    public void SetMSize(int _size)
    {
        ClearMissile();
        mList = new GameObject[_size];
        misLocalVec = new Vector3(0, 0,	0.1f);
        for(int i=0;i<_size;i++)
        {
            mList[i] = (GameObject)Instantiate(Missile_Ball, new Vector3(0, 0, 0),	transform.rotation);
            mList[i].SetActive(false);
        }
    }
    public void CreateMissile(Transform _transform, Vector3 _scVec, Vector3 _spVec, Vector3 _acVec, float _angle, Material _mat)
    {
        // Linear scan for the first inactive entry; if every entry is active, no missile appears.
        // SetMSize must have run first, since a null mList throws here.
        for(int i=0;i<mList.Length;i++)
        {
            if(!mList[i].activeInHierarchy)
            {
                Object_Missile = (Object_Missile)mList[i].GetComponent("Object_Missile");
                // Example: a spawner at (1, 2, 0) with the default offset places the missile at
                // (1, 2, 0.1).
                mList[i].transform.position = _transform.position + misLocalVec;
                mList[i].transform.rotation = _transform.rotation;

                Object_Missile.SetMaterial(_mat);
                Object_Missile.SetRotate(_angle);
                Object_Missile.SetScale(_scVec);
                Object_Missile.SetSpeed(_spVec);
                Object_Missile.SetAcc(_acVec);

                // Activated only after every setter has run, so the missile becomes active already
                // configured.
                mList[i].SetActive(true);
                break;
            }
        }
    }
    /// <summary>
    /// Destroys rather than deactivates, so a cleared pool must be rebuilt by SetMSize; null
    /// entries are skipped.
    /// </summary>
    public void ClearMissile()
    {
        if(!(mList == null))
        {
            for(int i=0;i<mList.Length;i++) if(mList[i] != null) {Destroy(mList[i]); mList[i]=null;}
            mList=null;
        }
    }
    public void  Main (){
        // Polls CheckBGM 0.3 s after the call and every 0.8 s after that, so a finished track is
        // followed by the next within about 0.8 s.
        InvokeRepeating("CheckBGM", 0.3f, 0.8f);
    }
}
