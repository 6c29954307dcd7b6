using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrovio {
	/// <summary>
	/// List of print objects available to a dealer
	/// </summary>
	[Dorvotro.DB_interface.Table ("TDealerPrintObjectSet")]
	public class LANLAVO_DealerPrintObjectSet {
		/// <summary>
		/// Dealer
		/// </summary>
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.Index ("DealerID", 1, is_unique = true)]
		[Dorvotro.DB_interface.ForeignKey ("TCPPrintObjectRealmDealer2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		public int m_DealerID { get; set; }
		/// <summary>
		/// Print object realm
		/// </summary>
		[Dorvotro.DB_interface.Index ("DealerID", 2)]
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.ForeignKey ("TCPPrintObjectRealm2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "tcpprintobjectrealm", column = "ID")]
		public int m_PORealmID { get; set; }
		/// <summary>
		/// If new printers are added based on this rule, this property is copied to the new printer's m_RuleParameter
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Filled with the database time on insert. The unique index on (m_DealerID, m_PORealmID)
		/// allows each realm only once per dealer.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, a foreign key into TUser. Null is allowed. Deleting the dealer or the realm
		/// cascades to this row.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }

	}
	/// <summary>
	/// List of print objects available to a user group
	/// </summary>
	[Dorvotro.DB_interface.Table ("TUserGroupPrintObjectSet")]
	public class LANLAVO_UserGroupPrintObjectSet {
		/// <summary>
		/// User group
		/// </summary>
		[Dorvotro.DB_interface.Index ("UserGroupID", 1, is_unique = true)]
		[Dorvotro.DB_interface.NoDefault]
		public int m_UserGroupID { get; set; }
		/// <summary>
		/// Print object realm
		/// </summary>
		[Dorvotro.DB_interface.Index ("UserGroupID", 2)]
		[Dorvotro.DB_interface.NoDefault]
		[Dorvotro.DB_interface.ForeignKey ("TCPPrintObjectRealm3", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "tcpprintobjectrealm", column = "ID")]
		public int m_PORealmID { get; set; }
		/// <summary>
		/// If new printers are added based on this rule, this property is copied to the new printer's m_RuleParameter
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Filled with the database time on insert. The unique index on (m_UserGroupID,
		/// m_PORealmID) allows each realm only once per group. Only the realm column carries a
		/// foreign key, so a realm delete cascades here.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, a foreign key into TUser. Null is allowed.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }
	}
}
