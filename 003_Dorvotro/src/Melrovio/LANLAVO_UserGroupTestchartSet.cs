/*
 * Maps one row of TUserGroupTestchartSet, which links a user group to a known test chart and adds
 * an optional rule parameter, a sort order and a last-modified stamp. Each property only reads and
 * writes its backing field. The table, key, index and foreign-key rules exist only as DB_interface
 * attributes for the database layer to read.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TUserGroupTestchartSet")]
	public class LANLAVO_UserGroupTestchartSet
	{
		private int _m_KnownTestchartID;
		/// <summary>
		/// The chart ID is key part 1 and the group ID is key part 2, but the index named
		/// UserGroupID puts the group first. Both foreign keys cascade, so deleting a user group or
		/// a chart also removes its link rows.
		/// </summary>
		[Dorvotro.DB_interface.Index("UserGroupID", 2)]	// BIGINT(20)
		[Dorvotro.DB_interface.Key(Order=1)]	// BIGINT(20)
		[Dorvotro.DB_interface.ForeignKey("KnownTestchartID2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownTestchart", column = "ID")]
		[Dorvotro.DB_interface.NoDefault()]	// BIGINT(20)
		public int m_KnownTestchartID
		{
			get{return _m_KnownTestchartID;}
			set{_m_KnownTestchartID = value;}
		}

		private int _m_UserGroupID;
		[Dorvotro.DB_interface.Index("UserGroupID", 1, is_unique = true)]	// BIGINT(20)
		[Dorvotro.DB_interface.Key(Order=2)]	// BIGINT(20)
		[Dorvotro.DB_interface.ForeignKey("TUserGroup4", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
		[Dorvotro.DB_interface.NoDefault()]	// BIGINT(20)
		public int m_UserGroupID
		{
			get{return _m_UserGroupID;}
			set{_m_UserGroupID = value;}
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

		private System.DateTime _m_ModifyTime;
		[DefaultValue(@"CURRENT_TIMESTAMP")]	// TIMESTAMP
		public System.DateTime m_ModifyTime
		{
			get{return _m_ModifyTime;}
			set{_m_ModifyTime = value;}
		}

		private System.Nullable<System.Int32> _m_ModifyUserID;
		/// <summary>
		/// Nullable, and the TUser foreign key declares no actions, so a link row need not record
		/// who last changed it.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]	// BIGINT(20)
		public System.Nullable<System.Int32> m_ModifyUserID
		{
			get{return _m_ModifyUserID;}
			set{_m_ModifyUserID = value;}
		}

	}
}
