/// <summary>
/// Seven program kinds numbered 0 to 6, with nothing as default.
/// </summary>
public enum ProgramsTypes
{
	nothing,
	mataelita,
	reboot,
	cloneaelita,
	hopperchannel,
	firewall,
	data
}
