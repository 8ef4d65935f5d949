/*
 * Routes the output of every active camera except finalRenderCam into one shared 1024x512 render
 * texture, and gives finalRenderCam a higher depth so it draws after them. Each frame this
 * object's camera image is assigned to mat as its main texture.
 */
using UnityEngine;

public class RenderBufferControl : BaseObject {

    public Material mat;
    public Camera finalRenderCam;
    private RenderTexture _rTex;
    private Camera _cam;

    void OnRenderImage(RenderTexture source, RenderTexture dest) {
        mat.mainTexture = source;
    }
    void OnEnable() {

        float aspect = Camera.main.aspect;
        _cam = GetComponent<Camera>();
        _rTex = new RenderTexture(1024, 512, 24);
        _rTex.isPowerOfTwo = false;
        _cam.targetTexture = _rTex;

        Camera[] allCameras = FindObjectsOfType(typeof(Camera)) as Camera[];
        float deep = -1;

        for (int i = 0; i < allCameras.Length; ++i) {

            if (allCameras[i] == finalRenderCam) {
                continue;
            }
            if (allCameras[i].depth > deep) {
                deep = allCameras[i].depth;
            }
            allCameras[i].targetTexture = _rTex;
        }

        // One above the highest other depth: depths 0 and 2 give 3; with no other cameras, deep
        // stays -1 and the result is 0.
        finalRenderCam.depth = deep + 1;
        finalRenderCam.aspect = aspect;
    }

    void OnDisable() {
        Camera[] allCameras = FindObjectsOfType(typeof(Camera)) as Camera[];

        for (int i = 0; i < allCameras.Length; ++i) {
            // finalRenderCam is cleared as well, so every camera renders to the screen again.
            allCameras[i].targetTexture = null;
        }

        if (_rTex != null) {
            _rTex.Release();
            Destroy(_rTex);
            _rTex = null;
        }
    }
}
