/*
 * Describes one row of the TDealerStyleAttribute table: a named value attached to a dealer, plus
 * audit columns for creation and modification times and the users behind them, with the column
 * rules declared by the attributes on each property.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
    // TDealerStyleAttribute
    [Table("TDealerStyleAttribute")]
    public class LANLAVO_DealerStyleAttribute
    {
        [NoDefault]
        [ForeignKey("TDealerStyle1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [Key(Order = 1)]
        public int m_DealerID { get; set; }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public System.DateTime m_ModifyTime { get; set; }

        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }

        [Timestamp]
        public System.DateTime m_CreateTime { get; set; }

        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_CreateUserID { get; set; }

        /// <summary>
        /// Second key part after m_DealerID (Order 1), so the pair together identifies a row;
        /// capped at 255 characters.
        /// </summary>
        [Key(Order = 2)]
        [Dorvotro.DB_interface.StringLength(255)]
        [NoDefault]
        [Required]
        public string m_Name { get; set; }

        [NoDefault]
        [Required]
        [LongText]
        public string m_Value { get; set; }
    }
}
