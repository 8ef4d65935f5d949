/*
 * Empty component: on a GameObject it adds no data and no behaviour.
 */
using UnityEngine;

public class BarrehauteT : MonoBehaviour {
}
