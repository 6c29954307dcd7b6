/*
 * Describes a known ICC colour profile, identified by kind, colour space and name. Each row also
 * holds the profile file name, an optional display name, a rule parameter, a sort order and a
 * required comment.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio {
    /// <summary>
    /// TKnownICCProfile - known ICC color profiles.
    /// </summary>
    [Table("TKnownICCProfile")]
    public class LANLAVO_KnownICCProfile {

        [Key]
        public int m_ID { get; set; }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }


        /// <summary>
        /// Two indexes are declared unique over three columns each: kind, then colour space, then
        /// m_Name for Kind or m_DisplayName for Kind_2.
        /// </summary>
        [Index("Kind", 1, is_unique = true)]
        [Index("Kind_2", 1, is_unique = true)]
        public Db_name_or_rule m_Kind { get; set; }

        [Index("Kind", 2)]
        [Index("Kind_2", 2)]
        [NoDefault]
        public Db_icc_color_space m_ColorSpace { get; set; }

        [Index("Kind", 3)]
        [Required]
        [StringLength(255u)]
        [NoDefault]
        public string m_Name { get; set; }


        [Index("Kind_2", 3)]
        [StringLength(255u)]
        public string m_DisplayName { get; set; }


        [Required]
        [StringLength(255u)]
        [NoDefault]
        public string m_FileName { get; set; }

        [StringLength(255u)]
        public string m_RuleParameter { get; set; }

        public int? m_DisplaySortOrder { get; set; }

        [NoDefault]
        [Required]
        [StringLength(255)]
        public string m_Comment { get; set; }

    }
}
