/*
 * Maps a source color name to a target color ID. The table declares no key, only this unique pair.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TSourceColor")]
    public class Ctw_SourceColor
    {
        #region Public properties

        [Required]
        [StringLength(255)]
        [Index("ColorName", 1, is_unique = true)]
        public string m_ColorName { get; set; }

        /// <summary>
        /// This is the second column of the unique ColorName index, so the same name may map to
        /// different target IDs.
        /// </summary>
        [Index("ColorName", 2, is_unique = true)]
        [NoDefault]
        public int m_TTargetColor_ID { get; set; }

        #endregion
    }
}
