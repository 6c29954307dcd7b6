/*
 * Maps the rows of one table to objects of T by reflection and reads and writes them through the
 * shared ODBC connection for the context's connection string. The constructor takes the table name
 * from T's TableAttribute and the column and key properties from the context's helpers. Each call
 * then builds SQL from these, binds its values in order to ? markers, and converts them with the
 * context's to_db_value and from_db_value. Reads run through query and writes through execute. An
 * insert that leaves an auto-increment key unset follows the write with SELECT LAST_INSERT_ID() to
 * fill that key.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Reflection;

namespace Dorvotro.DB_interface
{
	/// <summary>
	/// The rows of the [Table] of T. Column c maps to property m_c. WHERE texts are used as the
	/// callers give them, with the values for their ? markers; the values written here go in as
	/// parameters. Errors are returned in p_err; a call that succeeds leaves it empty.
	/// </summary>
	public class Dorvotro_db_set<T> where T : class, new()
	{
		private readonly Dorvotro_db_context m_context;
		private readonly string m_table;
		private readonly PropertyInfo[] m_columns;
		private readonly PropertyInfo[] m_keys;

		public Dorvotro_db_set(Dorvotro_db_context p_context)
		{
			m_context = p_context;
			m_table = typeof(T).GetCustomAttribute<TableAttribute>().m_name;
			m_columns = Dorvotro_db_context.column_properties(typeof(T));
			// The keys come sorted by their KeyAttribute Order, and find_id and the WHERE of
			// update_record depend on that order.
			m_keys = Dorvotro_db_context.key_properties(m_columns);
		}

		public T find_single(string p_where, out string p_err, params object[] p_values)
		{
			List<T> rows = find_list(p_where, out p_err, p_values);
			return rows != null && rows.Count > 0 ? rows[0] : null;
		}

		public T find_id(int p_id, out string p_err)
		{
			// Matches on the first key column alone; for a property m_ID this gives WHERE `ID` = ?
			// with p_id bound.
			return find_single("WHERE " + Dorvotro_db_context.column_name(m_keys[0]) + " = ?", out p_err, p_id);
		}

		public List<T> find_list(string p_where, out string p_err, params object[] p_values)
		{
			return query(p_where, p_values, out p_err);
		}

		private List<T> query(string p_where, object[] p_values, out string p_err)
		{
			OdbcConnection connection = Odbc_intf.get_persistent_connection(m_context.m_odbc_connection_string, out p_err);
			if (connection == null)
				return null;
			try
			{
				using (var command = new OdbcCommand("SELECT * FROM `" + m_table + "` " + p_where, connection))
				{
					// ODBC parameters are positional and the name "p" is not used for binding, so
					// p_values must follow the order of the ? markers in p_where.
					foreach (object value in p_values)
						command.Parameters.AddWithValue("p", value);
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						var properties = new PropertyInfo[reader.FieldCount];
						for (int i = 0; i < reader.FieldCount; i++)
							properties[i] = m_columns.FirstOrDefault(p => string.Equals(p.Name.Substring(2), reader.GetName(i), StringComparison.OrdinalIgnoreCase));
						var rows = new List<T>();
						while (reader.Read())
						{
							var row = new T();
							for (int i = 0; i < properties.Length; i++)
							{
								object value = properties[i] == null ? null : Dorvotro_db_context.from_db_value(properties[i].PropertyType, reader.GetValue(i));
								// A NULL column leaves the property as new T() set it.
								if (value != null)
									properties[i].SetValue(row, value);
							}
							rows.Add(row);
						}
						return rows;
					}
				}
			}
			catch (Exception e)
			{
				// On failure the result is null rather than an empty list, so a caller can tell an
				// error from no rows.
				p_err = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Null values and an unset DateTime are left out, so the column's default applies; an
		/// auto-increment column left 0 is left out and filled in from the database afterwards.
		/// </summary>
		public bool insert_record(T p_record, out string p_err)
		{
			return insert("INSERT", p_record, out p_err);
		}

		public bool insert_ignore_record(T p_record, out string p_err)
		{
			return insert("INSERT IGNORE", p_record, out p_err);
		}

		private bool insert(string p_verb, T p_record, out string p_err)
		{
			PropertyInfo auto_key = null;
			var columns = new List<PropertyInfo>();
			foreach (PropertyInfo property in m_columns)
			{
				object value = property.GetValue(p_record);
				// Convert.ToInt64(null) is 0, so a null nullable key also counts as unset; with
				// m_ID = 0 the column is left out and filled in after the insert.
				if (Dorvotro_db_context.is_auto_increment(property, m_keys) && Convert.ToInt64(value) == 0)
					auto_key = property;
				else if (value != null && !(value is DateTime && (DateTime)value == default(DateTime)))
					columns.Add(property);
			}
			// Columns a and b give INSERT INTO `t` (`a`,`b`) VALUES (?,?), and the values below
			// follow the same list order.
			string sql = p_verb + " INTO `" + m_table + "` (" + string.Join(",", columns.Select(Dorvotro_db_context.column_name)) +
				") VALUES (" + string.Join(",", columns.Select(p => "?")) + ")";
			if (!execute(sql, columns.Select(p => Dorvotro_db_context.to_db_value(p, p.GetValue(p_record))), out p_err))
				return false;
			if (auto_key != null)
			{
				OdbcConnection connection = Odbc_intf.get_persistent_connection(m_context.m_odbc_connection_string, out p_err);
				// LAST_INSERT_ID is kept per connection; this works because
				// get_persistent_connection hands back the stored connection the insert used while
				// it stays open.
				object id = Odbc_intf.db_scalar_query(connection, "SELECT LAST_INSERT_ID()", ref p_err);
				if (!string.IsNullOrEmpty(p_err))
					return false;
				auto_key.SetValue(p_record, Convert.ChangeType(id, auto_key.PropertyType));
			}
			return true;
		}

		/// <summary>Writes every column but the keys, which select the row.</summary>
		public bool update_record(T p_record, out string p_err)
		{
			// Unset DateTime columns are left out and keep their stored value, but null values are
			// still written as NULL.
			var columns = m_columns.Where(p => !m_keys.Contains(p) &&
				!(p.GetValue(p_record) is DateTime && (DateTime)p.GetValue(p_record) == default(DateTime))).ToList();
			string sql = "UPDATE `" + m_table + "` SET " + string.Join(",", columns.Select(p => Dorvotro_db_context.column_name(p) + "=?")) +
				" WHERE " + string.Join(" AND ", m_keys.Select(p => Dorvotro_db_context.column_name(p) + "=?"));
			// The values run SET columns first, then keys, matching the order of the ? markers.
			return execute(sql, columns.Concat(m_keys).Select(p => Dorvotro_db_context.to_db_value(p, p.GetValue(p_record))), out p_err);
		}

		private bool execute(string p_sql, IEnumerable<object> p_values, out string p_err)
		{
			OdbcConnection connection = Odbc_intf.get_persistent_connection(m_context.m_odbc_connection_string, out p_err);
			if (connection == null)
				return false;
			try
			{
				using (var command = new OdbcCommand(p_sql, connection))
				{
					foreach (object value in p_values)
						command.Parameters.AddWithValue("p", value);
					// Returns true even when no row was affected.
					command.ExecuteNonQuery();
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
