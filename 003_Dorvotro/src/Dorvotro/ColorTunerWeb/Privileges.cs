/*
 * Describes two privilege tables: TPriv, with one row per named privilege, and TImpliedPriv, which
 * pairs one privilege ID with another. Both are plain property bags whose attributes declare the
 * schema. Neither class references the other in code, so keeping m_PrivID and m_ImpliedPrivID
 * pointing at existing TPriv IDs is up to the callers. The TPriv ID is declared without auto
 * increment, so it has to be assigned before a row is stored.
 */
namespace Dorvotro.ColorTunerWeb
{
    using System;

    using Dorvotro.DB_interface;	// DBO

    [Table("TPriv")]
    public class Ctw_Priv
    {
        int _ID;
        string _Name;
        DateTime _ModifyTime;
        int? _ModifyUserID;
        DateTime _CreateTime;
        int? _CreateUserID;
        string _RequireHost;
        int?  _AcceptUserID;
        int?  _AcceptUserGroupID;
        int?  _AcceptCustomerID;
        Db_priv_accept_owner? _AcceptOwner;
        string _Description;
        Db_priv_options _Options;
        
        /// <summary>
        /// Declared with no auto increment and no default, so the caller chooses the ID, and a new
        /// object holds 0 until it is set.
        /// </summary>
        [Key(AutoIncrement=false), NoDefault]
        public int    m_ID { get { return _ID; } set { _ID = value; } }
        /// <summary>
        /// The name is unique but not Required, unlike most string columns in these classes.
        /// </summary>
        [Index(is_unique = true), StringLength(255)]
        public string m_Name { get { return _Name; } set { _Name = value; } }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }
        public int?   m_ModifyUserID { get { return _ModifyUserID; } set { _ModifyUserID = value;} }
        [Timestamp]
        public DateTime m_CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public int?   m_CreateUserID { get { return _CreateUserID; } set { _CreateUserID = value;} }
        [StringLength(255)]
        public string m_RequireHost { get { return _RequireHost; } set { _RequireHost = value; } }
        /// <summary>
        /// All accept fields are nullable (user, user group, customer and the Db_priv_accept_owner
        /// value), and this class does not require any of them to be set.
        /// </summary>
        public int?   m_AcceptUserID  { get { return _AcceptUserID; } set { _AcceptUserID = value; } }
        public int?   m_AcceptUserGroupID { get { return _AcceptUserGroupID; } set { _AcceptUserGroupID = value; } }
        public int?   m_AcceptCustomerID { get { return _AcceptCustomerID; } set { _AcceptCustomerID = value; } }
        public Db_priv_accept_owner? m_AcceptOwner { get { return _AcceptOwner; } set { _AcceptOwner = value; } }
        /// <summary>
        /// Required() with parentheses declares the same attribute as Required elsewhere, and its
        /// position after StringLength does not matter.
        /// </summary>
        [StringLength(255), Required()]
        public string m_Description { get { return _Description; } set { _Description = value; } }
        /// <summary>
        /// The options field is a non-nullable enum, so it holds the enum's zero value until it is
        /// set.
        /// </summary>
        public Db_priv_options m_Options { get { return _Options; } set { _Options = value; } }
    }

    [Table("TImpliedPriv")]
    public class Ctw_ImpliedPriv
    {
        int _PrivID;
        int _ImpliedPrivID;
        DateTime _ModifyTime;
        int? _ModifyUserID;
        DateTime _CreateTime;
        int? _CreateUserID;
        string _Description;

        /// <summary>
        /// The two Order values make (m_PrivID, m_ImpliedPrivID) a composite key, so each pair can
        /// be stored only once, while (5, 9) and (9, 5) are separate rows.
        /// </summary>
        [Key(Order=1), NoDefault]
        public int m_PrivID { get { return _PrivID; } set { _PrivID = value; } }
        [Key(Order=2), NoDefault]
        public int m_ImpliedPrivID { get { return _ImpliedPrivID; } set { _ImpliedPrivID = value; } }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }
        public int?   m_ModifyUserID { get { return _ModifyUserID; } set { _ModifyUserID = value; } }
        [Timestamp]
        public DateTime m_CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public int?   m_CreateUserID { get { return _CreateUserID; } set { _CreateUserID = value; } }
        [Required, StringLength(255)]
        public string m_Description { get { return _Description; } set { _Description = value; } }
    }
}
