using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// An error reported by the Sage client.
    /// </summary>
    [Serializable]
    public class SageError
    {
    }
}
