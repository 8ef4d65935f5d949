/// <summary>
/// Three transition kinds: nothing 0 as default, scanner 1, monteCharge 2.
/// </summary>
public enum TransitionFG
{
	nothing,
	scanner,
	monteCharge
}
