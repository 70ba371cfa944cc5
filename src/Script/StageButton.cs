/*
 * Sets up a stage button: it finds StageController by name and shows the disabled material when
 * stage is above unLock, otherwise the enabled one. It then spawns two digit quads as children,
 * ones on the right and tens on the left. Each quad shows one column, 0.1 wide in u, of its
 * texture, with the column index taken from the matching digit.
 */
using UnityEngine;

[System.Serializable]
public class StageButton : MonoBehaviour {

    public int stage;
    public GameObject num1;
    public GameObject num2;

    public void Start()
    {
        // Half the spacing between the two digit quads, which also sit 0.01 lower in z than the
        // button.
        float StandX = 0.35f;
        GameObject tNum1 = null;
        GameObject tNum2 = null;

        MeshFilter thatMesh;
        Vector2[] thatUV;
        StageController sController = null;

        sController =  (StageController)GameObject.Find("StageController").GetComponent("StageController");
        if(stage > sController.unLock)	this.renderer.material = sController.disable;
        else this.renderer.material = sController.able;

        tNum1 = (GameObject)Instantiate(num1, new Vector3(this.transform.position.x + StandX, this.transform.position.y, this.transform.position.z-0.01f),	transform.rotation);
        tNum1.transform.parent = this.transform;
        tNum2 = (GameObject)Instantiate(num2, new Vector3(this.transform.position.x - StandX, this.transform.position.y, this.transform.position.z-0.01f),	transform.rotation);
        tNum2.transform.parent = this.transform;

        // A one-digit stage shows the first column on the tens quad and column = stage on the ones
        // quad.
        if(stage<10)
        {
            thatMesh = (MeshFilter)tNum2.GetComponent("MeshFilter");
            thatUV = thatMesh.mesh.uv;
            // Vertices 0 and 2 get v 0 and vertices 3 and 1 get v 1, with 0 and 3 on the low-u
            // edge; this relies on a four-vertex quad mesh.
            thatUV[0] = new Vector2(0, 0);
            thatUV[2] = new Vector2(0.1f, 0);
            thatUV[3] = new Vector2(0, 1);
            thatUV[1] = new Vector2(0.1f, 1);
            thatMesh.mesh.uv = thatUV;

            thatMesh = (MeshFilter)tNum1.GetComponent("MeshFilter");
            thatUV = thatMesh.mesh.uv;
            // Example: stage 7 maps the ones quad to u 0.7 to 0.8.
            thatUV[0] = new Vector2(0+0.1f*stage, 0);
            thatUV[2] = new Vector2(0.1f+0.1f*stage, 0);
            thatUV[3] = new Vector2(0+0.1f*stage, 1);
            thatUV[1] = new Vector2(0.1f+0.1f*stage, 1);
            thatMesh.mesh.uv = thatUV;

            // Only stage 1 moves its tens quad 0.07 to the right.
            if(stage == 1)	tNum2.transform.position = tNum2.transform.position +new Vector3(0.07f,0,0);
        }
        else
        {
            // Example: stage 23 gives spot1 3 and spot2 2, so tens shows u 0.2 to 0.3 and ones
            // shows u 0.3 to 0.4.
            int spot1 = stage%10;
            int spot2 = stage/10;

            thatMesh = (MeshFilter)tNum2.GetComponent("MeshFilter");
            thatUV = thatMesh.mesh.uv;
            thatUV[0] = new Vector2(0+0.1f*spot2, 0);
            thatUV[2] = new Vector2(0.1f+0.1f*spot2, 0);
            thatUV[3] = new Vector2(0+0.1f*spot2, 1);
            thatUV[1] = new Vector2(0.1f+0.1f*spot2, 1);
            thatMesh.mesh.uv = thatUV;

            thatMesh = (MeshFilter)tNum1.GetComponent("MeshFilter");
            thatUV = thatMesh.mesh.uv;
            thatUV[0] = new Vector2(0+0.1f*spot1, 0);
            thatUV[2] = new Vector2(0.1f+0.1f*spot1, 0);
            thatUV[3] = new Vector2(0+0.1f*spot1, 1);
            thatUV[1] = new Vector2(0.1f+0.1f*spot1, 1);
            thatMesh.mesh.uv = thatUV;

            // Only stage 10 moves its ones quad 0.07 to the left.
            if(stage == 10) tNum1.transform.position = tNum1.transform.position +new Vector3(-0.07f,0,0);
        }
    }
    public void  Main (){}
}
