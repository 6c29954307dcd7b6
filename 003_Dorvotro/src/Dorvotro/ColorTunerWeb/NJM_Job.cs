/*
 * Declares the job table TJob and three tables that hang off it by job ID: TJobTimer, TJobFiles
 * and TJobFlags. Each of these declares a foreign key on m_JobID to TJob.ID, and timers and files
 * also point at TWorkflowNode. A job's name is unique only in combination with its customer and
 * workflow type. Files are kept in versions: the same job, node and file name can appear in
 * several rows that differ by an auto-increment version.
 */
namespace Dorvotro.ColorTunerWeb
{
	using System;

	using Dorvotro.DB_interface;


    // ------------------------------------------------------------------------------
    //
    // table: TJob
    //
    // ------------------------------------------------------------------------------

	[Table("TJob")]
	public class NJM_Job
	{
		/// <summary>
		/// Key that m_JobID in TJobTimer, TJobFiles and TJobFlags refers to.
		/// </summary>
		[Key]
		public int m_ID { get; set; }

		/// <summary>
		/// Marked unique, so two jobs cannot share one custom job ID.
		/// </summary>
		[Index(is_unique = true), StringLength(255)]
		public string m_CustomJobID { get; set; }

		[StringLength(255)]
		public string m_DisplayName { get; set; }

		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }

		public int? m_ModifyUserID { get; set; }

		/// <summary>
		/// Marked as a timestamp, unlike m_ModifyTime, which only gets a CURRENT_TIMESTAMP default.
		/// </summary>
		[Timestamp]
		public DateTime m_CreateTime { get; set; }

		public int? m_CreateUserID { get; set; }

		/// <summary>
		/// Positions 1 to 3 of the unique index Name are this field, m_CustomerID and
		/// m_WorkflowTypeID, so the three together must be unique: name A may appear for customer 1
		/// and customer 2, but not twice for customer 1 with the same workflow type.
		/// </summary>
		[Required, StringLength(255), Index("Name", 1, is_unique = true)]
		public string m_Name { get; set; }

		/// <summary>
		/// Nullable foreign key to TCustomer.ID; also position 2 of the Name index.
		/// </summary>
		[ForeignKey(table = "TCustomer", column = "ID"), Index("Name", 2, is_unique = true)]
		public int? m_CustomerID { get; set; }

		[Index("Name", 3, is_unique = true), ForeignKey(table = "TWorkflowType", column = "ID")]
		public int? m_WorkflowTypeID { get; set; }

		public int? m_OwnerUserID { get; set; }

		[StringLength(255), Required]
		public string m_TypeName { get; set; }

		public Db_job_prio_class m_PrioClass { get; set; }

		public int? m_PrioBoostAfterSeconds { get; set; }

		/// <summary>
		/// The default is given as the string 5.
		/// </summary>
		[DefaultValue("5")]
		public uint m_MaxServerHog { get; set; }
		
		/// <summary>
		/// Required and marked as Text, so it carries no 255-character limit.
		/// </summary>
		[Required, Text]
		public string m_Description { get; set; }

		/// <summary>
		/// Marked unique, so no two jobs may share a root folder.
		/// </summary>
		[Index(is_unique = true), StringLength(255)]
		public string m_JobRootFolder { get; set; }

		[StringLength(255)]
		public string m_MasterFilename { get; set; }

		/// <summary>
		/// Jobs that give no options get k_ignore_dorvotro_works_files.
		/// </summary>
		[DefaultValue(Db_job_options.k_ignore_dorvotro_works_files)]
		public Db_job_options m_Options { get; set; }

		public DateTime? m_ClassModifyTime { get; set; }

		public int? m_ClassModifyUserID { get; set; }

		/// <summary>
		/// Required, so every row needs some string here, while the time and user fields beside it
		/// are nullable.
		/// </summary>
		[Required, StringLength(255)]
		public string m_ClassModifyReason { get; set; }

		public DateTime? m_DueDateTime { get; set; }

		/// <summary>
		/// Success and error times are nullable and stored separately, each with its own delete
		/// delay in seconds below.
		/// </summary>
		public DateTime? m_Status_Success_Time { get; set; }

		public DateTime? m_Status_Error_Time { get; set; }

		public int? m_Delete_Success_AfterSeconds { get; set; }

		public int? m_Delete_Error_AfterSeconds { get; set; }

		[StringLength(255)]
		public string m_TaskRequireHost { get; set; }
	}

    // ------------------------------------------------------------------------------
    //
    // table: TJobTimer
    //
    // Timers of jobs
    // ------------------------------------------------------------------------------

	[Table("TJobTimer")]
	public class Ctw_JobTimer
	{
		/// <summary>
		/// Key is job plus workflow node, so a job holds at most one timer row per node.
		/// </summary>
		[Key(Order = 1), ForeignKey(table = "TJob", column = "ID")]
		public int m_JobID { get; set; }

		/// <summary>
		/// Only this foreign key names a constraint, TJobTimer1, with both actions set to
		/// k_cascade; the job key above gives none.
		/// </summary>
		[Key(Order = 2), ForeignKey("TJobTimer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TWorkflowNode", column = "ID")]
		public int m_WorkflowNodeID { get; set; }

		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }

		/// <summary>
		/// Every schedule field is nullable, so a timer may set a timestamp, an interval, calendar
		/// masks or any mix of them.
		/// </summary>
		public DateTime? m_TimerTimestamp { get; set; }

		public uint? m_TimerIntervalSeconds { get; set; }

		public Db_job_timer_hours? m_TimerAtHours { get; set; }

		public Db_job_timer_weekdays? m_TimerAtWDays { get; set; }

		public Db_job_timer_monthdays? m_TimerAtMDays { get; set; }

		public Db_job_timer_months? m_TimerAtMonths { get; set; }
	}

    // ------------------------------------------------------------------------------
    //
    // table: TJobFiles
    //
    // Files working on jobs
    // ------------------------------------------------------------------------------

	[Table("TJobFiles")]
	public class Ctw_JobFiles
	{
		[Key(Order = 1), ForeignKey(table = "TJob", column = "ID")]
		public int m_JobID { get; set; }

		[Key(Order = 2), ForeignKey(table = "TWorkflowNode", column = "ID")]
		public int m_WorkflowNodeID { get; set; }

		[Required, StringLength(255), Key(Order = 3)]
		public string m_Filename { get; set; }

		/// <summary>
		/// Fourth key part, marked auto-increment, so the same job, node and file name can hold
		/// several versions, e.g. versions 1 and 2 of one file.
		/// </summary>
		[Key(Order = 4, AutoIncrement = true)]
		public int m_Version { get; set; }

		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }

		/// <summary>
		/// New file rows get k_available unless a status is given.
		/// </summary>
		[DefaultValue(Db_job_files_status.k_available)]
		public Db_job_files_status m_Status { get; set; }

		[Required, StringLength(255)]
		public string m_Message { get; set; }

		[StringLength(255)]
		public string m_PersistAsFilename { get; set; }

		public DateTime? m_ReceivedAtTime { get; set; }

		public int? m_ReceivedFromUserID { get; set; }

		[StringLength(255)]
		public string m_ReceivedFromHost { get; set; }
	}

    // ------------------------------------------------------------------------------
    //
    // table: TJobFlags
    //
    // ------------------------------------------------------------------------------

	[Table("TJobFlags")]
	public class Ctw_JobFlags
	{
		/// <summary>
		/// Key is job plus flag name, so each job holds one value per flag name.
		/// </summary>
		[Key(Order = 1)]
		[ForeignKey(table = "TJob", column = "ID")]
		public int m_JobID { get; set; }

		[Key(Order = 2)]
		[Required]
		[StringLength(255)]
		public string m_Name { get; set; }

		[Required]
		[StringLength(255)]
		public string m_Value { get; set; }

		/// <summary>
		/// Filled from CURRENT_TIMESTAMP when no time is given.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
	}
}
