namespace RalriNix
{
	/// <summary>
	/// This interface provides a basic implementation for the information of an 
	/// object against a particular class.
	/// </summary>
	public interface IInfoProvider
	{
		/// <summary>
		/// Gives the session whose object cache and options are used to build SQL.
		/// </summary>
		RalriNixSession GetSession();
		string GetPrimaryKeyFieldName();
		string GetPrimaryKeyPropertyName();
	}
}
