namespace Dorvotro.ColorTunerWeb
{
  ///<summary>Scheduler for coding jobs.</summary>
  ///<remarks>
  ///This table stores current jobs to work on. This class contains all data to store to queues,
  ///to select them for work and to store the results. Jobs are small units that do one single step.
  ///</remarks>
  [DB_interface.Table("TJobTask")]
  public class Ctw_JobTask
  {
    ///<summary>Related job ID.</summary>
    private int jobID;

    ///<summary>Node in the state machine, that represents the state this task information refers to.</summary>
    private int workflowNodeID;

    ///<summary>Ident of the job task.</summary>
    private string taskIdent;

    ///<summary>When an ident appears more than once, this column can be used to distinguish the
    ///tasks. For example inside the CCE, there can be several color managment jobs, on or more
    ///for each page.</summary>
    private uint history;

    ///<summary>The priority class this job is member of. This information is stored as additional
    ///information for a job task. this improves the job scheduling massiv as the upgrade
    ///strategies can rely on it.</summary>
    private Db_job_prio_class prioClass;

    ///<summary>The priority.</summary>
    private uint priority;

    ///<summary>Job task modification timestamp.</summary>
    private System.DateTime modifyTime;

    ///<summary>Job task creation timestamp.</summary>
    private System.DateTime createTime;

    ///<summary>Keeps a reference to the user, that created this job task.
    ///NULL, when done from the system.</summary>
    private int? createUserID;

    ///<summary>Defines the overall processing status.</summary>
    private Db_job_task_status status;

    ///<summary>Timestamp on last change of the status of this task. This value is used by
    ///external tools like the process timer, that needs to know when the last task status
    ///change did occur.</summary>
    private System.DateTime statusModifyTime;

    ///<summary>Defines the user, that did the last status change of this job execution.</summary>
    private int? statusModifyUserID;

    ///<summary>Additional flags of a task.</summary>
    private Db_job_task_flags flags;

    ///<summary>Defines, why this job task was issued.</summary>
    private Db_job_task_issued_by issuedBy;

    ///<summary>Defines the timestamp, when the priority of this job task needs to be changed.</summary>
    ///<remarks>The value depends on flags and previous handling method. This is primary used no the
    ///SAVE stage. In this stage, the priority of the job is lowered, if time is exceeded. For larger
    ///files, more time is fine, this is because the core needs plenty of time for this operation.</remarks>
    private System.Nullable<System.DateTime> prioBoostAt;

    ///<summary>Defines, how long the file needs to wait, before it will be processed. This is to circumvent
    ///the problem, that a file is opened, while it is still written.</summary>
    private System.Nullable<System.DateTime> fileUnstableBefore;

    ///<summary>Timestamp when the related timer runs out</summary>
    private System.Nullable<System.DateTime> timerTimestamp;

    ///<summary>Executing application ID</summary>
    private System.Nullable<int> applicationID;

    ///<summary>Computername of the station that is/was/will process this job.</summary>
    private string executingServerName;

    ///<summary>Process ID ID of the executing application.
    ///This makes it possible to cancel a job, for example after an operation that results
    ///into instability, for example when the printer hangs.</summary>
    private System.Nullable<int> executingServerPID;

    ///<summary>Thread ID of the running thread, executing this job.</summary>
    private System.Nullable<int> executingServerTID;

    ///<summary>Progress of the current operation as a percentage value.</summary>
    private System.Nullable<sbyte> percentDone;

    ///<summary>Last message on a job, set by an activity, while processing this job.
    ///This updated each time a message is written in the monitor, respectively
    ///this is the last entry in the monitor for this job.</summary>
    private string lastMessage;

    ///<summary>The severity of the last message.</summary>
    private Db_job_task_severity severity;

    /// <summary>
    /// The unique index JobID covers job, node, ident and history in that order, so the same ident
    /// may repeat on one job and node only with a different history value. JobIDIndex covers the
    /// job alone.
    /// </summary>
    [DB_interface.Index("JobID", 1, is_unique = true)]
    [DB_interface.Index("JobIDIndex", 1)]
    [DB_interface.ForeignKey(table = "TJob", column = "ID")]
    public int m_JobID
    {
      get { return jobID; }
      set { jobID = value; }
    }

    [DB_interface.ForeignKey(table = "TWorkflowNode", column = "ID")]
    [DB_interface.Index]
    [DB_interface.Index("JobID", 2)]
    public int m_WorkflowNodeID
    {
      get { return workflowNodeID; }
      set { workflowNodeID = value; }
    }

    [DB_interface.StringLength(255u)]
    [DB_interface.Index("JobID", 3)]
    [DB_interface.Required]
    public string m_TaskIdent
    {
      get { return taskIdent; }
      set { taskIdent = value; }
    }

    /// <summary>
    /// History is unsigned and the fourth column of the unique index; a second task with the same
    /// job, node and ident must take a new history number.
    /// </summary>
    [DB_interface.Index("JobID", 4)]
    public uint m_History
    {
      get { return history; }
      set { history = value; }
    }

    /// <summary>
    /// A new task without a given class starts in the idle class; the index lets the scheduler
    /// select tasks by class.
    /// </summary>
    [DB_interface.Index]
    [DB_interface.DefaultValue(Db_job_prio_class.k_idle)]
    public Db_job_prio_class m_PrioClass
    {
      get { return prioClass; }
      set { prioClass = value; }
    }

    /// <summary>
    /// The key is set on priority alone, so two tasks may not share a priority value, even across
    /// jobs.
    /// </summary>
    [DB_interface.Key]
    public uint m_Priority
    {
      get { return priority; }
      set { priority = value; }
    }

    [DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
    public System.DateTime m_ModifyTime
    {
      get { return modifyTime; }
      set { modifyTime = value; }
    }

    [DB_interface.Timestamp]
    public System.DateTime m_CreateTime
    {
      get { return createTime; }
      set { createTime = value; }
    }

    [DB_interface.ForeignKey(table = "TUser", column = "ID")]
    public int? m_CreateUserID
    {
      get { return createUserID; }
      set { createUserID = value; }
    }

    /// <summary>
    /// A new task starts as waiting unless a status is given; the index supports selecting tasks by
    /// status.
    /// </summary>
    [DB_interface.DefaultValue(Db_job_task_status.k_waiting)]
    [DB_interface.Index]
    public Db_job_task_status m_Status
    {
      get { return status; }
      set { status = value; }
    }

    /// <summary>
    /// This time is kept apart from the modify time so that a status change can be told from other
    /// edits.
    /// </summary>
    [DB_interface.Timestamp]
    public System.DateTime m_StatusModifyTime
    {
      get { return statusModifyTime; }
      set { statusModifyTime = value; }
    }

    [DB_interface.ForeignKey(table = "TUser", column = "ID")]
    public int? m_StatusModifyUserID
    {
      get { return statusModifyUserID; }
      set { statusModifyUserID = value; }
    }

    public Db_job_task_flags m_Flags
    {
      get { return flags; }
      set { flags = value; }
    }

    /// <summary>
    /// A task that names no issuer is recorded as issued by a file.
    /// </summary>
    [DB_interface.DefaultValue(Db_job_task_issued_by.k_file)]
    public Db_job_task_issued_by m_IssuedBy
    {
      get { return issuedBy; }
      set { issuedBy = value; }
    }

    /// <summary>
    /// Null means no priority change is due for this task.
    /// </summary>
    public System.Nullable<System.DateTime> m_PrioBoostAt
    {
      get { return prioBoostAt; }
      set { prioBoostAt = value; }
    }

    /// <summary>
    /// Null means the file is not held back; a set time keeps the task from processing until it has
    /// passed.
    /// </summary>
    public System.Nullable<System.DateTime> m_FileUnstableBefore
    {
      get { return fileUnstableBefore; }
      set { fileUnstableBefore = value; }
    }

    public System.Nullable<System.DateTime> m_TimerTimestamp
    {
      get { return timerTimestamp; }
      set { timerTimestamp = value; }
    }

    /// <summary>
    /// Only the application reference has a foreign key; server name, PID and TID are stored as
    /// given and may be null when no station has taken the task.
    /// </summary>
    [DB_interface.ForeignKey(table = "TApplication", column = "ID")]
    public System.Nullable<int> m_ApplicationID
    {
      get { return applicationID; }
      set { applicationID = value; }
    }

    [DB_interface.StringLength(255u)]
    public string m_ExecutingServerName
    {
      get { return executingServerName; }
      set { executingServerName = value; }
    }

    public System.Nullable<int> m_ExecutingServerPID
    {
      get { return executingServerPID; }
      set { executingServerPID = value; }
    }

    public System.Nullable<int> m_ExecutingServerTID
    {
      get { return executingServerTID; }
      set { executingServerTID = value; }
    }

    /// <summary>
    /// This is a signed byte, so it holds -128 to 127; a percentage uses 0 to 100 of that range.
    /// </summary>
    public System.Nullable<sbyte> m_PercentDone
    {
      get { return percentDone; }
      set { percentDone = value; }
    }

    /// <summary>
    /// The last message is limited to 255 characters, so a longer monitor entry does not fit this
    /// column.
    /// </summary>
    [DB_interface.StringLength(255u)]
    public string m_LastMessage
    {
      get { return lastMessage; }
      set { lastMessage = value; }
    }

    public Db_job_task_severity m_Severity
    {
      get { return severity; }
      set { severity = value; }
    }

    public Ctw_JobTask()
    {
    }
  }

}
