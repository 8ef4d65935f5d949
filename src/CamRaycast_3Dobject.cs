/*
 * Turns mouse clicks on a UI image that shows a render texture into raycast events on 3D objects
 * seen by a second camera. Update classifies each frame's button state as press, release or
 * neither, tracks double clicks, then calls suite. suite first casts from the main camera onto the
 * displayed mesh, then re-casts from the texture camera through the hit UV point. It dispatches
 * down, up and over calls to Tour, TriggerCollider, LyokoElement or EasterEgg3D components.
 * lastHit carries the previous target between frames so mouseExitCheck can send exit calls when
 * the pointer leaves it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CamRaycast_3Dobject : MonoBehaviour
{
    /// <summary>
    /// Maximum gap in seconds between two presses for the second to count as a double click.
    /// </summary>
    float doubleClickTime = 1f;
    /// <summary>
    /// Starting at -10 means the first press always gives a gap of at least 10 seconds, since
    /// Time.time is never negative, so it is never a double click.
    /// </summary>
    float lastClickTime = -10;

    public Camera camMain;
    public Camera camTexture;

    bool modeDown = false;
    bool modeUp = false;

    /// <summary>
    /// Target of the previous frame's hit. It decides when over events fire and which object
    /// receives an exit call.
    /// </summary>
    public Transform lastHit = null;

    public LayerMask maskLayerTrigger;
    public LayerMask maskLayerTours;

    /// <summary>
    /// Static, so every instance shares one flag. It is set on the press frame and cleared on any
    /// release.
    /// </summary>
    public static bool isDoubleClick = false;
    void Update()
    {
        // Left and right buttons are treated the same way.
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            float timeSinceLastClick = Time.time - lastClickTime;
            if (timeSinceLastClick < doubleClickTime)
            {
                isDoubleClick = true;
                // Resetting to 0 stops a third quick press from chaining. Presses at 5.0 and 5.6
                // give a double click. A third press at 6.0 measures 6.0 - 0 = 6, which counts as
                // a single click.
                lastClickTime = 0;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            modeDown = true;
        }
        else
            modeDown = false;

        // suite runs every frame in both branches, so hover and exit tracking continue while no
        // button changes.
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = false;
            modeUp = true;
            suite();
        }
        else
        {
            modeUp = false;
            suite();
        }
    }

    private void suite()
    {
        /// empeche l'exécution des input lors de l'utilisation de l'interface
        PointerEventData overGui = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
        // Only a pointer over the element named "RawImageCarteVirtuelle" is processed. Over any
        // other UI element, or over none, the frame does nothing, so lastHit and its exit call
        // wait for a later frame.
        if (overGui != null)
            if (overGui.pointerEnter != null)
                if (overGui.pointerEnter.name == "RawImageCarteVirtuelle")
                {

                    RaycastHit hit;
                    Ray lastRayon = camMain.ScreenPointToRay(Input.mousePosition);

                    // In Unity, textureCoord holds real UVs only for MeshCollider hits, so the
                    // displayed surface needs one for the second ray to aim correctly.
                    if (Physics.Raycast(lastRayon, out hit, 2500f))///permet d'avoir la position de toucher sur le screen
                    {
                        ///Le ray devient le ray d'une des caméras (fonctionne avec plusieurs caméras).
                        ///permet au ray de passer par dessus le premier mesh afin de recevoir la valeur de la caméra miroir.
                        Ray ray = camTexture.ViewportPointToRay(hit.textureCoord);
                        Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.grey, 1f);

                        // Layers are tried in priority order: towers first, then triggers, then
                        // anything. A tower wins even if a trigger lies in front of it.
                        if (Physics.Raycast(ray, out hit, 2500f, maskLayerTours))///Tour 
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.red, 1f);
                            // Press takes precedence over release if both happen in one frame.
                            if (modeDown)
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick);
                            else if (modeUp)
                                hit.transform.GetComponent<Tour>().OnMouseUpRaycast();

                            // The over call fires once, when the target changes, not every frame.
                            if (lastHit != hit.transform)
                                hit.transform.GetComponent<Tour>().OnMouseOverRaycast();

                            mouseExitCheck(hit, false);

                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 2500f, maskLayerTrigger))///tapis
                        {
                            // An object on the trigger layer without a TriggerCollider gets no
                            // events but still becomes lastHit.
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.green, 1f);
                                if (modeDown)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick);
                                else if (modeUp)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();

                                if (lastHit != hit.transform)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();


                            }
                            mouseExitCheck(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 2500f))///Virtual screen
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.blue, 1f);
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.green, 1f);
                                if (modeDown)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick);
                                else if (modeUp)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();

                                if (lastHit != hit.transform)
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();

                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown)
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick);
                                else if (modeUp)
                                    hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();

                                if (lastHit != hit.transform)
                                    hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                            }
                            ///easterEgg
                            if (hit.transform.GetComponent<EasterEgg3D>() != null)
                                if (modeDown)
                                    hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick);

                            mouseExitCheck(hit, false);

                            lastHit = hit.transform;
                        }
                        else ///mouseExit
                            mouseExitCheck(hit, true);
                    }
                    else ///mouseExit
                        mouseExitCheck(hit, true);
                }
    }
    /// <summary>
    /// kill decides whether lastHit is cleared after an exit. Callers that pass false reassign
    /// lastHit themselves right after.
    /// </summary>
    void mouseExitCheck(RaycastHit hit, bool kill)
    {
        if (lastHit != null)
        {
            // An exit is sent only when the pointer hits nothing or a different object. Staying on
            // the same object sends nothing.
            if (hit.transform == null || lastHit != hit.transform)
            {
                bool detectSousBaseExit = true;
                ///detecte si ce serait la fausse sous base.
                if (hit.transform != null)
                {
                    // Moving between a Tour and its own longDistanceTrigger, in either direction,
                    // is treated as staying on the same object, so no exit fires.
                    if (lastHit.GetComponent<Tour>() != null)
                        if (lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                            detectSousBaseExit = false;

                    if (hit.transform.gameObject.GetComponent<Tour>() != null)
                        if (hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                            detectSousBaseExit = false;
                }

                if (detectSousBaseExit)
                {
                    ///gerer les LyokoElements exit (tour, etc...) 
                    if (lastHit.GetComponent<LyokoElement>() != null)
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();

                    ///gerer les triggers exit (tapis Tour Central)
                    if (lastHit.GetComponent<TriggerCollider>() != null)
                        lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();

                    ///suppresion du lasthit afin d'éviter des accumulation d'événement mousexit imcompris par l'os lors de mouvement complexe de la souris.
                    if (kill)
                        lastHit = null;
                }
            }
        }
    }
}
