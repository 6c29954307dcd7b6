/*
 * Pairs a user group with a known test chart in TUserGroupTestchartSet, with a rule parameter, a
 * sort order, and the time and user of the last change.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio {
    [Table("TUserGroupTestchartSet")]
    public class LANLAVO_UserGroupTestchartSet {
        [ForeignKey("KnownTestchartID2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownTestchart", column = "ID")]
        [Index("UserGroupID", 2)]
        [NoDefault]
        [Key(Order = 1)]
        public int m_KnownTestchartID { get; set; }
        
        /// <summary>
        /// Updates and deletes cascade from both parent tables. The unique UserGroupID index lists
        /// the group before the chart, so each group-chart pair appears only once.
        /// </summary>
        [ForeignKey("TUserGroup4", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
        [Index("UserGroupID", 1, is_unique = true)]
        [NoDefault]
        [Key(Order = 2)]
        public int m_UserGroupID { get; set; }
        
        [StringLength(255u)]
        public string m_RuleParameter { get; set; }
        
        public int? m_DisplaySortOrder { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        [ForeignKey( table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }
}
