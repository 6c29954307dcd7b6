namespace Dorvotro.ColorTunerWeb
{
  ///<summary>Path of coding to use for an object to switch from a node to the next.</summary>
  ///<remarks>This table stores different paths from one node to another. This class should
  ///only contain the data for one path that is "active" on a specific object in the current context. 
  ///This is necessary to give jobs the path that fits to the current object.</remarks>
  [DB_interface.Table("TWorkflowPath")]
  public class Ctw_WorkflowPath
  {
    ///<summary>Workflow node ID of that this path is located at.</summary>
    private int workflowNodeID;

    ///<summary>Workflow node ID of the node the object should switch to to take this path.</summary>
    private int nextWorkflowNodeID;

    ///<summary>Path usage, it describes the reason why an object should switch to a specific node.</summary>
    private string pathUsage;

    ///<summary>Workflow path modification timestamp.</summary>
    private System.DateTime modifyTime;

    ///<summary>Keeps a reference to the user, that did the last change on this workflow path.
    ///NULL, when done from the system.</summary>
    private int? modifyUserID;

    ///<summary>Workflow path creation timestamp.</summary>
    private System.DateTime createTime;

    ///<summary>Keeps a reference to the user, that created this workflow path.
    ///NULL, when done from the system.</summary>
    private int? createUserID;

    ///<summary>Defines a detailed description about the path.</summary>
    private string description;

    ///<summary>Defines the a regex query to match the incoming filename. When this
    ///query matches, the object will take this path.</summary>
    private string fileNameRegex;

    ///<summary>The ID of the node to use the load balance folder of.</summary>
    private int? loadWorkflowNodeID;

    ///<summary>Defines the load balance folder.</summary>
    private string loadBalanceFolder;

    ///<summary>Defines the output folder for files taking this path.</summary>
    private string fileOutputFolder;

    ///<summary>Name of the output file inside the output folder.</summary>
    private string fileOutputName;

    ///<summary>ID of the linked workflow node.</summary>
    private int? linkWorkflowNodeID;

    ///<summary>Output folder of the linked workflow node.</summary>
    private string linkOutputFolder;

    ///<summary>Contains additional options to influence the behaviour for this specific path.</summary>
    private Db_workflow_path_options options;

    /// <summary>
    /// The key is node, next node and usage in that order, so the same pair of nodes may be joined
    /// by several paths that differ only in usage. Deleting or renumbering the source node cascades
    /// to its paths.
    /// </summary>
    [DB_interface.Key(Order = 1)]
    [DB_interface.NoDefault]
    [DB_interface.ForeignKey("TWorkflowNode2", DB_interface.Fk_constraint.k_cascade, DB_interface.Fk_constraint.k_cascade, table = "TWorkflowNode", column = "ID")]
    public int m_WorkflowNodeID
    {
      get { return workflowNodeID; }
      set { workflowNodeID = value; }
    }

    /// <summary>
    /// NoDefault means the next node must always be given on insert. Only the source node carries a
    /// foreign key, so the target is not checked by the database.
    /// </summary>
    [DB_interface.NoDefault]
    [DB_interface.Key(Order = 2)]
    public int m_NextWorkflowNodeID
    {
      get { return nextWorkflowNodeID; }
      set { nextWorkflowNodeID = value; }
    }

    /// <summary>
    /// Usage is part of the key and required, so it cannot be null and may hold at most 255
    /// characters; two paths between the same nodes need different usages.
    /// </summary>
    [DB_interface.Key(Order = 3)]
    [DB_interface.Required]
    [DB_interface.StringLength(255u)]
    public string m_PathUsage
    {
      get { return pathUsage; }
      set { pathUsage = value; }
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

    /// <summary>
    /// Creation time is marked as a timestamp, while modify time relies on a CURRENT_TIMESTAMP
    /// default.
    /// </summary>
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

    [DB_interface.StringLength(255u)]
    [DB_interface.Required]
    public string m_Description
    {
      get { return description; }
      set { description = value; }
    }

    /// <summary>
    /// The pattern is limited to 255 characters. It is optional, so a path may carry no file-name
    /// rule at all.
    /// </summary>
    [DB_interface.StringLength(255u)]
    public string m_FileNameRegex
    {
      get { return fileNameRegex; }
      set { fileNameRegex = value; }
    }

    /// <summary>
    /// The load node and the linked node carry no foreign key here, so they are not checked against
    /// existing workflow nodes.
    /// </summary>
    public int? m_LoadWorkflowNodeID
    {
      get { return loadWorkflowNodeID; }
      set { loadWorkflowNodeID = value; }
    }

    [DB_interface.StringLength(255u)]
    public string m_LoadBalanceFolder
    {
      get { return loadBalanceFolder; }
      set { loadBalanceFolder = value; }
    }

    [DB_interface.StringLength(255u)]
    public string m_FileOutputFolder
    {
      get { return fileOutputFolder; }
      set { fileOutputFolder = value; }
    }

    /// <summary>
    /// The output name is required even when the output folder is left empty.
    /// </summary>
    [DB_interface.StringLength(255u)]
    [DB_interface.Required]
    public string m_FileOutputName
    {
      get { return fileOutputName; }
      set { fileOutputName = value; }
    }

    public int? m_LinkWorkflowNodeID
    {
      get { return linkWorkflowNodeID; }
      set { linkWorkflowNodeID = value; }
    }

    [DB_interface.StringLength(255u)]
    public string m_LinkOutputFolder
    {
      get { return linkOutputFolder; }
      set { linkOutputFolder = value; }
    }

    public Db_workflow_path_options m_Options
    {
      get { return options; }
      set { options = value; }
    }

    public Ctw_WorkflowPath()
    {
    }
  }

}
