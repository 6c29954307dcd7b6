/*
 * Maps one row of table TCPPrintObjectRealm to settable properties whose attributes declare the
 * key, lengths, defaults, foreign keys and named indexes. Numbered Index attributes put properties
 * into composite indexes. The Name index orders m_Name, m_ProofSupplierName and m_Kind. Each
 * PONameGbl, PONameGrp, PONameDlr and PONameUsr index starts with one scope column: the global
 * flag, group, dealer or user. Each is followed by m_Kind, m_Name and m_ProofSupplierName, and
 * is_unique is set on that first column.
 */
using System;
using Dorvotro.Common;
using Dorvotro.DB;
using Dorvotro.DB_interface;
using Dorvotro.Web_interface;
using Dorvotro.Other;
using Dorvotro;

namespace Dorvotro.Certification
{
    [Table("TCPPrintObjectRealm")]
    public class LANLAVO_CPPrintObjectRealm
    {
        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// m_Kind is third in the Name index but second in every scope index, right after the scope
        /// column.
        /// </summary>
        [Index("Name", 3), Index("PONameGbl", 2), Index("PONameGrp", 2), Index("PONameDlr", 2), Index("PONameUsr", 2)]
        public Db_kind m_Kind { get; set; }

        [Required, StringLength(120), Index("Name", 1), Index("PONameGbl", 3), Index("PONameGrp", 3), Index("PONameDlr", 3), Index("PONameUsr", 3)]
        public string m_Name { get; set; }

        [Required, StringLength(80), Index("Name", 2), Index("PONameGbl", 4), Index("PONameGrp", 4), Index("PONameDlr", 4), Index("PONameUsr", 4)]
        public string m_ProofSupplierName { get; set; }

        [StringLength(255)]
        public string m_RuleParameter { get; set; }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }

        public int? m_ModifyUserID { get; set; }

        [Timestamp]
        public DateTime m_CreateTime { get; set; }

        public int? m_CreateUserID { get; set; }

        [BoolIsEnum, Index("PONameGbl", 1, is_unique = true)]
        public bool m_IsGlobal { get; set; }

        /// <summary>
        /// Both Fk_constraint arguments are k_cascade, so changes to the referenced TDealer ID row
        /// cascade here.
        /// </summary>
        [ForeignKey("TCPPrintObjectRealmDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, column = "ID", table = "TDealer"), Index("PONameDlr", 1, is_unique = true)]
        public int? m_DealerID { get; set; }

        /// <summary>
        /// Unlike the dealer and user columns, the group column has an index but no ForeignKey
        /// attribute.
        /// </summary>
        [Index("PONameGrp", 1, is_unique = true)]
        public int? m_UserGroupID { get; set; }

        /// <summary>
        /// Same cascading pattern as m_DealerID, here against the ID column of TUser.
        /// </summary>
        [ForeignKey("TCPPrintObjectRealmUser1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, column = "ID", table = "TUser"), Index("PONameUsr", 1, is_unique = true)]
        public int? m_UserID { get; set; }
    }

}
