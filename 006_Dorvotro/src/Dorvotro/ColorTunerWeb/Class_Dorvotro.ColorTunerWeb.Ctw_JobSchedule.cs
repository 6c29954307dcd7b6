namespace Dorvotro.ColorTunerWeb
{
  ///<summary>Storage for schedule relevant, flexible data.</summary>
  ///<remarks>All variable data type columns are stored in this table. Due to this, there is no need
  ///to extend the schedule table itself.</remarks>
  [DB_interface.Table("TJobSchedule")]
  public class Ctw_JobSchedule
  {
    ///<summary>Related job ID.</summary>
    private int jobID;

    ///<summary>Node in the state machine, that represents the state this schedule information refers to.</summary>
    private int workflowNodeID;

    ///<summary>Job schedule modification timestamp.</summary>
    private System.DateTime modifyTime;

    ///<summary>Keeps a reference to the user, that did the last change on this job schedule.
    ///NULL, when done from the system.</summary>
    private int? modifyUserID;

    ///<summary>Job schedule creation timestamp.</summary>
    private System.DateTime createTime;

    ///<summary>Keeps a reference to the user, that created this job schedule.
    ///NULL, when done from the system.</summary>
    private int? createUserID;

    ///<summary>Comment of the job schedule.</summary>
    private string comment;

    /// <summary>
    /// The key is job then node, so each job holds at most one schedule row per workflow node; a
    /// second row for the same pair fails.
    /// </summary>
    [DB_interface.Key(Order = 1)]
    public int m_JobID
    {
      get { return jobID; }
      set { jobID = value; }
    }

    /// <summary>
    /// The extra index on the node alone serves lookups by node, which the key cannot serve because
    /// the node is its second column.
    /// </summary>
    [DB_interface.Key(Order = 2)]
    [DB_interface.Index]
    public int m_WorkflowNodeID
    {
      get { return workflowNodeID; }
      set { workflowNodeID = value; }
    }

    [DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
    public System.DateTime m_ModifyTime
    {
      get { return modifyTime; }
      set { modifyTime = value; }
    }

    public int? m_ModifyUserID
    {
      get { return modifyUserID; }
      set { modifyUserID = value; }
    }

    [DB_interface.Timestamp]
    public System.DateTime m_CreateTime
    {
      get { return createTime; }
      set { createTime = value; }
    }

    public int? m_CreateUserID
    {
      get { return createUserID; }
      set { createUserID = value; }
    }

    /// <summary>
    /// The comment is required text, so a schedule with nothing to say still stores a non-null
    /// string.
    /// </summary>
    [DB_interface.Text]
    [DB_interface.Required]
    public string m_Comment
    {
      get { return comment; }
      set { comment = value; }
    }

    public Ctw_JobSchedule()
    {
    }
  }

}
