/*
 * Maps one row of TKnownICCProfile: a catalogue entry for an ICC profile with its kind, colour
 * space, names, file name, rule parameter, sort order and comment. The dealer and user-group
 * profile sets refer to its ID through cascading foreign keys, so deleting or renumbering a
 * profile carries through to those links. The properties are plain get/set pairs. Uniqueness is
 * declared through two composite indexes that both start with kind and colour space.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TKnownICCProfile")]
	public class LANLAVO_KnownICCProfile
	{
		private int _m_ID;
		[Dorvotro.DB_interface.Key()]	// BIGINT(20)
		public int m_ID
		{
			get{return _m_ID;}
			set{_m_ID = value;}
		}

		private System.DateTime _m_ModifyTime;
		[DefaultValue(@"CURRENT_TIMESTAMP")]	// TIMESTAMP
		public System.DateTime m_ModifyTime
		{
			get{return _m_ModifyTime;}
			set{_m_ModifyTime = value;}
		}

		private Melrovio.Db_name_or_rule _m_Kind;
		/// <summary>
		/// Kind leads both indexes, with the unique flag set on this first column. Index Kind is
		/// (Kind, ColorSpace, Name) and index Kind_2 is (Kind, ColorSpace, DisplayName). Within one
		/// kind and colour space, neither a name nor a display name may repeat.
		/// </summary>
		[Dorvotro.DB_interface.Index("Kind", 1, is_unique = true)]	// ENUM(Used,System,Rule)
		[Dorvotro.DB_interface.Index("Kind_2", 1, is_unique = true)]	// ENUM(Used,System,Rule)
		public Melrovio.Db_name_or_rule m_Kind
		{
			get{return _m_Kind;}
			set{_m_Kind = value;}
		}

		private Melrovio.Db_icc_color_space _m_ColorSpace;
		[Dorvotro.DB_interface.Index("Kind", 2)]	// ENUM(CIE_Lab_or_Luv,CIE_XYZ_or_xyY,Rule,Undefined)
		[Dorvotro.DB_interface.Index("Kind_2", 2)]	// ENUM(CIE_Lab_or_Luv,CIE_XYZ_or_xyY,Rule,Undefined)
		[Dorvotro.DB_interface.NoDefault()]	// ENUM(CIE_Lab_or_Luv,CIE_XYZ_or_xyY,Rule,Undefined)
		public Melrovio.Db_icc_color_space m_ColorSpace
		{
			get{return _m_ColorSpace;}
			set{_m_ColorSpace = value;}
		}

		private string _m_Name;
		[Dorvotro.DB_interface.Index("Kind", 3)]	// VARCHAR(255)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_Name
		{
			get{return _m_Name;}
			set{_m_Name = value;}
		}

		private string _m_DisplayName;
		/// <summary>
		/// Unlike Name, DisplayName is not Required, yet it still completes the Kind_2 index.
		/// </summary>
		[Dorvotro.DB_interface.Index("Kind_2", 3)]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_DisplayName
		{
			get{return _m_DisplayName;}
			set{_m_DisplayName = value;}
		}

		private string _m_FileName;
		/// <summary>
		/// FileName belongs to no index, so nothing here stops two profiles from naming the same
		/// file.
		/// </summary>
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_FileName
		{
			get{return _m_FileName;}
			set{_m_FileName = value;}
		}

		private string _m_RuleParameter;
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_RuleParameter
		{
			get{return _m_RuleParameter;}
			set{_m_RuleParameter = value;}
		}

		private System.Nullable<System.Int32> _m_DisplaySortOrder;
		public System.Nullable<System.Int32> m_DisplaySortOrder
		{
			get{return _m_DisplaySortOrder;}
			set{_m_DisplaySortOrder = value;}
		}

		private string _m_Comment;
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		public string m_Comment
		{
			get{return _m_Comment;}
			set{_m_Comment = value;}
		}

	}
}
