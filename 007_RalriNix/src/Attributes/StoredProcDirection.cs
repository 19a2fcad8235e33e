namespace RalriNix.Attributes
{
    /// <summary>
    /// Parameter direction for a stored procedure parameter.
    /// </summary>
	public enum StoredProcDirection
	{
		/// <summary>
		/// None is the default value of this enum.
		/// </summary>
		None,
		Input,
		Output,
		InputOutput
	}
}
