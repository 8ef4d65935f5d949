using System;
using System.IO;
using UnityEngine;

public class TrailerTake : MonoBehaviour
{
    private string folder = string.Empty;
    public int frameRate = 30;

    // Start is called before the first frame update
    void Start()
    {
        // Fixed capture rate makes game time advance 1/frameRate per frame regardless of render
        // speed, so saved frames play back smoothly.
        Time.captureFramerate = frameRate;
        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "IFSCL_ScreenshotFolder");
        Directory.CreateDirectory(folder);
    }

    // Update is called once per frame
    void Update()
    {
        // D04 pads to four digits; frame 7 gives shot_0007.png.
        string name = string.Format("{0}/shot_{1:D04}.png", folder, Time.frameCount);
        ScreenCapture.CaptureScreenshot(name);
    }
}
