using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BarrehauteT : MonoBehaviour {
}
