/*
 * Maps a lookup row keyed by the pair of name and table ID, giving each pair a full name and a
 * comment.
 */
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TFullNames")]
    public class Ctw_FullNames
    {
        #region Public properties

        [StringLength(255)]
        [Required]
        [Key(Order = 1)]
        public string m_Name { get; set; }

        /// <summary>
        /// This is the second part of the composite key, so one name may recur under different
        /// table IDs.
        /// </summary>
        [Key(Order = 2)]
        [NoDefault]
        public int m_TableID { get; set; }

        [StringLength(255)]
        [Required]
        public string m_FullName { get; set; }

        [Required]
        [StringLength(255)]
        public string m_Comment { get; set; }

        #endregion
    }
}
