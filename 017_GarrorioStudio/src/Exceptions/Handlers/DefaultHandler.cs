/*
 * Handles exceptions for the Enterprise Library exception-handling block. Each exception is
 * formatted into text with DefaultFormatter. One known COM class creation failure is only written
 * to the log; every other exception is reported to the user through GlobalUtils.Errr. The
 * exception is returned unchanged.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

using Garrorio.Studio.Exceptions.Formatters;

namespace Garrorio.Studio.Exceptions.Handlers
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class DefaultHandler : IExceptionHandler
    {
        /// <summary>
        /// The library builds custom handlers through a constructor taking the configured
        /// attributes; this handler uses none of them.
        /// </summary>
        public DefaultHandler(NameValueCollection ignore)
        {
        }

        #region IExceptionHandler Members
        public Exception HandleException(Exception exception, Guid handlingInstanceId)
        {
            ShowException(exception);
            // Returning the same exception lets the configured post-handling action see the
            // original.
            return exception;
        }
        #endregion

        private void ShowException(Exception ex)
        {
            string message = "The following exception occurred: " + Environment.NewLine;

            StringBuilder stringBuilder = new StringBuilder();
            StringWriter stringWriter = new StringWriter(stringBuilder);
            // The formatter writes into stringWriter, which fills stringBuilder, so the text is
            // read from the builder after Format.
            DefaultFormatter formatter = new DefaultFormatter(stringWriter, ex);

            formatter.Format();
            message += stringBuilder.ToString();

            if (IsSuppressableError(message))
                GlobalUtils.WriteLog("Suppressed Error: " + message);
            else
                GlobalUtils.Errr("Error occurred during operation.", message);
        }

        /// <summary>
        /// Matches by substring on the formatted text, so the text must contain that exact sentence
        /// with that CLSID.
        /// </summary>
        private bool IsSuppressableError(string errorMsg)
        {
            if (errorMsg.Contains("Retrieving the COM class factory for component with CLSID {CCB90182-B81E-11D2-AB74-0040054C3719} failed"))
                return true;
            else
                return false;
        }
    }
}
