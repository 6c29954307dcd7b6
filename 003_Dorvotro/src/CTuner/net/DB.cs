using Dorvotro.ColorTunerWeb;
using Dorvotro.DB_interface;

namespace CTuner.net
{
	/// <summary>The program's ctw database: init_db sets it up once, the helpers then use g_db_context.</summary>
	public static class DB
	{
		public static Ctw_db_context g_db_context;

		public static void init_db(string p_connection_string)
		{
			g_db_context = new Ctw_db_context(p_connection_string);
		}

		/// <summary>p_value as a quoted SQL literal, or NULL.</summary>
		public static string db_quote(string p_value)
		{
			if (p_value == null)
				return "NULL";
			return "'" + Dorvotro.Melrovio_odbc_intf_base.Quote(p_value) + "'";
		}

		public class Ctw_db_context : Dorvotro_db_context
		{
			public Ctw_db_context(string p_odbc_connection_string)
				: base(null, p_odbc_connection_string)
			{ }

			public Dorvotro_db_set<Ctw_WorkflowType> WorkflowTypes { get; set; }
			public Dorvotro_db_set<Ctw_WorkflowNode> WorkflowNodes { get; set; }
			public Dorvotro_db_set<Ctw_File> Files { get; set; }
			public Dorvotro_db_set<Ctw_FileColorSeparation> FileColorSeparations { get; set; }
			public Dorvotro_db_set<Ctw_Printer> Printers { get; set; }
			public Dorvotro_db_set<NJM_Job> Jobs { get; set; }
		}
	}
}
