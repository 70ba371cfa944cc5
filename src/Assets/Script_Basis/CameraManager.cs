/*
 * Letterboxes every camera in the scene to a fixed 10:6 aspect at startup. It estimates the screen
 * diagonal in inches from Screen.dpi and uses it to choose an inset that grows with device size.
 * It then works out the bar size that centres a 10:6 area on the screen, and writes both values
 * into each camera's normalized viewport rect.
 */
using UnityEngine;

public class CameraManager : MonoBehaviour 
{
	virtual public void Awake() 
	{
		int numCam = Camera.allCameras.Length;
		Camera cam = null;

		float vWidth = Screen.width;
		float vHeight = Screen.height;
		float notchOffset;
		notchOffset = 0.0f;
		float bannerOffset;
		bannerOffset = 0.0f;
		float r;
		r = 0.0f;
		int i;
		i = 0;

		if (Screen.dpi > 0)
		{
			// Pixels divided by dots per inch give inches, and c is the diagonal; for example,
			// 1080x1920 at 440 dpi gives about 2.45 by 4.36 inches, so c is about 5.0.
			float a = vWidth/(Screen.dpi*1.0f);
			float b = vHeight/(Screen.dpi*1.0f);
			float c = Mathf.Sqrt(a*a + b*b);
			
			// The inset is 0 up to 5 inches, rises piecewise after that (at c = 6.5 it is 0.04 +
			// 0.04*0.5 = 0.06), and is fixed at 0.18 above 10 inches.
			if (c <= 5)
				notchOffset = 0.0f;
			else if (5 < c && c <= 6)
				notchOffset = 0.03f + 0.01f*(c - 5);
			else if (6 < c && c <= 7)
				notchOffset = 0.04f + 0.04f*(c - 6);
			else if (7 < c && c <= 10)
				notchOffset = 0.08f + 0.03f*(c - 7);
			else if (10 < c)
				notchOffset = 0.18f;
			
		}
		else
		{
			// With no dpi reading, a fixed inset of 0.05 is used.
			notchOffset = 0.05f;
		}
		
		// A screen narrower than 10:6 gets bars above and below; any other screen gets bars at
		// left and right.
		if(vWidth / vHeight < 10.0f / 6.0f)
		{
			// Scaling the width to 5 puts the height in units where 3 is the 10:6 height; a 4:3
			// screen gives a height of 3.75, so each bar is (3.75-3)*0.5/3.75 = 0.1.
			r = 5 / vWidth;
			
			vWidth *= r;
			vHeight *= r;
			
			bannerOffset = (vHeight - 3) * 0.5f / vHeight;
			
			// Rounds the bar fraction up at four decimals, so the bar is never smaller than the
			// exact value.
			bannerOffset *= 10000.0f;
			
			bannerOffset = Mathf.Ceil(bannerOffset);
			
			bannerOffset /= 10000.0f;
			
			bannerOffset += notchOffset;
			
			for (i = 0; i < numCam; i++)
			{
				cam = Camera.allCameras[i];
				cam.aspect = 10.0f / 6.0f;
				// notchOffset trims the sides and bannerOffset trims top and bottom; each size
				// shrinks by twice its offset, so the viewport stays centred.
				cam.rect = new Rect(notchOffset, bannerOffset, 1 - 2*notchOffset, 1 - 2*bannerOffset);
				cam.transparencySortMode = TransparencySortMode.Orthographic;
			}
		}
		else
		{
			// Here the height is scaled to 3, so the width can be compared with 5.
			r = 3 / vHeight;
			
			vWidth *= r;
			vHeight *= r;
			
			bannerOffset = (vWidth - 5) * 0.5f / vWidth;
			
			bannerOffset *= 10000.0f;
			
			bannerOffset = Mathf.Ceil(bannerOffset);
			
			bannerOffset /= 10000.0f;
			
			bannerOffset += notchOffset;
			
			for (i = 0; i < numCam; i++)
			{
				cam = Camera.allCameras[i];
				cam.aspect = 10.0f / 6.0f;
				cam.rect = new Rect(bannerOffset, notchOffset, 1 - 2*bannerOffset, 1 - 2*notchOffset);
				cam.transparencySortMode = TransparencySortMode.Orthographic;
			}
		}
	}


}
