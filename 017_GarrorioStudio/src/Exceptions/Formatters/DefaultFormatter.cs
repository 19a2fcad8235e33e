/*
 * Formats exceptions as text through the Enterprise Library TextExceptionFormatter base, writing
 * nothing for stack traces and giving each exception type by its full name.
 */
using System;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Garrorio.Studio.Exceptions.Formatters
{
    public class DefaultFormatter : TextExceptionFormatter
    {
        public DefaultFormatter(TextWriter writer, Exception exception)
            : base(writer, exception)
        {
        }

        //Override to prevent writing stack traces
        protected override void WriteStackTrace(String stackTrace)
        {
        }
        protected override void WriteExceptionType(Type exceptionType)
        {
            // Indents before writing, so the line reads e.g. "Type : System.IO.IOException".
            Indent();
            Writer.WriteLine("Type : {0}", exceptionType.FullName);
        }

    }
}
