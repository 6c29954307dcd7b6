using System;
using System.Data.Common;

using Dorvotro.DB;
using Dorvotro.DB_interface;
using Dorvotro;

namespace Melrovio
{
	/// <summary>
	/// Maps a row of TKnownPrinterType; each attribute below declares the column, index or key it
	/// gets in the table.
	/// </summary>
	[Table("TKnownPrinterType")]
	public class LANLAVO_KnownPrinterType
	{
		int _ID;
		string _Name;
		string _Comment;

		string _RuleParameter;
		DateTime _ModifyTime;
		int? _ModifyUserID;
		DateTime _CreateTime;
		int? _CreateUserID;
		bool _IsGlobal;
		int? _DedicatedPrinterID;
		string _Manufacturer;
		string _Model;
		string _DFEType;
		Db_preferred_profiler? _PreferredProfiler;

		/// <summary>
		/// Key column of the table; TKnownPrinter.m_PrinterTypeID refers to it, and that link
		/// restricts deletes, so a type still used by a printer cannot be removed.
		/// </summary>
		[Key]
		public int m_ID
		{
			set { _ID = value; }
			get { return (_ID); }
		}
		/// <summary>
		/// Not null
		/// </summary>
		[Required]
		[StringLength(255)]
		[Index("Name", 1, is_unique = true)]
		public string m_Name
		{
			set { _Name = value; }
			get { return (_Name); }
		}
		/// <summary>
		/// Not null
		/// </summary>
		[Required]
		[StringLength(255)]
		public string m_Comment
		{
			set { _Comment = value; }
			get { return (_Comment); }
		}
		/// <summary>
		/// Not null,  default "1"
		/// </summary>
		[Required]
		[StringLength(255)]
		[DefaultValue("1")]
		public string m_RuleParameter
		{
			set { _RuleParameter = value; }
			get { return (_RuleParameter); }
		}
		/// <summary>
		/// default CURRENT_TIMESTAMP
		/// </summary>		
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			set { _ModifyTime = value; }
			get { return (_ModifyTime); }
		}

		/// <summary>
		/// Link to host tusers.ID
		/// </summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			set { _ModifyUserID = value; }
			get { return (_ModifyUserID); }
		}

		/// <summary>
		/// default CURRENT_TIMESTAMP
		/// </summary>
		[Timestamp]
		public DateTime m_CreateTime
		{
			set { _CreateTime = value; }
			get { return (_CreateTime); }
		}

		/// <summary>
		/// Link to host tusers.m_ID_user
		/// </summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_CreateUserID
		{
			set { _CreateUserID = value; }
			get { return (_CreateUserID); }
		}
		/// <summary>
		/// Second column of the unique "Name" index, so a name must be unique within global types
		/// and within non-global types, and the same name may appear once in each.
		/// </summary>
		[Index("Name", 2)]
		[BoolIsEnum]
		public bool m_IsGlobal
		{
			set { _IsGlobal = value; }
			get { return (_IsGlobal); }
		}
		/// <summary>
		/// // FK to TKnownPrinter.ID.  On update cascade.  On delete cascade
		/// </summary>
		[Index(is_unique = true)]
		[ForeignKey("TDedicatedPrinterType", Fk_constraint.k_nothing, Fk_constraint.k_nothing, on_update = Fk_constraint.k_cascade, on_delete = Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		public int? m_DedicatedPrinterID
		{
			// The unique index on a nullable column lets many types have no dedicated printer,
			// while one printer can back at most one type; deleting that printer deletes the type
			// with it.
			set { _DedicatedPrinterID = value; }
			get { return (_DedicatedPrinterID); }
		}
		/// <summary>
		/// // Not null
		/// </summary>
		[StringLength(100)]
		[Index("Manufacturer", 1)]
		[ForeignKey("TPrinterManufacturer1", Fk_constraint.k_nothing, Fk_constraint.k_nothing, on_update = Fk_constraint.k_cascade, on_delete = Fk_constraint.k_restrict, table = "TKnownManufacturer", column = "Name")]
		[Required]
		public string m_Manufacturer
		{
			// Part of the "Manufacturer" index together with m_Model; the link to
			// TKnownManufacturer.Name restricts deletes, so a manufacturer still named here cannot
			// be removed, while renaming it cascades into this column.
			set { _Manufacturer = value; }
			get { return (_Manufacturer); }
		}
		/// <summary>
		/// Not Null
		/// </summary>
		[Required]
		[StringLength(200)]
		[Index("Manufacturer", 2)]
		public string m_Model
		{
			set { _Model = value; }
			get { return (_Model); }
		}
		/// <summary>
		/// Not Null
		/// </summary>
		[Required]
		[StringLength(255)]
		public string m_DFEType
		{
			set { _DFEType = value; }
			get { return (_DFEType); }
		}
		/// <summary>
		/// may be Null
		/// </summary>
		public Db_preferred_profiler? m_PreferredProfiler
		{
			set { _PreferredProfiler = value; }
			// A null value means no profiler is preferred.
			get { return _PreferredProfiler; }
		}
		#region constructor
		public LANLAVO_KnownPrinterType()
		{}
		#endregion
	}
	/// <summary>
	/// Maps a row of TKnownPrinter; a printer can be scoped as global, or to a dealer, a user group
	/// or a user, and each scope has its own unique name index.
	/// </summary>
	[Table("TKnownPrinter")]
	public class LANLAVO_KnownPrinter
	{
		private int _ID;
		private Db_name_or_rule _Kind;
		private string _Name;
		private string _Comment;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;
		private DateTime _CreateTime;
		private int? _CreateUserID;
		private bool _IsGlobal;
		private int? _DealerID;
		private int? _UserGroupID;
		private int? _UserID;
		private string _BranchName;
		private string _SerialNumber;
		private int? _PrinterTypeID;
		private uint _Flags;


		[Key]
		public int m_ID
		{
			set { _ID = value; }
			get { return (_ID); }
		}
		/// <summary>
		/// m_Kind is column 2 of every name index, so the same name can exist once as each kind
		/// within one scope.
		/// </summary>
		[Index("PrNameGrp", 2)]
		[Index("PrNameUsr", 2)]
		[Index("Name", 2)]
		[Index("PrNameGbl", 2)]
		[Index("PrNameDlr", 2)]
		public Db_name_or_rule m_Kind
		{
			set { _Kind = value; }
			get { return (_Kind); }
		}
		/// <summary>
		/// Not Null //some Rules and program will enforce uniqueness on appropriate index "Name"(etc.) + m_Kind + m_BranchName
		/// </summary>
		[Required]
		[Index("PrNameUsr", 3)]
		[Index("PrNameGbl", 3)]
		[Index("PrNameDlr", 3)]
		[Index("PrNameGrp", 4)]
		[Index("Name", 1)]
		[StringLength(120)]
		public string m_Name
		{
			// Uniqueness comes from the scoped indexes: for example PrNameDlr is (m_DealerID,
			// m_Kind, m_Name), so dealer 7 can hold one printer kind "Lobby" while dealer 8 holds
			// another.
			set { _Name = value; }
			get { return (_Name); }
		}
		/// <summary>
		/// Not Null
		/// </summary>
		[Required]
		[StringLength(255)]
		public string m_Comment
		{
			set { _Comment = value; }
			get { return (_Comment); }
		}

		/// <summary>
		/// Unlike the type table, this column has no Required attribute and no default.
		/// </summary>
		[StringLength(255)]
		public string m_RuleParameter
		{
			set { _RuleParameter = value; }
			get { return (_RuleParameter); }
		}
		/// <summary>
		/// not Null, default CURRENT_TIMESTAMP
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			set { _ModifyTime = value; }
			get { return (_ModifyTime); }
		}

		/// <summary>
		/// Link to host tusers.ID default Null
		/// </summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			set { _ModifyUserID = value; }
			get { return (_ModifyUserID); }
		}

		/// <summary>
		/// not Null, default CURRENT_TIMESTAMP
		/// </summary>
		[Timestamp]
		public DateTime m_CreateTime
		{
			set { _CreateTime = value; }
			get { return (_CreateTime); }
		}
		/// <summary>
		/// Link to host tusers.ID default Null
		/// </summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_CreateUserID
		{
			set { _CreateUserID = value; }
			get { return (_CreateUserID); }
		}
		/// <summary>
		///  //m_IsGlobal, m_Kind and m_Name are key and must be unique
		/// </summary>
		[BoolIsEnum]
		[Index("PrNameGbl", 1, is_unique = true)]
		public bool m_IsGlobal
		{
			// Only global printers compete in PrNameGbl, but because the column is a bool, false
			// rows share one group, so non-global printers must also differ by m_Kind and m_Name
			// unless the database skips that case.
			set { _IsGlobal = value; }
			get { return (_IsGlobal); }
		}
		/// <summary>
		/// //FK to TcpPrinterDealer1.  On delete cascade, on update cascade
		/// </summary>
		[Index("PrNameDlr", 1, is_unique = true)]
		[ForeignKey("TCPPrinterDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		public int? m_DealerID
		{
			// Deleting a dealer deletes its printers through this link, and cascading on update
			// keeps the link in step with dealer ID changes.
			set { _DealerID = value; }
			get { return (_DealerID); }
		}
		/// <summary>
		/// FK to TCPrinterUserGroup1.  On delete cascade, on update cascade
		/// </summary>
		[Index("PrNameGrp", 1, is_unique = true)]
		[ForeignKey("TCPPrinterUserGroup1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
		public int? m_UserGroupID
		{
			// PrNameGrp adds m_BranchName as column 3, so within one group the same kind and name
			// may repeat once per branch.
			set { _UserGroupID = value; }
			get { return (_UserGroupID); }
		}
		/// <summary>
		/// Unlike the dealer and group columns, this one is indexed but has no foreign key
		/// declared, so a user ID is not checked against TUser.
		/// </summary>
		[Index("PrNameUsr", 1, is_unique = true)]
		public int? m_UserID
		{
			set { _UserID = value; }
			get { return (_UserID); }
		}
		/// <summary>
		/// not NULL
		/// </summary>
		[Required]
		[StringLength(255)]
		[Index("PrNameGrp", 3)]
		public string m_BranchName
		{
			// Required even for printers outside a group scope, since it is only part of
			// PrNameGrp.
			set { _BranchName = value; }
			get { return (_BranchName); }
		}
		/// <summary>
		/// m_SerialNubmer and PrinterTypeID mist be unique
		/// </summary>
		[StringLength(255)]
		[Index("PrSerNum", 2, is_unique = true)]
		public string m_SerialNumber
		{
			// Column 2 of the unique PrSerNum index; the same serial number may appear under
			// different printer types.
			set { _SerialNumber = value; }
			get { return (_SerialNumber); }
		}
		/// <summary>
		/// FK to TPrinterType1.  On update cascade, on delete restrict
		/// m_SerialNubmer and PrinterTypeID mist be unique
		/// </summary>
		[Index("PrSerNum", 1, is_unique = true)]
		[ForeignKey("TPrinterType1", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TKnownPrinterType", column = "ID")]
		public int? m_PrinterTypeID
		{
			set { _PrinterTypeID = value; }
			get { return (_PrinterTypeID); }
		}

		/// <summary>
		/// Plain unsigned column with no default or constraint declared.
		/// </summary>
		public uint m_Flags
		{
			set { _Flags = value; }
			get { return _Flags; }
		}

		#region constructor
		public LANLAVO_KnownPrinter()
		{ }
		#endregion
	}
	#region Table2
	/// <summary>
	/// SetTable to TKnownPrinter table for Dealer Printers
	/// </summary>
	[Table("TDealerPrinterSet")]
	public class LANLAVO_DealerPrinterSet
	{
		/// <summary>
		/// Each set class below is a link table whose first two properties form the unique pair
		/// index (owner, printer); both foreign keys cascade, so deleting either side removes the
		/// link row.
		/// </summary>
		private int _DealerID;
		private int _PrinterID;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;

		/// <summary>
		/// Key to table TDealers.  Primary index, PK(m_DealerID, m_PrinterID)
		/// </summary>
		[Index("DealerID", 1, is_unique = true)]
		[ForeignKey("TKnownPrinterDealer2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		[NoDefault]
		public int m_DealerID
		{
			// Leading column of the unique pair, so lookups by dealer use this index, and the same
			// printer can be linked to a dealer only once.
			set { _DealerID = value; }
			get { return (_DealerID); }
		}
		/// <summary>
		/// Key to TKnownPrinter
		/// </summary>
		[Index("DealerID",2)]
		[ForeignKey("TKnownPrinter2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		[NoDefault]
		public int m_PrinterID
		{
			// NoDefault on both key columns means every insert has to supply them.
			set { _PrinterID = value; }
			get { return (_PrinterID); }
		}
		/// <summary>
		/// text
		/// </summary>
		[StringLength(255)]
		public string m_RuleParameter
		{
			set { _RuleParameter = value; }
			get { return (_RuleParameter); }
		}
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			set { _ModifyTime = value; }
			get { return (_ModifyTime); }
		}

		//Link to host tusers.ID_user
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			set { _ModifyUserID = value; }
			get { return (_ModifyUserID); }
		}

		#region constructor
		public LANLAVO_DealerPrinterSet()
		{}
		#endregion
	}

	/// <summary>
	/// SetTable to TKnownPrinter table for User Group Printers
	/// </summary>
	[Table("TUserGroupPrinterSet")]
	public class LANLAVO_UserGroupPrinterSet
	{
		/// <summary>
		/// Same layout as the dealer set, keyed by user group.
		/// </summary>
		private int _UserGroupID;
		private int _PrinterID;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;

		/// <summary>
		/// Key to table TUserGroups. Primary index, PK(m_UserGroupID, m_PrinterID)
		/// </summary>
		[Index("UserGroupID", 1, is_unique = true)]
		[ForeignKey("TKnownPrinterUserGroup3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
		[NoDefault]
		public int m_UserGroupID
		{
			set { _UserGroupID = value; }
			get { return (_UserGroupID); }
		}
		/// <summary>
		/// Key to TKnownprinters
		/// </summary>
		[Index("UserGroupID", 2)]
		[ForeignKey("TKnownPrinter3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		[NoDefault]
		public int m_PrinterID
		{
			set { _PrinterID = value; }
			get { return (_PrinterID); }
		}
		[StringLength(255)]
		public string m_RuleParameter
		{
			set { _RuleParameter = value; }
			get { return (_RuleParameter); }
		}
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			set { _ModifyTime = value; }
			get { return (_ModifyTime); }
		}

		//Link to host tusers.ID_user, the newly introduced, supercedeable user_id
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			set { _ModifyUserID = value; }
			get { return (_ModifyUserID); }
		}
		public LANLAVO_UserGroupPrinterSet()
		{}

	}
	/// <summary>
	/// SetTable to TKnownPrinter table for User Printers
	/// </summary>
	[Table("TUserPrinterSet")]
	public class LANLAVO_UserPrinterSet
	{
		/// <summary>
		/// Same layout as the dealer set, keyed by user.
		/// </summary>
		private int _UserID;
		private int _PrinterID;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;

		/// <summary>
		/// Key to table TUsers.  Primary index, PK(m_UserID, m_PrinterID)
		/// </summary>
		[Index("UserID", 1, is_unique = true)]
		[ForeignKey("TKnownPrinterUserGroup4", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
		[NoDefault]
		public int m_UserID
		{
			set { _UserID = value; }
			get { return (_UserID); }
		}
		/// <summary>
		/// Key to TKnownPrinter
		/// </summary>
		[Index("UserID", 2)]
		[ForeignKey("TKnownPrinter4", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		[NoDefault]
		public int m_PrinterID
		{
			set { _PrinterID = value; }
			get { return (_PrinterID); }
		}
		[StringLength(255)]
		public string m_RuleParameter
		{
			set { _RuleParameter = value; }
			get { return (_RuleParameter); }
		}
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			set { _ModifyTime = value; }
			get { return (_ModifyTime); }
		}

		//Link to host tusers.ID_user, the newly introduced, supercedeable user_id
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			set { _ModifyUserID = value; }
			get { return (_ModifyUserID); }
		}

		#region constructor
		public LANLAVO_UserPrinterSet()
		{}
		#endregion
	}
	#endregion //Table2
}
