// Results: the filters, the sounds and Results (its buttons: ":click Results.btnToRestart", "btnToMenu").
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class Player
{
	static partial void BuildResults(Scene s)
	{
		Filtres();
		Sons();
		var results = Make<global::Results>("Results", null);
		Host.Fill(results);
		foreach (var text in new[] { results.titre, results.partieType, results.resultats, results.gameOverReason })
			Show("[results]", text);
	}
}
