namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Visit.Status values the data access layer looks for. PaymentReceived is the value of a
    /// visit that has been checked out and paid (WalkinStatus.CheckedOut in the business logic).
    /// </summary>
    public enum VisitStatus
    {
        PaymentReceived = 3
    }
}
