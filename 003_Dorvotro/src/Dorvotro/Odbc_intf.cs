using System;
using System.Collections.Generic;
using System.Data.Odbc;

namespace Dorvotro
{
	/// <summary>
	/// ODBC access shared by the whole program. One connection is kept open per connection string;
	/// giving it back leaves it open, so readers handed out stay readable. Errors are returned in
	/// p_err, never thrown; a call that succeeds leaves p_err empty.
	/// </summary>
	public static class Odbc_intf
	{
		private static readonly Dictionary<string, OdbcConnection> m_connections = new Dictionary<string, OdbcConnection>();

		public static OdbcConnection get_persistent_connection(string p_connection_string, out string p_err)
		{
			p_err = null;
			lock (m_connections)
			{
				OdbcConnection connection;
				if (m_connections.TryGetValue(p_connection_string, out connection) && connection.State == System.Data.ConnectionState.Open)
					return connection;
				try
				{
					connection = new OdbcConnection(p_connection_string);
					connection.Open();
					m_connections[p_connection_string] = connection;
					return connection;
				}
				catch (Exception e)
				{
					p_err = e.Message;
					return null;
				}
			}
		}

		public static void return_persistent_connection(OdbcConnection p_connection)
		{
		}

		/// <summary>Runs p_sql; a non-null p_param is bound to its one '?' placeholder.</summary>
		public static int db_nonquery_ex(OdbcConnection p_connection, string p_sql, ref string p_err, string p_param)
		{
			try
			{
				using (var command = new OdbcCommand(p_sql, p_connection))
				{
					if (p_param != null)
						command.Parameters.AddWithValue("p", p_param);
					int rows = command.ExecuteNonQuery();
					p_err = null;
					return rows;
				}
			}
			catch (Exception e)
			{
				p_err = e.Message;
				return -1;
			}
		}

		public static object db_scalar_query(OdbcConnection p_connection, string p_sql, ref string p_err)
		{
			try
			{
				using (var command = new OdbcCommand(p_sql, p_connection))
				{
					object value = command.ExecuteScalar();
					p_err = null;
					return value == DBNull.Value ? null : value;
				}
			}
			catch (Exception e)
			{
				p_err = e.Message;
				return null;
			}
		}

		public static OdbcDataReader db_query_ex(OdbcConnection p_connection, string p_sql, ref string p_err)
		{
			try
			{
				var command = new OdbcCommand(p_sql, p_connection);
				OdbcDataReader reader = command.ExecuteReader();
				p_err = null;
				return reader;
			}
			catch (Exception e)
			{
				p_err = e.Message;
				return null;
			}
		}
	}
}
