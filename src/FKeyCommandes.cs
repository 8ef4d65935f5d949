/*
 * Holds eight function-key entries, each pairing a fixed key name with editable command text, in a
 * shared static list whose order follows creation in Initialisation; SetValue and chargerCommandes
 * address entries by that position.
 */
using System.Collections.Generic;

public class FKeyCommandes {
	public static void SetValue(int cutValeurX0, string cutValeurS) {
		// The index is 1-based: 1 updates liste[0], which is F1command; values outside 1..Count
		// throw.
		liste[cutValeurX0 - 1].nom = cutValeurS;
		XMLHandler.SauvegarderPreferences();
	}
	public static void chargerCommandes(System.Collections.Generic.List<string> shortcutFliste) {
		for (int a = 0; a < liste.Count; a++) {
			// An input list shorter than liste leaves the later entries unchanged, and extra input
			// items are ignored.
			if (shortcutFliste.Count > a) {
				liste[a].nom = shortcutFliste[a];
			}
		}
	}
	public static System.Collections.Generic.List<FKeyCommandes> liste = new System.Collections.Generic.List<FKeyCommandes>();
	private static bool init = false;
	public string nom = string.Empty;
	public string name = string.Empty;
	public FKeyCommandes(string newName) {
		name = newName;
		// Every instance joins liste, so construction order fixes each entry's index.
		liste.Add(this);
	}
	public static void Initialisation() { if (!init) {
			// The flag stops repeat calls from appending a second set of eight entries.
			init = true;
			F1command = new FKeyCommandes("F1command");
			F2command = new FKeyCommandes("F2command");
			F3command = new FKeyCommandes("F3command");
			F4command = new FKeyCommandes("F4command");
			F5command = new FKeyCommandes("F5command");
			F6command = new FKeyCommandes("F6command");
			F7command = new FKeyCommandes("F7command");
			F8command = new FKeyCommandes("F8command");
		}
	}
	public static FKeyCommandes F1command;
	public static FKeyCommandes F2command;
	public static FKeyCommandes F3command;
	public static FKeyCommandes F4command;
	public static FKeyCommandes F5command;
	public static FKeyCommandes F6command;
	public static FKeyCommandes F7command;
	public static FKeyCommandes F8command;
}
