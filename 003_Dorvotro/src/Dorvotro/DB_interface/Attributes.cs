using System;

namespace Dorvotro.DB_interface
{
	/// <summary>
	/// What a foreign key does when the row it refers to is updated or deleted; k_nothing writes
	/// no clause, so the database's own rule applies.
	/// </summary>
	public enum Fk_constraint { k_nothing, k_cascade, k_set_null, k_restrict }

	/// <summary>The table that a class maps.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TableAttribute : Attribute
	{
		public readonly string m_name;
		public TableAttribute(string p_name) { m_name = p_name; }
	}

	/// <summary>
	/// A primary key column; several of them, ordered by Order, make a composite key. A single
	/// integer key is AUTO_INCREMENT unless AutoIncrement is false.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class KeyAttribute : Attribute
	{
		public int Order = 1;
		private bool? m_auto_increment;
		public bool AutoIncrement { get { return m_auto_increment ?? true; } set { m_auto_increment = value; } }
		/// <summary>
		/// An integer key column is filled by the database when it is the only key and AutoIncrement
		/// isn't false, or when a key of a composite key says AutoIncrement = true.
		/// </summary>
		public bool is_auto_increment(bool p_single_key) { return m_auto_increment ?? p_single_key; }
	}

	/// <summary>
	/// An index over this column. Columns with the same index name form one index in the order
	/// given; without a name the column has an index of its own, named after the column.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class IndexAttribute : Attribute
	{
		public readonly string m_name;
		public readonly long m_order;
		public bool is_unique;
		public bool AutoIncrement;
		public IndexAttribute() { m_order = 1; }
		public IndexAttribute(string p_name, long p_order) { m_name = p_name; m_order = p_order; }
	}

	/// <summary>
	/// A foreign key to table.column. The constraint name and its rules are optional; the named
	/// on_update and on_delete override those given to the constructor.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ForeignKeyAttribute : Attribute
	{
		public readonly string m_name;
		public string table;
		public string column;
		public Fk_constraint on_update;
		public Fk_constraint on_delete;
		public ForeignKeyAttribute() { }
		public ForeignKeyAttribute(string p_name, Fk_constraint p_on_update, Fk_constraint p_on_delete)
		{
			m_name = p_name;
			on_update = p_on_update;
			on_delete = p_on_delete;
		}
	}

	/// <summary>A VARCHAR column of this length.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class StringLengthAttribute : Attribute
	{
		public readonly uint m_length;
		public StringLengthAttribute(uint p_length) { m_length = p_length; }
	}

	/// <summary>
	/// The column's DEFAULT: "CURRENT_TIMESTAMP" as it is, an enum member as its literal, other
	/// values as literals.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class DefaultValueAttribute : Attribute
	{
		public readonly object m_value;
		public DefaultValueAttribute(object p_value) { m_value = p_value; }
	}

	/// <summary>NOT NULL.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class RequiredAttribute : Attribute { }

	/// <summary>The column has no DEFAULT; every insert gives its value.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class NoDefaultAttribute : Attribute { }

	/// <summary>A column that the database sets to the time the row is written (DB_struct_updater says why not on updates).</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class TimestampAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property)]
	public class TextAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property)]
	public class MediumTextAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property)]
	public class LongTextAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property)]
	public class LongBlobAttribute : Attribute { }

	/// <summary>A BINARY column of the StringLength given.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class BinaryAttribute : Attribute { }

	/// <summary>A bool stored as ENUM('false','true').</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class BoolIsEnumAttribute : Attribute { }

	/// <summary>Marks a column that holds a password.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PasswordAttribute : Attribute { }

	/// <summary>A DATE column rather than DATETIME.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class DateAttribute : Attribute { }
}
