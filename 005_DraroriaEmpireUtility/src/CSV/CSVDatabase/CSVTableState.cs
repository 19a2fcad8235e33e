/*
 * Two states, Closed and Open; Closed is 0, so it is the default value.
 */
namespace Draroria.Empire.Utility.CSV.CSVDatabase
{
	public enum CSVTableState
	{
		Closed,
		Open
	}
}
