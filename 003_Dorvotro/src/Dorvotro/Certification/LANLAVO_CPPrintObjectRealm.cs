/*
 * Describes one row of the TCPPrintObjectRealm table for the Dorvotro.DB_interface mapping
 * attributes, with no behaviour of its own. Each print object is identified by kind, name and
 * proof supplier name, plus a scope column: global flag, dealer, user group or user. Four
 * composite indexes (PONameGbl, PONameDlr, PONameGrp, PONameUsr) each lead with one scope column
 * marked unique and end with kind, name and supplier name, while the "Name" index orders name,
 * supplier name, kind.
 */
namespace Dorvotro.Certification {
    [Dorvotro.DB_interface.Table("TCPPrintObjectRealm")]
    public class LANLAVO_CPPrintObjectRealm {
        /// <summary>
        /// PK
        /// </summary>
        [Dorvotro.DB_interface.Key]
        public int m_ID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Dorvotro.DB_interface.Index("PONameGrp", 2)]
        [Dorvotro.DB_interface.Index("Name", 3)]
        [Dorvotro.DB_interface.Index("PONameDlr", 2)]
        [Dorvotro.DB_interface.Index("PONameUsr", 2)]
        [Dorvotro.DB_interface.Index("PONameGbl", 2)]
        public Db_kind m_Kind {get;  set;}

        /// <summary>
        /// 对象的名称
        /// </summary>
        [Dorvotro.DB_interface.Index("PONameGbl", 3)]
        [Dorvotro.DB_interface.StringLength(120)]
        [Dorvotro.DB_interface.Index("PONameDlr", 3)]
        [Dorvotro.DB_interface.Required]
        [Dorvotro.DB_interface.Index("PONameUsr", 3)]
        [Dorvotro.DB_interface.Index("Name", 1)]
        [Dorvotro.DB_interface.Index("PONameGrp", 3)]
        public string m_Name { get; set; }

        /// <summary>
        /// Required, at most 80 characters, and the fourth column of every scoped index, so two
        /// rows that differ only here do not collide in those indexes.
        /// </summary>
        [Dorvotro.DB_interface.Index("PONameGbl", 4)]
        [Dorvotro.DB_interface.Required]
        [Dorvotro.DB_interface.Index("PONameDlr", 4)]
        [Dorvotro.DB_interface.StringLength(80)]
        [Dorvotro.DB_interface.Index("Name", 2)]
        [Dorvotro.DB_interface.Index("PONameGrp", 4)]
        [Dorvotro.DB_interface.Index("PONameUsr", 4)]
        public string m_ProofSupplierName { get; set; }

        /// <summary>
        /// 规则的参数
        /// </summary>
        [Dorvotro.DB_interface.StringLength(255)]
        public string m_RuleParameter { get; set; }

        /// <summary>
        /// 数据修改时间
        /// </summary>
        [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
        public System.DateTime m_ModifyTime { get; set; }

        /// <summary>
        /// 修改的用户
        /// </summary>
        public System.Nullable<int> m_ModifyUserID { get; set; }

        /// <summary>
        /// 数据保存时间
        /// </summary>
        [Dorvotro.DB_interface.Timestamp]
        public System.DateTime m_CreateTime { get; set; }

        /// <summary>
        /// 数据被保存的用户
        /// </summary>
        public System.Nullable<int> m_CreateUserID { get; set; }

        /// <summary>
        /// 是否全局使用的
        /// </summary>
        [Dorvotro.DB_interface.Index("PONameGbl", 1,is_unique = true)]
        [Dorvotro.DB_interface.BoolIsEnum]
        public bool m_IsGlobal { get; set; }

        /// <summary>
        /// Both constraint arguments are cascade, referencing TDealer.ID; this column leads the
        /// PONameDlr index.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey("TCPPrintObjectRealmDealer1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [Dorvotro.DB_interface.Index("PONameDlr", 1,is_unique = true)]
        public System.Nullable<int> m_DealerID { get; set; }

        /// <summary>
        /// Unlike the dealer and user columns, no foreign key is declared here, so only the
        /// PONameGrp index constrains this value.
        /// </summary>
        [Dorvotro.DB_interface.Index("PONameGrp", 1,is_unique = true)]
        public System.Nullable<int> m_UserGroupID { get; set; }

        /// <summary>
        /// Cascades both ways against TUser.ID and leads the PONameUsr index.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey("TCPPrintObjectRealmUser1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        [Dorvotro.DB_interface.Index("PONameUsr", 1,is_unique = true)]
        public System.Nullable<int> m_UserID { get; set; }

        /// <summary>
        /// Sets nothing, so a new instance has null strings, false for m_IsGlobal and null for
        /// every nullable ID.
        /// </summary>
        public LANLAVO_CPPrintObjectRealm() { }
    }
}
