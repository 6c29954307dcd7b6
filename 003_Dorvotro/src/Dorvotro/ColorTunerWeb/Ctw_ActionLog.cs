namespace Dorvotro.ColorTunerWeb
{
  /// <summary>
  /// Stores timestamp for a user modification. Log task and job actions.
  /// </summary>
  [Dorvotro.DB_interface.Table("TActionLog")]
  public class Ctw_ActionLog {

    /// <summary>
    /// Primary key of the log row; each logged action gets its own row.
    /// </summary>
    private int id;

    /// <summary>
    /// Log ID.
    /// </summary>
    [Dorvotro.DB_interface.Key()]
    public int m_ID {
      get {
        return id;
      }
      set {
        id = value;
      }
    }

    /// <summary>
    /// The database fills CURRENT_TIMESTAMP only when the column is omitted; a DateTime property is
    /// never null, so an unset value is its minimum date unless the mapper leaves it out.
    /// </summary>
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

    /// <summary>
    /// Nullable so that actions with no known user, or whose user row is gone, can still be logged.
    /// </summary>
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

    /// <summary>
    /// The Timestamp attribute together with Index keeps creation-time range queries over the log
    /// usable; m_ModifyTime has no index.
    /// </summary>
    private System.DateTime createTime;

    /// <summary>
    /// Time this job / task was created.
    /// </summary>
    [Dorvotro.DB_interface.Timestamp()]
    [Dorvotro.DB_interface.Index()]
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
    [Dorvotro.DB_interface.Index()]
    public System.Nullable<int> m_CreateUserID {
      get {
        return createUserId;
      }
      set {
        createUserId = value;
      }
    }

    /// <summary>
    /// The name is copied as text rather than resolved through m_CreateUserID, so the entry stays
    /// readable after the user row is gone.
    /// </summary>
    private string actionUserName;

    /// <summary>
    /// Name of the user that triggered the action. In case we need to back trace deleted users.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    [Dorvotro.DB_interface.Required()]
    public string m_ActionUserName {
      get {
        return actionUserName;
      }
      set {
        actionUserName = value;
      }
    }

    private System.Nullable<int> actionUserPrivId;

    /// <summary>
    /// Pointer to user privilege of this action. If set this is the privilege at the time of action.
    /// May be null if user is admin.
    ///   Each user may have multiple privileges so this is required for full logging. 
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TPriv", column = "ID")]
    public System.Nullable<int> m_ActionUserPrivID {
      get {
        return actionUserPrivId;
      }
      set {
        actionUserPrivId = value;
      }
    }

    /// <summary>
    /// The group list is one string limited to 255 characters, so a user in many groups can
    /// overflow it; the ids cannot be joined or indexed as individual keys.
    /// </summary>
    private string actionUserGroupIds;

    /// <summary>
    /// Pointer to user groups of this action. If set this is the groups at the time of action.
    /// May be empty if there are no groups.
    /// Note: This is a comma separated list of user groups that the user is a member of!
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_ActionUserGroupIDs {
      get {
        return actionUserGroupIds;
      }
      set {
        actionUserGroupIds = value;
      }
    }

    private System.Nullable<int> actionCustomerId;

    /// <summary>
    /// Pointer to customer of triggering user of this action. Not relevant to client server.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TCustomer", column = "ID")]
    [Dorvotro.DB_interface.Index()]
    public System.Nullable<int> m_ActionCustomerID {
      get {
        return actionCustomerId;
      }
      set {
        actionCustomerId = value;
      }
    }

    private System.Nullable<int> dataSourceId;

    /// <summary>
    /// Pointer to data source where this action occurred at the time of logging.
    /// </summary>
    [Dorvotro.DB_interface.ForeignKey(table = "TDataSource", column = "ID")]
    public System.Nullable<int> m_DataSourceID {
      get {
        return dataSourceId;
      }
      set {
        dataSourceId = value;
      }
    }

    private string clientHostName;

    /// <summary>
    /// Name of the client host (not host address / IP).
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    [Dorvotro.DB_interface.Required()]
    public string m_ClientHostName {
      get {
        return clientHostName;
      }
      set {
        clientHostName = value;
      }
    }

    private string clientHostIp;

    /// <summary>
    /// Network IP address of client.
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_ClientHostIP {
      get {
        return clientHostIp;
      }
      set {
        clientHostIp = value;
      }
    }

    private string serverHostName;

    /// <summary>
    /// Host name of web server for this session.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    [Dorvotro.DB_interface.Required()]
    public string m_ServerHostName {
      get {
        return serverHostName;
      }
      set {
        serverHostName = value;
      }
    }

    private string serverHostIp;

    /// <summary>
    /// Network IP address of web server for this session.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    [Dorvotro.DB_interface.Required()]
    public string m_ServerHostIP {
      get {
        return serverHostIp;
      }
      set {
        serverHostIp = value;
      }
    }

    private string sessionId;

    /// <summary>
    /// Session ID on web server. There may be multiple simultaneous sessions for each user (e.g. different client hosts).
    /// Identifies session for active monitoring of user interactions.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_SessionID {
      get {
        return sessionId;
      }
      set {
        sessionId = value;
      }
    }

    private string requestId;

    /// <summary>
    /// Request ID on web server. This is similar to log ID, but resets with each new session.
    /// May be used in case web frontend logs information to a local log file.
    ///   NOTE: Currently we do not have any local log file. All logs are saved in DB.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_RequestID {
      get {
        return requestId;
      }
      set {
        requestId = value;
      }
    }

    private string comment;

    /// <summary>
    /// Comment from web frontend (may be stored in some external system) to allow tracing of request in external system.
    /// E.g. if web frontend gathers logs this allows to associate logs with mail / messages / ftp pushes.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_Comment {
      get {
        return comment;
      }
      set {
        comment = value;
      }
    }

    private System.Nullable<int> jobId;

    /// <summary>
    /// Job ID of this log action.
    /// </summary>
    [Dorvotro.DB_interface.Index()]
    [Dorvotro.DB_interface.ForeignKey(table = "TJob", column = "ID")]
    public System.Nullable<int> m_JobID {
      get {
        return jobId;
      }
      set {
        jobId = value;
      }
    }

    private System.Nullable<int> workflowNodeId;

    /// <summary>
    /// Job task node ID associated with this log action.
    /// Note: Workflow Type and Node will applied to the job on job initialization as parameter steering.
    ///    The WorkflowTypeID and WorkflowNodeID stored in the job are not actually clear. They may already be changed but not yet applied to the job.
    ///    The job state timestamps contains the precise period when the node was actually applied.
    ///  The Node ID stored with the job is the future node.
    /// </summary>
    [Dorvotro.DB_interface.Index()]
    [Dorvotro.DB_interface.ForeignKey(table = "TWorkflowNode", column = "ID")]
    public System.Nullable<int> m_WorkflowNodeID {
      get {
        return workflowNodeId;
      }
      set {
        workflowNodeId = value;
      }
    }

    /// <summary>
    /// The foreign key points at TJobTask.TaskIdent, a string column, so this value must match a
    /// worker's task identifier exactly, with no more than 255 characters.
    /// </summary>
    private string taskIdent;

    /// <summary>
    /// This is an optional identifier how the task handled the request internally for traceability.
    /// OPTIONAL if this action was in response to a job handler execution step, this is the task identifier.
    /// NOTE!!!! Task IDENT is NOT a row ID or foreign key. it is the worker generated identifier of task (string). 
    /// This should be visible in all local logs of task execution. That way logs can be associated to this log action.
    /// </summary>
    [Dorvotro.DB_interface.Index()]
    [Dorvotro.DB_interface.ForeignKey(table = "TJobTask", column = "TaskIdent")]
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_TaskIdent {
      get {
        return taskIdent;
      }
      set {
        taskIdent = value;
      }
    }

    /// <summary>
    /// Unlike the other optional references this status is nullable, so an unset status is stored
    /// as null rather than as the enum's zero member.
    /// </summary>
    private System.Nullable<Db_action_log_status> taskStatus;

    /// <summary>
    /// OPTIONAL: Overall status of this activity. If this is a step in the Job execution cycle
    /// on a JOB level log entry these status are recorded.
    /// On a RESULT level log entry this can be used to trace the exact responses given to clients in
    /// case they retrieve results.
    ///   0 = Unknown (implies none of the following) - set if action log kind is other than result
    ///   1 = Output move DONE or OUTPUT_COPY_DONE, OUPUT_DELETE_DONE
    ///   2 = Job active executing
    ///   BACKGROUND:
    ///   The status giving responses to clients is stored here to trace if results were delayed.
    ///   If jobs created are delayed by Rip or other workers this may create false positives
    ///   at the customer because customer are directed to our process monitoring page, but no bg file is available yet.
    ///   In this case statistic may be useful if results are available yet or not.
    /// </summary>
    public System.Nullable<Db_action_log_status> m_TaskStatus {
      get {
        return taskStatus;
      }
      set {
        taskStatus = value;
      }
    }

    private Db_job_task_severity severity;

    /// <summary>
    /// Severity has no Required or DefaultValue attribute, and being a non-nullable enum it always
    /// holds a value; a record that never sets it stores the enum's zero member.
    /// </summary>
    public Db_job_task_severity m_Severity {
      get {
        return severity;
      }
      set {
        severity = value;
      }
    }

    /// <summary>
    /// Required with Text storage, so unlike the 255-character message parameters the full message
    /// has no fixed length limit.
    /// </summary>
    private string message;

    /// <summary>
    /// The Log message text from the worker. This is the full message text a user would see.
    /// This can be used to display a message and ask user to take remedy actions like inserting pdf files into the printer.
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Text()]
    public string m_Message {
      get {
        return message;
      }
      set {
        message = value;
      }
    }

    /// <summary>
    /// When set, the frontend can show the translated text for this name and fill in m_MsgParam1 to
    /// m_MsgParam5 instead of showing m_Message.
    /// </summary>
    private string msgName;

    /// <summary>
    /// Optional message ID so web frontend can retrieve translated message to user instead of showing real message.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgName {
      get {
        return msgName;
      }
      set {
        msgName = value;
      }
    }

    private string msgParam1;

    /// <summary>
    /// The Log message text parameter 1 from the worker. 
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgParam1 {
      get {
        return msgParam1;
      }
      set {
        msgParam1 = value;
      }
    }

    private string msgParam2;

    /// <summary>
    /// The Log message text parameter 2 from the worker. 
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgParam2 {
      get {
        return msgParam2;
      }
      set {
        msgParam2 = value;
      }
    }

    private string msgParam3;

    /// <summary>
    /// The Log message text parameter 3 from the worker. 
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgParam3 {
      get {
        return msgParam3;
      }
      set {
        msgParam3 = value;
      }
    }

    private string msgParam4;

    /// <summary>
    /// The Log message text parameter 4 from the worker. 
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgParam4 {
      get {
        return msgParam4;
      }
      set {
        msgParam4 = value;
      }
    }

    private string msgParam5;

    /// <summary>
    /// The Log message text parameter 5 from the worker. 
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_MsgParam5 {
      get {
        return msgParam5;
      }
      set {
        msgParam5 = value;
      }
    }
  }
}
