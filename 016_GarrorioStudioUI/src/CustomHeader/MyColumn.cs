namespace CustomHeader
{
    /// <summary>
    /// A column held by MyHeaderCollection.
    /// </summary>
    public class MyColumn
    {
    }
}
