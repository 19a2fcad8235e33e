namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// How a walk-in was identified; Visit.IdentifierType keeps the member's value. Picture is a
    /// freehand drawing kept in IdentifierImage.
    /// </summary>
    public enum IdentifierTypeEnum
    {
        Picture = 0
    }
}
