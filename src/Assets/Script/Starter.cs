/*
 * Sets the frame rate to 60 and seeds saved progress in PlayerPrefs: stage, page and unlock values
 * for chapters 1 to 5, each set to 1 only if it has no saved value yet. It then loads IntroScene,
 * so later scenes can read these keys.
 */
using System;
using UnityEngine;

[Serializable]
public class Starter : MonoBehaviour
{
	public Starter()
	{
	}

	public virtual void Start()
	{
		Application.targetFrameRate = 60;
		// Each HasKey check keeps values already saved from earlier runs, so relaunching does not
		// reset progress to 1.
		if (!PlayerPrefs.HasKey("Ch1_Stage"))
		{
			PlayerPrefs.SetInt("Ch1_Stage", 1);
		}
		if (!PlayerPrefs.HasKey("Ch2_Stage"))
		{
			PlayerPrefs.SetInt("Ch2_Stage", 1);
		}
		if (!PlayerPrefs.HasKey("Ch3_Stage"))
		{
			PlayerPrefs.SetInt("Ch3_Stage", 1);
		}
		if (!PlayerPrefs.HasKey("Ch4_Stage"))
		{
			PlayerPrefs.SetInt("Ch4_Stage", 1);
		}
		if (!PlayerPrefs.HasKey("Ch5_Stage"))
		{
			PlayerPrefs.SetInt("Ch5_Stage", 1);
		}
		if (!PlayerPrefs.HasKey("Ch1_Page"))
		{
			PlayerPrefs.SetInt("Ch1_Page", 1);
		}
		if (!PlayerPrefs.HasKey("Ch2_Page"))
		{
			PlayerPrefs.SetInt("Ch2_Page", 1);
		}
		if (!PlayerPrefs.HasKey("Ch3_Page"))
		{
			PlayerPrefs.SetInt("Ch3_Page", 1);
		}
		if (!PlayerPrefs.HasKey("Ch4_Page"))
		{
			PlayerPrefs.SetInt("Ch4_Page", 1);
		}
		if (!PlayerPrefs.HasKey("Ch5_Page"))
		{
			PlayerPrefs.SetInt("Ch5_Page", 1);
		}
		if (!PlayerPrefs.HasKey("UnlockT1"))
		{
			PlayerPrefs.SetInt("UnlockT1", 1);
		}
		if (!PlayerPrefs.HasKey("UnlockT2"))
		{
			PlayerPrefs.SetInt("UnlockT2", 1);
		}
		if (!PlayerPrefs.HasKey("UnlockT3"))
		{
			PlayerPrefs.SetInt("UnlockT3", 1);
		}
		if (!PlayerPrefs.HasKey("UnlockT4"))
		{
			PlayerPrefs.SetInt("UnlockT4", 1);
		}
		if (!PlayerPrefs.HasKey("UnlockT5"))
		{
			PlayerPrefs.SetInt("UnlockT5", 1);
		}
		// This runs only after every key is seeded, so scenes loaded next always find them.
		Application.LoadLevel("IntroScene");
	}

	public virtual void Main()
	{
	}
}
