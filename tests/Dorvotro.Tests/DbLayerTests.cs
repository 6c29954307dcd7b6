/*
 * Exercises the database layer on a fresh database from TestDb.Create. An ORM context subclass
 * maps two entity sets onto tables made by raw SQL, and one test checks insert, find, update and
 * insert-ignore through them. The other tests check the enum-literal and quoting helpers, and how
 * the plain ODBC helpers report and clear errors. Each test builds its own database, so no rows
 * are shared between tests.
 */
using System.Data.Odbc;
using CTuner.net;
using Dorvotro;
using Dorvotro.ColorTunerWeb;
using Dorvotro.DB_interface;
using Xunit;

namespace Dorvotro.Tests
{
    public class DbLayerTests
    {
        /// <summary>
        /// The two set properties are what the test reaches the tables through; the base
        /// constructor gets null and the connection string.
        /// </summary>
        class Test_context : Dorvotro_db_context
        {
            public Test_context(string p_cs) : base(null, p_cs) { }
            public Dorvotro_db_set<Ctw_ParameterType> ParameterTypes { get; set; }
            public Dorvotro_db_set<Ctw_Hotfolder> Hotfolders { get; set; }
        }

        static Test_context make_context()
        {
            string cs = TestDb.Create("orm");
            var context = new Test_context(cs);
            string err;
            // The key is the pair (ID, AttributeType), so two rows may share an ID if their
            // AttributeType differs; the second insert in the first test relies on this.
            Assert.True(context.simple_non_query("CREATE TABLE TParameterType (ID BIGINT(20) NOT NULL AUTO_INCREMENT, AttributeType INT NOT NULL, Value TEXT NOT NULL, Description VARCHAR(255) NOT NULL, EmbeddedScalarType INT NULL, EmbeddedBrowseInfo VARCHAR(255) NOT NULL, PRIMARY KEY (ID, AttributeType))", out err), err);
            // The SET literals match the flag names of Db_hotfolder_options less k_, which is what
            // the enum test expects enum_flags_to_string to produce.
            Assert.True(context.simple_non_query("CREATE TABLE THotfolder (Name VARCHAR(255) NOT NULL PRIMARY KEY, WatchingHost VARCHAR(255), WatchingHostPID INT NOT NULL, WatchStart DATETIME, WatchAlive DATETIME, WatchStop DATETIME, ProblemMessage VARCHAR(255), ProblemHost VARCHAR(255), ProblemTimestamp DATETIME, AllowWatchingHosts VARCHAR(255), Options SET('valid','persistent') NOT NULL)", out err), err);
            return context;
        }

        [Fact]
        public void Insert_fills_the_auto_key_and_find_update_and_insert_ignore_work()
        {
            var context = make_context();
            string err;
            // m_ID is left at 0, so AUTO_INCREMENT picks the key; the next assert expects
            // insert_record to write that key back into the object.
            var type = new Ctw_ParameterType { m_AttributeType = 1, m_Value = "7", m_Description = "bool", m_EmbeddedBrowseInfo = "" };
            Assert.True(context.ParameterTypes.insert_record(type, out err), err);
            Assert.NotEqual(0, type.m_ID);
            // A key that is set is written: the attribute row shares the type's ID.
            var attr = new Ctw_ParameterType { m_ID = type.m_ID, m_AttributeType = -1, m_Value = "no", m_Description = "false", m_EmbeddedBrowseInfo = "" };
            Assert.True(context.ParameterTypes.insert_record(attr, out err), err);
            // Both rows carry the same ID and differ only in AttributeType.
            Assert.Equal(2, context.ParameterTypes.find_list("WHERE ID = " + type.m_ID, out err).Count);

            var found = context.ParameterTypes.find_single("WHERE AttributeType = 1 AND Description = \"bool\"", out err);
            Assert.Equal(type.m_ID, found.m_ID);
            found.m_Value = "8";
            // Only m_Value changes; the next two asserts expect the row with AttributeType -1 to
            // keep "no" although it shares the ID, so the update must match on both key columns.
            Assert.True(context.ParameterTypes.update_record(found, out err), err);
            Assert.Equal("8", context.ParameterTypes.find_single("WHERE AttributeType = 1", out err).m_Value);
            Assert.Equal("no", context.ParameterTypes.find_single("WHERE AttributeType = -1", out err).m_Value);

            var folder = new Ctw_Hotfolder { m_Name = "/jobs", m_Options = Db_hotfolder_options.k_valid | Db_hotfolder_options.k_persistent };
            Assert.True(context.Hotfolders.insert_record(folder, out err), err);
            folder.m_Options = Db_hotfolder_options.k_valid;
            // Name is the primary key and "/jobs" already exists: insert_ignore_record still
            // reports success, the plain insert fails with a message, and the read-back shows the
            // stored options unchanged.
            Assert.True(context.Hotfolders.insert_ignore_record(folder, out err), err);
            Assert.False(context.Hotfolders.insert_record(folder, out err));
            Assert.NotEmpty(err);
            var read = context.Hotfolders.find_single("WHERE Name = " + DB.db_quote("/jobs"), out err);
            Assert.Equal(Db_hotfolder_options.k_valid | Db_hotfolder_options.k_persistent, read.m_Options);
        }

        [Fact]
        public void Enum_literals_and_quoting()
        {
            // Flags are joined with commas in declaration order; a plain enum gives its single
            // literal.
            Assert.Equal("valid,persistent", Dorvotro_db_context.enum_flags_to_string(Db_hotfolder_options.k_valid | Db_hotfolder_options.k_persistent));
            Assert.Equal("fileout", Dorvotro_db_context.enum_to_string(Db_printer_device_kind.k_fileout));
            // Single quote, double quote and backslash are each escaped with a backslash; db_quote
            // gives an unquoted NULL for null.
            Assert.Equal("a\\'b\\\"c\\\\d", Melrovio_odbc_intf_base.Quote("a'b\"c\\d"));
            Assert.Equal("NULL", DB.db_quote(null));
        }

        [Fact]
        public void Bad_sql_returns_an_error_and_a_good_call_clears_it()
        {
            string err;
            // On success err comes back null.
            OdbcConnection connection = Odbc_intf.get_persistent_connection(TestDb.Create("odbc"), out err);
            Assert.Null(err);
            Odbc_intf.db_nonquery_ex(connection, "CREATE TABLE T (A VARCHAR(20))", ref err, null);
            // The trailing argument is bound to the ? placeholder, so "it's" needs no quoting; the
            // return value is the affected row count.
            Assert.Equal(1, Odbc_intf.db_nonquery_ex(connection, "INSERT INTO T VALUES (?)", ref err, "it's"));
            // Invalid SQL gives null and leaves a message in err.
            Assert.Null(Odbc_intf.db_query_ex(connection, "SELEKT nothing", ref err));
            Assert.NotEmpty(err);
            // Here the literal goes into the SQL text itself, so it must pass through Quote first;
            // the following assert expects this successful call to reset err to null.
            Assert.Equal("it's", Odbc_intf.db_scalar_query(connection, "SELECT A FROM T WHERE A = '" + Melrovio_odbc_intf_base.Quote("it's") + "'", ref err));
            Assert.Null(err);
        }
    }
}
