/*
 * Pairs a user group with a known ICC profile, in the same layout as the dealer ICC profile set.
 * Each row has a rule parameter, a sort order, and the time and user of the last change.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio {
    [Table("TUserGroupICCProfileSet")]
    public class LANLAVO_UserGroupICCProfileSet {
        [ForeignKey("KnownICCProfileID2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TKnownICCProfile", column = "ID")]
        [NoDefault]
        [Index("UserGroupID", 2)]
        [Key(Order = 1)]
        public int m_KnownICCProfileID { get; set; }
        
        /// <summary>
        /// The unique UserGroupID index lists the group before the profile, the reverse of the key
        /// order, so a group holds each profile at most once.
        /// </summary>
        [ForeignKey("TUserGroup3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
        [NoDefault]
        [Index("UserGroupID", 1, is_unique = true)]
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
