/*
 * Maps three database tables through attribute-annotated classes: a link between user groups
 * (planning, provider and acceptor) with its stage stamps, the items shared over such a link, and
 * a log of events on the link. Each item row and each log row points at one link row through
 * m_UserGroupCompanyLinkID, and a log row can also point at one item row. Foreign keys, unique
 * composite indexes, length limits and column defaults are all declared per property, so the table
 * layout follows from these attributes.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;

using Dorvotro.DB_interface;

using System.Net.NetworkInformation;

namespace Melrovio
{
    // NONDESK COMPANY LINKING

        [Table("TUserGroupCompanyLink")]
        public class LANLAVO_UserGroupCompanyLink
        {
            [Key]
            public int m_ID { get; set; }

            /// <summary>
            /// The planning group is the only required group reference here; the provider and
            /// acceptor columns are nullable.
            /// </summary>
            [ForeignKey("TUserGroupCompanyLink1", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
            public int m_PlanningGroupID { get; set; }

            /// <summary>
            /// m_ProviderGroupID, m_AcceptorGroupID and m_LinkPurpose form the unique index
            /// ProviderGroupID in that column order, so provider 5, acceptor 9 and one purpose can
            /// share a row only once, while the same pair with another purpose is a separate row.
            /// </summary>
            [ForeignKey("TUserGroupCompanyLink2", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
            [Index("ProviderGroupID", 1, is_unique = true)]
            public int? m_ProviderGroupID { get; set; }

            /// <summary>
            /// The acceptor column gets its own single-column index as well, since the composite
            /// index leads with the provider column.
            /// </summary>
            [ForeignKey("TUserGroupCompanyLink3", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
            [Index("ProviderGroupID", 2, is_unique = true)]
            [Index]
            public int? m_AcceptorGroupID { get; set; }

            [Index("ProviderGroupID", 3, is_unique = true)]
            public Db_company_link_purpose m_LinkPurpose { get; set; }

            /// <summary>
            /// When an insert gives no value, the database fills m_ModifyTime with
            /// CURRENT_TIMESTAMP.
            /// </summary>
            [DefaultValue("CURRENT_TIMESTAMP")]
            public DateTime m_ModifyTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ModifyUserID { get; set; }

            [Timestamp]
            public DateTime m_CreateTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_CreateUserID { get; set; }            

            /// <summary>
            /// m_LinkStatus holds the current state, while the time and user pairs below record
            /// when and by whom each stage happened.
            /// </summary>
            public Db_company_link_status m_LinkStatus { get; set; }            

            /// <summary>
            /// Planned time and planned user are non-nullable, unlike the examined, refused,
            /// accepted, utilized and closed pairs, so every link row carries a planning stamp
            /// while later stages can stay null.
            /// </summary>
            public DateTime m_PlannedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int m_PlannedUserID { get; set; }

            public DateTime? m_ExaminedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ExaminedUserID { get; set; }

            public DateTime? m_RefusedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_RefusedUserID { get; set; }

            public DateTime? m_AcceptedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_AcceptedUserID { get; set; }

            public DateTime? m_UtilizedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_UtilizedUserID { get; set; }

            public DateTime? m_ClosedTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ClosedUserID { get; set; }


            /// <summary>
            /// The invited address is required and limited to 255 characters.
            /// </summary>
            [Required]
            [StringLength(255)]
            public string m_InvitedEmail { get; set; }

            /// <summary>
            /// m_OpenerSecret and m_MultiLinkInvitation form the unique index OpenerSecret, so one
            /// secret can repeat only under different m_MultiLinkInvitation values.
            /// </summary>
            [StringLength(50)]           
            [Index("OpenerSecret", 1, is_unique = true)]
            public string m_OpenerSecret { get; set; }

            [Index("OpenerSecret", 2, is_unique = true)]
            public int m_MultiLinkInvitation { get; set; }

            /// <summary>
            /// Both note columns are required, so every insert must supply them even when nothing
            /// is noted.
            /// </summary>
            [Required] 
            [StringLength(255)]
            public string m_ProviderNotes { get; set; }
               
            [Required]
            [StringLength(255)]
            public string m_AcceptorNotes { get; set; }

        }

        /// <summary>
        /// An item row can reference a TDeviceLinkGen, a TCPMeasurement and a TCPPrintObject row,
        /// keeping name or origin text beside each key, and records its provided, accepted, revoked
        /// and released stages.
        /// </summary>
        [Table("TUserGroupLinkItem")]
        public class LANLAVO_UserGroupLinkItem
        {
            [Key]
            public int m_ID { get; set; }

            /// <summary>
            /// NoDefault leaves the link column without a default, so each insert must set it. It
            /// is the second column of both unique indexes, so measurement 12 may sit on links 3
            /// and 4 but only once on link 3; the same holds for device link generations.
            /// </summary>
            [ForeignKey("TUserGroupLinkItem1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroupCompanyLink", column = "ID")]
            [NoDefault]
            [Index("CPMeasurementID", 2, is_unique = true)]
            [Index("DeviceLinkGenID", 2, is_unique = true)]
            public int m_UserGroupCompanyLinkID { get; set; }
            
            /// <summary>
            /// As on the link table, the database fills m_ModifyTime with CURRENT_TIMESTAMP when no
            /// value is given.
            /// </summary>
            [DefaultValue("CURRENT_TIMESTAMP")]
            public DateTime m_ModifyTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ModifyUserID { get; set; }

            [Timestamp]
            public DateTime m_CreateTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_CreateUserID { get; set; }            
            
            [ForeignKey("TUserGroupLinkItem2", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
            public int? m_CreateUserGroupID { get; set; }

            [ForeignKey("TUserGroupLinkItem3", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUser", column = "ID")]
            public int? m_ProvidedByUserID { get; set; }

            /// <summary>
            /// Each stage pairs a nullable user with a nullable time; unlike the link table, there
            /// is no status column, so an item's stage is read from which pairs are set.
            /// </summary>
            public DateTime? m_ProvidedAtTime { get; set; }

            [ForeignKey("TUserGroupLinkItem4", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUser", column = "ID")]
            public int? m_AcceptedByUserID { get; set; }

            public DateTime? m_AcceptedAtTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_RevokedByUserID { get; set; }

            public DateTime? m_RevokedAtTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ReleasedByUserID { get; set; }

            public DateTime? m_ReleasedAtTime { get; set; }

            /// <summary>
            /// m_Notification is a Text column, so it has no declared length, unlike the
            /// 255-limited strings around it.
            /// </summary>
            [Text]
            public string m_Notification { get; set; }

            [ForeignKey("TUserGroupLinkItem8", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TDeviceLinkGen", column = "ID")]
            [Index("DeviceLinkGenID", 1, is_unique = true)]
            public int? m_DeviceLinkGenID { get; set; }

            [StringLength(255)]
            public string m_DeviceLinkGenName { get; set; }

            [StringLength(255)]
            public string m_DeviceLinkGenOrigin { get; set; }

            [ForeignKey("TUserGroupLinkItem9", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TCPMeasurement", column = "ID")]
            [Index("CPMeasurementID", 1, is_unique = true)]
            public int? m_CPMeasurementID { get; set; }

            [StringLength(255)]
            public string m_CPMeasurementOrigin { get; set; }

            [ForeignKey("TUserGroupLinkItem10", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TCPPrintObject", column = "ID")]
            public int? m_CPPrintObjectID { get; set; }

            [StringLength(120)]
            public string m_CPPrintObjectName { get; set; }
        }


        /// <summary>
        /// A log row records one event and status on a link; the item reference and its operation
        /// are nullable, so an entry need not concern a single item.
        /// </summary>
        [Table("TUserGroupLinkLog")]
        public class LANLAVO_UserGroupLinkLog
        {
            [Key]
            public int m_ID { get; set; }

            /// <summary>
            /// As with items, the link ID has no default, and both constraint options are cascade,
            /// whereas the group and user references pair cascade with restrict.
            /// </summary>
            [ForeignKey("TUserGroupLinkLog1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroupCompanyLink", column = "ID")]
            [NoDefault]
            public int m_UserGroupCompanyLinkID { get; set; }

            [DefaultValue("CURRENT_TIMESTAMP")]
            public DateTime m_ModifyTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_ModifyUserID { get; set; }

            [Timestamp]
            public DateTime m_CreateTime { get; set; }

            [ForeignKey(table = "TUser", column = "ID")]
            public int? m_CreateUserID { get; set; }

            [ForeignKey("TUserGroupLinkLog2", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
            public int? m_CreateUserGroupID { get; set; }

            /// <summary>
            /// m_SpecialEvents and m_LinkStatus are non-nullable, so every log row stores both an
            /// event value and a status.
            /// </summary>
            public Db_company_link_event m_SpecialEvents { get; set; }            

            public Db_company_link_status m_LinkStatus { get; set; }

            /// <summary>
            /// The item reference also uses cascade for both options, so a log row follows its item
            /// row as well as its link row.
            /// </summary>
            [ForeignKey("TUserGroupLinkLog3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroupLinkItem", column = "ID")]
            public int? m_UserGroupLinkItemID { get; set; }

            public Db_company_link_op? m_UserGroupLinkItemOP { get; set; }
        }
   
    // ^-- NONDESK COMPANY LINKING --^
}
