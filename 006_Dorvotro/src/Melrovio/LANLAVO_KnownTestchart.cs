/*
 * Describes a known test chart, identified by kind, instrument and name. Each row holds its image
 * and reference file names, an optional display name, a rule parameter, a sort order and a
 * required comment.
 */
using System;
using Dorvotro.DB_interface;


namespace Melrovio {
    [Table("TKnownTestchart")]
    public class LANLAVO_KnownTestchart {

        [Key]
        public int m_ID { get; set; }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }


        /// <summary>
        /// As in TKnownICCProfile, two unique indexes begin with kind and instrument. Kind ends
        /// with m_Name, and Kind_2 ends with m_DisplayName.
        /// </summary>
        [Index("Kind", 1, is_unique = true)]
        [Index("Kind_2", 1, is_unique = true)]
        public Db_name_or_rule m_Kind { get; set; }

        /// <summary>
        /// Instrument and name are limited to 80 characters, while the other strings allow 255.
        /// </summary>
        [Index("Kind", 2)]
        [Index("Kind_2", 2)]
        [Required]
        [NoDefault]
        [StringLength(80u)]
        public string m_Instrument { get; set; }

        [NoDefault]
        [Index("Kind", 3)]
        [Required]
        [StringLength(80u)]
        public string m_Name { get; set; }

        [Index("Kind_2", 3)]
        [StringLength(255u)]
        public string m_DisplayName { get; set; }


        [Required]
        [StringLength(255u)]
        [NoDefault]
        public string m_ImgFileName { get; set; }

        [Required]
        [StringLength(255u)]
        [NoDefault]
        public string m_RefFileName { get; set; }

        [StringLength(255u)]
        public string m_RuleParameter { get; set; }

        public int? m_DisplaySortOrder { get; set; }

        [Required]
        [StringLength(255u)]
        [NoDefault]
        public string m_Comment { get; set; }



    }
}
