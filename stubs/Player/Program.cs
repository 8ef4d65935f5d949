// The stand-in for Unity's player: the program's start.
public static class Program
{
	public static int Main(string[] args)
	{
		return 0;
	}
}
