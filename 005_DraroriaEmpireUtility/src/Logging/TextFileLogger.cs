/*
 * Adds a message to a text file, creating the file if needed, followed by a local timestamp line
 * and a blank line. The file is reopened and closed on each Write.
 */
using System;
using System.IO;

namespace Draroria.Empire.Utility.Logging
{
	/// <summary>
	/// Summary description for TextFileLogger.
	/// </summary>
	public class TextFileLogger
	{
		private string filename;
	
		public TextFileLogger(string filename)
		{
			this.filename = filename;
		}

		public void Write(string message)
		{
			bool append = File.Exists(filename);
			TextWriter tw = new StreamWriter(filename, append);
			tw.WriteLine(message);
            tw.WriteLine("Logged at: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
			tw.WriteLine(string.Empty);
			tw.Close();
		}
	}
}
