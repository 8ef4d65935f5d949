/*
 * Grows a swarm over ground on a timer. Start schedules TimerListener to run every speedGeneration
 * seconds, and each call visits one particle from the shared static list, cycling through it with
 * a static cursor. For a visited particle not yet marked as tested, four downward probes around it
 * look for ground on the "territoireVmap" layer with no "marabounta" collider in the way. A copy
 * of the prefab g is spawned on each free ground point found. The list, cursor and counters are
 * static, so every Marabounta instance reads and advances the same ones.
 */
using UnityEngine;
using System.Collections.Generic;
public class Marabounta : MonoBehaviour {
    /// <summary>
    /// Prefab cloned at each free ground point.
    /// </summary>
    public GameObject g;
    public static MarabountaParticle currentParticule;
    /// <summary>
    /// Spawning stops once this reaches 10000; this method only reads it.
    /// </summary>
    public static uint nbTotal = 0;
    /// <summary>
    /// Cursor into liste, advanced by one per tick and reset to 0 once it reaches the list's count.
    /// </summary>
    public static int index = 0;
    public static List<MarabountaParticle> liste = new List<MarabountaParticle>();
    public static List<MarabountaParticle> listeSidesTested = new List<MarabountaParticle>();
    /// <summary>
    /// Maximum length of each downward probe; with offsetRayTest at 10, a probe covers from 10
    /// units above the particle's height to 20 below it.
    /// </summary>
    public static float lengthRayTest = 30.0f;
    /// <summary>
    /// Height above the particle at which each probe starts, so ground somewhat higher than the
    /// particle is still found.
    /// </summary>
    public static float offsetRayTest = 10.0f;
    /// <summary>
    /// Seconds between ticks; it is read once in Start, so changing it later does not change the
    /// rate.
    /// </summary>
    public float speedGeneration = 0.1f;
    public void TimerListener()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                // After each full pass the particles not yet tested come first.
                liste.Sort((p1, p2) => p1.alreadyTested.CompareTo(p2.alreadyTested));
            }
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                // Tested particles, and every particle once the cap is reached, spawn nothing, but
                // the cursor still advances.
                if (!currentParticule.alreadyTested && nbTotal < 10000)
                {
                    // Offsets are 6 units along the particle's own forward, back, left and right
                    // axes, rotated into world space by TransformDirection, which ignores scale.
                    // For example, a particle at (0,0,0) facing world forward gives a = (0,0,6).
                    Vector3 a = currentParticule.transform.TransformDirection(Vector3.forward * 6);
                    Vector3 b = currentParticule.transform.TransformDirection(Vector3.back * 6);
                    Vector3 c = currentParticule.transform.TransformDirection(Vector3.left * 6);
                    Vector3 d = currentParticule.transform.TransformDirection(Vector3.right * 6);
                    Vector3 e = new Vector3(0, offsetRayTest, 0);
                    //R
                    RaycastHit hit, hitSwarm;
                    // Ground must be hit first; a second probe from the same start on the swarm
                    // layer then decides whether the spot is already taken. In the example, the
                    // probe starts at (0,10,6), hits ground at distance 10, and the clone lands at
                    // (0,0,6).
                    if (Physics.Raycast(a + currentParticule.transform.position + e, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(a + currentParticule.transform.position + e, Vector3.down, out hitSwarm, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            // Blue marks a spot that gets a clone and red one already taken; the
                            // drawn line is 100 units, longer than the probe itself.
                            Debug.DrawLine(a + currentParticule.transform.position + e, a + currentParticule.transform.position + e + Vector3.down * 100, Color.blue);
                            // The clone sits exactly on the ground hit point, unrotated.
                            Instantiate(g, a + currentParticule.transform.position + e + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(a + currentParticule.transform.position + e, a + currentParticule.transform.position + e + Vector3.down * 100, Color.red);
                        }
                    }
                    //B
                    if (Physics.Raycast(b + currentParticule.transform.position + e, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(b + currentParticule.transform.position + e, Vector3.down, out hitSwarm, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(b + currentParticule.transform.position + e, b + currentParticule.transform.position + e + Vector3.down * 100, Color.blue);
                            Instantiate(g, b + currentParticule.transform.position + e + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(b + currentParticule.transform.position + e, b + currentParticule.transform.position + e + Vector3.down * 100, Color.red);
                        }
                    }
                    //L
                    if (Physics.Raycast(c + currentParticule.transform.position + e, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(c + currentParticule.transform.position + e, Vector3.down, out hitSwarm, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(c + currentParticule.transform.position + e, c + currentParticule.transform.position + e + Vector3.down * 100, Color.blue);
                            Instantiate(g, c + currentParticule.transform.position + e + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(c + currentParticule.transform.position + e, c + currentParticule.transform.position + e + Vector3.down * 100, Color.red);
                        }
                    }
                    //R
                    if (Physics.Raycast(d + currentParticule.transform.position + e, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(d + currentParticule.transform.position + e, Vector3.down, out hitSwarm, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(d + currentParticule.transform.position + e, d + currentParticule.transform.position + e + Vector3.down * 100, Color.blue);
                            Instantiate(g, d + currentParticule.transform.position + e + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(d + currentParticule.transform.position + e, d + currentParticule.transform.position + e + Vector3.down * 100, Color.red);
                        }
                    }
                }
            }
            // Advanced whether or not anything spawned, so each tick runs at most one particle's
            // four probe pairs.
            index++;
        }
    }
    void Start()
    {
        // TimerListener is looked up by name, so renaming it stops the timer; the first tick runs
        // immediately.
        InvokeRepeating("TimerListener", 0.0f, speedGeneration);
    }
}
