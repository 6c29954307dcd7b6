/*
 * Declares three row classes for user privilege grants, printers and workflow types, each tied to
 * the database table named in its Table attribute. Each class keeps one private field per column
 * and exposes it through a property whose accessors only read or write that field, so the classes
 * hold data and run no logic of their own. Keys, foreign keys, indexes, lengths, required flags
 * and defaults are stated only as attributes on the properties, to be read by whatever code maps
 * these types to tables.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.Hosting;

using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	/// <summary>
	/// One row per pairing of a user and a granted privilege. The two Key attributes, with Order 1
	/// and 2, form a composite key with the user ID first, so each pair can be stored once.
	/// </summary>
	[Table("TUserPriv")]
	public class Ctw_UserPriv
	{
		/// <summary>
		/// Backing storage for the properties below. The setters store any value unchanged, so
		/// lengths, required flags and keys are not checked when an object is filled in.
		/// </summary>
		int								m_UserID_;
		int								m_GrantedPrivID_;
		DateTime						m_ModifyTime_;
		int?							m_ModifyUserID_;
		DateTime						m_CreateTime_;
		int?							m_CreateUserID_;
		string							m_Description_;

		/// <summary>
		/// Refers to ID in TUser through a constraint named TUser2, with both constraint actions
		/// set to cascade. NoDefault here and on the privilege ID gives neither key column a
		/// declared default.
		/// </summary>
		[NoDefault]
		[ForeignKey("TUser2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TUser", column="ID" )]
		[Key(Order = 1)]
		public int						m_UserID												{ get { return m_UserID_; } 					set { m_UserID_ = value; } }
		[NoDefault]
		[Key(Order = 2)]
		public int						m_GrantedPrivID											{ get { return m_GrantedPrivID_; } 				set { m_GrantedPrivID_ = value; } }
		/// <summary>
		/// Defaults to the SQL keyword CURRENT_TIMESTAMP, passed as text, while CreateTime below
		/// carries the Timestamp attribute instead of a default.
		/// </summary>
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime					m_ModifyTime											{ get { return m_ModifyTime_; } 				set { m_ModifyTime_ = value; } }
		public int?						m_ModifyUserID											{ get { return m_ModifyUserID_; } 				set { m_ModifyUserID_ = value; } }
		[Timestamp]
		public DateTime					m_CreateTime											{ get { return m_CreateTime_; } 				set { m_CreateTime_ = value; } }
		public int?						m_CreateUserID											{ get { return m_CreateUserID_; } 				set { m_CreateUserID_ = value; } }
		/// <summary>
		/// Required and limited to 255 characters, yet the setter accepts any string, null
		/// included; the limits take effect only where the attributes are read.
		/// </summary>
		[Required]
		[StringLength(255)]
		public string					m_Description											{ get { return m_Description_; } 				set { m_Description_ = value; } }
	}

	/// <summary>
	/// One row per printer or other device kind, with optional calibration and last-print times.
	/// </summary>
	[Table("TPrinter")]
	public class Ctw_Printer
	{
		int									m_ID_;
		DateTime							m_ModifyTime_;
		string								m_Manufacturer_;
		string								m_SerialNumber_;
		string								m_Model_;
		Db_printer_device_kind				m_DeviceKind_;
		string								m_DeviceName_;
		string								m_DisplayName_;
		string								m_Description_;
		Db_printer_capabilities				m_Capabilities_;
		DateTime?							m_LastPrintStartTime_;
		DateTime?							m_CalibrationStartTime_;
		DateTime?							m_CalibrationAliveTime_;
		DateTime?							m_CalibrationEndTime_;
		int?								m_CalibrationWorkflowTypeID_;

		[Key]
		public int						m_ID											{ get { return m_ID_; } 							set { m_ID_ = value; } }
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime					m_ModifyTime									{ get { return m_ModifyTime_; } 					set { m_ModifyTime_ = value; } }
		/// <summary>
		/// Index "Manufacturer" spans two columns: position 1 here, marked unique, and position 2
		/// on SerialNumber. The pair of manufacturer and serial number is therefore unique
		/// together, not each column on its own.
		/// </summary>
		[Required]
		[StringLength(255)]
		[Index("Manufacturer", 1, is_unique = true)]
		public string					m_Manufacturer									{ get { return m_Manufacturer_; } 				set { m_Manufacturer_ = value; } }
		[Index("Manufacturer", 2)]
		[StringLength(78)]
		public string					m_SerialNumber									{ get { return m_SerialNumber_; } 				set { m_SerialNumber_ = value; } }
		[Required]
		[StringLength(255)]
		public string					m_Model											{ get { return m_Model_; } 						set { m_Model_ = value; } }
		/// <summary>
		/// Position 1 of two unique indexes, DeviceName and DisplayName, each of which puts its
		/// name column at position 2. For example, two rows may share a device name only if their
		/// kinds differ. The default here is the enum value k_printer, not a text value.
		/// </summary>
		[Index("DeviceName", 1, is_unique = true)]
		[Index("DisplayName", 1, is_unique = true)]
		[DefaultValue(Db_printer_device_kind.k_printer)]
		public Db_printer_device_kind	m_DeviceKind									{ get { return m_DeviceKind_; } 					set { m_DeviceKind_ = value; } }
		[Index("DeviceName", 2)]
		[Required]
		[StringLength(255)]
		public string					m_DeviceName									{ get { return m_DeviceName_; } 					set { m_DeviceName_ = value; } }
		[Index("DisplayName", 2)]
		[Required]
		[StringLength(255)]
		public string					m_DisplayName									{ get { return m_DisplayName_; } 					set { m_DisplayName_ = value; } }
		[Required]
		[Text]
		public string					m_Description									{ get { return m_Description_; } 				set { m_Description_ = value; } }
		/// <summary>
		/// Capabilities has no declared default, so each row must supply its own value.
		/// </summary>
		[NoDefault]
		public Db_printer_capabilities	m_Capabilities									{ get { return m_Capabilities_; } 				set { m_Capabilities_ = value; } }
		[Timestamp]
		public DateTime?				m_LastPrintStartTime							{ get { return m_LastPrintStartTime_; } 		set { m_LastPrintStartTime_ = value; } }
		/// <summary>
		/// Nullable, so a printer row can exist before any calibration times or workflow type are
		/// recorded.
		/// </summary>
		public DateTime?				m_CalibrationStartTime							{ get { return m_CalibrationStartTime_; } 		set { m_CalibrationStartTime_ = value; } }
		public DateTime?				m_CalibrationAliveTime							{ get { return m_CalibrationAliveTime_; } 		set { m_CalibrationAliveTime_ = value; } }
		public DateTime?				m_CalibrationEndTime							{ get { return m_CalibrationEndTime_; } 		set { m_CalibrationEndTime_ = value; } }
		public int?						m_CalibrationWorkflowTypeID						{ get { return m_CalibrationWorkflowTypeID_; } 	set { m_CalibrationWorkflowTypeID_ = value; } }
	}

	/// <summary>
	/// One row per workflow type, with references to users, a user group, a start node and a timer
	/// job, and with task limits.
	/// </summary>
	[Table("TWorkflowType")]
	public class Ctw_WorkflowType
	{
		int										m_ID_;
		string									m_InternalName_;
		string									m_Name_;
		DateTime								m_ModifyTime_;
		int?									m_ModifyUserID_;
		DateTime								m_CreateTime_;
		int?									m_CreateUserID_;
		int?									m_AllowUserGroupID_;
		string									m_Description_;
		string									m_WorkflowClass_;
		int										m_LoadBalanceID_;
		string									m_TaskRequireHost_;
		Db_workflow_type_options				m_Options_;
		string									m_JobTrackingDSN_;
		int?									m_WorkflowStartNodeID_;
		int?									m_WorkflowTimerJobID_;
		int?									m_Delete_Success_AfterSeconds_;
		int?									m_Delete_Error_AfterSeconds_;
		DateTime?								m_LastTaskStartTime_;
		uint?									m_MaxTasksTotalCount_;
		uint?									m_MaxTasksPerJobCount_;
		uint									m_MaxServerHog_;

		[Key]
		public int						m_ID												{ get { return m_ID_; } 							set { m_ID_ = value; } }
		/// <summary>
		/// Carries its own single-column unique index, as Name below does, so neither name may
		/// repeat across workflow types.
		/// </summary>
		[StringLength(255)]
		[Index(is_unique = true)]
		[Required]
		public string					m_InternalName										{ get { return m_InternalName_; } 				set { m_InternalName_ = value; } }
		[Required]
		[Index(is_unique = true)]
		[StringLength(255)]
		public string					m_Name												{ get { return m_Name_; } 						set { m_Name_ = value; } }
		[DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime					m_ModifyTime										{ get { return m_ModifyTime_; } 					set { m_ModifyTime_ = value; } }
		/// <summary>
		/// Names only the table and column. Unlike the start node reference, it gives no constraint
		/// name or actions.
		/// </summary>
		[ForeignKey(table = "TUser", column = "ID")]
		public int?						m_ModifyUserID										{ get { return m_ModifyUserID_; } 				set { m_ModifyUserID_ = value; } }
		[Timestamp]
		public DateTime					m_CreateTime										{ get { return m_CreateTime_; } 					set { m_CreateTime_ = value; } }
		[ForeignKey(table = "TUser", column = "ID")]
		public int?						m_CreateUserID										{ get { return m_CreateUserID_; } 				set { m_CreateUserID_ = value; } }
		[ForeignKey(table = "TUserGroup", column = "ID")]
		public int?						m_AllowUserGroupID									{ get { return m_AllowUserGroupID_; } 			set { m_AllowUserGroupID_ = value; } }
		[Required]
		[Text]
		public string					m_Description										{ get { return m_Description_; } 				set { m_Description_ = value; } }
		[Required]
		[StringLength(255)]
		public string					m_WorkflowClass										{ get { return m_WorkflowClass_; } 				set { m_WorkflowClass_ = value; } }
		public int						m_LoadBalanceID										{ get { return m_LoadBalanceID_; } 				set { m_LoadBalanceID_ = value; } }
		[StringLength(255)]
		public string					m_TaskRequireHost									{ get { return m_TaskRequireHost_; } 			set { m_TaskRequireHost_ = value; } }
		public Db_workflow_type_options	m_Options											{ get { return m_Options_; } 					set { m_Options_ = value; } }
		[StringLength(255)]
		public string					m_JobTrackingDSN									{ get { return m_JobTrackingDSN_; } 				set { m_JobTrackingDSN_ = value; } }
		/// <summary>
		/// Unique, so each workflow node can be the start of at most one workflow type. Constraint
		/// TWorkflowNode4 gives cascade as its first action and set-null as its second; set-null
		/// needs this nullable int? column.
		/// </summary>
		[Index(is_unique = true)]
		[ForeignKey("TWorkflowNode4", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TWorkflowNode", column = "ID")]
		public int?						m_WorkflowStartNodeID								{ get { return m_WorkflowStartNodeID_; } 		set { m_WorkflowStartNodeID_ = value; } }
		[ForeignKey(table = "TJob", column = "ID")]
		public int?						m_WorkflowTimerJobID								{ get { return m_WorkflowTimerJobID_; } 			set { m_WorkflowTimerJobID_ = value; } }
		public int?						m_Delete_Success_AfterSeconds						{ get { return m_Delete_Success_AfterSeconds_; } 	set { m_Delete_Success_AfterSeconds_ = value; } }
		public int?						m_Delete_Error_AfterSeconds							{ get { return m_Delete_Error_AfterSeconds_; } 	set { m_Delete_Error_AfterSeconds_ = value; } }
		[Timestamp]
		public DateTime?				m_LastTaskStartTime									{ get { return m_LastTaskStartTime_; } 			set { m_LastTaskStartTime_ = value; } }
		/// <summary>
		/// The defaults are written as the strings "8", "3" and "10", though the properties are
		/// uint. MaxServerHog cannot be null, unlike the two task limits.
		/// </summary>
		[DefaultValue("8")]
		public uint?					m_MaxTasksTotalCount								{ get { return m_MaxTasksTotalCount_; } 			set { m_MaxTasksTotalCount_ = value; } }
		[DefaultValue("3")]
		public uint?					m_MaxTasksPerJobCount								{ get { return m_MaxTasksPerJobCount_; } 		set { m_MaxTasksPerJobCount_ = value; } }
		[DefaultValue("10")]
		public uint						m_MaxServerHog										{ get { return m_MaxServerHog_; } 				set { m_MaxServerHog_ = value; } }
	}

}
