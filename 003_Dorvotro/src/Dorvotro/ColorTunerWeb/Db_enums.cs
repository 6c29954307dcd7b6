namespace Dorvotro.ColorTunerWeb
{
	// The column enums of the entity classes. A member's database literal is its name less the
	// leading k_; [Flags] enums are SET columns, the others ENUM columns.

	/// <summary>The codes of TActionLog.TaskStatus: 0 unknown, 1 output moved, copied or deleted, 2 job executing.</summary>
	public enum Db_action_log_status { k_unknown = 0, k_output_done = 1, k_job_active = 2 }

	public enum Db_appl_action_type { k_action_none }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_appl_load_balance_type { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_appl_load_limit_option { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_appl_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_appl_param_option { k_none = 0 }

	public enum Db_appl_param_type { k_par_hot_none }

	public enum Db_appl_priority { k_normal }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_custom_parameter_system_wide { k_none = 0 }

	/// <summary>THotfolder options; load_param_names writes "valid,persistent".</summary>
	[System.Flags]
	public enum Db_hotfolder_options { k_valid = 1, k_persistent = 2 }

	public enum Db_job_files_status { k_available }

	/// <summary>TJob options: further options are added onto the default.</summary>
	[System.Flags]
	public enum Db_job_options { k_ignore_dorvotro_works_files = 1 }

	public enum Db_job_prio_class { k_idle }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_status_operation { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_status_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	[System.Flags]
	public enum Db_job_task_flags { k_none = 0 }

	public enum Db_job_task_issued_by { k_file }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_task_severity { k_none = 0 }

	public enum Db_job_task_status { k_waiting }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_timer_hours { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_timer_monthdays { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_timer_months { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_job_timer_weekdays { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_printer_capabilities { k_none = 0 }

	/// <summary>What a TPrinter row is: a printer, or a device that writes files.</summary>
	public enum Db_printer_device_kind { k_printer, k_fileout }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_priv_accept_owner { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_priv_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_user_session_is_console { k_none = 0 }

	public enum Db_workflow_node_job_plan_condition { k_jobcond_none }

	public enum Db_workflow_node_job_version_option { k_jobvers_use_recent }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	[System.Flags]
	public enum Db_workflow_node_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_workflow_path_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	[System.Flags]
	public enum Db_workflow_type_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_works_server_status { k_none = 0 }
}
