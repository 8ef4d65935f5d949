/*
 * Plain C# class with no base type, an empty constructor and no state.
 */
using UnityEngine;

public class GestionnaireCombat
{
    public GestionnaireCombat()
    {
    }
}
