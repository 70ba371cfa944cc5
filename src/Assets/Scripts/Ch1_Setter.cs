/*
 * Sets up a chapter 1 game scene: Awake stores the page and raises the unlock mark for the saved
 * stage, and Start swaps the intro animation for a background and then removes this object.
 */
using UnityEngine;

public class Ch1_Setter : MonoBehaviour
{
	public int stage;

	public virtual void Awake()
	{
		stage = PlayerPrefs.GetInt("Ch1_Stage");

		PlayerPrefs.SetInt ("Ch1_Page", (stage - 1) / 10 + 1);
		
		if (stage > PlayerPrefs.GetInt("UnlockT1"))
			PlayerPrefs.SetInt("UnlockT1", stage);
	}
	
	public virtual void Start ()
	{
		Destroy (GameObject.Find ("IntroAnimate(Clone)"));

		AppManager appmanager = (AppManager)GameObject.Find ("AppManager").GetComponent ("AppManager");
		appmanager.OnChangingScene (1);

		// Stages cycle through six backgrounds, so stage 7 loads Ch1_BG1 again.
		GameObject BG = Resources.Load ("Back/Ch1_BG" + ((stage - 1) % 6 + 1), typeof(GameObject)) as GameObject;
		Instantiate (BG, new Vector3 (0, 0, 0), transform.rotation);

		Destroy (gameObject);
	}
}
