using System;

namespace Garrorio.Studio.UI.Exceptions
{
    /// <summary>
    /// Thrown when a DataSource is bound to a grid that is filled only through RefreshRows.
    /// </summary>
    public class NotToSetDataSourceException : ApplicationException
    {
        public override string Message
        {
            get
            {
                return "DataSource should not be set for this grid; use RefreshRows.";
            }
        }
    }
}
