using System;
using System.Data.Odbc;

namespace Dorvotro
{
	/// <summary>
	/// The parameters in the ctw database (CTuner.net.DB): a name in TParameterName, the values in
	/// TParameterData for an object of a kind (0 the system, whose object is 1; 1 a job; 5 a
	/// workflow type). An object's value is its newest row (highest Log) of data index 1.
	/// </summary>
	public class System_info
	{
		public const int k_kind_system = 0;
		public const int k_kind_job = 1;
		public const int k_kind_workflow_type = 5;

		/// <summary>A system parameter; without a stored value the name's default if p_use_default, else null.</summary>
		public static string get_system_parameter(string p_name, out string p_err, bool p_use_default)
		{
			bool is_set;
			string value = get_parameter(k_kind_system, 1, p_name, out is_set, out p_err);
			return is_set || p_use_default ? value : null;
		}

		/// <summary>
		/// The object's value of p_name (p_is_set true), else the name's default value. An unknown
		/// name gives null and p_err.
		/// </summary>
		public static string get_parameter(int p_kind, int p_object_id, string p_name, out bool p_is_set, out string p_err)
		{
			p_is_set = false;
			OdbcConnection connection = Odbc_intf.get_persistent_connection(CTuner.net.DB.g_db_context.m_odbc_connection_string, out p_err);
			if (connection == null)
				return null;
			try
			{
				using (var command = new OdbcCommand("SELECT d.Value, n.DefaultValue FROM TParameterName n LEFT JOIN TParameterData d" +
					" ON d.TParameterName_ID = n.ID AND d.Kind = ? AND d.Object_ID = ? AND d.DataIndex = 1 WHERE n.Name = ? ORDER BY d.Log DESC LIMIT 1", connection))
				{
					command.Parameters.AddWithValue("p", p_kind);
					command.Parameters.AddWithValue("p", p_object_id);
					command.Parameters.AddWithValue("p", p_name);
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						if (!reader.Read())
						{
							p_err = "unknown parameter " + p_name;
							return null;
						}
						p_is_set = !reader.IsDBNull(0);
						return reader.GetString(p_is_set ? 0 : 1);
					}
				}
			}
			catch (Exception e)
			{
				p_err = e.Message;
				return null;
			}
		}

		/// <summary>Stores p_value as the object's newest value of p_name.</summary>
		public static bool set_parameter(int p_kind, int p_object_id, string p_name, string p_value, out string p_err)
		{
			OdbcConnection connection = Odbc_intf.get_persistent_connection(CTuner.net.DB.g_db_context.m_odbc_connection_string, out p_err);
			if (connection == null)
				return false;
			try
			{
				using (var command = new OdbcCommand("INSERT INTO TParameterData (Object_ID, Kind, TParameterName_ID, Version, DataIndex, Value)" +
					" SELECT ?, ?, ID, 1, 1, ? FROM TParameterName WHERE Name = ?", connection))
				{
					command.Parameters.AddWithValue("p", p_object_id);
					command.Parameters.AddWithValue("p", p_kind);
					command.Parameters.AddWithValue("p", p_value);
					command.Parameters.AddWithValue("p", p_name);
					if (command.ExecuteNonQuery() == 0)
					{
						p_err = "unknown parameter " + p_name;
						return false;
					}
					return true;
				}
			}
			catch (Exception e)
			{
				p_err = e.Message;
				return false;
			}
		}
	}
}
