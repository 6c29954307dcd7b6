namespace Dorvotro.ColorTunerWeb
{
  ///<summary>Job status modification command.</summary>
  ///<remarks>This table stores job status commands. These instructions are applied to a job
  ///when switching to the node, the status program switch is registered for. If the associated
  ///node is invalid/inactive, these commands will be applied once, the node gets active again.
  ///</remarks>
  [DB_interface.Table("TJobStatusCmd")]
  public class Ctw_JobStatusCmd
  {
    ///<summary>Associated workflow node ID. This column is never NULL, besides the key=NULL
    ///is defined on loadInstallation.php</summary>
    private int? workflowNodeID;

    ///<summary>A name describing the status program that takes place, when the job switches
    ///to the node.</summary>
    ///<remarks>Having the status programs association to a workflow node is required to support
    ///branching, where one node switches to, to one of several node (by using jumps.)</remarks>
    private string programName;

    ///<summary>The step, this command will be executed at. This defines an absolute
    ///order of all commands.</summary>
    private int programStep;

    ///<summary>A comment describing the command.</summary>
    private string comment;

    ///<summary>Job status command modification timestamp.</summary>
    private System.DateTime modifyTime;

    ///<summary>Keeps a reference to the user, that did the last change on this command.
    ///NULL, when done from the system.</summary>
    private int? modifyUserID;

    ///<summary>Operation to to execute if all conditions are valid</summary>
    private Db_job_status_operation operation;

    ///<summary>Additional options</summary>
    private Db_job_status_options options;

    ///<summary>Defines what is trigger by this command.</summary>
    private int? triggerOnObjectKind;

    ///<summary>Defines the context where this command is effective.</summary>
    private int? applyToObjectKind;

    ///<summary>Name depends on the operation of this command, stored in m_Value.</summary>
    private string name;

    ///<summary>Stores the value to set, depending on the operation given in m_Operation.</summary>
    private string value;

    ///<summary>Defines a message that needs to be written to the database, when the command
    ///is processed. Leave empty, when no additional message is required.</summary>
    private string message;

    ///<summary>Additional SQL query to execute, when the condition is valid.</summary>
    private string extraSQL;

    /// <summary>
    /// The unique index StatusProgram spans node, program name and step in that order, so one node
    /// may hold several programs and each program several steps, but a node, name and step triple
    /// may occur only once. Deleting or renumbering a workflow node cascades to its commands.
    /// </summary>
    [DB_interface.ForeignKey("TWorkflowNode1", DB_interface.Fk_constraint.k_cascade, DB_interface.Fk_constraint.k_cascade, table = "TWorkflowNode", column = "ID")]
    [DB_interface.Index("StatusProgram", 1, is_unique = true)]
    public int? m_WorkflowNodeID
    {
      get { return workflowNodeID; }
      set { workflowNodeID = value; }
    }

    [DB_interface.Required]
    [DB_interface.Index("StatusProgram", 2)]
    [DB_interface.StringLength(255u)]
    public string m_ProgramName
    {
      get { return programName; }
      set { programName = value; }
    }

    /// <summary>
    /// Step is the third index column, so two commands of the same program on the same node must
    /// use different steps; changing a step to one already taken fails the unique index.
    /// </summary>
    [DB_interface.Index("StatusProgram", 3)]
    public int m_ProgramStep
    {
      get { return programStep; }
      set { programStep = value; }
    }

    [DB_interface.Required]
    [DB_interface.StringLength(255u)]
    public string m_Comment
    {
      get { return comment; }
      set { comment = value; }
    }

    /// <summary>
    /// The database fills this with the current time when an insert gives no value.
    /// </summary>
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

    public Db_job_status_operation m_Operation
    {
      get { return operation; }
      set { operation = value; }
    }

    public Db_job_status_options m_Options
    {
      get { return options; }
      set { options = value; }
    }

    public int? m_TriggerOnObjectKind
    {
      get { return triggerOnObjectKind; }
      set { triggerOnObjectKind = value; }
    }

    public int? m_ApplyToObjectKind
    {
      get { return applyToObjectKind; }
      set { applyToObjectKind = value; }
    }

    [DB_interface.StringLength(255u)]
    public string m_Name
    {
      get { return name; }
      set { name = value; }
    }

    /// <summary>
    /// Value is required text while Name is optional, so a command that needs no value still has to
    /// store a non-null string here.
    /// </summary>
    [DB_interface.Required]
    [DB_interface.Text]
    public string m_Value
    {
      get { return this.value; }
      set { this.value = value; }
    }

    /// <summary>
    /// Message is optional and limited to 255 characters; a longer text does not fit the column.
    /// </summary>
    [DB_interface.StringLength(255u)]
    public string m_Message
    {
      get { return message; }
      set { message = value; }
    }

    /// <summary>
    /// ExtraSQL is required, so a command with no extra query still needs a non-null entry; readers
    /// must treat that entry as no query.
    /// </summary>
    [DB_interface.Text]
    [DB_interface.Required]
    public string m_ExtraSQL
    {
      get { return extraSQL; }
      set { extraSQL = value; }
    }

    public Ctw_JobStatusCmd()
    {
    }
  }

}
