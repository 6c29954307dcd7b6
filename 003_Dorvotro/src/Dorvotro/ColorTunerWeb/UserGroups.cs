/*
 * Describes user groups in TUserGroup and the links between users and groups in
 * TUserGroupMembership. A membership row pairs a user ID with a group ID, and both are declared
 * foreign keys with cascade constraints. The pair is the primary key and is also indexed with the
 * group first. The audit user IDs are declared foreign keys to TUser.ID but stay nullable.
 */
namespace Dorvotro.ColorTunerWeb
{
    using System;

    using Dorvotro.DB_interface;	// DBO

    [Table("TUserGroup")]
    public class Ctw_UserGroup
    {
        int _ID;
        string _Name;
        string _InternalName;
        DateTime _ModifyTime;
        int? _ModifyUserID;
        DateTime _CreateTime;
        int? _CreateUserID;
        string _Description;
   
        [Key]
        public int    m_ID { get { return _ID; } set { _ID = value; } }
        /// <summary>
        /// Name and InternalName are both unique, but only Name is Required, so InternalName may be
        /// left null.
        /// </summary>
        [Required, Index(is_unique = true), StringLength(255)]
        public string m_Name { get { return _Name; } set { _Name = value; } }
        [Index(is_unique = true), StringLength(255)]
        public string m_InternalName { get { return _InternalName; } set { _InternalName = value; } }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }
        /// <summary>
        /// These audit references give no constraint name and no cascade arguments, unlike the
        /// membership keys below.
        /// </summary>
        [ForeignKey(table="TUser", column="ID")]
        public int?   m_ModifyUserID { get { return _ModifyUserID; } set { _ModifyUserID = value; } }
        [Timestamp]
        public DateTime m_CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        [ForeignKey(table="TUser", column="ID")] 
        public int?   m_CreateUserID { get { return _CreateUserID; } set { _CreateUserID = value; } }
        [Required, Text]
        public string m_Description { get { return _Description; } set { _Description = value; } }
    }

    [Table("TUserGroupMembership")]
    public class Ctw_UserGroupMembership
    {
        int _UserID;
        int _UserGroupID;
        DateTime _ModifyTime;
        int? _ModifyUserID;
 
        /// <summary>
        /// Key order 1 and index position 2: for user 7 in group 3, the key is (7, 3) and the
        /// UserGroupID index entry is (3, 7).
        /// </summary>
        [Key(Order=1), Index("UserGroupID", 2), NoDefault,
         ForeignKey("TUser1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TUser", column="ID")]
        public int m_UserID { get { return _UserID; } set { _UserID = value; } }

        /// <summary>
        /// is_unique=true sits on the index's first member, the same way Ctw_UserSession declares
        /// its UserID index.
        /// </summary>
        [Key(Order=2), Index("UserGroupID", 1, is_unique=true), NoDefault, 
         ForeignKey("TUserGroup1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TUserGroup", column="ID")]
        public int m_UserGroupID { get { return _UserGroupID; } set { _UserGroupID = value; } }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }

        [ForeignKey(table="TUser", column="ID")]
        public int? m_ModifyUserID { get { return _ModifyUserID; } set { _ModifyUserID = value;} }
    }
}
