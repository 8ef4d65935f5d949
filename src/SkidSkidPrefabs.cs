/*
 * Declares six FContentPrefab subclasses that add no members, so each is only a distinct type that
 * keeps all inherited behavior.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FSkidArrimagePrefab : FContentPrefab
{
}
public class FSkidControlPrefab : FContentPrefab
{
}
public class FSkidEmbarquementPrefab : FContentPrefab
{
}
public class FSkidGaragePrefab : FContentPrefab
{
}
public class FSkidNavPrefab : FContentPrefab
{
}
public class FSkidRegenPrefab : FContentPrefab
{
}
