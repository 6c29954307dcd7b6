using System;

using Dorvotro.DB_interface;

namespace Melrovio
{
    /// <summary>
    /// Table that lists the known manufacturer names.
    /// Used by the Paper catalogue
    /// </summary>
    [Table("TKnownManufacturer")]
    public class LANLAVO_KnownManufacturer
    {
        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// Names are unique and required, limited to 100 characters, and must be given on insert.
        /// </summary>
        [NoDefault]
        [Required]
        [StringLength(100)]
        [Index(is_unique = true)]
        public string m_Name { get; set; }

        /// <summary>
        /// Has no database default, so each insert must set the products value.
        /// </summary>
        [NoDefault]
        public Db_manufacturer_products m_Products { get; set; }
    }
}
