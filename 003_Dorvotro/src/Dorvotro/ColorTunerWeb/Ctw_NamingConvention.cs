/*
 * Maps one naming rule: a regex pattern keyed by kind and priority, an options value, one nullable
 * small integer per name part, a required description and an optional example.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TNamingConvention")]
    public class Ctw_NamingConvention
    {
        #region Public properties

        /// <summary>
        /// This is the first part of the composite key. Because m_Priority auto-increments, several
        /// rules can share one kind and are told apart by priority.
        /// </summary>
        [Key(Order = 1)]
        [NoDefault]
        public int m_Kind { get; set; }

        /// <summary>
        /// Priority Order. An increasing value against the Kind may be specified.
        /// </summary>
        [Key (Order = 2, AutoIncrement = true)]
        public int m_Priority { get; set; }

        /// <summary>
        /// RegEx-Pattern for the special file format
        /// </summary>
        [Required]
        [StringLength(255)]
        public string m_Pattern { get; set; }

        /// <summary>
        /// The default is written as the text "2" although the column is an unsigned integer, the
        /// same way as the other defaults in these tables.
        /// </summary>
        [DefaultValue("2")]
        public uint m_Options { get; set; }

        /// <summary>
        /// This and each nullable sbyte below up to m_OrdnerNumber holds one value in the range
        /// -128 to 127, or null when unset.
        /// </summary>
        public Nullable<sbyte> m_PublicationYear { get; set; }

        public Nullable<sbyte> m_PublicationMonth { get; set; }

        public Nullable<sbyte> m_PublicationDay { get; set; }

        public Nullable<sbyte> m_Newspaper { get; set; }

        public Nullable<sbyte> m_Edition { get; set; }

        public Nullable<sbyte> m_PageName { get; set; }

        public Nullable<sbyte> m_PagePhysNumber { get; set; }

        public Nullable<sbyte> m_Separation { get; set; }

        public Nullable<sbyte> m_Version { get; set; }

        /// <summary>
        /// Unlike the part columns around it, this one is not nullable and defaults to 1.
        /// </summary>
        [DefaultValue("1")]
        public sbyte m_VersionOffset { set; get; }

        public Nullable<sbyte> m_PlateID { get; set; }

        public Nullable<sbyte> m_Resort { get; set; }

        public Nullable<sbyte> m_OrdnerNumber { get; set; }

        [Required]
        [StringLength(255)]
        public string m_Description { get; set; }

        [StringLength(255)]
        public string m_Example { get; set; }

        #endregion
    }
}
