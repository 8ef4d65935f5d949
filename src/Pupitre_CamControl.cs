using UnityEngine;

public class Pupitre_CamControl : MonoBehaviour
{

    public Quaternion targetRotation;
    private float targetRotationY = 0.0f;
    private float targetRotationX = 0.0f;
    public Transform transformTarget;
    public float rotationSpeed = 6;
    public float smoothness = 0.85f;
    // Use this for initialization
    void Start()
    {
        // init les variables de rotation
        targetRotation = transformTarget.rotation;
        targetRotationY = transformTarget.localRotation.eulerAngles.y;
        targetRotationX = Mathf.DeltaAngle(0, transformTarget.localRotation.eulerAngles.x);
    }

    // Update is called once per frame
    void Update()
    {
        // les deux rotations prennent les valeurs du controlleur souris/clavier
        targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
        // Subtracted so that moving the mouse up tilts the view up.
        targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed;
        // Negative X pitches upward, so this allows 60 degrees up and 20 degrees down.
        targetRotationX = Mathf.Clamp(targetRotationX, -60, 20);
        targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0);
        // Each frame closes 15% of the remaining gap at the default smoothness of 0.85, so easing
        // speed depends on frame rate; 1 snaps instantly and 0 never moves.
        transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1 - smoothness);
    }
}
