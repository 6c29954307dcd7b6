namespace Melrovio
{
	// The column enums of the entity classes. A member's database literal is its name less the
	// leading k_; [Flags] enums are SET columns, the others ENUM columns.

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_company_link_event { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_company_link_op { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_company_link_purpose { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_company_link_status { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_delta_e_type { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_devlink_options { k_none = 0 }

	public enum Db_devlink_settings { k_user_default }

	/// <summary>ENUM(CIE_Lab_or_Luv,CIE_XYZ_or_xyY,Rule,Undefined), as the TKnownICCProfile columns say.</summary>
	public enum Db_icc_color_space { k_CIE_Lab_or_Luv, k_CIE_XYZ_or_xyY, k_Rule, k_Undefined }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_iter_options { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_iter_status { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_license_costly_ops { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_link_log_operation { k_none = 0 }

	/// <summary>ENUM(Inkjet_paper,Inkjets), as the TKnownManufacturer column says.</summary>
	public enum Db_manufacturer_products { k_Inkjet_paper, k_Inkjets }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_measure_mode { k_none = 0 }

	/// <summary>ENUM(Used,System,Rule), as the Kind columns say.</summary>
	public enum Db_name_or_rule { k_Used, k_System, k_Rule }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_preferred_profiler { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_profile_type { k_none = 0 }

	public enum Db_rendering_intent { k_relative }

	public enum Db_rgb_rendering_intent { k_perceptual }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_user_denied_reason { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_user_expire_type { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_user_log_operation { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_user_privileges { k_none = 0 }
}
