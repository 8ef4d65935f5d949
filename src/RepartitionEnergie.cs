/*
 * Declares a class whose constructor, Start and VERIFRepartitionEnergie methods have empty bodies.
 */
using UnityEngine;

public class RepartitionEnergie
{
    public RepartitionEnergie()
    {
    }

    public void Start() 
    {
    
    }

    public void VERIFRepartitionEnergie()
    {
    }
}
