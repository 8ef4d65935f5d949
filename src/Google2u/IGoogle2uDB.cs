/*
 * Contract for looking up a row object from its row string.
 */
namespace Google2u
{
	public interface IGoogle2uDB
	{
		IGoogle2uRow GetGenRow(string in_rowString);
	}
}
