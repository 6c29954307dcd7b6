/*
 * Maps a newspaper row. Its name is unique within one publication date through a composite index,
 * and its order number is unique across all rows.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TNewspaper")]
    public class Ctw_Newspaper
    {
        #region Public properties

        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// Both this column and m_Name carry is_unique on the same index name, so the pair of date
        /// ID and name is the unique combination.
        /// </summary>
        [Index("TPublicationDate_ID", 1, is_unique = true)]
        [NoDefault]
        public int m_TPublicationDate_ID { get; set; }

        [StringLength(255)]
        [Index("TPublicationDate_ID", 2, is_unique = true)]
        [Required]
        public string m_Name { get; set; }

        [Index(is_unique = true)]
        [StringLength(255)]
        public string m_OrderNumber { get; set; }

        [StringLength(255)]
        public string m_Comment { get; set; }

        public Nullable<int> m_TDataSource_ID { get; set; }

        #endregion 
    }
}
