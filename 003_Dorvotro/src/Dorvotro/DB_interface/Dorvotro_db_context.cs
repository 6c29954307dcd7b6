using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Dorvotro.DB_interface
{
	/// <summary>
	/// A database reached through one ODBC connection string. A derived class declares a
	/// Dorvotro_db_set&lt;T&gt; property for each table it uses; the constructor fills them.
	/// </summary>
	public class Dorvotro_db_context
	{
		public readonly string m_odbc_connection_string;

		/// <summary>p_owner is the object the context works for; nothing here reads it.</summary>
		public Dorvotro_db_context(object p_owner, string p_odbc_connection_string)
		{
			m_odbc_connection_string = p_odbc_connection_string;
			foreach (PropertyInfo property in GetType().GetProperties())
			{
				Type type = property.PropertyType;
				if (property.CanWrite && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dorvotro_db_set<>))
					property.SetValue(this, Activator.CreateInstance(type, this));
			}
		}

		public bool simple_non_query(string p_sql, out string p_err)
		{
			var connection = Odbc_intf.get_persistent_connection(m_odbc_connection_string, out p_err);
			if (connection == null)
				return false;
			Odbc_intf.db_nonquery_ex(connection, p_sql, ref p_err, null);
			Odbc_intf.return_persistent_connection(connection);
			return string.IsNullOrEmpty(p_err);
		}

		/// <summary>The database literal of an ENUM member: its name less the leading k_.</summary>
		public static string enum_to_string<T>(T p_value) where T : struct, Enum
		{
			return enum_literal(p_value);
		}

		/// <summary>The database literal of a SET value: its members' literals, comma separated.</summary>
		public static string enum_flags_to_string<T>(T p_value) where T : struct, Enum
		{
			return enum_literal(p_value);
		}

		internal static string enum_literal(object p_value)
		{
			// An empty SET, where the enum has no member of value 0.
			if (!Enum.IsDefined(p_value.GetType(), p_value) && Convert.ToInt64(p_value) == 0)
				return "";
			return string.Join(",", p_value.ToString().Split(", ").Select(name => name.StartsWith("k_") ? name.Substring(2) : name));
		}

		/// <summary>The column properties of an entity class: its m_ properties that can be read and written.</summary>
		internal static PropertyInfo[] column_properties(Type p_type)
		{
			return p_type.GetProperties().Where(p => p.Name.StartsWith("m_") && p.CanRead && p.CanWrite).ToArray();
		}

		/// <summary>The key columns among p_columns, in their Order.</summary>
		internal static PropertyInfo[] key_properties(PropertyInfo[] p_columns)
		{
			return p_columns.Where(p => p.IsDefined(typeof(KeyAttribute))).OrderBy(p => p.GetCustomAttribute<KeyAttribute>().Order).ToArray();
		}

		/// <summary>The quoted column name of a property: its name less m_.</summary>
		internal static string column_name(PropertyInfo p_property)
		{
			return "`" + p_property.Name.Substring(2) + "`";
		}

		/// <summary>
		/// An integer column that the database fills: an auto-increment key (KeyAttribute) or a
		/// column whose Index says AutoIncrement.
		/// </summary>
		internal static bool is_auto_increment(PropertyInfo p_property, PropertyInfo[] p_keys)
		{
			Type type = Nullable.GetUnderlyingType(p_property.PropertyType) ?? p_property.PropertyType;
			var key = p_property.GetCustomAttribute<KeyAttribute>();
			return (type == typeof(int) || type == typeof(uint) || type == typeof(long)) &&
				((key != null && key.is_auto_increment(p_keys.Length == 1)) || p_property.GetCustomAttributes<IndexAttribute>().Any(i => i.AutoIncrement));
		}

		/// <summary>The value an ODBC parameter gets for p_value of property p_property.</summary>
		internal static object to_db_value(PropertyInfo p_property, object p_value)
		{
			if (p_value == null)
				return DBNull.Value;
			if (p_value is Enum)
				return enum_literal(p_value);
			// The ODBC provider takes no unsigned or sbyte parameters.
			if (p_value is uint || p_value is ushort || p_value is sbyte || p_value is byte)
				return Convert.ToInt64(p_value);
			if (p_value is bool)
				return p_property.IsDefined(typeof(BoolIsEnumAttribute)) ? ((bool)p_value ? "true" : "false") : (object)((bool)p_value ? 1 : 0);
			return p_value;
		}

		/// <summary>Turns a value read from the database into one of p_type.</summary>
		public static object from_db_value(Type p_type, object p_value)
		{
			if (p_value == null || p_value is DBNull)
				return null;
			Type type = Nullable.GetUnderlyingType(p_type) ?? p_type;
			string text = p_value as string;
			if (type.IsEnum)
			{
				if (text == null)
					return Enum.ToObject(type, Convert.ToInt64(p_value));
				if (text == "")
					return Enum.ToObject(type, 0);
				return Enum.Parse(type, string.Join(",", text.Split(',').Select(literal => "k_" + literal)), true);
			}
			if (type == typeof(bool))
				return text != null ? text == "true" || text == "1" : Convert.ToInt64(p_value) != 0;
			if (type.IsInstanceOfType(p_value))
				return p_value;
			return Convert.ChangeType(p_value, type, CultureInfo.InvariantCulture);
		}
	}
}
