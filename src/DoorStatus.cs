/// <summary>
/// Four door states; an unset field reads Opening, value zero, not Closed.
/// </summary>
public enum DoorStatus
{
	Opening,
	Closing,
	Open,
	Closed
}
