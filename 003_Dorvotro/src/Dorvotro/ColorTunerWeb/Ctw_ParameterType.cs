/*
 * Maps a parameter type keyed by an auto-incremented ID together with an attribute type, holding
 * an unbounded text value and 255-character description and browse info.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table ("TParameterType")]
    public class Ctw_ParameterType
    {
        #region Public properties
        [Key(Order = 1, AutoIncrement = true)]
        public int m_ID { get; set; }

        [NoDefault]
        [Key(Order = 2)]
        public int m_AttributeType { get; set; }

        /// <summary>
        /// This uses Text rather than StringLength, so unlike the other strings the value has no
        /// 255-character cap.
        /// </summary>
        [Text]
        [Required]
        public string m_Value { get; set; }

        [StringLength(255)]
        [Required]
        public string m_Description { get; set; }

        /// <summary>
        /// This is optional, while the browse info next to it is required.
        /// </summary>
        public Nullable<int> m_EmbeddedScalarType { get; set; }

        [StringLength(255)]
        [Required]
        public string m_EmbeddedBrowseInfo { get; set; }
        #endregion
    }
}
