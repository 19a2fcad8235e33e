using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Draroria.Empire.Utility.CSV.CSVDatabase.Internal
{
	/// <summary>
	/// Splits a CSV stream into rows of cells. Quoted cells may hold commas, line breaks and
	/// doubled quotes.
	/// </summary>
	internal class CsvStream
	{
		private TextReader stream;

		public CsvStream(TextReader s)
		{
			stream = s;
		}

		/// <summary>
		/// Returns null at the end of the stream.
		/// </summary>
		public string[] GetNextRow()
		{
			if (stream.Peek() == -1)
				return null;

			List<string> row = new List<string>();
			StringBuilder cell = new StringBuilder();
			bool quoted = false;
			while (true)
			{
				int c = stream.Read();
				if (quoted)
				{
					if (c == -1)
						break;
					if (c == '"')
					{
						if (stream.Peek() == '"')
							cell.Append((char)stream.Read());
						else
							quoted = false;
					}
					else
						cell.Append((char)c);
				}
				else if (c == '"')
					quoted = true;
				else if (c == ',')
				{
					row.Add(cell.ToString());
					cell.Length = 0;
				}
				else if (c == '\r' || c == '\n' || c == -1)
				{
					if (c == '\r' && stream.Peek() == '\n')
						stream.Read();
					break;
				}
				else
					cell.Append((char)c);
			}
			row.Add(cell.ToString());
			return row.ToArray();
		}
	}
}
