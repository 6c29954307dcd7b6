/*
 * Declares through attributes the row shape of table TCPPrintObjectRealm: a named entry with a
 * kind, a proof supplier name, a rule parameter, audit columns and an optional dealer, user or
 * user group owner.
 */
using System;
using System.Data.SqlClient;

using System.Xml.Serialization;
using Dorvotro.DB_interface;

namespace Dorvotro.Certification
{
    [Table("TCPPrintObjectRealm")]
    public class LANLAVO_CPPrintObjectRealm
    {
        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// This is the third column of the Name index and the second column of each owner-scoped
        /// index.
        /// </summary>
        [Index("Name", 3)]
        [Index("PONameGbl", 2)]
        [Index("PONameGrp", 2)]
        [Index("PONameUsr", 2)]
        [Index("PONameDlr", 2)]
        public Db_kind m_Kind { get; set; }

        [StringLength(120), Required]
        [Index("Name", 1)]
        [Index("PONameGbl", 3)]
        [Index("PONameGrp", 3)]
        [Index("PONameUsr", 3)]
        [Index("PONameDlr", 3)]
        public string m_Name { get; set; }

        [StringLength(80), Required]
        [Index("Name", 2)]
        [Index("PONameGbl", 4)]
        [Index("PONameGrp", 4)]
        [Index("PONameUsr", 4)]
        [Index("PONameDlr", 4)]
        public string m_ProofSupplierName { get; set; }

        [StringLength(255)]
        public string m_RuleParameter { get; set; }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }

        public int? m_ModifyUserID { get; set; }

        [Timestamp]
        public DateTime m_CreateTime { get; set; }

        public int? m_CreateUserID { get; set; }


        /// <summary>
        /// Leads the PONameGbl index, which is marked unique and continues with kind, name and
        /// supplier name; the Dlr, Grp and Usr indexes repeat this pattern with their owner ID.
        /// </summary>
        [Index("PONameGbl", 1, is_unique = true)]
        [BoolIsEnum]
        public bool m_IsGlobal { get; set; }

        /// <summary>
        /// Both constraint arguments are cascade against TDealer.ID, as m_UserID's are against
        /// TUser.ID.
        /// </summary>
        [ForeignKey("TCPPrintObjectRealmDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [Index("PONameDlr", 1, is_unique = true)]
        public int? m_DealerID { get; set; }

        /// <summary>
        /// Unlike the dealer and user columns, this column declares no foreign key.
        /// </summary>
        [Index("PONameGrp", 1, is_unique = true)]
        public int? m_UserGroupID { get; set; }

        [ForeignKey("TCPPrintObjectRealmUser1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        [Index("PONameUsr", 1, is_unique = true)]
        public int? m_UserID { get; set; }
    }

}
