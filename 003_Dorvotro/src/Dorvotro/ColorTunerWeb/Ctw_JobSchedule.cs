using System;
using System.Web;
using Dorvotro;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>Print jobs scheduled for processing.</summary>
	[Table("TJobSchedule")]
	public class Ctw_JobSchedule 
	{
		/// <summary>
		/// With the workflow node ID this forms the key, so a job has at most one schedule row per
		/// node.
		/// </summary>
		private int _jobID;
		/// <summary>ID of the job this schedule record belongs to</summary>
		[Key(Order=1)]
		public int m_JobID
		{
			get { return _jobID; }
			set	{ _jobID = value; }

		}
		/// <summary>
		/// Second key column with its own index, so lookups by node alone need not scan by job.
		/// </summary>
		private int _workflowNodeID;
		/// <summary>ID of the workflow node where the job is scheduled</summary>
		[Key(Order=2),Index]
		public int m_WorkflowNodeID
		{
			get { return _workflowNodeID; }
			set { _workflowNodeID = value; }

		}
		private DateTime _modifyTime;
		/// <summary>Internal field set to the modification time of the record</summary>	
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime 
		{ 
			get { return _modifyTime; } 
			set { _modifyTime = value; } 	
		}
		private int? _modifyUserID;
		/// <summary>Internal field set to ID of the user, who last modified the row</summary>	
		public int? m_ModifyUserID 
		{ 
			get { return _modifyUserID; } 
			set { _modifyUserID = value; } 	
		}
		private DateTime _createTime;
		/// <summary>Internal field set to the creation time of the record</summary>	
		[Timestamp]
		public DateTime m_CreateTime 
		{ 
			get { return _createTime; } 
			set { _createTime = value; } 	
		}
		private int? _createUserID;
		/// <summary>Internal field set to ID of the user, who created the row</summary>	
		public int? m_CreateUserID 
		{ 
			get { return _createUserID; } 
			set { _createUserID = value; } 	
		}
		/// <summary>
		/// Required text column, so an empty comment must be stored as a value rather than null.
		/// </summary>
		private string _comment;
		/// <summary>Comment for this schedule record</summary>
		[Required,Text]
		public string m_Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}
	}
}
