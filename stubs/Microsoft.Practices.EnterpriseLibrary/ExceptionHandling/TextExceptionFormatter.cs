// Stand-in for Enterprise Library's Exception Handling Application Block: writes an exception and its inner exceptions as text.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>
    /// Writes the exception's type, message, source and stack trace, then each inner exception
    /// the same way, indented one tab deeper.
    /// </summary>
    public class TextExceptionFormatter
    {
        private readonly TextWriter writer;
        private readonly Exception exception;
        private int innerDepth;

        public TextExceptionFormatter(TextWriter writer, Exception exception)
        {
            this.writer = writer;
            this.exception = exception;
        }

        public TextWriter Writer
        {
            get { return writer; }
        }

        /// <summary>
        /// Writes only the type, message, source and stack trace of each exception. Enterprise
        /// Library's formatter also writes the exception's other public properties and extra
        /// details such as the machine name, app domain and thread identity.
        /// </summary>
        public void Format()
        {
            Writer.WriteLine("An exception of type '{0}' occurred and was caught.", exception.GetType().FullName);
            Writer.WriteLine("{0:G}", DateTime.Now);
            innerDepth = 0;
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (current != exception)
                {
                    innerDepth++;
                    Indent();
                    Writer.WriteLine("Inner Exception");
                }
                WriteExceptionType(current.GetType());
                Indent();
                Writer.WriteLine("Message : {0}", current.Message);
                Indent();
                Writer.WriteLine("Source : {0}", current.Source);
                WriteStackTrace(current.StackTrace);
            }
        }

        protected virtual void WriteExceptionType(Type exceptionType)
        {
            Indent();
            Writer.WriteLine("Type : {0}", exceptionType.AssemblyQualifiedName);
        }

        protected virtual void WriteStackTrace(string stackTrace)
        {
            Indent();
            Writer.WriteLine("Stack Trace : {0}", stackTrace);
        }

        protected void Indent()
        {
            Writer.Write(new string('\t', innerDepth));
        }
    }
}
