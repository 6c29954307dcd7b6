using Dorvotro.DB_interface;
using System;

namespace Dorvotro.ColorTunerWeb
{
    /// <summary>
    /// Workflow node configuration.
    /// Defines the input sources, job creation settings and applications a workflow node uses.
    /// </summary>
    [Table("TWorkflowNode")]
    public class Ctw_WorkflowNode
    {
        /// <summary>
        /// Backs m_ID, the only primary key column of TWorkflowNode. No AutoIncrement is declared
        /// here, unlike TApplParameter.m_ID.
        /// </summary>
        private Int32 m_MemberID;

        /// <summary>
        /// Backs m_InternalName. It is required and is column 2 of index "InternalName", whose
        /// column 1 is m_WorkflowTypeID and which is unique. So an internal name must be unique
        /// within one workflow type but may repeat across types. For example, "scan" under type 3
        /// and "scan" under type 4 can coexist.
        /// </summary>
        private String m_MemberInternalName;

        /// <summary>
        /// Backs m_Name, which is optional. It is column 2 of two unique indexes. "Name" pairs it
        /// with m_WorkflowTypeID, so a display name is unique per type. "QName" pairs it with
        /// m_PrinterID, so a display name is unique per printer. Renaming a node can therefore fail
        /// on either index.
        /// </summary>
        private String m_MemberName;

        /// <summary>
        /// Backs m_WorkflowTypeID. The foreign key "TWorkflowType1" uses cascade for both
        /// referential actions, so changing or removing a TWorkflowType row carries through to its
        /// nodes. This column leads both the "InternalName" and "Name" unique indexes.
        /// </summary>
        private Int32 m_MemberWType;

        /// <summary>
        /// Backs m_PrinterID. This nullable foreign key to TPrinter names no constraint and no
        /// actions, so the database defaults apply. It leads the unique index "QName" together with
        /// m_Name.
        /// </summary>
        private Int32? m_MemberPrinterID;

        /// <summary>
        /// Backs m_ModifyTime. The database fills it with CURRENT_TIMESTAMP when the insert
        /// supplies no value.
        /// </summary>
        private DateTime m_MemberModifTime;

        /// <summary>
        /// Backs m_ModifyUserID. Here it is a foreign key to TUser. The same column in TApplication
        /// and TApplParameter declares no foreign key.
        /// </summary>
        private Int32? m_MemberModifUser;

        /// <summary>
        /// Backs m_CreateTime, which is marked [Timestamp]. How the value is generated is left to
        /// the DB interface layer.
        /// </summary>
        private DateTime m_MemberCrtTime;

        private Int32? m_MemberCrtUser;

        /// <summary>
        /// Backs m_Description. It is required Text, so an insert must supply a non-null value even
        /// when there is nothing to remark.
        /// </summary>
        private String m_MemberRemark;

        private Db_workflow_node_options m_MemberOptions;

        /// <summary>
        /// Backs m_ReqFileDownloadPriv. The database default is 1.
        /// </summary>
        private Int32 m_MemberReqFileDownloadPriv;

        private String m_MemberHotfolder;

        private String m_MemberInputFolder;

        private String m_MemberTempFolder;

        /// <summary>
        /// Backs m_FileStabilitySeconds. It is unsigned, so negative waits cannot be stored, and
        /// the default is 1 second.
        /// </summary>
        private UInt32 m_MemberFileStableSec;

        /// <summary>
        /// Backs m_FilenameIgnoreRegex. It is optional and has no default.
        /// </summary>
        private String m_MemberFilenameIgnoreRegex;

        /// <summary>
        /// Backs m_FilenameIncludeRegex. The default "." matches any file name containing at least
        /// one character, so a new node considers every file until this is narrowed.
        /// </summary>
        private String m_MemberFilenameIncludePattern;

        /// <summary>
        /// Backs m_FilenameExcludeRegex. The default "^$" matches only an empty name, so by default
        /// no real file is excluded.
        /// </summary>
        private String m_MemberFilenameExcludePattern;

        /// <summary>
        /// Backs m_LinkValidateMilliSeconds. It is non-nullable and unsigned with no declared
        /// default, so an insert must supply it or rely on the database's own behaviour for the
        /// column.
        /// </summary>
        private UInt32 m_MemberLinkValidateMs;

        /// <summary>
        /// Backs m_JobTrackingDSN. This connection string is limited to 255 characters.
        /// </summary>
        private String m_MemberJobTrackingDSN;

        /// <summary>
        /// Backs m_JobPlanCondition. It defaults to k_jobcond_none.
        /// </summary>
        private Db_workflow_node_job_plan_condition m_MemberCreateJobCondition;

        /// <summary>
        /// Backs m_JobVersionOption. It defaults to k_jobvers_use_recent.
        /// </summary>
        private Db_workflow_node_job_version_option m_MemberCreateJobVersioning;

        /// <summary>
        /// Backs m_ApplicationID, the primary application, which is nullable and indexed. Its
        /// foreign key "TApplication2" uses cascade for one action and restrict for the other, in
        /// attribute order. Each application reference has its own constraint name (TApplication2,
        /// 3, 4), and the names must stay distinct.
        /// </summary>
        private Int32? m_MemberApplicationID;

        /// <summary>
        /// Backs m_TimeIssuedApplicationID. It has the same cascade/restrict pair as the primary
        /// application under constraint "TApplication3", but no index.
        /// </summary>
        private Int32? m_MemberTimeIssuedApplicationID;

        /// <summary>
        /// Backs m_UserIssuedApplicationID. It has the same cascade/restrict pair under constraint
        /// "TApplication4", with no index.
        /// </summary>
        private Int32? m_MemberUserIssuedApplicationID;

        /// <summary>
        /// Backs m_TimerIntervalSeconds. It is nullable and unsigned with no default.
        /// </summary>
        private UInt32? m_MemberTimerIntervalSeconds;

        /// <summary>
        /// Backs m_UserTriggerMenuText. It is required even though m_UserIssuedApplicationID may be
        /// null, so a value must be stored regardless.
        /// </summary>
        private String m_MemberMenuTextForUserTrigger;

        /// <summary>
        /// Backs m_TaskRequireHost. It is optional and limited to 255 characters.
        /// </summary>
        private String m_MemberRequiredHost;

        /// <summary>
        /// Backs the node's m_MaxTasksTotalCount. It is nullable, but the database default is 2
        /// when the insert omits it.
        /// </summary>
        private UInt32? m_MemberTasksMaxTotalCount;

        /// <summary>
        /// Backs m_QueueIsHeld. It is stored as a Byte with no declared default.
        /// </summary>
        private Byte m_MemberInputQueueIsHeld;

        /// <summary>
        /// Backs m_HoldQueueAfterTasks. Null means the queue is never put on hold. The signed type
        /// does not keep out zero or negative counts.
        /// </summary>
        private Int32? m_MemberHoldInputAfterTaskCount;

        /// <summary>
        /// Backs m_TimerTimestamp. It is nullable and remains null until a hotfolder or timer
        /// iteration records one.
        /// </summary>
        private DateTime? m_MemberTimerUpdateTime;

        /// <summary>
        /// Backs m_ExecutionLockCode. It is optional and limited to 255 characters.
        /// </summary>
        private String m_MemberExecutionLockCode;

        /// <summary>
        /// Primary key.
        /// </summary>
        [Key]
        public Int32 m_ID { get { return m_MemberID; } set { m_MemberID = value; } }

        /// <summary>
        /// Workflow node name: this must be valid as a file name for any supported operating system.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        [Required]
        [Index("InternalName", 2)]
        public String m_InternalName { get { return m_MemberInternalName; } set { m_MemberInternalName = value; } }

        /// <summary>
        /// Optional human-readable workflow node name. Use this if the node's internal name is ambiguous or not easily understood.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        [Index("Name", 2)]
        [Index("QName", 2)]
        public String m_Name { get { return m_MemberName; } set { m_MemberName = value; } }

        /// <summary>
        /// Workflow node type: types are predefined and configured using their numerical IDs.
        /// </summary>
        [ForeignKey("TWorkflowType1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TWorkflowType", column = "ID")]
        [Index("InternalName", 1, is_unique = true)]
        [Index("Name", 1, is_unique = true)]
        public Int32 m_WorkflowTypeID { get { return m_MemberWType; } set { m_MemberWType = value; } }

        /// <summary>
        /// Optional printer associated with the workflow node, if printer output is enabled.
        /// </summary>
        [ForeignKey(table = "TPrinter", column = "ID")]
        [Index("QName", 1, is_unique = true)]
        public Int32? m_PrinterID { get { return m_MemberPrinterID; } set { m_MemberPrinterID = value; } }

        /// <summary>
        /// [System] Last modification timestamp: this is managed by the database and may be ignored if not required.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return m_MemberModifTime; } set { m_MemberModifTime = value; } }

        /// <summary>
        /// [System] User ID of the last modifier: this can be updated by the user or application.
        /// </summary>
        [ForeignKey(table = "TUser", column = "ID")]
        public Int32? m_ModifyUserID { get { return m_MemberModifUser; } set { m_MemberModifUser = value; } }

        /// <summary>
        /// [System] Creation timestamp: this can be overridden by the user or application.
        /// </summary>
        [Timestamp]
        public DateTime m_CreateTime { get { return m_MemberCrtTime; } set { m_MemberCrtTime = value; } }

        /// <summary>
        /// [System] User ID of the record creator: this can be overridden by the user or application.
        /// </summary>
        [ForeignKey(table = "TUser", column = "ID")]
        public Int32? m_CreateUserID { get { return m_MemberCrtUser; } set { m_MemberCrtUser = value; } }

        /// <summary>
        /// A remark or additional user information.
        /// </summary>
        [Text]
        [Required]
        public String m_Description { get { return m_MemberRemark; } set { m_MemberRemark = value; } }

        /// <summary>
        /// Common options for the workflow node.
        /// </summary>
        public Db_workflow_node_options m_Options { get { return m_MemberOptions; } set { m_MemberOptions = value; } }

        /// <summary>
        /// User privileges required to access files produced by jobs executed by this workflow node.
        /// </summary>
        [DefaultValue("1")]
        public Int32 m_ReqFileDownloadPriv { get { return m_MemberReqFileDownloadPriv; } set { m_MemberReqFileDownloadPriv = value; } }

        /// <summary>
        /// Optional Hotfolder pathname pattern.
        /// </summary>
        [StringLength(255)]
        public String m_HotfolderSpec { get { return m_MemberHotfolder; } set { m_MemberHotfolder = value; } }

        /// <summary>
        /// Optional flat input folder path or URL to collect input files for the workflow node.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        public String m_InputFolder { get { return m_MemberInputFolder; } set { m_MemberInputFolder = value; } }

        /// <summary>
        /// Optional temporary folder path.
        /// </summary>
        [StringLength(255)]
        public String m_TempFolder { get { return m_MemberTempFolder; } set { m_MemberTempFolder = value; } }

        /// <summary>
        /// The minimum duration in seconds since the file has been last updated before it can be used as input.
        /// </summary>
        [DefaultValue("1")]
        public UInt32 m_FileStabilitySeconds { get { return m_MemberFileStableSec; } set { m_MemberFileStableSec = value; } }

        /// <summary>
        /// A standard regular expression pattern. If the file name matches this pattern,
        /// it is will be ignored as a possible node job input file.
        /// 
        /// It is up to the application process and DB API clients to enforce rules
        /// coded in this attribute.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        public String m_FilenameIgnoreRegex { get { return m_MemberFilenameIgnoreRegex; } set { m_MemberFilenameIgnoreRegex = value; } }

        /// <summary>
        /// A standard regular expression pattern. If the file name matches this pattern,
        /// it WILL be included as a possible node job input file.
        /// 
        /// It is up to the application process and DB API clients to enforce rules
        /// coded in this attribute.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        [DefaultValue(".")]
        [Required]
        public String m_FilenameIncludeRegex { get { return m_MemberFilenameIncludePattern; } set { m_MemberFilenameIncludePattern = value; } }

        /// <summary>
        /// A standard regular expression pattern.
        /// If the file name matches this pattern, it WILL NOT BE included as a possible node job input file
        /// even if the "filename includes" equation is true.
        /// 
        /// It is up to the application process and DB API clients to enforce rules
        /// coded in this attribute.
        /// Max length 255 characters.
        /// </summary>
        [StringLength(255)]
        [DefaultValue("^$")]
        [Required]
        public String m_FilenameExcludeRegex { get { return m_MemberFilenameExcludePattern; } set { m_MemberFilenameExcludePattern = value; } }

        /// <summary>
        /// Optional link verification milliseconds.
        /// </summary>
        public UInt32 m_LinkValidateMilliSeconds { get { return m_MemberLinkValidateMs; } set { m_MemberLinkValidateMs = value; } }

        /// <summary>
        /// Connection string used to create jobs and job plans for input sources.
        /// </summary>
        [StringLength(255)]
        public String m_JobTrackingDSN { get { return m_MemberJobTrackingDSN; } set { m_MemberJobTrackingDSN = value; } }

        /// <summary>
        /// Job plan condition.
        /// </summary>
        [DefaultValue(Db_workflow_node_job_plan_condition.k_jobcond_none)]
        public Db_workflow_node_job_plan_condition m_JobPlanCondition { get { return m_MemberCreateJobCondition; } set { m_MemberCreateJobCondition = value; } }

        /// <summary>
        /// Job versioning option.
        /// </summary>
        [DefaultValue(Db_workflow_node_job_version_option.k_jobvers_use_recent)]
        public Db_workflow_node_job_version_option m_JobVersionOption { get { return m_MemberCreateJobVersioning; } set { m_MemberCreateJobVersioning = value; } }

        /// <summary>
        /// Application ID reference for the primary application to execute for the workflow node.
        /// </summary>
        [Index]
        [ForeignKey("TApplication2", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TApplication", column = "ID")]
        public Int32? m_ApplicationID { get { return m_MemberApplicationID; } set { m_MemberApplicationID = value; } }

        /// <summary>
        /// Application ID reference for the application to execute when the workflow node timer reaches the end of the timer interval.
        /// This attribute can be NULL.
        /// </summary>
        [ForeignKey("TApplication3", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TApplication", column = "ID")]
        public Int32? m_TimeIssuedApplicationID { get { return m_MemberTimeIssuedApplicationID; } set { m_MemberTimeIssuedApplicationID = value; } }

        /// <summary>
        /// Application ID reference for an application that a user triggers manually.
        /// This attribute can be NULL.
        /// </summary>
        [ForeignKey("TApplication4", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TApplication", column = "ID")]
        public Int32? m_UserIssuedApplicationID { get { return m_MemberUserIssuedApplicationID; } set { m_MemberUserIssuedApplicationID = value; } }

        /// <summary>
        /// The interval of a workflow node's timer clock in seconds.
        /// </summary>
        public UInt32? m_TimerIntervalSeconds { get { return m_MemberTimerIntervalSeconds; } set { m_MemberTimerIntervalSeconds = value; } }

        /// <summary>
        /// Menu text shown to start the user-triggered application.
        /// </summary>
        [StringLength(255)]
        [Required]
        public String m_UserTriggerMenuText { get { return m_MemberMenuTextForUserTrigger; } set { m_MemberMenuTextForUserTrigger = value; } }

        /// <summary>
        /// A specifically required host that must execute the node's jobs.
        /// </summary>
        [StringLength(255)]
        public String m_TaskRequireHost { get { return m_MemberRequiredHost; } set { m_MemberRequiredHost = value; } }

        /// <summary>
        /// Maximum total count of tasks for this workflow node.
        /// </summary>
        [DefaultValue("2")]
        public UInt32? m_MaxTasksTotalCount { get { return m_MemberTasksMaxTotalCount; } set { m_MemberTasksMaxTotalCount = value; } }

        /// <summary>
        /// Set when the input queue of the workflow node is held.
        /// </summary>
        public Byte m_QueueIsHeld { get { return m_MemberInputQueueIsHeld; } set { m_MemberInputQueueIsHeld = value; } }

        /// <summary>
        /// Hold the input queue after this many tasks.
        /// If this variable is NULL, the queue is not put on hold.
        /// </summary>
        public Int32? m_HoldQueueAfterTasks { get { return m_MemberHoldInputAfterTaskCount; } set { m_MemberHoldInputAfterTaskCount = value; } }

        /// <summary>
        /// Optional time-stamp of the last iteration of hotfolder or timer-controlled application issue.
        /// </summary>
        public DateTime? m_TimerTimestamp { get { return m_MemberTimerUpdateTime; } set { m_MemberTimerUpdateTime = value; } }

        /// <summary>
        /// A standard designation for a single thread lock.
        /// Max length 255  characters.
        /// </summary>
        [StringLength(255)]
        public String m_ExecutionLockCode { get { return m_MemberExecutionLockCode; } set { m_MemberExecutionLockCode = value; } }
    }

    /// <summary>
    /// Application definition.
    /// </summary>
    [Table("TApplication")]
    public class Ctw_Application
    {
        /// <summary>
        /// Backs the TApplication primary key. Nodes and parameters refer to it through the
        /// constraints TApplication1 to TApplication4.
        /// </summary>
        private Int32 m_MemberID;

        private DateTime m_MemberModifTime;

        private Int32? m_MemberModifUser;

        private DateTime m_MemberCrtTime;

        private Int32? m_MemberCrtUser;

        private String m_MemberRemark;

        /// <summary>
        /// Backs m_BusyMessage. It is required and limited to 255 characters.
        /// </summary>
        private String m_MemberBusyMsg;

        /// <summary>
        /// Backs m_ActionType. It defaults to k_action_none.
        /// </summary>
        private Db_appl_action_type m_MemberActionType;

        /// <summary>
        /// Backs m_Options. No default is declared.
        /// </summary>
        private Db_appl_options m_MemberOptions;

        /// <summary>
        /// Backs m_LoadBalanceType. No default is declared.
        /// </summary>
        private Db_appl_load_balance_type m_MemberLoadBalanceType;

        /// <summary>
        /// Backs m_LoadBalanceLimit as an unsigned 64-bit value. m_LoadLimitOption selects which
        /// load count this limit is compared against.
        /// </summary>
        private UInt64 m_MemberLoadBalanceLimit;

        private Db_appl_load_limit_option m_MemberLoadLimitOption;

        /// <summary>
        /// Backs m_Priority. It defaults to k_normal.
        /// </summary>
        private Db_appl_priority m_MemberPriority;

        /// <summary>
        /// Backs m_ProgFilename. It is required and limited to 255 characters.
        /// </summary>
        private String m_MemberExeFile;

        /// <summary>
        /// Backs m_SuccessCodes. The default "code==0" treats only a zero return code as success.
        /// </summary>
        private String m_MemberOkCodes;

        /// <summary>
        /// Backs m_FailureCodes. It is required and has no default, so every insert must supply it.
        /// </summary>
        private String m_MemberErrCodes;

        /// <summary>
        /// Backs m_WarningCodes. It is required, and the database default is "0".
        /// </summary>
        private String m_MemberWarningCodes;

        /// <summary>
        /// Backs m_FilenameExcludeCharSet. It is required, has no default, and is limited to 255
        /// characters.
        /// </summary>
        private String m_MemberFileExcludeChars;

        /// <summary>
        /// Backs the application's m_MaxTasksTotalCount. It is nullable with no default, unlike the
        /// node's column, which defaults to 2.
        /// </summary>
        private UInt32? m_MemberTasksMaxTotalCount;

        /// <summary>
        /// Primary key.
        /// </summary>
        [Key]
        public Int32 m_ID { get { return m_MemberID; } set { m_MemberID = value; } }

        /// <summary>
        /// [System] Last modification timestamp: this is managed by the database and may be ignored if not required.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return m_MemberModifTime; } set { m_MemberModifTime = value; } }

        /// <summary>
        /// [System] User ID of the last modifier: this can be updated by the user or application.
        /// </summary>
        public Int32? m_ModifyUserID { get { return m_MemberModifUser; } set { m_MemberModifUser = value; } }

        /// <summary>
        /// [System] Creation timestamp: this can be overridden by the user or application.
        /// </summary>
        [Timestamp]
        public DateTime m_CreateTime { get { return m_MemberCrtTime; } set { m_MemberCrtTime = value; } }

        /// <summary>
        /// [System] User ID of the record creator: this can be overridden by the user or application.
        /// </summary>
        public Int32? m_CreateUserID { get { return m_MemberCrtUser; } set { m_MemberCrtUser = value; } }

        /// <summary>
        /// A workflow application's description.
        /// </summary>
        [Required]
        [Text]
        public String m_Description { get { return m_MemberRemark; } set { m_MemberRemark = value; } }

        /// <summary>
        /// Message shown when the application is busy.
        /// </summary>
        [Required]
        [StringLength(255)]
        public String m_BusyMessage { get { return m_MemberBusyMsg; } set { m_MemberBusyMsg = value; }  }

        /// <summary>
        /// What type of tool or resource is the application.
        /// </summary>
        [DefaultValue(Db_appl_action_type.k_action_none)]
        public Db_appl_action_type m_ActionType { get { return m_MemberActionType; } set { m_MemberActionType = value; } }

        /// <summary>
        /// Application options.
        /// </summary>
        public Db_appl_options m_Options { get { return m_MemberOptions; } set { m_MemberOptions = value; } }

        /// <summary>
        /// Load balance type of the application.
        /// </summary>
        public Db_appl_load_balance_type m_LoadBalanceType { get { return m_MemberLoadBalanceType; } set { m_MemberLoadBalanceType = value; } }

        /// <summary>
        /// Load balance limit of the application.
        /// </summary>
        public UInt64 m_LoadBalanceLimit { get { return m_MemberLoadBalanceLimit; } set { m_MemberLoadBalanceLimit = value; } }

        /// <summary>
        /// Specifies what load count to use to determine when an application is overloaded.
        /// </summary>
        public Db_appl_load_limit_option m_LoadLimitOption { get { return m_MemberLoadLimitOption; } set { m_MemberLoadLimitOption = value; } }

        /// <summary>
        /// The schedule priority level of the application's tasks.
        /// </summary>
        [DefaultValue(Db_appl_priority.k_normal)]
        public Db_appl_priority m_Priority { get { return m_MemberPriority; } set { m_MemberPriority = value; } }

        /// <summary>
        /// Executable program file to run.
        /// </summary>
        [Required]
        [StringLength(255)]
        public String m_ProgFilename { get { return m_MemberExeFile; } set { m_MemberExeFile = value; } }

        /// <summary>
        /// An equation containing success return codes expression like code==0|code==1 means success error code is 0.
        /// if program return code in these codes, program status is success status.
        ///
        /// Max length 255  characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        [DefaultValue("code==0")]
        public String m_SuccessCodes { get { return m_MemberOkCodes; } set { m_MemberOkCodes = value; } }

        /// <summary>
        /// An equation containing failure return codes expression like code==1|code==3 means failure error codes is 1 or 3.
        /// if program return code in these codes, program status is error status.
        ///
        /// Max length 255  characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        public String m_FailureCodes { get { return m_MemberErrCodes; } set { m_MemberErrCodes = value; } }

        /// <summary>
        /// An equation contianing warning return codes expression like code==2 means warning error code is 2.
        /// if program return code in these codes, program status is warning status.
        ///
        /// Max length 255  characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        [DefaultValue("0")]
        public String m_WarningCodes { get { return m_MemberWarningCodes; } set { m_MemberWarningCodes = value; } }

        /// <summary>
        /// Characters that disable file selection if present in a candidate filename.
        /// </summary>
        [Required]
        [StringLength(255)]
        public String m_FilenameExcludeCharSet { get { return m_MemberFileExcludeChars; } set { m_MemberFileExcludeChars = value; } }

        /// <summary>
        /// Maximum total task count for this application.
        /// </summary>
        public UInt32? m_MaxTasksTotalCount { get { return m_MemberTasksMaxTotalCount; } set { m_MemberTasksMaxTotalCount = value; } }
    }


    /// <summary>
    /// Application parameter configuration settings.
    /// </summary>
    [Table("TApplParameter")]
    public class Ctw_ApplParameter
    {
        /// <summary>
        /// Backs m_ApplicationID, which is key column 1 of TApplParameter. [NoDefault] means every
        /// insert must supply it. Foreign key "TApplication1" cascades both actions, so an
        /// application's parameters follow it.
        /// </summary>
        private Int32 m_MemberApplID;

        /// <summary>
        /// Backs m_ID, key column 2. It is auto-incremented and carries its own index, so lookups
        /// by ID alone do not need the application ID.
        /// </summary>
        private Int32 m_MemberID;

        /// <summary>
        /// Backs m_ModifyTime. It defaults to CURRENT_TIMESTAMP.
        /// </summary>
        private DateTime m_MemberModifTime;

        private Int32? m_MemberModifUser;

        /// <summary>
        /// Backs m_Type. It defaults to k_par_hot_none.
        /// </summary>
        private Db_appl_param_type m_MemberHotParamType;

        /// <summary>
        /// Backs m_Options. No default is declared.
        /// </summary>
        private Db_appl_param_option m_MemberHotParamOptions;

        /// <summary>
        /// Backs m_Value. This required parameter text is limited to 255 characters.
        /// </summary>
        private String m_MemberValue;

        /// <summary>
        /// Backs m_ImportedValue. It is required Text, so unlike m_Value it has no declared length
        /// limit.
        /// </summary>
        private String m_MemberImportValue;

        /// <summary>
        /// The application ID to which this parameter is configured to be used.
        /// </summary>
        [Key(Order = 1)]
        [ForeignKey("TApplication1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TApplication", column = "ID")]
        [NoDefault]
        public Int32 m_ApplicationID { get { return m_MemberApplID; } set { m_MemberApplID = value; } }

        /// <summary>
        /// Autoincrement part of the primary key.
        /// </summary>
        [Index]
        [Key(Order = 2, AutoIncrement = true)]
        public Int32 m_ID { get { return m_MemberID; } set { m_MemberID = value; } }

        /// <summary>
        /// [System] Last modification timestamp: this is managed by the database and may be ignored if not required.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return m_MemberModifTime; } set { m_MemberModifTime = value; } }

        /// <summary>
        /// [System] User ID of the last modifier: this can be updated by the user or application.
        /// </summary>
        public Int32? m_ModifyUserID { get { return m_MemberModifUser; } set { m_MemberModifUser = value; } }

        /// <summary>
        /// Parameter type.
        /// </summary>
        [DefaultValue(Db_appl_param_type.k_par_hot_none)]
        public Db_appl_param_type m_Type { get { return m_MemberHotParamType; } set { m_MemberHotParamType = value; } }

        /// <summary>
        /// Parameter options.
        /// </summary>
        public Db_appl_param_option m_Options { get { return m_MemberHotParamOptions; } set { m_MemberHotParamOptions = value; } }

        /// <summary>
        /// The parameter text.
        /// </summary>
        [Required]
        [StringLength(255)]
        public String m_Value { get { return m_MemberValue; } set { m_MemberValue = value; } }

        /// <summary>
        /// The original value from the import source.
        /// </summary>
        [Required]
        [Text]
        public String m_ImportedValue { get { return m_MemberImportValue; } set { m_MemberImportValue = value; } }
    }
}
