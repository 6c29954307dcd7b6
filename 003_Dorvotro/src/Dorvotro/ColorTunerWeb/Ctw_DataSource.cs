/*
 * Maps one data source row with an integer key, a name declared as a unique index, a connection
 * string and a comment, each string capped at 255 characters.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TDataSource")]
    public class Ctw_DataSource
    {
        #region Public properties

        [Key]
        public int m_ID { get; set; }

        [Required]
        [StringLength(255)]
        [Index(is_unique = true)]
        public string m_Name { get; set; }

        [Required]
        [StringLength(255)]
        public string m_Connection { get; set; }

        [Required]
        [StringLength(255)]
        public string m_Comment { get; set; }

        #endregion
    }
}
