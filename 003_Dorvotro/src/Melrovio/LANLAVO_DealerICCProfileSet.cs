/*
 * Maps one row of TDealerICCProfileSet, which links a dealer to a known ICC profile and adds an
 * optional rule parameter, a sort order and a last-modified stamp. Each property only reads and
 * writes its backing field. The table, key, index and foreign-key rules exist only as DB_interface
 * attributes for the database layer to read.
 */
using Dorvotro.DB_interface;

namespace Melrovio
{
	[Dorvotro.DB_interface.Table("TDealerICCProfileSet")]
	public class LANLAVO_DealerICCProfileSet
	{
		private int _m_KnownICCProfileID;
		/// <summary>
		/// The profile ID is key part 1 and the dealer ID is key part 2, but the index named
		/// DealerID lists them the other way round, with the dealer first. Both foreign keys
		/// cascade, so deleting a dealer or a profile also removes its link rows.
		/// </summary>
		[Dorvotro.DB_interface.Index("DealerID", 2)]	// BIGINT(20)
		[Dorvotro.DB_interface.Key(Order=1)]	// BIGINT(20)
		[Dorvotro.DB_interface.ForeignKey("KnownICCProfileID1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownICCProfile", column = "ID")]
		[Dorvotro.DB_interface.NoDefault()]	// BIGINT(20)
		public int m_KnownICCProfileID
		{
			get{return _m_KnownICCProfileID;}
			set{_m_KnownICCProfileID = value;}
		}

		private int _m_DealerID;
		[Dorvotro.DB_interface.Index("DealerID", 1, is_unique = true)]	// BIGINT(20)
		[Dorvotro.DB_interface.Key(Order=2)]	// BIGINT(20)
		[Dorvotro.DB_interface.ForeignKey("TDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
		[Dorvotro.DB_interface.NoDefault()]	// BIGINT(20)
		public int m_DealerID
		{
			get{return _m_DealerID;}
			set{_m_DealerID = value;}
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
