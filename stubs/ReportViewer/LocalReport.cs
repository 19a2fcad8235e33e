// Stand-in for Microsoft.Reporting.WinForms' LocalReport: keeps the data sources and parameters it is handed and lays them out as pages of tables (no .rdlc is read).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>
    /// A named value handed to the report.
    /// </summary>
    public class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter(string name, string value)
        {
            Name = name;
            values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }
    }

    /// <summary>
    /// A named list of rows; each public property of simple type of a row is a column.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class Warning
    {
        public string Message { get; set; }
    }

    public class LocalReport
    {
        /// <summary>
        /// Lines of a page, counting one heading line for each table on it.
        /// </summary>
        internal const int LinesPerPage = 40;

        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        public bool EnableExternalImages { get; set; }

        /// <summary>
        /// A parameter whose name was set before replaces the earlier value in its place.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                int index = this.parameters.FindIndex(p => p.Name == parameter.Name);
                if (index >= 0)
                    this.parameters[index] = parameter;
                else
                    this.parameters.Add(parameter);
            }
        }

        public int GetTotalPages()
        {
            return GetPages().Count;
        }

        /// <summary>
        /// Writes each page as text into its own stream from createStream, whatever the format.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            IList<IList<ReportTable>> pages = GetPages();
            for (int i = 0; i < pages.Count; i++)
            {
                Stream stream = createStream(DisplayName + (i + 1), "txt", Encoding.UTF8, "text/plain", false);
                byte[] text = Encoding.UTF8.GetBytes(GetPageText(pages, i));
                stream.Write(text, 0, text.Length);
                stream.Flush();
            }
            warnings = new Warning[0];
        }

        /// <summary>
        /// The parameters (on the first page), then each data source's rows, in pages of at most
        /// LinesPerPage lines; a table running over a page goes on with its heading on the next.
        /// </summary>
        internal IList<IList<ReportTable>> GetPages()
        {
            List<ReportTable> tables = new List<ReportTable>();
            ReportTable parameterTable = new ReportTable("Parameters", new string[] { "Name", "Value" });
            foreach (ReportParameter parameter in parameters)
            {
                string[] values = new string[parameter.Values.Count];
                parameter.Values.CopyTo(values, 0);
                parameterTable.Rows.Add(new string[] { parameter.Name, string.Join(", ", values) });
            }
            tables.Add(parameterTable);
            foreach (ReportDataSource source in dataSources)
                tables.Add(ReportTable.FromRows(source.Name, source.Value as IEnumerable));

            IList<IList<ReportTable>> pages = new List<IList<ReportTable>>();
            IList<ReportTable> page = new List<ReportTable>();
            int used = 0;
            foreach (ReportTable table in tables)
            {
                int start = 0;
                do
                {
                    if (used + 1 >= LinesPerPage)
                    {
                        pages.Add(page);
                        page = new List<ReportTable>();
                        used = 0;
                    }
                    int count = Math.Min(LinesPerPage - used - 1, table.Rows.Count - start);
                    ReportTable part = new ReportTable(table.Title, table.Columns);
                    part.Rows.AddRange(table.Rows.GetRange(start, count));
                    page.Add(part);
                    used += count + 1;
                    start += count;
                }
                while (start < table.Rows.Count);
            }
            pages.Add(page);
            return pages;
        }

        internal string GetPageText(IList<IList<ReportTable>> pages, int index)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Format("{0} - page {1} of {2}", DisplayName, index + 1, pages.Count));
            foreach (ReportTable table in pages[index])
            {
                text.AppendLine();
                text.AppendLine("[" + table.Title + "]");
                text.AppendLine(string.Join(" | ", table.Columns));
                foreach (string[] row in table.Rows)
                    text.AppendLine(string.Join(" | ", row));
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Rows as text cells under column names.
    /// </summary>
    internal class ReportTable
    {
        public readonly string Title;
        public readonly string[] Columns;
        public readonly List<string[]> Rows = new List<string[]>();

        public ReportTable(string title, string[] columns)
        {
            Title = title;
            Columns = columns;
        }

        /// <summary>
        /// The columns are the first row's public properties of simple type (text, numbers,
        /// dates, enums); other rows are read by the same property names.
        /// </summary>
        public static ReportTable FromRows(string title, IEnumerable rows)
        {
            List<object> list = new List<object>();
            if (rows != null)
                foreach (object row in rows)
                    list.Add(row);

            List<string> columns = new List<string>();
            object first = list.Find(row => row != null);
            if (first != null)
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(first))
                    if (IsSimple(property.PropertyType))
                        columns.Add(property.Name);

            ReportTable table = new ReportTable(title, columns.ToArray());
            foreach (object row in list)
            {
                string[] cells = new string[columns.Count];
                PropertyDescriptorCollection properties = row == null ? null : TypeDescriptor.GetProperties(row);
                for (int i = 0; i < columns.Count; i++)
                {
                    PropertyDescriptor property = properties == null ? null : properties[columns[i]];
                    object value = property == null ? null : property.GetValue(row);
                    cells[i] = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
                table.Rows.Add(cells);
            }
            return table;
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
