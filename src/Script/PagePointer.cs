/*
 * Each frame sets this marker's x to -2.5 plus one twentieth of the main camera's x; a camera at x
 * 40 puts it at -0.5.
 */
using UnityEngine;

[System.Serializable]
public class PagePointer : MonoBehaviour {
    public Transform mTransform;
    public Transform cTransform;

    public void Start()
    {
        mTransform = this.transform;
        cTransform = Camera.main.transform;
    }
    public void Update()
    {
        mTransform.position = new Vector3(-2.5f+cTransform.position.x/20, mTransform.position.y, mTransform.position.z);
    }
    public void  Main (){}
}
