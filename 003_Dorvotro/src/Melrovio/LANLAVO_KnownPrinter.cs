using System;
using System.Linq;

namespace Melrovio {
	/// <summary>
	/// Printer used in an organization, with name unique within a group, dealer, or user (depending on m_Kind)
	/// </summary>
	[Dorvotro.DB_interface.Table ("TKnownPrinter")]
	public class LANLAVO_KnownPrinter {
		/// <summary>
		/// Primary key
		/// </summary>
		[Dorvotro.DB_interface.Key]
		public int m_ID { get; set; }
		/// <summary>
		/// What does this record define: a physical printer, or a rule for selecting a physical printer from many physical printers
		/// In most cases the right name is the physical printer name; sometimes with name filters, sometimes with network rescan rules, sometimes fictious machine names to keep matching sets separated.
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameGrp", 2)]
		[Dorvotro.DB_interface.Index ("Name", 2)]
		[Dorvotro.DB_interface.Index ("PrNameDlr", 2)]
		[Dorvotro.DB_interface.Index ("PrNameUsr", 2)]
		[Dorvotro.DB_interface.Index ("PrNameGbl", 2)]
		public Db_name_or_rule m_Kind { get; set; }
		/// <summary>
		/// Printer name
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameUsr", 3)]
		[Dorvotro.DB_interface.Index ("Name", 1)]
		[Dorvotro.DB_interface.Required]
		[Dorvotro.DB_interface.Index ("PrNameGrp", 4)]
		[Dorvotro.DB_interface.Index ("PrNameDlr", 3)]
		[Dorvotro.DB_interface.StringLength (120U)]
		[Dorvotro.DB_interface.Index ("PrNameGbl", 3)]
		public string m_Name { get; set; }
		/// <summary>
		/// Description not coming from the printer
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.Required]
		public string m_Comment { get; set; }
		/// <summary>
		/// Unlike m_RuleParameter on the printer type, this is neither Required nor given a
		/// default, so it may be null. The printer set tables copy their own m_RuleParameter here
		/// when printers are added from a rule.
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Database time by default when a row is inserted. Nothing shown here refreshes it on
		/// update.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, a foreign key into TUser. Null is allowed.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }
		/// <summary>
		/// Creation time, marked Timestamp rather than given a CURRENT_TIMESTAMP default.
		/// </summary>
		[Dorvotro.DB_interface.Timestamp]
		public DateTime m_CreateTime { get; set; }
		/// <summary>
		/// Creating user, a foreign key into TUser. Null is allowed.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_CreateUserID { get; set; }
		/// <summary>
		/// The printer is globally available
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameGbl", 1, is_unique = true)]
		[Dorvotro.DB_interface.BoolIsEnum]
		public bool m_IsGlobal { get; set; }
		/// <summary>
		/// Dealer using this printer
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameDlr", 1, is_unique = true)]
		[Dorvotro.DB_interface.ForeignKey ("TCPPrinterDealer1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		public Nullable<int> m_DealerID { get; set; }
		/// <summary>
		/// User group using this printer
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameGrp", 1, is_unique = true)]
		[Dorvotro.DB_interface.ForeignKey ("TCPPrinterUserGroup1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
		public Nullable<int> m_UserGroupID { get; set; }
		/// <summary>
		/// User using this printer
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrNameUsr", 1, is_unique = true)]
		public Nullable<int> m_UserID { get; set; }
		/// <summary>
		/// Branch name
		/// </summary>
		[Dorvotro.DB_interface.Required]
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.Index ("PrNameGrp", 3)]
		public string m_BranchName { get; set; }
		/// <summary>
		/// Printer serial number
		/// </summary>
		[Dorvotro.DB_interface.Index ("PrSerNum", 2, is_unique = true)]
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_SerialNumber { get; set; }
		/// <summary>
		/// Type of printer
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey ("TPrinterType1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_restrict, table = "TKnownPrinterType", column = "ID")]
		[Dorvotro.DB_interface.Index ("PrSerNum", 1, is_unique = true)]
		public Nullable<int> m_PrinterTypeID { get; set; }
		/// <summary>
		/// Printer has a navigation panel for tuning process support
		/// </summary>
		public uint m_Flags {get;set;}
	}
}
