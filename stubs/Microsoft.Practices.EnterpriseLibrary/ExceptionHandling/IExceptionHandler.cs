// Stand-in for Enterprise Library's Exception Handling Application Block: the contract of a handler in a policy.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public interface IExceptionHandler
    {
        /// <summary>
        /// Handles the exception and returns the exception that the next handler receives.
        /// </summary>
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }
}
