/*
 * Contract for reading one row's string data by column identifier.
 */
namespace Google2u
{
	public interface IGoogle2uRow
	{
		string GetStringData(string in_colID);
	}
}
