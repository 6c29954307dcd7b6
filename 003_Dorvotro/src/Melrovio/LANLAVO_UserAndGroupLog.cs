using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
  /// <summary>
  /// Datatype of the User-And-Group-Log table.
  /// Every logged action is stored along with the identification
  /// of the operating user, its user group and dealer.
  /// </summary>
  /// <remarks>
  /// comments on  identifiers:
  /// m_OpUser*        : identifies the user who did the logged operation.
  /// m_CreateUser*    : identifies the user who created the entry.
  /// m_ModifyUser*    : identifies the user who last modified the entry.
  /// </remarks>
  [Table("TUserAndGroupLog")]
  public class LANLAVO_UserAndGroupLog
  {
    #region tabellen felder =>
    int _ID;
    DateTime _ModifyTime;
    Nullable<int> _ModifyUserID;
    DateTime _CreateTime;
    Nullable<int> _CreateUserID;
    string _CreateUserLoginName;
    string _ModifyUserLoginName;
    Nullable<int> _OpUserId;
    Nullable<int> _OpUserGroupID;
    Nullable<int> _OpDealerID;
    string _OpUserLoginName;
    string _OpUserCompany;
    string _OpUserGroupCompany;
    string _OpUserGroupDepartment;
    string _OpDealerCompany;
    string _OpDealerDepartment;
    Nullable<Db_user_log_operation> _Operation;
    string _OpDetail1;
    string _OpDetail2;
    string _OpDetail3;
    string _ClientHostIP;
    string _ClientHostName;
    #endregion

    #region properties and indexers =>
    /// <summary>
    /// Primary key of the log entry.
    /// </summary>
    [Key]
    public int m_ID
    {
      get { return _ID; }
      set { _ID = value;}
    }

    [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
    public DateTime m_ModifyTime
    {
      get { return _ModifyTime; }
      set { _ModifyTime = value; }
    }

    /// <summary>
    /// Nullable, like the other user references in this log, so an entry can exist without a linked
    /// user row.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
    public Nullable<int> m_ModifyUserID
    {
      get { return _ModifyUserID; }
      set { _ModifyUserID = value; }
    }

    /// <summary>
    /// time of creation, indexed (not unique).
    /// </summary>        
    [Timestamp()]
    [Index()]
    public DateTime m_CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
    [Index()]
    public Nullable<int> m_CreateUserID
    {
      get { return _CreateUserID; }
      set { _CreateUserID = value; }
    }

    /// <summary>
    /// Login names are copied as text next to the ID columns. Entries stay readable if the
    /// referenced user is later renamed or removed. NoDefault means every insert must supply a
    /// value.
    /// </summary>
    [NoDefault()]
    [Required()]
    [StringLength(255)]
    public string m_CreateUserLoginName
    {
      get { return _CreateUserLoginName; }
      set { _CreateUserLoginName = value; }
    }

    [Required()]
    [NoDefault()]
    [StringLength(255)]
    public string m_ModifyUserLoginName
    {
      get { return _ModifyUserLoginName; }
      set { _ModifyUserLoginName = value; }
    }

    /// <summary>
    /// id of the operating user who
    /// initiated this operation
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
    [Index()]
    public Nullable<int> m_OpUserId
    {
      get { return _OpUserId; }
      set { _OpUserId = value; }
    }

    /// <summary>
    /// id of the user group of the operating user
    /// </summary>
    [ForeignKey(table = "TUserGroup", column = "ID")]
    [Index()]
    public Nullable<int> m_OpUserGroupID
    {
      get { return _OpUserGroupID; }
      set { _OpUserGroupID = value; }
    }

    /// <summary>
    /// identifies dealer id of the operating user
    /// may obviously be none
    /// </summary>
    [ForeignKey(table = "TDealer", column = "ID")]
    [Index()]
    public Nullable<int> m_OpDealerID
    {
      get { return _OpDealerID; }
      set { _OpDealerID = value; }
    }

    /// <summary>
    /// flat copy of operating user
    /// </summary>
    [NoDefault()]
    [Required()]
    [StringLength(255)]
    public string m_OpUserLoginName
    {
      get { return _OpUserLoginName; }
      set { _OpUserLoginName = value; }
    }

    [Required()]
    [StringLength(255)]
    [NoDefault()]
    public string m_OpUserCompany
    {
      get { return _OpUserCompany; }
      set { _OpUserCompany = value; }
    }

    /// <summary>
    /// flat copy of operating user group company
    /// </summary>
    [Required()]
    [NoDefault()]
    [StringLength(255)]
    public string m_OpUserGroupCompany
    {
      get { return _OpUserGroupCompany; }
      set { _OpUserGroupCompany = value; }
    }

    /// <summary>
    /// flat copy of operating user group department
    /// </summary>
    [Required()]
    [StringLength(255)]
    [NoDefault()]
    public string m_OpUserGroupDepartment
    {
      get { return _OpUserGroupDepartment; }
      set { _OpUserGroupDepartment = value; }
    }

    /// <summary>
    /// flat copy of operating dealer -- company
    /// </summary>
    [Required()]
    [StringLength(255)]
    [NoDefault()]
    public string m_OpDealerCompany
    {
      get { return _OpDealerCompany; }
      set { _OpDealerCompany = value; }
    }

    /// <summary>
    /// flat copy of operating dealer -- department
    /// </summary>
    [Required()]
    [StringLength(255)]
    [NoDefault()]
    public string m_OpDealerDepartment
    {
      get { return _OpDealerDepartment; }
      set { _OpDealerDepartment = value; }
    }

    /// <summary>
    /// Nullable and without attributes, so an entry may record no operation type.
    /// </summary>
    public Nullable<Db_user_log_operation> m_Operation
    {
      get { return _Operation; }
      set { _Operation = value; }
    }

    /// <summary>
    /// The three detail columns are unbounded text and required, so an insert must supply all three
    /// even when a detail is unused.
    /// </summary>
    [Required()]
    [Text()]
    public string m_OpDetail1
    {
      get { return _OpDetail1; }
      set { _OpDetail1 = value; }
    }

    [Text()]
    [Required()]
    public string m_OpDetail2
    {
      get { return _OpDetail2; }
      set { _OpDetail2 = value; }
    }

    [Text()]
    [Required()]
    public string m_OpDetail3
    {
      get { return _OpDetail3; }
      set { _OpDetail3 = value; }
    }

    /// <summary>
    /// Optional: a log entry may lack client host information, whereas the copied user fields are
    /// all required.
    /// </summary>
    [StringLength(255)]
    public string m_ClientHostIP
    {
      get { return _ClientHostIP; }
      set { _ClientHostIP = value; }
    }

    [StringLength(255)]
    public string m_ClientHostName
    {
      get { return _ClientHostName; }
      set { _ClientHostName = value; }
    }
    #endregion
  }
}
