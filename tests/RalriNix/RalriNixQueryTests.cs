/*
 * Checks how RalriNix builds SQL and maps rows, on an in-memory SQLite database. Item maps to the
 * tItem table through its Table and Field attributes: Note is read but left out of inserts and
 * updates, and Unmapped has no field at all. ItemView is mapped onto a SELECT through the View
 * attribute instead of a table. OpenSession sets up the provider, the primary key names and the
 * converter, then creates the table with a trigger that numbers new rows. The tests read the
 * data-access object's LastCommand to check the generated SQL, and they reload rows to check the
 * stored values.
 */
using System.Collections;
using Mono.Data.Sqlite;
using RalriNix;
using RalriNix.Attributes;
using RalriNix.Utilities.Converters;
using Xunit;

namespace Garrorio.Studio.Tests.RalriNixTests
{
    [Table("tItem")]
    public class Item : BaseEntity
    {
        [Field("cId")] public int Id { get; set; }
        [Field("cName")] public string Name { get; set; }
        [Field("cQty")] public int Qty { get; set; }
        /// <summary>
        /// Excluded from INSERT and UPDATE, so a value set on the object is never written; it is
        /// still read.
        /// </summary>
        [Field("cNote"), ExcludeOnInsert, ExcludeOnUpdate] public string Note { get; set; }
        /// <summary>
        /// Has no Field attribute, so no column backs it and sorting on it throws below.
        /// </summary>
        public string Unmapped { get; set; }
    }

    /// <summary>
    /// The view's rows come from this SELECT rather than from a named table.
    /// </summary>
    [View("SELECT * FROM tItem")]
    public class ItemView : BaseEntity
    {
        [Field("cName")] public string Name { get; set; }
        [Field("cQty")] public int Qty { get; set; }
    }

    public class RalriNixQueryTests
    {
        private static RalriNixSession OpenSession()
        {
            RalriNixOptions options = new RalriNixOptions();
            options.DbType = SLDbType.Custom;
            options.CustomProviderFactory = SqliteFactory.Instance;
            options.ConnectionString = "Data Source=:memory:";
            // The key is named both as column and as property so generated SQL can leave it out of
            // inserts and build WHERE clauses on it.
            options.PrimaryKeyFieldName = "cId";
            options.PrimaryKeyPropertyName = "Id";
            options.Converter = new SQLiteCommandConverter();
            RalriNixSession session = new RalriNixManager().CreateSession(options);
            // The table is created through the session's own command so that it exists in the
            // in-memory database the session uses.
            SqliteCommand cmd = (SqliteCommand)session.CreateCommand();
            // The trigger fills a missing cId with one more than the largest: on an empty table
            // MAX ignores the new row's NULL, so the first row gets 0 + 1 = 1 and the second gets
            // 2.
            cmd.CommandText = "CREATE TABLE tItem (cId INT PRIMARY KEY, cName TEXT, cQty INT, cNote TEXT);"
                + "CREATE TRIGGER tItem_Id AFTER INSERT ON tItem WHEN NEW.cId IS NULL BEGIN "
                + "UPDATE tItem SET cId = (SELECT IFNULL(MAX(cId), 0) + 1 FROM tItem) WHERE rowid = NEW.rowid; END;";
            cmd.ExecuteNonQuery();
            return session;
        }

        private static Item Add(BaseDA<Item> da, string name, int qty)
        {
            // Note is set but excluded on insert, so the stored row has none.
            Item item = new Item { Name = name, Qty = qty, Note = "n" };
            da.Insert(item);
            return item;
        }

        [Fact]
        public void InsertWritesMappedFieldsAsParametersAndReadsBackTheNewId()
        {
            using (RalriNixSession session = OpenSession())
            {
                BaseDA<Item> da = new BaseDA<Item>(session);
                Item first = Add(da, "Comb", 3);
                Item second = Add(da, "Brush", 5);

                // Only cName and cQty are written: cId is left to the trigger and cNote is
                // excluded, which is why there are two parameters.
                Assert.Equal("INSERT INTO tItem(cName,cQty) VALUES (@cName,@cQty)", da.LastCommand.CommandText);
                Assert.Equal(2, da.LastCommand.Parameters.Count);
                // The ids the trigger assigned are read back onto the inserted objects.
                Assert.Equal(1, first.Id);
                Assert.Equal(2, second.Id);
                Assert.Null(da.GetById(2).Note);
            }
        }

        [Fact]
        public void UpdateSetsFieldsByPrimaryKeyAndDeleteRemovesTheRow()
        {
            using (RalriNixSession session = OpenSession())
            {
                BaseDA<Item> da = new BaseDA<Item>(session);
                Item comb = Add(da, "Comb", 3);
                Item brush = Add(da, "Brush", 5);

                comb.Qty = 9;
                da.Update(comb);
                // Sets every writable field and picks the row by primary key through a parameter.
                Assert.StartsWith("UPDATE tItem SET cName=@cName,cQty=@cQty WHERE cId=@", da.LastCommand.CommandText);
                Assert.Equal(9, da.GetById(comb.Id).Qty);
                Assert.Equal(5, da.GetById(brush.Id).Qty);

                da.Delete(comb);
                Assert.Null(da.GetById(comb.Id));
                Assert.Single(da.GetAll());
            }
        }

        [Fact]
        public void FiltersAndSortersSelectAndOrderTheRows()
        {
            using (RalriNixSession session = OpenSession())
            {
                BaseDA<Item> da = new BaseDA<Item>(session);
                Add(da, "Comb", 3);
                Add(da, "Brush", 5);
                Add(da, "Clip", 7);

                // 'C%' matches Comb and Clip; descending quantity puts Clip (7) before Comb (3).
                IList byName = da.FindAll(new LikeFilter("Name", "C%"), new DescendingSorter("Qty"));
                Assert.Equal(new[] { "Clip", "Comb" }, new[] { ((Item)byName[0]).Name, ((Item)byName[1]).Name });

                AndFilter and = new AndFilter();
                and.Add(new GreaterThanFilter("Qty", 3));
                and.Add(new NotEqualsFilter("Name", "Clip"));
                // Qty above 3 leaves Brush and Clip, and excluding Clip leaves Brush.
                Assert.Equal("Brush", da.Find(and).Name);

                OrFilter or = new OrFilter();
                or.Add(new EqualsFilter("Name", "Comb"));
                or.Add(new EqualsFilter("Qty", 7));
                // Comb matches by name and Clip by quantity; ascending names put Clip first.
                IList both = da.FindAll(or, new AscendingSorter("Name"));
                Assert.Equal(2, both.Count);
                Assert.Equal("Clip", ((Item)both[0]).Name);
                Assert.Throws<RalriNix.Exceptions.SorterPropertyNotFoundException>(() => da.FindAll(or, new AscendingSorter("Unmapped")));

                // Ids given as numbers leave out their rows, and an OR of nothing matches nothing.
                Assert.Equal("Brush", ((Item)Assert.Single(da.FindAll(new NotInFilter(new ArrayList { 1, 3 }, "Id")))).Name);
                Assert.Empty(da.FindAll(new OrFilter()));

                // A view's top rows are taken in its sort order.
                IList top = new ViewDA(session).FindAll<ItemView>(new LikeFilter("Name", "C%"), new TopRowOption(1), new DescendingSorter("Qty"));
                // Of Comb (3) and Clip (7), descending quantity puts Clip first, and one row is
                // taken.
                Assert.Equal("Clip", ((ItemView)Assert.Single(top)).Name);
            }
        }
    }
}
