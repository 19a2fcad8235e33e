namespace Garrorio.Studio.Forms.Main
{
    public enum SortDirection
    {
        /// <summary>
        /// Values start at 1, not 0, so default(SortDirection) is not a named member.
        /// </summary>
        Ascending = 1, //Don't change this order will be used in index
        Descending = 2
    }
}
