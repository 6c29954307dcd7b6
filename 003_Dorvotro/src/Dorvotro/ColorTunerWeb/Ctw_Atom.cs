/*
 * Maps rows of table TAtom: a small numeric key, a unique text value and its last-used time.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb {

[Table("TAtom")]
public class Ctw_Atom {
	[Key]
	public ushort m_ID { get; set; }
	/// <summary>
	/// Text may be at most 255 characters and no two rows may share it.
	/// </summary>
	[StringLength(255)]
	[Index(is_unique = true)]
	[Required]
	[Binary]
	public string m_Text { get; set; }
	[DefaultValue("CURRENT_TIMESTAMP")]
	public System.DateTime m_TimeRecentlyUsed { get; set; }
}

} // namespace Dorvotro.ColorTunerWeb
