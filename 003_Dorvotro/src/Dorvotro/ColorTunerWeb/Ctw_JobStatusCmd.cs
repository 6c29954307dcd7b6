using System;
using System.Web;
using Dorvotro;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>The table holds the job status commands stored in the database.</summary>
	[Table("TJobStatusCmd")]
	public class Ctw_JobStatusCmd
	{
		/// <summary>
		/// Together with the program name and step, this node forms the unique "StatusProgram"
		/// index, so a node may hold only one command per program and step.
		/// </summary>
		private int? _workflowNodeID;
		/// <summary>Connection to workflow node</summary>
		[ForeignKey("TWorkflowNode1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TWorkflowNode", column = "ID"), Index("StatusProgram",1,is_unique = true)]
		public int? m_WorkflowNodeID 
		{
			get	{ return _workflowNodeID; }
			set { _workflowNodeID = value; }
		}
		/// <summary>
		/// Second column of the "StatusProgram" index; changing a name can collide with an existing
		/// row for the same node and step.
		/// </summary>
		private string _programName;
		/// <summary>Name of the program, which issues the status command</summary>
		[Required, StringLength(255),Index("StatusProgram",2)]
		public string m_ProgramName 
		{
			get	{ return _programName; }
			set { _programName = value; }
		}
		/// <summary>
		/// Third column of the "StatusProgram" index, so two commands for one node and program must
		/// differ in step number.
		/// </summary>
		private int _programStep;
		/// <summary>Step number in the issuing program</summary>
		[Index("StatusProgram",3)]
		public int m_ProgramStep 
		{
			get	{ return _programStep; }
			set { _programStep = value; }
		}
		private string _comment;
		/// <summary>Comment for this operation</summary>
		[Required,StringLength(255)]
		public string m_Comment 
		{
			get	{ return _comment; }
			set { _comment = value; }
		}
		/// <summary>
		/// The column defaults to CURRENT_TIMESTAMP, so rows inserted without a time get the
		/// database time.
		/// </summary>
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
		private Db_job_status_operation _operation;
		/// <summary>What should be done with the new status</summary>
		public Db_job_status_operation m_Operation 
		{
			get	{ return _operation; }
			set { _operation = value; }
		}
		private	Db_job_status_options _options;
		/// <summary>Further options</summary>
		public Db_job_status_options m_Options 
		{
			get	{ return _options; }
			set { _options = value; }
		}
		private int? _triggerOnObjectKind;
		/// <summary>Indicates for what kind of objects this command has been issued</summary>
		public int? m_TriggerOnObjectKind 
		{
			get	{ return _triggerOnObjectKind; }
			set { _triggerOnObjectKind = value; }
		}
		private int? _applyToObjectKind;
		/// <summary>Indicates for what kind of object the status command will be applied</summary>
		public int? m_ApplyToObjectKind 
		{
			get	{ return _applyToObjectKind; }
			set { _applyToObjectKind = value; }
		}
		private string _name;
		/// <summary>Name of the job status</summary>
		[StringLength(255)]
		public string m_Name 
		{
			get	{ return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Stored as a text column and required, so an update must always supply a value.
		/// </summary>
		private string _value;
		/// <summary>New value of the job status</summary>
		[Required,Text]
		public string m_Value 
		{
			get	{ return _value; }
			set { _value = value; }
		}
		private string _message;
		/// <summary>Message for this status command</summary>
		[StringLength(255)]
		public string m_Message 
		{
			get	{ return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// This text is placed into the SQL statement that sets the new status, so it must be valid
		/// SQL in that position; the column is required, so it can't be null.
		/// </summary>
		private string _extraSQL;
		/// <summary>SQL code to be added into the SQL statement, which sets the new status</summary>
		[Required,Text]
		public string m_ExtraSQL 
		{
			get	{ return _extraSQL; }
			set { _extraSQL = value; }
		}
	}
}
