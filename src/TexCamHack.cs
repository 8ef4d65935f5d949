/*
 * Each frame, the main camera's mouse ray is cast, and its hit's texture coordinate becomes a
 * viewport ray of the second camera, whose first hit is hidden.
 */
using UnityEngine;

public class TexCamHack : MonoBehaviour
{
    public Camera camMain;
    public Camera camTexture;

    void Update()
    {
        RaycastHit hit = new RaycastHit();
        Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
        Debug.DrawRay(ray.origin, ray.direction * 1000f, Color.grey, 1f);

        if (Physics.Raycast(ray, out hit))
        {
            ray = camTexture.ViewportPointToRay(new Vector3(hit.textureCoord.x, hit.textureCoord.y, 0));
            Debug.DrawRay(ray.origin, ray.direction * 1000f, Color.white, 1f);

            GameObject surface = hit.transform.gameObject;
            // The surface is switched off during the second cast so that ray cannot strike the
            // surface itself, then switched back on after it.
            surface.SetActive(false);

            if (Physics.Raycast(ray, out hit))
            {
                Debug.Log("hit "+hit.collider);
                hit.transform.gameObject.SetActive(false);
            }

            surface.SetActive(true);
        }
    }
}
