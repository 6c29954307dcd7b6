/*
 * Pairs a dealer with a known ICC profile in TDealerICCProfileSet, with an optional rule
 * parameter, a display sort order, and the time and user of the last change.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio {
    [Table("TDealerICCProfileSet")]
    public class LANLAVO_DealerICCProfileSet {
        /// <summary>
        /// The key lists the profile first, but the unique DealerID index lists the dealer first,
        /// so each dealer holds a given profile at most once.
        /// </summary>
        [NoDefault]
        [ForeignKey("KnownICCProfileID1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownICCProfile", column = "ID")]
        [Index("DealerID", 2)]
        [Key(Order = 1)]
        public int m_KnownICCProfileID { get; set; }
        
        [Index("DealerID", 1, is_unique = true)]
        [ForeignKey("TDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [NoDefault]
        [Key(Order = 2)]
        public int m_DealerID { get; set; }
        
        [StringLength(255u)]
        public string m_RuleParameter { get; set; }
        
        public int? m_DisplaySortOrder { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }
}
