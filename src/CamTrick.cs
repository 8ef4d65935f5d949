using UnityEngine;
/// <summary>
/// Attach this to the camera.
/// It will cast a ray every time the left mouse button is clicked.
/// </summary>
public class CamTrick : MonoBehaviour
{
    
    public Camera cam;

    void RecursiveRaycast(Camera cam, Vector3 mousePosition)
    {
        Ray mouseRay = cam.ScreenPointToRay(mousePosition);
        RaycastHit hit;

        if (Physics.Raycast(mouseRay, out hit))
        {            
            RaycastForwarder forw = hit.collider.GetComponent<RaycastForwarder>();

           // A forwarder that can forward takes over the click, so nothing is logged or sent here.
           if(forw)
               if(forw.CanForward())
                   return;

           Debug.Log("hit" + hit);
            //and send a message to THE OBJECT BEING HIT (remember you want to tell the REAL one)
            hit.transform.SendMessage ("OnMouseDown", SendMessageOptions.DontRequireReceiver);
        }
    }	

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {		
		if(Input.GetMouseButtonDown(0))
		{
			// Uses this object's own Camera component, not the cam field, so the script must sit
			// on a camera or this passes null and the ray call throws.
			RecursiveRaycast(GetComponent<Camera>(), Input.mousePosition);
		}	
	}
}
