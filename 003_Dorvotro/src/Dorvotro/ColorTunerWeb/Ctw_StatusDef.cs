/*
 * Maps a status definition keyed by name and kind. It holds a value, optional mask and set/clear
 * rule strings, a description, a presentation order unique within its kind, and read and write
 * access modes.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table ("TStatusDef")]
    public class Ctw_StatusDef
    {
        #region Public properties

        [Key(Order =1)]
        [Required]
        [StringLength(64)]
        public string m_Name { get; set; }

        /// <summary>
        /// This column also starts the unique Kind index, paired with m_OrderOfPresentation, so no
        /// two statuses of one kind share a presentation position.
        /// </summary>
        [NoDefault]
        [Key(Order = 2)]
        [Index("Kind", 1, is_unique = true)]
        public int m_Kind { get; set; }

        [StringLength(255)]
        [Required]
        public string m_Value { get; set; }

        [StringLength(255)]
        public string m_Mask { get; set; }

        [StringLength(255)]
        public string m_SetOnSet { get; set; }

        [StringLength(255)]
        public string m_SetOnClr { get; set; }

        [StringLength(255)]
        public string m_ClrOnSet { get; set; }

        [StringLength(255)]
        public string m_ClrOnClr { get; set; }

        [StringLength(255)]
        public string m_AllowModOn { get; set; }

        [StringLength(255)]
        public string m_Description { get; set; }

        [Index("Kind", 2, is_unique = true, AutoIncrement = true)]
        public int m_OrderOfPresentation { get; set; }

        /// <summary>
        /// This has no declared default, unlike m_AccessModeWrite below, which defaults to 1.
        /// </summary>
        public sbyte m_AccessModeRead { get; set; }

        [DefaultValue("1")]
        public sbyte m_AccessModeWrite { get; set; }

        #endregion
    }
}
