namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// What money paid out was for; AmountOutwardHeader.SourceType keeps the member's value.
    /// </summary>
    public enum OutwardSourceTypeEnum
    {
        CreditNote = 0
    }
}
