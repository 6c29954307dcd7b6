using System;
using System.Web;
using Dorvotro;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>A task of a print job</summary> 
	[Table("TJobTask")]
	public class Ctw_JobTask 
	{
		/// <summary>
		/// First column of the unique "JobID" index over job, node, task ident and history; the
		/// separate "JobIDIndex" serves lookups by job alone.
		/// </summary>
		private int _jobID;
		/// <summary>Connection to TJob table</summary>
		[Index("JobID",1,is_unique = true),ForeignKey(table = "TJob",column = "ID"),Index("JobIDIndex",1)]
		public int m_JobID
		{
			get { return _jobID; }
			set	{ _jobID = value; }
		}
		private int _workflowNodeID;
		/// <summary>Connection to workflow node</summary>
		[Index("JobID",2),Index,ForeignKey(table = "TWorkflowNode",column = "ID")]
		public int m_WorkflowNodeID
		{
			get { return _workflowNodeID; }
			set	{ _workflowNodeID = value; }
		}
		/// <summary>
		/// Third column of the unique "JobID" index; the same ident may recur within a job only on
		/// another node or with another history number.
		/// </summary>
		private string _taskIdent;
		/// <summary>Identification of the task within the job</summary>
		[Required,Index("JobID",3),StringLength(255)]
		public string m_TaskIdent
		{
			get { return _taskIdent; }
			set	{ _taskIdent = value; }
		}
		/// <summary>
		/// Last column of the unique "JobID" index, so a repeated task on the same job and node
		/// needs a new history number.
		/// </summary>
		private uint _history;
		/// <summary>History number of the task, unique together with job ID and TaskIdent fields</summary>
		[Index("JobID",4)]
		public uint m_History
		{
			get { return _history; }
			set	{ _history = value; }
		}
		/// <summary>
		/// Defaults to k_idle and is indexed separately from the numeric priority below.
		/// </summary>
		private Db_job_prio_class _prioClass;
		/// <summary>Priority class of the job</summary>
		[Index,DefaultValue(Db_job_prio_class.k_idle)]
		public Db_job_prio_class m_PrioClass
		{
			get { return _prioClass; }
			set	{ _prioClass = value; }
		}
		/// <summary>
		/// Marked as the key, so each task row needs a distinct priority value; unsigned, so it
		/// never goes below zero.
		/// </summary>
		private uint _priority;
		/// <summary>Priority of the task</summary>
		[Key]
		public uint m_Priority
		{
			get { return _priority; }
			set	{ _priority = value; }
		}
		private DateTime _modifyTime;
		/// <summary>Internal field set to the modification time of the record</summary>	
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime 
		{ 
			get { return _modifyTime; } 
			set { _modifyTime = value; } 	
		}
		private DateTime _createTime;
		/// <summary>Internal field set to the creation time of the record</summary>	
		[Timestamp]
		public DateTime m_CreateTime 
		{ 
			get { return _createTime; } 
			set { _createTime = value; } 	
		}
		private int? _createUserID ;
		/// <summary>Internal field set to the user who created the row</summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_CreateUserID
		{
			get 	{ return _createUserID ; }
			set	{ _createUserID  = value; }
		}
		/// <summary>
		/// New rows default to k_waiting; this column is indexed for lookups by status.
		/// </summary>
		private Db_job_task_status _status;
		/// <summary>Processing status of the task</summary>
		[Index,DefaultValue(Db_job_task_status.k_waiting)]
		public Db_job_task_status m_Status
		{
			get { return _status; }
			set	{ _status = value; }
		}
		/// <summary>
		/// Tracked apart from the row modify time so that status changes can be dated on their own.
		/// </summary>
		private DateTime _statusModifyTime;
		/// <summary>Timestamp of the last status change</summary>	
		[Timestamp]
		public DateTime m_StatusModifyTime 
		{ 
			get { return _statusModifyTime; } 
			set { _statusModifyTime = value; } 	
		}
		private int? _statusModifyUserID ;
		/// <summary>Internal field set to the user who modified the status</summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int? m_StatusModifyUserID 
		{
			get 	{ return _statusModifyUserID ; }
			set	{ _statusModifyUserID  = value; }
		}
		private Db_job_task_flags _flags;
		/// <summary>Flags of the task</summary>
		public Db_job_task_flags m_Flags
		{
			get { return _flags; }
			set	{ _flags = value; }
		}
		private Db_job_task_issued_by _issuedBy;
		/// <summary>Source of the task</summary>
		[DefaultValue(Db_job_task_issued_by.k_file)]
		public Db_job_task_issued_by m_IssuedBy
		{
			get { return _issuedBy; }
			set	{ _issuedBy = value; }
		}
		private DateTime? _prioBoostAt;
		/// <summary>Time of the next priority boost of the task</summary>
		public DateTime? m_PrioBoostAt
		{
			get { return _prioBoostAt; }
			set	{ _prioBoostAt = value; }
		}
		private DateTime? _fileUnstableBefore;
		/// <summary>Time before which the job file is considered unstable</summary>
		public DateTime? m_FileUnstableBefore
		{
			get { return _fileUnstableBefore; }
			set	{ _fileUnstableBefore = value; }
		}
		private DateTime? _timerTimestamp;
		/// <summary>Timer timestamp of the task</summary>
		public DateTime? m_TimerTimestamp
		{
			get { return _timerTimestamp; }
			set	{ _timerTimestamp = value; }
		}
		private int? _applicationID ;
		/// <summary>Connection to TApplication table</summary>
		[ForeignKey(table = "TApplication", column = "ID")]
		public int? m_ApplicationID
		{
			get 	{ return _applicationID ; }
			set	{ _applicationID  = value; }
		}
		/// <summary>
		/// Server name, PID and TID together identify the lock holder; null fields mean no part of
		/// the lock owner is recorded.
		/// </summary>
		private string _executingServerName;
		/// <summary>On which host does this task have a lock</summary>
		[StringLength(255)]
		public string m_ExecutingServerName
		{
			get { return _executingServerName; }
			set	{ _executingServerName = value; }
		}
		private int? _executingServerPID;
		/// <summary>On which process on host does this task have a lock</summary>
		public int? m_ExecutingServerPID
		{
			get { return _executingServerPID; }
			set	{ _executingServerPID = value; }
		}
		private int? _executingServerTID;
		/// <summary>On which thread within the executing program, does this task have a lock</summary>
		public int? m_ExecutingServerTID
		{
			get { return _executingServerTID; }
			set	{ _executingServerTID = value; }
		}
		/// <summary>
		/// Signed byte, so the value can range from -128 to 127; null means no progress has been
		/// reported.
		/// </summary>
		private sbyte? _percentDone;
		/// <summary>How much percent has been already done</summary>
		public sbyte? m_PercentDone
		{
			get { return _percentDone; }
			set	{ _percentDone = value; }
		}
		private string _lastMessage;
		/// <summary>Description of the progress</summary>
		[StringLength(255)]
		public string m_LastMessage
		{
			get { return _lastMessage; }
			set	{ _lastMessage = value; }
		}
		/// <summary>
		/// Describes the last message, so it should be updated together with it.
		/// </summary>
		private Db_job_task_severity _severity;
		/// <summary>Severity of the last message</summary>
		public Db_job_task_severity m_Severity
		{
			get { return _severity; }
			set	{ _severity = value; }
		}
	}
}
