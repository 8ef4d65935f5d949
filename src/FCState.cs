/// <summary>
/// Etat d'une fenetre (ActionsF.etat), valeurs posees par Fenetre.cs.
/// La minimisation est tenue a part (Fenetre.minimized) : minimized n'est jamais pose.
/// </summary>
public enum FCState : uint {
	closed = 0,
	open = 1,
	opening = 2,
	closing = 3,
	minimized = 4
}
