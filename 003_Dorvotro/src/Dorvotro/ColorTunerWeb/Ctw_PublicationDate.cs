/*
 * Maps a publication date row whose date-only value is declared as a unique index.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TPublicationDate")]
    public class Ctw_PublicationDate
    {
        #region Public properties

        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// The Date attribute marks the column as date-only, as opposed to date and time.
        /// </summary>
        [Index(is_unique = true)]
        [Date]
        public Nullable <DateTime> m_PublicationDate { get; set; }

        [StringLength(255)]
        public string m_Comment { get; set; }

        #endregion
    }
}
