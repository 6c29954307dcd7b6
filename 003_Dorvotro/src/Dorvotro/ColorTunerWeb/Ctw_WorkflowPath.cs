using System;
using System.Configuration;
using System.Linq;
using System.Web;
using Dorvotro;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>The table stores paths between workflow nodes.</summary>
	[Table("TWorkflowPath")]
	public class Ctw_WorkflowPath
	{
		/// <summary>
		/// First column of the composite key; deleting or renumbering the source node cascades to
		/// its paths.
		/// </summary>
		private int _workflowNodeID;
		/// <summary>State, from which we go.</summary>
		[ForeignKey("TWorkflowNode2",Fk_constraint.k_cascade,Fk_constraint.k_cascade,table="TWorkflowNode",column="ID"),Key(Order=1),NoDefault]
		public int m_WorkflowNodeID 
		{
			get	{ return _workflowNodeID; }
			set { _workflowNodeID = value; }
		}
		/// <summary>
		/// Second key column; unlike the source node it has no foreign key, so the target node is
		/// not enforced or cascaded here.
		/// </summary>
		private int _nextWorkflowNodeID;
		/// <summary>State, to which we go.</summary>
		[NoDefault,Key(Order=2)]
		public int m_NextWorkflowNodeID 
		{
			get	{ return _nextWorkflowNodeID; }
			set { _nextWorkflowNodeID = value; }
		}
		/// <summary>
		/// Third key column, so the same pair of nodes can be linked by several paths as long as
		/// each usage differs.
		/// </summary>
		private string _pathUsage;
		/// <summary>Identifier of the path</summary>
		[Required,StringLength(255),Key(Order=3)]
		public string m_PathUsage 
		{
			get	{ return _pathUsage; }
			set { _pathUsage = value; }
		}
		private DateTime _modifyTime;
		/// <summary>Internal field set to the modification time of the record</summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime 
		{
			get	{ return _modifyTime; }
			set { _modifyTime = value; }
		}
		private int? _modifyUserID;
		/// <summary>Internal field set to ID of the user, who last modified the row</summary>
		public int? m_ModifyUserID 
		{
			get	{ return _modifyUserID; }
			set { _modifyUserID = value; }
		}
		/// <summary>
		/// Marked as a timestamp column, unlike the modify time, which only has a CURRENT_TIMESTAMP
		/// default.
		/// </summary>
		private DateTime _createTime;
		/// <summary>Internal field set to the creation time of the record</summary>
		[Timestamp]
		public DateTime m_CreateTime 
		{
			get	{ return _createTime; }
			set { _createTime = value; }
		}
		private int? _createUserID;
		/// <summary>Internal field set to ID of the user, who created the row</summary>
		public int? m_CreateUserID 
		{
			get	{ return _createUserID; }
			set { _createUserID = value; }
		}
		private string _description;
		/// <summary>Description of the path</summary>
		[StringLength(255),Required]
		public string m_Description 
		{
			get	{ return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// Optional; null leaves the file-name filter unset for this path.
		/// </summary>
		private string _fileNameRegex;
		/// <summary>Regular expression for the file names of jobs taking this path</summary>
		[StringLength(255)]
		public string m_FileNameRegex 
		{
			get	{ return _fileNameRegex; }
			set { _fileNameRegex = value; }
		}
		private int? _loadWorkflowNodeID;
		/// <summary>Load balance workflow node of this path</summary>
		public int? m_LoadWorkflowNodeID 
		{
			get	{ return _loadWorkflowNodeID; }
			set { _loadWorkflowNodeID = value; }
		}
		private string _loadBalanceFolder;
		/// <summary>Folder used for load balancing</summary>
		[StringLength(255)]
		public string m_LoadBalanceFolder 
		{
			get	{ return _loadBalanceFolder; }
			set { _loadBalanceFolder = value; }
		}
		private string _fileOutputFolder;
		/// <summary>Output folder of converted files</summary>
		[StringLength(255)]
		public string m_FileOutputFolder 
		{
			get	{ return _fileOutputFolder; }
			set { _fileOutputFolder = value; }
		}
		/// <summary>
		/// Required even though the output folder is optional, so every path must name its output
		/// file.
		/// </summary>
		private string _fileOutputName;
		/// <summary>Name of the converted output file</summary>
		[StringLength(255),Required]
		public string m_FileOutputName 
		{
			get	{ return _fileOutputName; }
			set { _fileOutputName = value; }
		}
		private int? _linkWorkflowNodeID;
		/// <summary>Linked workflow node</summary>
		public int? m_LinkWorkflowNodeID 
		{
			get	{ return _linkWorkflowNodeID; }
			set { _linkWorkflowNodeID = value; }
		}
		private string _linkOutputFolder;
		/// <summary>Folder path where the job file will be copied or moved</summary>
		[StringLength(255)]
		public string m_LinkOutputFolder 
		{
			get	{ return _linkOutputFolder; }
			set { _linkOutputFolder = value; }
		}
		private Db_workflow_path_options _options;
		/// <summary>Configuration options of the path</summary>
		public Db_workflow_path_options m_Options 
		{
			get	{ return _options; }
			set { _options = value; }
		}
	}
}
