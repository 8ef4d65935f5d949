/// <summary>
/// Mage attack kinds, in the order DifficultyParameter stores their AP costs.
/// </summary>
public static class hashMage_data
{
	public enum MageActionType
	{
		Atk_normale,
		Atk_puissante,
		Atk_massive,
		Atk_speciale,
		Atk_combo,
		Atk_sacrifice
	}
}
