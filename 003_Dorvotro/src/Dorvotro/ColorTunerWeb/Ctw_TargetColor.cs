/*
 * Maps a target color with an integer key, referenced by TSourceColor rows through their target
 * ID.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TTargetColor")]
    public class Ctw_TargetColor
    {
        #region Public properties

        [Key]
        public int m_ID { get; set; }

        [Required]
        [StringLength(255)]
        [Index("ColorName", 1, is_unique = true)]
        public string m_ColorName { get; set; }

        /// <summary>
        /// This pairs with m_ColorName in a unique index, so one name can appear once per kind.
        /// </summary>
        [Index("ColorName", 2, is_unique = true)]
        [NoDefault]
        public int m_Kind { get; set; }

        #endregion
    }
}
