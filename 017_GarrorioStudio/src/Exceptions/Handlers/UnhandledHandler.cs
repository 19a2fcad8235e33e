using System;

namespace Garrorio.Studio.Exceptions.Handlers
{
    /// <summary>
    /// Listens to the application domain's UnhandledException event and passes the exception to
    /// the program's exception policy.
    /// </summary>
    public class UnhandledHandler
    {
        public void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            GlobalUtils.HandleException((Exception)args.ExceptionObject);
        }
    }
}
