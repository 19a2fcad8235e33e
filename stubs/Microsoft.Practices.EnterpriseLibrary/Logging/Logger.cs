// Stand-in for Enterprise Library's Logging Application Block: Logger writes each entry to the log files App.config names.
using System;
using System.Configuration;
using System.IO;

using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        private static readonly object sync = new object();

        /// <summary>
        /// Appends one line, the time and the message, to the file of every listener in the
        /// loggingConfiguration section. A relative file name is taken from the program's folder.
        /// Without that section nothing is written.
        /// </summary>
        public static void Write(object message)
        {
            LoggingSettings settings = (LoggingSettings)ConfigurationManager.GetSection(LoggingSettings.SectionName);
            if (settings == null)
                return;

            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine;
            lock (sync)
            {
                foreach (string fileName in settings.FileNames)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), line);
            }
        }
    }
}
