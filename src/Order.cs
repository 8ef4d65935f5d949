/// <summary>
/// Sixteen order kinds numbered 0 to 15; nothing is zero, the default.
/// </summary>
public enum Order
{
	nothing,
	attackKey,
	attackMaze,
	attackDomeVoid,
	attackDomeBridge,
	attackGarage,
	attackCore,
	attackSkid,
	defendTower,
	attackTower,
	destroySector,
	harass,
	throwAelita,
	throwItself,
	landAelita,
	diveInSea
}
