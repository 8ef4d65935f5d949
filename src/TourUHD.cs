/*
 * Unity component that holds one particle system reference, which can be assigned in the
 * Inspector.
 */
using UnityEngine;

public class TourUHD : MonoBehaviour
{
	public ParticleSystem particlesSmoke;
}
