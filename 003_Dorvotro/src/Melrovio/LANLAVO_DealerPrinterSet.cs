using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrovio {
	/// <summary>
	/// List of printers available to a specific dealer
	/// </summary>
	[Dorvotro.DB_interface.Table ("TDealerPrinterSet")]
	public class LANLAVO_DealerPrinterSet {
		/// <summary>
		/// Dealer
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinterDealer2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.Index ("DealerID", 1, is_unique = true)]
		public int m_DealerID { get; set; }
		/// <summary>
		/// Printer
		/// </summary>
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinter2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		[Dorvotro.DB_interface.Index ("DealerID", 2)]
		public int m_PrinterID { get; set; }
		/// <summary>
		/// If new printers are added based on this rule, this property is copied to the new printer's m_RuleParameter
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Filled with the database time on insert. The composite unique index on (m_DealerID,
		/// m_PrinterID) lets each printer appear only once per dealer; adding it again fails
		/// instead of updating this time.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// User behind the last change, a foreign key into TUser. Null is allowed. Deleting the
		/// dealer or the printer cascades and removes this row.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }
	}
	/// <summary>
	/// List of printers available to a user group
	/// </summary>
	[Dorvotro.DB_interface.Table ("TUserGroupPrinterSet")]
	public class LANLAVO_UserGroupPrinterSet {
		/// <summary>
		/// User group
		/// </summary>
		[Dorvotro.DB_interface.Index ("UserGroupID", 1, is_unique = true)]
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinterUserGroup3", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
		public int m_UserGroupID { get; set; }
		/// <summary>
		/// Printer
		/// </summary>
		[Dorvotro.DB_interface.Index ("UserGroupID", 2)]
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinter3", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		public int m_PrinterID { get; set; }
		/// <summary>
		/// If new printers are added based on this rule, this property is copied to the new printer's m_RuleParameter
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Filled with the database time on insert. The unique index on (m_UserGroupID,
		/// m_PrinterID) allows each printer only once per user group.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, a foreign key into TUser. Null is allowed. The cascading keys remove the
		/// row when its group or printer is deleted.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }

	}
	/// <summary>
	/// List of printers available to a certain user
	/// </summary>
	[Dorvotro.DB_interface.Table ("TUserPrinterSet")]
	public class LANLAVO_UserPrinterSet {
		/// <summary>
		/// User
		/// </summary>
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.Index ("UserID", 1, is_unique = true)]
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinterUserGroup4", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUser", column = "ID")]
		public int m_UserID { get; set; }
		/// <summary>
		/// Printer
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey ("TKnownPrinter4", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		[Dorvotro.DB_interface.Index ("UserID", 2)]
		[Dorvotro.DB_interface.NoDefault]
		public int m_PrinterID { get; set; }
		/// <summary>
		/// If new printers are added based on this rule, this property is copied to the new printer's m_RuleParameter
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Filled with the database time on insert. The unique index on (m_UserID, m_PrinterID)
		/// allows each printer only once per user.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, a foreign key into TUser. Null is allowed. The row goes away with its user
		/// or printer through the cascading keys.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }
	}
}
