/*
 * Writes records with CSVWriter and reads them back through CSVTable, checking header fields,
 * quoted values, navigation and the exceptions for misuse. A second part reads elements and
 * attributes from an XML file with XMLReader.
 */
using System.Collections;
using System.IO;
using Draroria.Empire.Utility.CSV.CSVDatabase;
using Draroria.Empire.Utility.CSV.CSVDatabase.Exceptions;
using Draroria.Empire.Utility.XML;
using Xunit;

namespace Garrorio.Studio.Tests.Utility
{
    public class CsvAndXmlTests
    {
        private static CSVRecord Record(params string[] items)
        {
            CSVRecord record = new CSVRecord();
            foreach (string item in items) record.Items.Add(item);
            return record;
        }

        [Fact]
        public void CsvWrittenByTheWriterIsReadBackByTheTable()
        {
            string file = Path.GetTempFileName();
            // The first record is the header row, and the item with quotes around a comma should
            // read back as one field without its quotes.
            IList records = new ArrayList { Record("Name", "Price"), Record("Cut", "12.50"), Record("", ""), Record("\"Wash, dry\"", "8") };
            new CSVWriter().WriteToFile(records, file);

            CSVTable table = new CSVTable(file);
            table.HasHeaders = true;
            // Navigating before Open throws InvalidStateException.
            Assert.Throws<InvalidStateException>(() => table.MoveFirst());
            table.Open();

            Assert.Equal(new[] { "Name", "Price" }, new[] { table.GetFields()[0].Name, table.GetFields()[1].Name });
            // Three records follow the header, yet moving forward goes from the first record
            // straight to the quoted one, so the row written from two empty items is not visited.
            Assert.Equal(3, table.RecordCount);
            table.MoveFirst();
            Assert.Equal("Cut", table.GetValue(0));
            // A value can be read by field index or by field object.
            Assert.Equal("12.50", table.GetValue(table.GetFields()[1]));
            table.MoveNext();
            Assert.Equal("Wash, dry", table.GetValue(0));
            // With two fields, only indexes 0 and 1 exist.
            Assert.Throws<InvalidFieldIndexException>(() => table.GetValue(2));
            table.MoveNext();
            Assert.True(table.Eof);
            Assert.Throws<EofReachedException>(() => table.MoveNext());
            File.Delete(file);
        }

        [Fact]
        public void MissingCsvFileIsRefused()
        {
            // The constructor itself refuses a missing file, before any Open.
            Assert.Throws<InvalidFileException>(() => new CSVTable("/nonexistent/file.csv"));
        }

        [Fact]
        public void XmlReaderReturnsTheMatchingElementsWithTheirAttributes()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><add key=\"DbType\" value=\"SQLite\"/><other/><add key=\"Empty\"/></configuration>");
            XMLWriter writer = new XMLWriter(file);

            // The reader gets the writer's Filename, and only the two add elements match, in
            // document order.
            IList items = new XMLReader(writer.Filename).GetElementsByName("add");

            Assert.Equal(2, items.Count);
            Assert.Equal("SQLite", ((XMLItem)items[0]).GetAttributeByName("value"));
            Assert.Equal("Empty", ((XMLItem)items[1]).GetAttributeByName("key"));
            // An attribute the element lacks comes back as an empty string, not null.
            Assert.Equal(string.Empty, ((XMLItem)items[1]).GetAttributeByName("value"));
            File.Delete(file);
        }
    }
}
