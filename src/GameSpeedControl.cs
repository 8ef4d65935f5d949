using UnityEngine;

/// <summary>
/// Vitesse du jeu (Time.timeScale). AdjustSpeed fixe la vitesse choisie (curseur de debug,
/// debut de scene) ; AdjustSpeedFromCode la change sans la retenir (pause) ; ResetSpeed
/// revient a la vitesse choisie.
/// </summary>
public class GameSpeedControl : MonoBehaviour
{
	public static GameSpeedControl instance;

	// variante debug (VarG.dbg) : avance rapide en maintenant la touche
	public bool modeDebug;
	public float vitesseRapide = 5f;

	private static float vitesseChoisie = 1f;

	public static void CreateInstance(bool isDebug, GameObject parent)
	{
		if (instance == null)
		{
			instance = parent.AddComponent<GameSpeedControl>();
		}
		instance.modeDebug = isDebug;
		ResetSpeed();
	}

	public static void CheckShortcut(KeyCode touche)
	{
		if (instance != null && instance.modeDebug && Input.GetKey(touche))
		{
			Time.timeScale = instance.vitesseRapide;
		}
	}

	public static void ResetSpeed()
	{
		Time.timeScale = vitesseChoisie;
	}

	public static void AdjustSpeed(float vitesse)
	{
		vitesseChoisie = vitesse;
		Time.timeScale = vitesse;
	}

	public static void AdjustSpeedFromCode(float vitesse)
	{
		Time.timeScale = vitesse;
	}
}
