/*
 * Checks the DbUtility layer against a throwaway SQLite file: how placeholders are bound, the
 * result of each execute method, and transactions. Each test gets its own temp folder with a fresh
 * table T, made in the constructor and removed in Dispose, so tests share no data. Statements use
 * {n} placeholders, and the asserts show that the values arrive as bound parameters rather than
 * spliced SQL text.
 */
using System;
using System.Data;
using System.IO;
using DataAccess;
using Xunit;

namespace RetailShop.Tests
{
    public class DataAccessTests : IDisposable
    {
        /// <summary>
        /// Unique per test, because xUnit builds a new instance of the class for every test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "da" + Guid.NewGuid().ToString("N"));
        private readonly DbUtility db;

        public DataAccessTests()
        {
            Directory.CreateDirectory(dir);
            // the code names its files with backslashes
            db = new DbFactory().Create("sqlite", "Data Source=" + dir + @"\t.db3");
            db.ExecuteNonQuery("create table T(Name varchar(20), Qty int, Price decimal, Made datetime)");
        }

        public void Dispose()
        {
            // The recursive delete takes the database file with the folder.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void PlaceholdersAreBoundAsValues()
        {
            DateTime made = new DateTime(2024, 5, 6, 7, 8, 9, 123);
            // Placeholders can appear out of order, and the extra "unused" argument is ignored.
            // The quote and the literal "{1}" in the name are stored unchanged, which only happens
            // if values are bound rather than pasted into the SQL.
            Assert.Equal(1, db.ExecuteNonQuery("insert into T(Made, Name, Qty, Price) values({3}, {0}, {1}, {2})", "O'Brien {1}", 3, 1.25m, made, "unused"));
            // Both null and DBNull.Value are stored as SQL NULL, as the last count below confirms.
            db.ExecuteNonQuery("insert into T(Name, Qty) values({0}, {1})", null, DBNull.Value);
            Assert.True(File.Exists(Path.Combine(dir, "t.db3")));

            // A placeholder used twice binds the same value both times.
            DataRow row = db.ExecuteSingleRow("select * from T where Name={0} or Qty={1} or Name={0}", "O'Brien {1}", 99);
            Assert.Equal(3, (int)row["Qty"]);
            Assert.Equal(1.25m, (decimal)row["Price"]);
            // The DateTime comes back with its milliseconds, and the same value matches again in
            // the where clause of the next query.
            Assert.Equal(made, (DateTime)row["Made"]);
            Assert.Equal(1L, (long)db.ExecuteScalar("select count(*) from T where Made={0}", made));
            Assert.Equal(1L, (long)db.ExecuteScalar("select count(*) from T where Name is null and Qty is null"));
        }

        [Fact]
        public void EachExecuteFormReturnsItsResult()
        {
            db.ExecuteNonQuery("insert into T(Name, Qty) values('a', 1)");
            db.ExecuteNonQuery("insert into T(Name, Qty) values('b', 2)");
            Assert.Equal(2, db.ExecuteNonQuery("update T set Qty=Qty+{0}", 10));

            using (System.Data.Common.DbDataReader dr = db.ExecuteReader("select Name, Qty from T order by Name"))
            {
                Assert.True(dr.Read());
                Assert.Equal("a", (string)dr["Name"]);
                Assert.Equal(11, (int)dr["Qty"]);
            }
            Assert.Equal(12, (int)db.ExecuteScalar("select Qty from T where Name={0}", "b"));
            // ExecuteScalar returns null, not DBNull, when no row comes back, and ExecuteSingleRow
            // likewise returns null.
            Assert.Null(db.ExecuteScalar("select Qty from T where Name='none'"));
            Assert.Equal(2, db.ExecuteData("select * from T").Rows.Count);
            Assert.Null(db.ExecuteSingleRow("select * from T where Name={0}", "none"));
        }

        [Fact]
        public void TransactionCommitsOrRollsBackAllCalls()
        {
            db.ExecuteNonQuery("insert into T(Name, Qty) values('a', 1)");
            db.ExecuteNonQuery("create table U(Name varchar(20))");
            // BeginTransaction returns a separate DbUtility bound to the transaction. Calls
            // through it see its own uncommitted writes, and db sees the outcome after Rollback or
            // Commit.
            DbUtility trans = db.BeginTransaction();
            Assert.IsType<SQLiteDbUtility>(trans);
            using (System.Data.Common.DbDataReader dr = trans.ExecuteReader("select Name from T"))
            {
                while (dr.Read())
                {
                    // Writes go through trans while its reader is still open on the same
                    // transaction.
                    trans.ExecuteNonQuery("insert into U(Name) values({0})", (string)dr["Name"]);
                }
            }
            trans.ExecuteNonQuery("delete from T");
            Assert.Equal(1L, (long)trans.ExecuteScalar("select count(*) from U"));
            trans.Rollback();
            Assert.Equal(0L, (long)db.ExecuteScalar("select count(*) from U"));
            Assert.Equal(1L, (long)db.ExecuteScalar("select count(*) from T"));

            trans = db.BeginTransaction();
            trans.ExecuteNonQuery("insert into T(Name, Qty) values('b', 2)");
            trans.ExecuteNonQuery("update T set Qty=5");
            trans.Commit();
            // The update sets both rows to 5, including the 'a' row from before, so the sum is 10.
            Assert.Equal(10L, (long)db.ExecuteScalar("select sum(Qty) from T"));
        }
    }
}
