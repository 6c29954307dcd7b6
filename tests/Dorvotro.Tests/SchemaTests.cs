/*
 * Calls the table updaters directly on fresh databases to check that they are idempotent. A call
 * with false returns the SQL without running it, while true applies it. A repeat call then returns
 * an empty script, and a column dropped by hand comes back through a single ALTER statement.
 */
using System.Data.Odbc;
using Dorvotro.DB_interface;
using Xunit;

namespace Dorvotro.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void Ctw_tables_are_created_then_unchanged_and_a_dropped_column_comes_back()
        {
            string cs = TestDb.Create("ctw");
            string sql, err;
            // false only returns the script, so the SHOW TABLES check right after expects the
            // table not to exist yet.
            DB_struct_updater.update_ctw_db_tables(false, cs, out sql, out err);
            Assert.True(err == null, err);
            Assert.Contains("CREATE TABLE `TWorkflowType`", sql);
            string dummy = null;
            var connection = Odbc.get(cs);
            Assert.Null(Odbc_intf.db_scalar_query(connection, "SHOW TABLES LIKE 'tworkflowtype'", ref dummy));

            DB_struct_updater.update_ctw_db_tables(true, cs, out sql, out err);
            Assert.True(err == null, err);
            DB_struct_updater.update_ctw_db_tables(true, cs, out sql, out err);
            // Once the tables exist, the second apply has nothing to emit.
            Assert.Equal("", sql);
            Assert.True(err == null, err);

            Odbc_intf.db_nonquery_ex(connection, "ALTER TABLE TWorkflowType DROP COLUMN Description", ref err, null);
            DB_struct_updater.update_ctw_db_tables(true, cs, out sql, out err);
            // Only the missing column is added back, with its type and default, as one statement.
            Assert.Equal("ALTER TABLE `TWorkflowType` ADD COLUMN `Description` TEXT NOT NULL DEFAULT '';\n", sql);
        }

        [Fact]
        public void Melrovio_tables_are_created()
        {
            string cs = TestDb.Create("mel");
            string sql, err;
            DB_struct_updater.update_melrovio_db_tables(true, cs, out sql, out err);
            Assert.True(err == null, err);
            DB_struct_updater.update_melrovio_db_tables(false, cs, out sql, out err);
            // After the apply, a dry run finds nothing left to change.
            Assert.Equal("", sql);
        }

        static class Odbc
        {
            public static OdbcConnection get(string cs) { string e; return Odbc_intf.get_persistent_connection(cs, out e); }
        }
    }
}
