namespace Accounting.Sage.Entity
{
    /// <summary>
    /// The side of a journal partial entry.
    /// </summary>
    public enum EntryTypeEnum
    {
        Debit,
        Credit
    }
}
