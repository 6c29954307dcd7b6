/*
 * Maps one row of TKnownTestchart: a known test chart with its kind, instrument, name, display
 * name, image and reference file names, rule parameter, sort order and comment. Two unique indexes
 * share the prefix (Kind, Instrument). Kind adds Name and Kind_2 adds DisplayName, so within one
 * kind and instrument neither a name nor a display name may repeat. The dealer and user-group
 * chart sets refer to its ID through cascading foreign keys. The properties are plain get/set
 * pairs.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TKnownTestchart")]
	public class LANLAVO_KnownTestchart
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
		[Dorvotro.DB_interface.Index("Kind", 1, is_unique = true)]	// ENUM(Used,System,Rule)
		[Dorvotro.DB_interface.Index("Kind_2", 1, is_unique = true)]	// ENUM(Used,System,Rule)
		public Melrovio.Db_name_or_rule m_Kind
		{
			get{return _m_Kind;}
			set{_m_Kind = value;}
		}

		private string _m_Instrument;
		/// <summary>
		/// Instrument is the second column of both indexes. Instrument and Name are capped at 80
		/// characters, and they are the only text columns here shorter than 255.
		/// </summary>
		[Dorvotro.DB_interface.Index("Kind", 2)]	// VARCHAR(80)
		[Dorvotro.DB_interface.Index("Kind_2", 2)]	// VARCHAR(80)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(80)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(80)
		[Dorvotro.DB_interface.StringLength(80)]	// VARCHAR(80)
		public string m_Instrument
		{
			get{return _m_Instrument;}
			set{_m_Instrument = value;}
		}

		private string _m_Name;
		[Dorvotro.DB_interface.Index("Kind", 3)]	// VARCHAR(80)
		[Dorvotro.DB_interface.Required()]	// VARCHAR(80)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(80)
		[Dorvotro.DB_interface.StringLength(80)]	// VARCHAR(80)
		public string m_Name
		{
			get{return _m_Name;}
			set{_m_Name = value;}
		}

		private string _m_DisplayName;
		[Dorvotro.DB_interface.Index("Kind_2", 3)]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_DisplayName
		{
			get{return _m_DisplayName;}
			set{_m_DisplayName = value;}
		}

		private string _m_ImgFileName;
		/// <summary>
		/// The image and reference file names are both Required with no default and belong to no
		/// index, so two charts may point at the same files.
		/// </summary>
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_ImgFileName
		{
			get{return _m_ImgFileName;}
			set{_m_ImgFileName = value;}
		}

		private string _m_RefFileName;
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_RefFileName
		{
			get{return _m_RefFileName;}
			set{_m_RefFileName = value;}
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
		[Dorvotro.DB_interface.Required()]	// VARCHAR(255)
		[Dorvotro.DB_interface.NoDefault()]	// VARCHAR(255)
		[Dorvotro.DB_interface.StringLength(255)]	// VARCHAR(255)
		public string m_Comment
		{
			get{return _m_Comment;}
			set{_m_Comment = value;}
		}

	}
}
