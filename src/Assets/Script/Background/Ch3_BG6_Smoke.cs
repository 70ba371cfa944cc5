/*
 * Lifts a smoke sprite by speed each frame and grows it by scale each frame until its x scale
 * reaches 3.
 */
using UnityEngine;

using System;

[Serializable]
public class Ch3_BG6_Smoke : MonoBehaviour {
  public Transform mTransform;

  public float speed;
  public float scale;

  public virtual void Start () { mTransform = transform; }
  
  public virtual void Update () 
  {
    mTransform.position = mTransform.position + new Vector3(0,speed,0);
    // Once it passes y 14, it restarts at a fixed point with zero width and height, so it grows
    // again from nothing.
    if (mTransform.position.y <= 14) {} else {
      mTransform.position = new Vector3(20,8,2.9f);
      mTransform.localScale = new Vector3(0,0,1);
    }
    if (mTransform.localScale.x >= 3) {} else {
      mTransform.localScale = mTransform.localScale + new Vector3(scale,scale,0);
    }
  }

  public virtual void Main () { }
}
