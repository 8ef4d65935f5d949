public partial class LyokoGuerrier
{
	/// <summary>
	/// First guerrier whose nom matches exactly; null when none does.
	/// </summary>
	public static LyokoGuerrier GetByName(string nomLG)
	{
		foreach (LyokoGuerrier guerrier in liste) {
			if (guerrier.nom == nomLG) {
				return guerrier;
			}
		}
		return null;
	}

	public static bool IsLyokoGuerrier(string nomLG)
	{
		foreach (LyokoGuerrier guerrier in liste) {
			// Accepts either the raw name or the translated one.
			if (guerrier.nom == nomLG || guerrier.nomTraduit == nomLG) {
				return true;
			}
		}
		return false;
	}

	public static void Initialiser()
	{
		// Appends the costume names on each call; the default costumeID 1 picks the second entry.
		costumesNames.AddMany ("SAISON3", "SAISON4");
		foreach (LyokoGuerrier guerrier in liste) {
			// Only guerriers without a XanafiedFonctions get one, so repeated calls add no
			// components; the revirt time is set one day back so revirtualization is allowed at
			// once.
			if (guerrier.xanafiedFunction == null) {
				guerrier.xanafiedFunction = GameScene.Instance.gameObject.AddComponent<XanafiedFonctions> ();
				guerrier.xanafiedFunction.SetName (guerrier.nom);
				guerrier.xanafiedFunction.linkedLG = guerrier;
				guerrier.minimumDateTime_ToRevirt = VarG.fictionalTime.AddDays (-1d);
			}
		}
	}

	public static void InitFactoryGuides()
	{
		foreach (LyokoGuerrier guerrier in liste) {
			// Replaces any existing factory guide, as RepositionAfterRTTP does under VarG.isFl.
			guerrier.factoryGuide = FactoryGuide.CreateNew (guerrier.nom, guerrier);
		}
	}

	public static void InitPhoneGuides()
	{
		foreach (LyokoGuerrier guerrier in liste) {
			guerrier.phoneGuide = PhoneGuide.createNew (guerrier.nom, guerrier);
		}
	}

	public static void SetupAllFromPreferenceValue()
	{
		VarG.aelita.SetupFromPreferenceValue (SavedPreferences.aelitaOnStartup.currentValue);
		VarG.odd.SetupFromPreferenceValue (SavedPreferences.oddOnStartup.currentValue);
		VarG.ulrich.SetupFromPreferenceValue (SavedPreferences.ulrichOnStartup.currentValue);
		VarG.yumi.SetupFromPreferenceValue (SavedPreferences.yumiOnStartup.currentValue);
		VarG.william.SetupFromPreferenceValue (SavedPreferences.williamOnStartup.currentValue);
		// franz is known but unavailable and jeremie neither, whatever the preferences.
		VarG.franz.isKnownFromSC = true;
		VarG.jeremie.isKnownFromSC = false;
		VarG.franz.missionDisponible = false;
		VarG.jeremie.missionDisponible = false;
	}
}
