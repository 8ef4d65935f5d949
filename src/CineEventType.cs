/// <summary>
/// Thirteen cinematic event kinds numbered 0 to 12; callVoice is the default.
/// </summary>
public enum CineEventType
{
	callVoice,
	callSubtitleOnly,
	loadScene,
	teleportPlayerTo,
	flashAndQuit,
	callSound,
	displayObject,
	disableObject,
	changeScreenEffect,
	moveKawaTo,
	setCondition,
	endRoomPopup,
	openCloseScanographe
}
