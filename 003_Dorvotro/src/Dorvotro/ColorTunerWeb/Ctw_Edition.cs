/*
 * Maps an edition row. Its name is unique within one newspaper through a composite index, and its
 * order number is unique across all rows. Sizes, comment and links are optional.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TEdition")]
    public class Ctw_Edition
    {
        #region Public properties

        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// This is the first column of the unique TNewspaper_ID index, with m_Name second. Only the
        /// pair must be distinct, so two newspapers may use the same edition name.
        /// </summary>
        [NoDefault]
        [Index("TNewspaper_ID", 1, is_unique = true)]
        public int m_TNewspaper_ID { get; set; }

        [Index("TNewspaper_ID", 2)]
        [StringLength(255)]
        [Required]
        public string m_Name { get; set; }

        [Index(is_unique = true)]
        [StringLength(255)]
        public string m_OrderNumber { get; set; }

        public Nullable<Single> m_FinalWidth { get; set; }

        public Nullable<Single> m_FinalHeight { get; set; }

        [StringLength(255)]
        public string m_Comment { get; set; }

        public Nullable<int> m_TDataSource_ID { get; set; }

        /// <summary>
        /// This is the only column here with a declared foreign key, to TJob.ID; m_TDataSource_ID
        /// has none.
        /// </summary>
        [Index( "JobIndex", 1)]
        [ForeignKey(table = "TJob", column = "ID")]
        public Nullable<int> m_TJob_ID  { get; set; }

        #endregion

    }
}
