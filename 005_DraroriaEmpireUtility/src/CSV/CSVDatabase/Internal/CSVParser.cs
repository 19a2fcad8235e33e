/*
 * Turns CSV text into a DataTable whose columns all hold strings. The string and reader overloads
 * all lead to Parse(TextReader, bool), which pulls rows from CsvStream one at a time. Without
 * headers, the first row is data. Columns are added whenever a row is wider than the table, using
 * names from GetNextColumnHeader.
 */
using System;
using System.IO;
using System.Data;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Internal
{
	internal class CSVParser
	{
		public static DataTable Parse(string data, bool headers)
		{
			return Parse(new StringReader(data), headers);
		}
		public static DataTable Parse(string data)
		{
			return Parse(new StringReader(data));
		}
		public static DataTable Parse(TextReader stream)
		{
			return Parse(stream, false);
		}

		/// Parses a CSV stream and converts it into a DataTable
		public static DataTable Parse(TextReader stream, bool headers)
		{
			DataTable table = new DataTable();
			CsvStream csv = new CsvStream(stream);

			string[] row = csv.GetNextRow();

			// Empty input gives null rather than an empty table.
			if(row == null)
				return null;
			else
			{
				if(headers)
				{
					foreach (string header in row)
					{
                        // A blank or duplicate header cell gets a generated name, so headers
                        // "A","A" become "A","Column1".
                        if (header != null && header.Length > 0 && !table.Columns.Contains(header))
							table.Columns.Add(header, typeof(System.String));
                        else
                            table.Columns.Add(GetNextColumnHeader(table), typeof(System.String));
 					}
					row = csv.GetNextRow();
				}

				while(row != null)
				{
					// A row wider than any before it adds generated columns. A shorter row leaves
					// its later columns at their defaults.
					while (row.Length > table.Columns.Count)
						table.Columns.Add(GetNextColumnHeader(table), typeof(System.String));
					table.Rows.Add(row);
					row = csv.GetNextRow();
				}
				return table;
			}
		}

		private static string GetNextColumnHeader(DataTable table)
		{
			// Searches upward from Column1 for the first unused name, so a table holding Column1
			// and Column3 gets Column2.
			int n = 1;
			while (true)
			{ /* infinite loop until we find one missing */
                string candidate = "Column" + n++;
				if (!table.Columns.Contains(candidate))
					return candidate;
			}
		}
	}
}
