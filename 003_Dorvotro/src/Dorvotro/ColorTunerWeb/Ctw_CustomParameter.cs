/*
 * Maps one row of the TCustomParameter table, declared entirely through Dorvotro.DB_interface
 * attributes; each property is a plain get/set over its private field and holds no logic. A
 * parameter is a name and a value scoped by one of seven columns: the system-wide flag, user, user
 * group, printer, workflow type, workflow node or job. Each scope column pairs with m_Name in its
 * own unique index, so a name can repeat across scopes and targets. The six foreign-key scopes are
 * declared with cascading constraints.
 */
namespace Dorvotro.ColorTunerWeb
{
  /// <summary>
  /// Connects a custom parameter to system user, user group and or job. 
  /// </summary>
  [Dorvotro.DB_interface.Table("TCustomParameter")]
  public class Ctw_CustomParameter {

    /// <summary>
    /// Backs m_Name, which is column 1 of seven unique indexes. Each index gets its column 2 from
    /// one scope property: Name from m_SystemWide, Name_2 from m_UserID, Name_3 from m_UserGroupID,
    /// Name_4 from m_PrinterID, Name_5 from m_WorkflowTypeID, Name_6 from m_WorkflowNodeID and
    /// Name_7 from m_JobID. Renaming one index means renaming its partner.
    /// </summary>
    private string name;

    /// <summary>
    /// Short name ID of this custom parameter.
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Index("Name_2", 1, is_unique = true)]
    [Dorvotro.DB_interface.Index("Name_7", 1, is_unique = true)]
    [Dorvotro.DB_interface.Index("Name_6", 1, is_unique = true)]
    [Dorvotro.DB_interface.Index("Name", 1, is_unique = true)]
    [Dorvotro.DB_interface.Index("Name_3", 1, is_unique = true)]
    [Dorvotro.DB_interface.StringLength(255)]
    [Dorvotro.DB_interface.Index("Name_4", 1, is_unique = true)]
    [Dorvotro.DB_interface.Index("Name_5", 1, is_unique = true)]
    public string m_Name {
      get {
        return name;
      }
      set {
        name = value;
      }
    }

    /// <summary>
    /// Unlike m_Name, the value has no Required attribute, so it may be left null; it is capped at
    /// 255 characters.
    /// </summary>
    private string parameterValue;

    [Dorvotro.DB_interface.StringLength(255)]
    public string m_Value {
      get {
        return parameterValue;
      }
      set {
        parameterValue = value;
      }
    }

    private System.DateTime modifyTime;

    /// <summary>
    /// timestamp for change of any data in database table.
    /// </summary>
    [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
    public System.DateTime m_ModifyTime {
      get {
        return modifyTime;
      }
      set {
        modifyTime = value;
      }
    }

    private System.Nullable<int> modifyUserId;

    /// <summary>
    /// pointer to user that initiated a modification.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
    public System.Nullable<int> m_ModifyUserID {
      get {
        return modifyUserId;
      }
      set {
        modifyUserId = value;
      }
    }

    private System.DateTime createTime;

    /// <summary>
    /// Time this job / task was created.
    /// </summary>
    [Dorvotro.DB_interface.Timestamp()]
    public System.DateTime m_CreateTime {
      get {
        return createTime;
      }
      set {
        createTime = value;
      }
    }

    private System.Nullable<int> createUserId;

    /// <summary>
    /// Pointer to user that created this job / task.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
    public System.Nullable<int> m_CreateUserID {
      get {
        return createUserId;
      }
      set {
        createUserId = value;
      }
    }

    /// <summary>
    /// Nullable scope flag; as column 2 of the "Name" index, it makes each name unique per flag
    /// value.
    /// </summary>
    private System.Nullable<Db_custom_parameter_system_wide> systemWide;

    [Dorvotro.DB_interface.Index("Name", 2)]
    public System.Nullable<Db_custom_parameter_system_wide> m_SystemWide {
      get {
        return systemWide;
      }
      set {
        systemWide = value;
      }
    }

    private System.Nullable<int> userId;

    /// <summary>
    /// The foreign key is named CustomUser, with both constraint arguments set to k_cascade. The
    /// same pattern repeats for the group, printer, workflow type, workflow node and job keys
    /// below.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey("CustomUser", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUser", column = "ID")]
    [Dorvotro.DB_interface.Index("Name_2", 2)]
    public System.Nullable<int> m_UserID {
      get {
        return userId;
      }
      set {
        userId = value;
      }
    }

    private System.Nullable<int> userGroupId;

    /// <summary>
    /// Column 2 of Name_3; it scopes the parameter to a user group through the CustomUserGroup key.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey("CustomUserGroup", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
    [Dorvotro.DB_interface.Index("Name_3", 2)]
    public System.Nullable<int> m_UserGroupID {
      get {
        return userGroupId;
      }
      set {
        userGroupId = value;
      }
    }

    private System.Nullable<int> printerId;

    /// <summary>
    /// Column 2 of Name_4; it scopes the parameter to a printer through the CustomPrinter key.
    /// </summary>
    [Dorvotro.DB_interface.Index("Name_4", 2)]
    [Dorvotro.DB_interface.ForeignKey("CustomPrinter", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TPrinter", column = "ID")]
    public System.Nullable<int> m_PrinterID {
      get {
        return printerId;
      }
      set {
        printerId = value;
      }
    }

    private System.Nullable<int> workflowTypeId;

    /// <summary>
    /// Column 2 of Name_5; it scopes the parameter to a workflow type through the
    /// CustomWorkflowType key.
    /// </summary>
    [Dorvotro.DB_interface.Index("Name_5", 2)]
    [Dorvotro.DB_interface.ForeignKey("CustomWorkflowType", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TWorkflowType", column = "ID")]
    public System.Nullable<int> m_WorkflowTypeID {
      get {
        return workflowTypeId;
      }
      set {
        workflowTypeId = value;
      }
    }

    private System.Nullable<int> workflowNodeId;

    /// <summary>
    /// Column 2 of Name_6; it scopes the parameter to a workflow node through the
    /// CustomWorkflowNode key.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey("CustomWorkflowNode", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TWorkflowNode", column = "ID")]
    [Dorvotro.DB_interface.Index("Name_6", 2)]
    public System.Nullable<int> m_WorkflowNodeID {
      get {
        return workflowNodeId;
      }
      set {
        workflowNodeId = value;
      }
    }

    private System.Nullable<int> jobId;

    /// <summary>
    /// Column 2 of Name_7; it scopes the parameter to a job through the CustomJob key.
    /// </summary>
    [Dorvotro.DB_interface.Index("Name_7", 2)]
    [Dorvotro.DB_interface.ForeignKey("CustomJob", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TJob", column = "ID")]
    public System.Nullable<int> m_JobID {
      get {
        return jobId;
      }
      set {
        jobId = value;
      }
    }
  }
}
