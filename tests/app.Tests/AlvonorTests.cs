/*
 * Checks two alvonor helpers against real input. The metadata test builds a throwaway SQLite file
 * and, because GetTableFieldMetaList takes only a table name, points the shared static
 * SQLiteHelper.ConnectionString at that file until the finally block restores it. The second test
 * feeds a row with a null string to CreateSql and a procedure text to DBUtility.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using alvonor;
using Xunit;

namespace app.Tests
{
    public class AlvonorTests
    {
        public class Goods
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Qty { get; set; }
        }

        [Fact]
        public void SQLiteMetaHelper_ListsEachColumnOnceWithItsTypeNotNullAndKey()
        {
            // A fresh GUID file name in the temp folder keeps runs from sharing a database.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            string saved = SQLiteHelper.ConnectionString;
            SQLiteHelper.ConnectionString = "Data Source=" + file;
            try
            {
                using (var conn = new SQLiteConnection(SQLiteHelper.ConnectionString))
                {
                    conn.Open();
                    // The two tables cover several cases: mixed-case type names, a quoted name
                    // with a space and inline NOT NULL, and a composite key plus foreign key given
                    // as table clauses, which must not show up as columns.
                    new SQLiteCommand("CREATE TABLE Goods(\n  Id integer primary key,\n  \"Item Name\" varchar(50) not null,\n"
                        + "  price decimal(10,2), rank int NOT NULL, note text);"
                        + "CREATE TABLE Lines(OrderId integer not null, \"Pos\" integer, qty int,"
                        + " primary key(OrderId, \"Pos\"), foreign key(OrderId) references Goods(Id))", conn).ExecuteNonQuery();
                }
                Func<string, string[]> read = t => SQLiteMetaHelper.GetTableFieldMetaList(t)
                    .Select(f => $"{f.name}|{f.type}|{f.notnull}|{f.primary}").ToArray();

                // Plain integer, int and text come back upper-cased, while varchar(50) and
                // decimal(10,2) keep their spelling. Id is a key but reports notnull False because
                // it has no NOT NULL clause.
                Assert.Equal(new[] { "Id|INTEGER|False|1", "Item Name|varchar(50)|True|0", "price|decimal(10,2)|False|0",
                    "rank|INT|True|0", "note|TEXT|False|0" }, read("Goods"));
                // Both key columns report primary 1. Sorting makes the check independent of the
                // order the helper lists them in.
                Assert.Equal(new[] { "OrderId|INTEGER|True|1", "Pos|INTEGER|False|1", "qty|INT|False|0" }, read("Lines").OrderBy(s => s));
            }
            finally
            {
                SQLiteHelper.ConnectionString = saved;
                File.Delete(file);
            }
        }

        [Fact]
        public void CreateSql_BindsANullStringAsDBNullAndCutsTheProcedureBodyAfterAs()
        {
            var item = new Goods { Id = 7, Name = null, Qty = 2 };

            // The parameter is @Name by default and @name under ReturnLowerCase, and the update
            // model also names it @name. In each case the null Name must be bound as DBNull.Value.
            Assert.Equal(DBNull.Value, CreateSql.GetInsertSqlModel(item, null).Parameters.Single(p => p.ParameterName == "@Name").Value);
            Assert.Equal(DBNull.Value, CreateSql.GetInsertSqlModel(item, null, ERetunType.ReturnLowerCase)
                .Parameters.Single(p => p.ParameterName == "@name").Value);
            Assert.Equal(DBNull.Value, CreateSql.GetUpdateSqlModel(item, "Id", "Qty").Parameters.Single(p => p.ParameterName == "@name").Value);

            // Everything up to the AS line is cut, so "CREATE PROC p\r\nAS\r\nSELECT 1" leaves
            // "SELECT 1".
            Assert.Equal("SELECT 1", DBUtility.GetPureProcedureText("CREATE PROC p\r\nAS\r\nSELECT 1"));
        }
    }
}
