/*
 * Writes CSVRecord rows to a file, replacing any existing one. Each record's items are joined by
 * commas, unquoted, one record per line. Items must be strings.
 */
using System.Collections;
using System.IO;

namespace Draroria.Empire.Utility.CSV.CSVDatabase
{
	/// <summary>
	/// Summary description for CSVWriter.
	/// </summary>
	public class CSVWriter
	{
		public bool WriteToFile(IList records, string file)
		{
			GeneralUtils.DeleteFile(file);
			TextWriter tw = new StreamWriter(file);
			string line;
			foreach (CSVRecord rec in records)
			{
				line = string.Empty;
				int i = 0;
				foreach (string str in rec.Items)
				{
					line += str;
					if (i < rec.Items.Count - 1)
					line += ",";
					i++;
				}
				tw.WriteLine(line);
			}
			tw.Dispose();
			return true;
		}
	}
}
