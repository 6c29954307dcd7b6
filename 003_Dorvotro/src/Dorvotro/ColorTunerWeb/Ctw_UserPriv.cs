/*
 * Maps one row of TUserPriv, which pairs a user ID with a granted privilege ID and records modify
 * and create times and user IDs. Like the other table classes, it only passes values through
 * fields.
 */
using System;
using System.Data.Common;

using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
  [Table("TUserPriv")]
  public class Ctw_UserPriv
  {
    public Ctw_UserPriv()
    {
    }
    
    /// <summary>
    /// The key spans m_UserID (order 1) and m_GrantedPrivID (order 2), so as declared a user holds
    /// each granted privilege ID at most once. m_UserID also carries the foreign key TUser2 to
    /// TUser.ID, with k_cascade for both constraint arguments.
    /// </summary>
    [Key(Order = 1)]
    [NoDefault]
    [ForeignKey("TUser2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
    public int
      m_UserID
    {
      get {return userID;}
      set {userID = value;}
    }
    
    [Key(Order = 2)]
    [NoDefault]
    public int
      m_GrantedPrivID
    {
      get {return grantedPrivID;}
      set {grantedPrivID = value;}
    }
    
    [DefaultValue("CURRENT_TIMESTAMP")]
    public DateTime
      m_ModifyTime
    {
      get {return modifyTime;}
      set {modifyTime = value;}
    }

    public int?
      m_ModifyUserID
    {
      get {return modifyUserID;}
      set {modifyUserID = value;}
    }
    
    [Timestamp]
    public DateTime
      m_CreateTime
    {
      get {return createTime;}
      set {createTime = value;}
    }

    public int?
      m_CreateUserID
    {
      get {return createUserID;}
      set {createUserID = value;}
    }
    
    [Required]
    [StringLength(255)]
    public string
      m_Description
    {
      get {return description;}
      set {description = value;}
    }

    private int userID;
    private int grantedPrivID;
    private DateTime modifyTime;
    private int? modifyUserID;
    private DateTime createTime;
    private int? createUserID;
    private string description;
  }
}
