/*
 * Gives ActionsF a parameterless subclass that passes fixed default values to its base
 * constructor.
 */
using UnityEngine;

public class ActionsTemplate: ActionsF
{

    public ActionsTemplate() : base(0,0,"unnamed", false, 0, 0)
    {

}

}
