namespace Garrorio.Studio.Forms.Main
{
    public enum SortOrder
    {
        /// <summary>
        /// Values start at 1, so a zero or default SortOrder matches neither member.
        /// </summary>
        StartTime = 1, //Don't change this order will be used in index.
        Position = 2
    }
}
