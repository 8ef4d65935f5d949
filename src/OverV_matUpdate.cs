using UnityEngine;

public class OverV_matUpdate : MonoBehaviour
{
    #region Fields

    public Material mat;

    public GameObject centerClip;
    #endregion Fields
    #region Methods
    // Start is called before the first frame update
    void Start()
    {
        
        mat.SetVector("_centralspot", new Vector4(1,1, 1,1));
    }

    // Update is called once per frame
    void Update()
    {
        // Unity's overloaded bool check also skips destroyed objects, so the shader keeps the last
        // position sent.
        if (centerClip) {

            // w is fixed at 1 so the value reads as a point, not a direction.
            mat.SetVector("_centralspot", new Vector4(centerClip.transform.position.x, centerClip.transform.position.y, centerClip.transform.position.z, 1));
        }
    }
    #endregion Methods
}
