namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Where money taken in came from; AmountInwardHeader.SourceType keeps the member's value.
    /// </summary>
    public enum InwardSourceTypeEnum
    {
        Sales = 0
    }
}
