/*
 * Declares classes that each stand for one database table, named in the class's Table attribute,
 * with one property per column. Attributes on the properties set length, whether a value is
 * required, defaults, keys, indexes and foreign keys. Several classes share the same audit
 * columns: m_ModifyTime defaults to CURRENT_TIMESTAMP, and m_ModifyUserID, plus m_CreateUserID
 * where present, is a nullable reference to TUser.ID. No class holds any logic.
 */
using System;

using System.Web;
using Hgn;
using Uti;
using Dorvotro.DB_interface;
using Implementation;

namespace Melrovio
{
    /// <summary>
    /// Links a user to a print-object realm, with an optional rule parameter of up to 255
    /// characters.
    /// </summary>
    [Table("TUserPrintObjectSet")]
    public class LANLAVO_UserPrintObjectSet
    {
        /// <summary>
        /// Index entries that share the name "UserID" form one composite index, and the number
        /// gives the column's position in it. Here m_UserID is position 1 and m_PORealmID is
        /// position 2, and the unique flag sits on the first entry.
        /// </summary>
        [NoDefault]
        [Index("UserID", 1, is_unique = true)]
        [ForeignKey("TCPPrintObjectRealmUserGroup4", Fk_constraint.k_cascade,
                     Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        public int m_UserID { get; set; }
        /// <summary>
        /// Both cascade options are set, so changes to the referenced realm row carry through to
        /// this row, as they do for the user key above.
        /// </summary>
        [NoDefault]
        [ForeignKey("TCPPrintObjectRealm4", Fk_constraint.k_cascade,
                     Fk_constraint.k_cascade, table = "tcpprintobjectrealm", column = "ID")]
        [Index("UserID", 2)]
        public int m_PORealmID { get; set; }
        [StringLength(255)]
        public string m_RuleParameter { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }

    /// <summary>
    /// Holds per-user session state: host addresses and names, a session id, a request counter and
    /// raw session bytes.
    /// </summary>
    [Table("TUserSession")]
    public class LANLAVO_UserSession
    {
        [Key]
        public int m_ID { get; set; }
        /// <summary>
        /// Starts the four-part "UserID" index of user, client IP, server IP and session id, with
        /// the unique flag on this first column.
        /// </summary>
        [NoDefault]
        [ForeignKey("TUser3", Fk_constraint.k_cascade,
                     Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        [Index("UserID", 1, is_unique = true)]
        public int m_UserID { get; set; }
        /// <summary>
        /// The 46-character limit holds the longest textual IPv6 address.
        /// </summary>
        [StringLength(46)]
        [Required]
        [Index("UserID", 2)]
        public string m_ClientHostIP { get; set; }
        [StringLength(46)]
        [Required]
        [Index("UserID", 3)]
        public string m_ServerHostIP { get; set; }
        [StringLength(255)]
        [Required]
        public string m_ClientHostName { get; set; }
        [StringLength(255)]
        [Required]
        public string m_ServerHostName { get; set; }
        [StringLength(128)]
        [Index("UserID", 4)]
        public string m_SessID { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        public DateTime m_CreateTime { get; set; }
        public int m_RequestCount { get; set; }
        /// <summary>
        /// Has no length or required attribute, so it is stored as unrestricted binary data.
        /// </summary>
        public byte[] m_SessionData { get; set; }
    }

    /// <summary>
    /// Stores named settings, with the name alone as the key, so each name holds exactly one value.
    /// </summary>
    [Table("TSystemParameter")]
    public class LANLAVO_SystemParameter
    {
        [NoDefault]
        [StringLength(255)]
        [Key]
        [Required]
        public string m_Name { get; set; }
        [Required]
        [Text]
        public string m_Value { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }

    /// <summary>
    /// Has no single key; see the two Key orders below.
    /// </summary>
    [Table("TTestAccountPurpose")]
    public class LANLAVO_TestAccountPurpose
    {
        /// <summary>
        /// Order 1 and Order 2 make a composite key of purpose name and attribute, so each purpose
        /// holds at most one value per attribute.
        /// </summary>
        [Key(Order = 1)]
        [Required]
        [NoDefault]
        [StringLength(128)]
        public string m_PurposeName { get; set; }
        [Key(Order = 2)]
        [Required]
        [NoDefault]
        [StringLength(128)]
        public string m_Attribute { get; set; }
        [Required]
        [Text]
        public string m_Value { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
    }
    
    [Table("THgnCredentials")]
    public class LANLAVO_HgnCredentials
    {
        [Key]
        public int m_ID { get; set; }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_CreateUserID { get; set; }
        /// <summary>
        /// Although the column is nullable, the unique index permits at most one credentials row
        /// per user group value.
        /// </summary>
        [Index("UserGroupID", 1, is_unique = true)]
        [NoDefault]
        public int? m_UserGroupID { get; set; }
        [Required]
        [StringLength(255)]
        public string m_HgnID { get; set; }
        [Required]
        [StringLength(255)]
        public string m_HgnPassword { get; set; }
    }

    /// <summary>
    /// Records a license request together with its response and the order listing, grouped by the
    /// comments below. Audit columns come first.
    /// </summary>
    [Table("TLicenseSyvozaMP")]
    public class LANLAVO_LicenseSyvozaMP
    {
        [Key]
        public int m_ID { get; set; }

        // modification attributes
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_CreateUserID { get; set; }        

        // request parameters:
        [Required]
        [StringLength(255)]
        [DefaultValue("")]
        public string m_CatalogUID { get; set; }
        /// <summary>
        /// Defaults to one unit when no quantity is given.
        /// </summary>
        [Required]
        [DefaultValue("1")]
        public int m_Quantity { get; set; }
        [Required]
        [DefaultValue("")]
        [StringLength(255)]
        public string m_UserID { get; set; }
        [Required]
        [StringLength(36)]
        [DefaultValue("")]
        public string m_RequestID { get; set; }

        // Response Parameters:
        [Required]
        [StringLength(36)]
        [DefaultValue("")]
        public string m_SubscriberID { get; set; }
        /// <summary>
        /// This column is unique, yet it defaults to an empty string. As a result, only one row at
        /// a time can keep the empty value.
        /// </summary>
        [Required]
        [StringLength(36)]
        [Index("LicenseID", 1, is_unique = true)]
        [DefaultValue("")]
        public string m_LicenseID { get; set; }
        /// <summary>
        /// Carries its own unique index, separate from LicenseID, so each order number can appear
        /// in only one row.
        /// </summary>
        [Required]
        [Index("OrderNr", 1, is_unique = true)]
        [StringLength(255)]
        [DefaultValue("")]
        public string m_OrderNr { get; set; }
        [Required]
        [DefaultValue("0")]
        public int m_LicTimestamp { get; set; }
        [DefaultValue("0")]
        [Required]
        public int m_LicExpiration { get; set; }        

        // order listing
        [Required]
        [StringLength(255)]
        [DefaultValue("")]
        public string m_CustomerName { get; set; }
        [Required]
        [StringLength(255)]
        [DefaultValue("")]
        public string m_CallbackURL { get; set; }
        /// <summary>
        /// The only nullable column of the license data, and it has no foreign-key attribute.
        /// </summary>
        public int? m_LicenseFlatrateID { get; set; }                
    }

}
