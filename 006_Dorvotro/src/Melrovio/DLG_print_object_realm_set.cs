using System;
using System.Data.Common;

using Dorvotro.DB;
using Dorvotro.DB_interface;
using Dorvotro;

namespace Melrovio
{	
	#region Table2X
	/// <summary>
	/// PO Set tables include top level tables per dealer and per end user then detail settings of which PO Realms belong to each dealer or user
	/// The PO Realm Sets for Users are completely overwritten by Dealer Default PO Realm sets
	/// SetTable to TCPPrintObjectRealm table for Dealer Printers
	/// </summary>
	[Table("TDealerPrintObjectSet")]
	public class LANLAVO_DealerPrintObjectSet
	{	
		/// <summary>
		/// Link table of dealer to print-object realm; the unique (m_DealerID, m_PORealmID) index
		/// allows each realm once per dealer, and removing either the dealer or the realm deletes
		/// the row.
		/// </summary>
		private int _DealerID;
		private int _PORealmID;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;

		/// <summary>
		/// Key to TDealers
		/// </summary>
		[Index("DealerID", 1, is_unique = true)]
		[ForeignKey("TCPPrintObjectRealmDealer2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		[NoDefault]
		public int m_DealerID
		{
			set { _DealerID = value; }
			get { return (_DealerID); }
		}
		/// <summary>
		/// Key to tcpprintobjectrealms
		/// </summary>
		[Index("DealerID", 2)]
		[ForeignKey("TCPPrintObjectRealm2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "tcpprintobjectrealm", column = "ID")]
		[NoDefault]
		public int m_PORealmID
		{
			set { _PORealmID = value; }
			get { return (_PORealmID); }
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
		/// <summary>
		/// Defaults to the insert time; nothing declared here refreshes it on update.
		/// </summary>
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
		public LANLAVO_DealerPrintObjectSet()
		{  }
		#endregion
	}
	/// <summary>
	/// SetTable to tcpprintobjectrealm table for User Group Printers
	/// </summary>
	[Table("TUserGroupPrintObjectSet")]
	public class LANLAVO_UserGroupPrintObjectSet
	{
		/// <summary>
		/// Same layout as the dealer set, keyed by user group.
		/// </summary>
		private int _UserGroupID;
		private int _PORealmID;
		private string _RuleParameter;
		private DateTime _ModifyTime;
		private int? _ModifyUserID;

		/// <summary>
		/// Key to TuserGroups
		/// </summary>
		[Index("UserGroupID", 1, is_unique = true)]
		[NoDefault]
		public int m_UserGroupID
		{
			// No foreign key is declared on this column, unlike TDealerPrintObjectSet.m_DealerID,
			// so deleting a user group does not remove these rows and the ID is not checked.
			set { _UserGroupID = value; }
			get { return (_UserGroupID); }
		}
		/// <summary>
		/// Key to tcpprintobjectrealms
		/// </summary>
		[Index("UserGroupID", 2)]
		[ForeignKey("TCPPrintObjectRealm3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "tcpprintobjectrealm", column = "ID")]
		[NoDefault]
		public int m_PORealmID
		{
			// Cascades from tcpprintobjectrealm, so removing a realm clears it from every group.
			set { _PORealmID = value; }
			get { return (_PORealmID); }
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
		public LANLAVO_UserGroupPrintObjectSet()
		{}
		#endregion
	}
	#endregion //Table2X
}
