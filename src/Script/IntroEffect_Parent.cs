/*
 * Keeps this object when scenes are loaded.
 */
using UnityEngine;

[System.Serializable]
public class IntroEffect_Parent : MonoBehaviour {
    public void Awake()
    {
        DontDestroyOnLoad(this.transform.gameObject);
    }
    public void  Main (){}
}
