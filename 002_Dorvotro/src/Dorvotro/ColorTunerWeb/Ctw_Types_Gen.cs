/*
 * Maps database tables for user sessions, per-session preferences, user groups and their
 * memberships, customers, privileges and privilege implications onto plain classes with
 * parameterless constructors. Attributes on each class and property give the table name, keys,
 * string lengths, required columns, indexes, foreign keys and default values; the classes carry no
 * logic of their own. Several tables point at TUser's ID column through foreign keys whose two
 * Fk_constraint.k_cascade arguments are set alike, and most tables pair a CURRENT_TIMESTAMP modify
 * time with a creation time and optional creating and modifying user IDs.
 */
using SOLVINIX.Melsaria.Common;
using SOLVINIX.Melsaria.Common.WebColl;
using Dorvotro.TXT;
using System;
using System.Web;

using Dorvotro.DB;
using Dorvotro.DB_interface;
namespace Dorvotro.ColorTunerWeb
{
    #region TUserSession
    /// <summary>
    /// One row per session, tied to a user and to the client and server hosts it came through; the
    /// raw session state sits in m_SessionData as bytes.
    /// </summary>
    [Table("TUserSession")]
    public class Ctw_UserSession 
    {
        [Key]
        public int m_ID { get; set; }
        
        /// <summary>
        /// Position 1 of the index named UserID, the only one of its four positions marked unique;
        /// the constraint name TUser3 sets this key apart from the other references to TUser.
        /// </summary>
        [NoDefault]
        [ForeignKey("TUser3", Fk_constraint.k_cascade, Fk_constraint.k_cascade,table="TUser",column="ID")]
        [Index("UserID", 1, is_unique = true)] 
        public int m_UserID { get; set; }
        
        /// <summary>
        /// Position 2 of the UserID index, after m_UserID and before m_ServerHostIP and m_SessID,
        /// so the index columns run user, client IP, server IP, session ID.
        /// </summary>
        [StringLength(40)]
        [Required]
        [Index("UserID", 2)] 
        public string m_ClientHostIP { get; set; }
        
        [StringLength(40)]
        [Required]
        [Index("UserID", 3)] 
        public string m_ServerHostIP { get; set; }
        
        /// <summary>
        /// Marked Binary and capped at 128, the same as m_ModifySess in the preferences table,
        /// which holds a session ID too.
        /// </summary>
        [StringLength(128)]
        [Index("UserID", 4)] 
        [Binary]
        public string m_SessID { get; set; }
        
        /// <summary>
        /// Only the modify time gets a database default; m_CreateTime below is marked NoDefault, so
        /// its value must come from the caller.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        [NoDefault]
        public DateTime m_CreateTime { get; set; }
        
        /// <summary>
        /// Nullable enum under its own unique index, separate from the UserID index.
        /// </summary>
        [Index(is_unique = true)] 
        public Db_user_session_is_console? m_IsConsole { get; set; }
        
        public Int32 m_RequestCount { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_ClientHostName { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_ServerHostName { get; set; }
        
        public Byte[] m_SessionData { get; set; }
        public Ctw_UserSession()
        {
        }
    }
    #endregion
    #region TUserSessionPreferences
    /// <summary>
    /// Preferences are keyed by user and preference key together, so each user holds at most one
    /// value per key; m_ModifySess names the session that last wrote the row.
    /// </summary>
    [Table("TUserSessionPreferences")]
    public class Ctw_UserSessionPreferences 
    {
        
        [NoDefault]
        [Key(Order=1)]
        public int m_UserID { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        [StringLength(128)]
        [Binary]
        public string m_ModifySess { get; set; }
        
        /// <summary>
        /// Second key column after m_UserID; marked Binary like the session IDs.
        /// </summary>
        [StringLength(255)]
        [Required]
        [Key(Order=2)] 
        [Binary]
        public string m_PrefKey { get; set; }
        
        public Byte[] m_PrefValue { get; set; }
        public Ctw_UserSessionPreferences()
        {
        }
    }
    #endregion
    #region TUserGroup
    [Table("TUserGroup")]
    public class Ctw_UserGroup 
    {
        [Key]
        public int m_ID { get; set; }
        
        [StringLength(255)]
        [Required]
        [Index(is_unique=true)] 
        public string m_Name { get; set; }
        
        [StringLength(255)]
        [Index(is_unique=true)] 
        public string m_InternalName { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        
        /// <summary>
        /// Nullable reference to TUser with no constraint name or cascade arguments, unlike the
        /// cascading keys on session and membership rows; m_CreateUserID below is declared the same
        /// way.
        /// </summary>
        [ForeignKey(table="TUser",column="ID")] 
        public Int32? m_ModifyUserID { get; set; }
        
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        
        
        [ForeignKey(table="TUser",column="ID")] 
        public Int32? m_CreateUserID { get; set; }
        
        [Text]
        [Required]
        public string m_Description { get; set; }
        public Ctw_UserGroup()
        {
        }
    }
    #endregion
    #region TUserGroupMembership
    /// <summary>
    /// Links users to groups; both columns are key parts and both references to TUser and
    /// TUserGroup pass k_cascade twice.
    /// </summary>
    [Table("TUserGroupMembership")]
    public class Ctw_UserGroupMembership 
    {
        
        [NoDefault]
        [Key(Order=1)]
        [ForeignKey("TUser1", Fk_constraint.k_cascade, Fk_constraint.k_cascade,table="TUser",column="ID")]
        [Index("UserGroupID", 2)] 
        public int m_UserID { get; set; }
        
        /// <summary>
        /// The key order is user then group, while the UserGroupID index puts the group first at
        /// position 1 and the user second, so the index serves lookups by group.
        /// </summary>
        [NoDefault]
        [ForeignKey("TUserGroup1", Fk_constraint.k_cascade, Fk_constraint.k_cascade,table="TUserGroup",column="ID")]
        [Index("UserGroupID", 1, is_unique = true)] 
        [Key(Order=2)]
        public int m_UserGroupID { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        
        [ForeignKey(table="TUser",column="ID")] 
        public Int32? m_ModifyUserID { get; set; }
        public Ctw_UserGroupMembership()
        {
        }
    }
    #endregion
    #region TCustomer
    /// <summary>
    /// Customer records carry their own login name and password apart from TUser; every address and
    /// contact column is Required with a 255 limit.
    /// </summary>
    [Table("TCustomer")]
    public class Ctw_Customer 
    {
        [Key]
        public int m_ID { get; set; }
        
        [StringLength(60)]
        [Required]
        [Index(is_unique=true)] 
        public string m_LoginName { get; set; }
        
        /// <summary>
        /// Marked Password with a 60 character limit, the same length as m_LoginName.
        /// </summary>
        [StringLength(60)]
        [Required]
        [Password]
        public string m_Password { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        /// <summary>
        /// Unlike the group table, the customer's modify and create user IDs have no ForeignKey
        /// attribute.
        /// </summary>
        public Int32? m_ModifyUserID { get; set; }
        
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        
        public Int32? m_CreateUserID { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_CompanyName { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_FirstName { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_LastName { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_Country { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_State { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_PostalCode { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_Town { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_Street { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_eMail { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_FonNumber { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_FaxNumber { get; set; }
        
        [StringLength(255)]
        [Required]
        public string m_MobileNumber { get; set; }
        
        [StringLength(32)]
        [Required]
        public string m_PrefLanguage { get; set; }
        
        [Text]
        [Required]
        public string m_Description { get; set; }
        public Ctw_Customer()
        {
        }
    }
    #endregion
    #region TPriv
    [Table("TPriv")]
    public class Ctw_Priv 
    {
        /// <summary>
        /// Key with AutoIncrement set to false and NoDefault, so each privilege ID must be supplied
        /// by the caller instead of the database.
        /// </summary>
        [NoDefault]
        [Key(AutoIncrement=false)]
        public int m_ID { get; set; }
        
        [StringLength(255)]
        [Index(is_unique=true)] 
        public string m_Name { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        public Int32? m_ModifyUserID { get; set; }
        
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        
        public Int32? m_CreateUserID { get; set; }
        
        [StringLength(255)]
        public string m_RequireHost { get; set; }
        
        /// <summary>
        /// The three optional accept IDs name a user, a user group or a customer, and none of them
        /// has a ForeignKey attribute; m_AcceptOwner is a nullable enum beside them, while
        /// m_Options is not nullable.
        /// </summary>
        public Int32? m_AcceptUserID { get; set; }
        
        public Int32? m_AcceptUserGroupID { get; set; }
        
        public Int32? m_AcceptCustomerID { get; set; }
        
        public Db_priv_accept_owner? m_AcceptOwner { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_Description { get; set; }
        
        public Db_priv_options m_Options { get; set; }
        public Ctw_Priv()
        {
        }
    }
    #endregion
    #region TImpliedPriv
    /// <summary>
    /// Pairs a privilege with another privilege it implies; the two IDs form a key ordered PrivID
    /// then ImpliedPrivID, neither has a ForeignKey attribute, and each pair needs its own Required
    /// description.
    /// </summary>
    [Table("TImpliedPriv")]
    public class Ctw_ImpliedPriv 
    {
        
        [NoDefault]
        [Key(Order=1)]
        public int m_PrivID { get; set; }
        
        [NoDefault]
        [Key(Order=2)]
        public int m_ImpliedPrivID { get; set; }
        
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }
        
        public Int32? m_ModifyUserID { get; set; }
        
        [Timestamp]
        public DateTime m_CreateTime { get; set; }
        
        public Int32? m_CreateUserID { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_Description { get; set; }
        public Ctw_ImpliedPriv()
        {
        }
    }
    #endregion
}
