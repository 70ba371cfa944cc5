/*
 * Bobs an object up and down between y -13 and -9, moving by speed each frame; plus holds the
 * direction and flips when a bound is crossed.
 */
using UnityEngine;

using System;

[Serializable]
public class Ch3_BG6_Wave : MonoBehaviour {
  public Transform mTransform;
  
  public float speed;
  public bool plus;

  public virtual void Start () { mTransform = transform; }
  
  public virtual void Update () 
  {
    if (plus) {
      mTransform.position = mTransform.position + new Vector3(0,speed,0);
      // An overshoot above -9 is clamped back to -9 before the object turns downward.
      if (mTransform.position.y <= -9) {} else {
        mTransform.position = new Vector3(mTransform.position.x,-9,mTransform.position.z);
        plus = false;
      }
    } else {
      mTransform.position = mTransform.position - new Vector3(0,speed,0);
      if (mTransform.position.y >= -13) {} else {
        mTransform.position = new Vector3(mTransform.position.x,-13,mTransform.position.z);
        plus = true;
      }
    }
  }
  
  public virtual void Main () { }
}
