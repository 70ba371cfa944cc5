/*
 * Swings this object around its parent at a random radius; each frame the parent turns one way and
 * the child turns 1.1 times as far the other way, a net slow spin of its own.
 */
using UnityEngine;

[System.Serializable]
public class IntroEffect_Child : MonoBehaviour {
    public Transform pTransform;
    public Transform mTransform;

    public float local;
    public float angle;

    public void Start()
    {
        // A random multiple of 10 from 0 to 350 degrees; the child's opposite turn cancels it,
        // keeping its initial world facing.
        int randomAngle = (Random.Range(0,36))*10;

        pTransform = this.transform.parent;
        mTransform = this.transform;

        local = Random.Range(0.25f,0.75f);
        Vector3 tVec = mTransform.localPosition; tVec.x = local; mTransform.localPosition = tVec;

        angle = Random.Range(0.35f,0.75f);

        pTransform.Rotate(0, 0, randomAngle);
        mTransform.Rotate(0, 0, -randomAngle);
    }
    public void Update() {
        pTransform.Rotate(0,0, angle);
        mTransform.Rotate(0,0, -angle*1.1f);
    }
    public void  Main (){}
}
