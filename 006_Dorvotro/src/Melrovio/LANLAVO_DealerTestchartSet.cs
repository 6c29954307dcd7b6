/*
 * Pairs a dealer with a known test chart in TDealerTestchartSet. Like the dealer ICC profile set,
 * it carries a rule parameter, a sort order, and the time and user of the last change.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio {
    [Table("TDealerTestchartSet")]
    public class LANLAVO_DealerTestchartSet {
        [ForeignKey("KnownTestchartID1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownTestchart", column = "ID")]
        [Index("DealerID", 2)]
        [NoDefault]
        [Key(Order = 1)]
        public int m_KnownTestchartID { get; set; }
        
        /// <summary>
        /// The DealerID index is unique and orders the dealer before the test chart, the reverse of
        /// the key order, so a dealer-chart pair appears only once.
        /// </summary>
        [Index("DealerID", 1, is_unique = true)]
        [ForeignKey("TDealer2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [NoDefault]
        [Key(Order = 2)]
        public int m_DealerID { get; set; }
        
        [StringLength(255u)]
        public string m_RuleParameter { get; set; }
        
        public int? m_DisplaySortOrder { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        [ForeignKey( table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }
}
