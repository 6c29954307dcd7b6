/*
 * Maps one row of TKnownPaper: a paper's kind, name, optional manufacturer, weight, colour,
 * comment and rule parameter, plus who created it, who last modified it and when. Kind and Name
 * form the unique index Kind, so the same paper name can appear only under different kinds. The
 * manufacturer link is the only foreign key here with declared actions. The creator and modifier
 * IDs point at TUser with none. The properties are plain get/set pairs.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TKnownPaper")]
	public class LANLAVO_KnownPaper
	{
		private int _m_ID;
		[Dorvotro.DB_interface.Key()]	// BIGINT(20)
		public int m_ID
		{
			get{return _m_ID;}
			set{_m_ID = value;}
		}

		private Melrovio.Db_name_or_rule _m_Kind;
		[Dorvotro.DB_interface.Index("Kind", 1, is_unique = true)]	// ENUM(Used,System,Rule)
		public Melrovio.Db_name_or_rule m_Kind
		{
			get{return _m_Kind;}
			set{_m_Kind = value;}
		}

		private string _m_Name;
		[Dorvotro.DB_interface.Index("Kind", 2)]	// VARCHAR(255)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_Name
		{
			get{return _m_Name;}
			set{_m_Name = value;}
		}

		private System.Nullable<System.Int32> _m_ManufacturerID;
		/// <summary>
		/// The positional actions are k_nothing, but the named on_update and on_delete ask for
		/// cascade and restrict. A changed manufacturer ID therefore flows into its papers, and
		/// deleting a manufacturer that papers still reference is refused. The value is nullable,
		/// so a paper may have no manufacturer.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TPaperManufacturer1", Fk_constraint.k_nothing, Fk_constraint.k_nothing, on_update = Fk_constraint.k_cascade, on_delete = Fk_constraint.k_restrict, table = "TKnownManufacturer", column = "ID")]	// BIGINT(20)
		public System.Nullable<System.Int32> m_ManufacturerID
		{
			get{return _m_ManufacturerID;}
			set{_m_ManufacturerID = value;}
		}

		private string _m_PaperWeight;
		/// <summary>
		/// Weight is kept as free text of up to 255 characters, not as a number. Like the colour
		/// and the comment, it is Required but, unlike Name, has no NoDefault mark.
		/// </summary>
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_PaperWeight
		{
			get{return _m_PaperWeight;}
			set{_m_PaperWeight = value;}
		}

		private string _m_PaperColor;
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_PaperColor
		{
			get{return _m_PaperColor;}
			set{_m_PaperColor = value;}
		}

		private string _m_Comment;
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_Comment
		{
			get{return _m_Comment;}
			set{_m_Comment = value;}
		}

		private string _m_RuleParameter;
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_RuleParameter
		{
			get{return _m_RuleParameter;}
			set{_m_RuleParameter = value;}
		}

		private System.DateTime _m_ModifyTime;
		[DefaultValue(@"CURRENT_TIMESTAMP")]	// TIMESTAMP
		public System.DateTime m_ModifyTime
		{
			get{return _m_ModifyTime;}
			set{_m_ModifyTime = value;}
		}

		private System.Nullable<System.Int32> _m_ModifyUserID;
		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]	// BIGINT(20)
		public System.Nullable<System.Int32> m_ModifyUserID
		{
			get{return _m_ModifyUserID;}
			set{_m_ModifyUserID = value;}
		}

		private System.DateTime _m_CreateTime;
		/// <summary>
		/// Unlike the other timestamps, CreateTime uses the Timestamp attribute rather than a
		/// CURRENT_TIMESTAMP default value.
		/// </summary>
		[Dorvotro.DB_interface.Timestamp()]	// TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
		public System.DateTime m_CreateTime
		{
			get{return _m_CreateTime;}
			set{_m_CreateTime = value;}
		}

		private System.Nullable<System.Int32> _m_CreateUserID;
		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]	// BIGINT(20)
		public System.Nullable<System.Int32> m_CreateUserID
		{
			get{return _m_CreateUserID;}
			set{_m_CreateUserID = value;}
		}

	}
}
