/*
 * Maps rows of table TModificationLog, where a row is identified by the combination of ID, version
 * and table ID, not by any single column.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb {

[Table("TModificationLog")]
public class Ctw_ModificationLog {
	[Key(Order = 1), NoDefault]
	public int m_ID { get; set; }
	[Key(Order = 2), NoDefault]
	public int m_Version { get; set; }
	[Key(Order = 3), NoDefault]
	public int m_TableID { get; set; }
	/// <summary>
	/// Kind is nullable, so this column may stay empty.
	/// </summary>
	public int? m_Kind { get; set; }
	[DefaultValue("CURRENT_TIMESTAMP")]
	public System.DateTime m_Timestamp { get; set; }
	[NoDefault]
	public int m_TDataSource_ID { get; set; }
}

} // namespace Dorvotro.ColorTunerWeb
