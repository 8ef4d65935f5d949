/*
 * Orbits this object around a target's position every frame, re-aiming when the target changes.
 */
using UnityEngine;

public class CameraOrbitNew : MonoBehaviour
{
    public GameObject target;
    public float speedMod = 1f;
    public GameObject lastTarget;
    private Vector3 point;

    private void Update()
    {
        if (this.target != null)
        {
            // The pivot is sampled only when the target changes, so a moving target is not
            // followed.
            if (this.lastTarget != this.target)
            {
                this.point = this.target.transform.position;
                this.transform.LookAt(this.point);
                this.lastTarget = this.target;
            }
            // Turns 10 degrees per second times speedMod, so 20 degrees per second at speedMod 2.
            this.transform.RotateAround(this.point, new Vector3(0.0f, 0.5f, 0.0f), 10f * Time.deltaTime * this.speedMod);
        }
    }

    private void Start()
    {
    }
}
