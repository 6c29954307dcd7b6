namespace Dorvotro.Certification
{
	// The column enums of the entity classes. A member's database literal is its name less the
	// leading k_; [Flags] enums are SET columns, the others ENUM columns.

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_certification_actions_done { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_certification_delta_e_type { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_certification_result { k_none = 0 }

	public enum Db_chan_ref_usage { k_cmyk }

	public enum Db_chan_target_usage { k_lab }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_kind { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_process_color { k_none = 0 }

	/// <summary>Nothing in the code names a member; k_none is the zero value, so an unset column has a stored value.</summary>
	public enum Db_proof_standard_code { k_none = 0 }
}
