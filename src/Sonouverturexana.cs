using UnityEngine;

/// <summary>
/// Empty MonoBehaviour; attaching it to a GameObject adds no behaviour.
/// </summary>
public class Sonouverturexana : MonoBehaviour
{

}
