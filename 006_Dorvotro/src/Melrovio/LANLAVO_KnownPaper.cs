/*
 * Records a paper known by kind and name, with an optional manufacturer and its weight, colour,
 * comment and rule parameter. It also keeps the time and user of both its creation and its last
 * change.
 */
using System;

using Dorvotro.DB_interface;

namespace Melrovio
{
    [Table("TKnownPaper")]
    public class LANLAVO_KnownPaper
    {
        [Key]
        public int m_ID { get; set; }
        /// <summary>
        /// The unique Kind index covers kind and then name, so a name can appear only once per
        /// kind.
        /// </summary>
        [Index("Kind", 1, is_unique = true)]
        public Db_name_or_rule m_Kind { get; set; }

        [Index("Kind", 2)]
        [Required]
        [NoDefault]
        [StringLength(255u)]
        public string m_Name { get; set; }

        /// <summary>
        /// A change to a manufacturer's ID cascades into this column, while deleting a manufacturer
        /// that is still referenced here is restricted. A null value means no manufacturer.
        /// </summary>
        [ForeignKey("TPaperManufacturer1", 
            Fk_constraint.k_nothing /*No action has the same effect as Restrict*/, 
            Fk_constraint.k_nothing, 
            on_update= Fk_constraint.k_cascade, 
            on_delete= Fk_constraint.k_restrict,
            table = "TKnownManufacturer",
            column = "ID")]
        public int? m_ManufacturerID { get; set; }
        
        
        [Required]
        [StringLength(255u)]
        public string m_PaperWeight { get; set; }

        [Required] // can be ""
        [StringLength(255u)]
        public string m_PaperColor { get; set; }

        [Required] // can be ""
        [StringLength(255u)]
        public string m_Comment { get; set; }

        [StringLength(255u)]
        public string m_RuleParameter { get; set; }


        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }

        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }

        [Timestamp]
        public DateTime m_CreateTime { get; set; }

        [ForeignKey( table = "TUser", column = "ID")]
        public int? m_CreateUserID { get; set; }

    }
}
