/// <summary>
/// Seven popup kinds numbered 0 to 6, with nothing as default.
/// </summary>
public enum TypePopup
{
	nothing,
	earthAttackMin,
	quitConfirm,
	impossibleInfo,
	gameOverOffer,
	gameOverOfferDefXana,
	qualityUpdating
}
