public partial class LyokoGuerrier
{
	public bool IsReadyForTransporteur()
	{
		// Ready needs virtualization, no battle, and the guide near a sector limit.
		if(IsVirt() && !lyokoGuide.inBattle)
		{
			return lyokoGuide.HasSectorLimitProximity();
		}else{
			UnityEngine.Debug.Log(nom + " isn't ready for transporter");
			return false;
		}
	}
	public bool IsInTransporteur()
	{
		return IsVirt() && lyokoGuide.inTransporteur;
	}
	public bool IsInSkidbladnir()
	{
		return lyokoGuide.inSkidbladnir;
	}
}
