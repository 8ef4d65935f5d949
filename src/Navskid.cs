/*
 * Declares Navskid as a SeaVehicle that adds no members of its own.
 */
using UnityEngine;

public class Navskid : SeaVehicle
{
}
