/*
 * Maps one row of TWorkflowType: a workflow definition with unique internal and display names, a
 * workflow class string, a start node, a timer job, task limits, and delete-after second counts
 * for success and error. It also holds audit columns linked to TUser. Properties only pass values
 * through private fields, and the attributes declare keys, foreign keys, unique indexes and column
 * defaults for the DB_interface layer. Many of the links are nullable ints, so a row can hold no
 * start node, timer job, allowed user group or audit user.
 */
using System;
using System.Data.Common;

using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
  [Table("TWorkflowType")]
  public class Ctw_WorkflowType
  {
    /// <summary>
    /// Empty constructor: field initializers leave the nullable IDs and optional strings null, the
    /// two non-nullable dates at DateTime.MinValue and the numbers at 0.
    /// </summary>
    public Ctw_WorkflowType()
    {
    }
    
    [Key]
    public int
      m_ID
    {
      get {return id;}
      set {id = value;}
    }
    
    /// <summary>
    /// m_InternalName and m_Name each carry their own unnamed unique index, so each must be
    /// distinct across rows independently of the other.
    /// </summary>
    [StringLength(255)]
    [Required]
    [Index(is_unique = true)]
    public string
      m_InternalName
    {
      get {return internalName;}
      set {internalName = value;}
    }
    
    [StringLength(255)]
    [Required]
    [Index(is_unique = true)]
    public string
      m_Name
    {
      get {return name;}
      set {name = value;}
    }
    
    [DefaultValue("CURRENT_TIMESTAMP")]
    public DateTime
      m_ModifyTime
    {
      get {return modifyTime;}
      set {modifyTime = value;}
    }
    
    /// <summary>
    /// The audit and group links name only the target table and column, while the start node link
    /// also passes a constraint name and two constraint arguments.
    /// </summary>
    [ForeignKey(table = "TUser", column = "ID")]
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

    [ForeignKey(table = "TUser", column = "ID")]
    public int?
      m_CreateUserID
    {
      get {return createUserID;}
      set {createUserID = value;}
    }

    [ForeignKey(table = "TUserGroup", column = "ID")]
    public int?
      m_AllowUserGroupID
    {
      get {return allowUserGroupID;}
      set {allowUserGroupID = value;}
    }
    
    [Text]
    [Required]
    public string
      m_Description
    {
      get {return description;}
      set {description = value;}
    }
    
    [StringLength(255)]
    [Required]
    public string
      m_WorkflowClass
    {
      get {return workflowClass;}
      set {workflowClass = value;}
    }
    
    public int
      m_LoadBalanceID
    {
      get {return loadBalanceID;}
      set {loadBalanceID = value;}
    }
    
    [StringLength(255)]
    public string
      m_TaskRequireHost
    {
      get {return taskRequireHost;}
      set {taskRequireHost = value;}
    }
    
    public Db_workflow_type_options
      m_Options
    {
      get {return options;}
      set {options = value;}
    }
    
    [StringLength(255)]
    public string
      m_JobTrackingDSN
    {
      get {return jobTrackingDSN;}
      set {jobTrackingDSN = value;}
    }
    
    /// <summary>
    /// The start node link names its constraint TWorkflowNode4 and passes k_cascade, then
    /// k_set_null. The unique index means no two workflow types may point at the same start node.
    /// </summary>
    [ForeignKey("TWorkflowNode4", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TWorkflowNode", column = "ID")]
    [Index(is_unique = true)]
    public int?
      m_WorkflowStartNodeID
    {
      get {return workflowStartNodeID;}
      set {workflowStartNodeID = value;}
    }
    
    [ForeignKey(table = "TJob", column = "ID")]
    public int?
      m_WorkflowTimerJobID
    {
      get {return workflowTimerJobID;}
      set {workflowTimerJobID = value;}
    }

    /// <summary>
    /// These are nullable second counts, so null means no value is stored, which is distinct from
    /// zero.
    /// </summary>
    public int?
      m_Delete_Success_AfterSeconds
    {
      get {return deleteSuccessAfterSeconds;}
      set {deleteSuccessAfterSeconds = value;}
    }
    
    public int?
      m_Delete_Error_AfterSeconds
    {
      get {return deleteErrorAfterSeconds;}
      set {deleteErrorAfterSeconds = value;}
    }
    
    [Timestamp]
    public DateTime?
      m_LastTaskStartTime
    {
      get {return lastTaskStartTime;}
      set {lastTaskStartTime = value;}
    }
    
    /// <summary>
    /// Column defaults are given as strings ("8", "3", "10"), but the backing fields start at null
    /// or 0. An object built in code therefore reports null or 0 for these limits until they are
    /// set.
    /// </summary>
    [DefaultValue("8")]
    public UInt32?
      m_MaxTasksTotalCount
    {
      get {return maxTasksTotalCount;}
      set {maxTasksTotalCount = value;}
    }
    
    [DefaultValue("3")]
    public UInt32?
      m_MaxTasksPerJobCount
    {
      get {return maxTasksPerJobCount;}
      set {maxTasksPerJobCount = value;}
    }
    
    /// <summary>
    /// Unlike the two task limits above, this value is non-nullable and unsigned, so it is never
    /// null or negative. Its field starts at 0, not the declared column default of 10.
    /// </summary>
    [DefaultValue("10")]
    public UInt32
      m_MaxServerHog
    {
      get {return maxServerHog;}
      set {maxServerHog = value;}
    }
    
    private int id;
    private string internalName;
    private string name;
    private DateTime modifyTime;
    private int? modifyUserID = null;
    private DateTime createTime;
    private int? createUserID = null;
    private int? allowUserGroupID = null;
    private string description;
    private string workflowClass;
    private int loadBalanceID;
    private string taskRequireHost = null;
    private Db_workflow_type_options options;
    private string jobTrackingDSN = null;
    private int? workflowStartNodeID = null;
    private int? workflowTimerJobID = null;
    private int? deleteSuccessAfterSeconds = null;
    private int? deleteErrorAfterSeconds = null;
    private DateTime? lastTaskStartTime = null;
    private UInt32? maxTasksTotalCount = null;
    private UInt32? maxTasksPerJobCount = null;
    private UInt32 maxServerHog;
  }
}
