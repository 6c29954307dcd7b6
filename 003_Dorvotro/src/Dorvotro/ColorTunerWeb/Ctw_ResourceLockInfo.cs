/*
 * Maps rows of table TResourceLockInfo, one per resource ID, recording who holds the lock, through
 * which database user and connection, and why.
 */
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb {
[Table("TResourceLockInfo")]
public class Ctw_ResourceLockInfo {
	[Key, Required, StringLength(255)]
	public string m_ResourceID { get; set; }
	[Text]
	[Required]
	public string m_LockedByUser { get; set; }
	[Text]
	[Required]
	public string m_DBUserName { get; set; }
	[Text]
	[Required]
	public string m_Comment { get; set; }
	[NoDefault]
	public int m_DBConnectionID { get; set; }
}

} // namespace Dorvotro.ColorTunerWeb
