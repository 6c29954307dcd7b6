/*
 * Entity classes that map five database tables through attributes; each property becomes a column,
 * and the attributes set keys, foreign keys, lengths, required columns and column defaults.
 * Classes marked with ordered Key attributes have composite keys, so one row exists per
 * combination of those columns. The file attribute and separation rows hang off TFile through
 * foreign keys. Hotfolder and works server rows carry nullable timestamps and problem fields that
 * stay empty until a value is written.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb {
/// <summary>
/// The key is file, page and attribute type, in that order, so a page of a file holds one value per
/// attribute type.
/// </summary>
[Table("TFileAttribData")]
public class Ctw_FileAttribData { /* model of the TFileAttribData table.
    Stores file attribs */
   [Key(Order = 1), NoDefault, ForeignKey("C2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TFile", column="ID")]
   public uint m_FileID { get; set; } /* reference to file itself */
   [Key(Order = 2)]
   public int m_Page { get; set; }
   /// <summary>
   /// Unlike the TFile link above, the second rule here is restrict rather than cascade.
   /// </summary>
   [Key(Order = 3), NoDefault, ForeignKey("C3", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table="TFileAttribType", column="ID")]
   public int m_TypeID { get; set; }
   /// <summary>
   /// The default is the database CURRENT_TIMESTAMP expression, passed as text.
   /// </summary>
   [DefaultValue("CURRENT_TIMESTAMP")]
   public DateTime m_ModifyTime { get; set; } /* last date of modify */
   [Required, Text]
   public string m_Value { get; set; }
} /* Ctw_FileAttribData */

/// <summary>
/// Rows are keyed by file, page and separation name, so one page can list many separations.
/// </summary>
[Table("TFileColorSeparation")]
public class Ctw_FileColorSeparation { /* model of the TFileColorSeparation table. */
   [Key(Order = 1), NoDefault, ForeignKey("C4", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TFile", column="ID")]
   public uint m_FileID { get; set; }
   [Key(Order = 2)]
   public int m_Page { get; set; }
   /// <summary>
   /// This key column is also limited to 255 characters and may not be missing.
   /// </summary>
   [Key(Order = 3)]
   [StringLength(255), Required]
   public string m_SeparationName { get; set; }
   [StringLength(255), Required]
   public string m_SeparationVisual { get; set; }
   [DefaultValue("CURRENT_TIMESTAMP")]
   public DateTime m_ModifyTime { get; set; }
} /* Ctw_FileColorSeparation */

/// <summary>
/// The hotfolder name alone is the key.
/// </summary>
[Table("THotfolder")]
public class Ctw_Hotfolder { /* Model of the THotfolder table. */
   [Key, StringLength(255), Required]
   public string m_Name { get; set; }
   [StringLength(255)]
   public string m_WatchingHost { get; set; }
   /// <summary>
   /// NoDefault marks this non-nullable int as having no column default.
   /// </summary>
   [NoDefault]
   public int m_WatchingHostPID { get; set; }
   /// <summary>
   /// Start, alive and stop times are nullable and stay null until set.
   /// </summary>
   public DateTime? m_WatchStart { get; set; }
   public DateTime? m_WatchAlive { get; set; }
   public DateTime? m_WatchStop { get; set; }
   [StringLength(255)]
   public string m_ProblemMessage { get; set; }
   [StringLength(255)]
   public string m_ProblemHost { get; set; }
   public DateTime? m_ProblemTimestamp { get; set; }
   [StringLength(255)]
   public string m_AllowWatchingHosts { get; set; }
   public Db_hotfolder_options m_Options { get; set; }
} /* Ctw_Hotfolder */

/// <summary>
/// Kind and name together form the key, while location gets its own index for lookups.
/// </summary>
[Table("TKnownFiles")]
public class Ctw_KnownFiles { /* model of the TKnownFiles table.
    The goal is to track some working directories,
    used instances, local files etc ... */

   [Key(Order = 1), StringLength(78), Required]
   public string m_Kind { get; set; }
   [Key(Order = 2), Required, StringLength(255)]
   public string m_Name { get; set; }
   [Index, Required, StringLength(255)]
   public string m_Location { get; set; }
   [Required, StringLength(255)]
   public string m_HostName { get; set; }
   [DefaultValue("CURRENT_TIMESTAMP")]
   public DateTime m_ModifyTime { get; set; }
   public DateTime? m_ExpiryTime { get; set; }
   /// <summary>
   /// The default of 86400 seconds is one day.
   /// </summary>
   [DefaultValue("86400")]
   public uint m_ExpiryIntervalSeconds { get; set; }
   public int? m_OwnerUserID { get; set; }
   public int? m_AccessPrivID { get; set; }
   [Required, StringLength(255)]
   public string m_Description { get; set; }
} /* Ctw_KnownFiles */

/// <summary>
/// Keying on host name, process ID and thread ID gives one row per server thread rather than per
/// host.
/// </summary>
[Table("TWorksServer")]
public class Ctw_WorksServer { /* Model of the TWorksServer table.
    All works servers are registered here. */
   [Key(Order = 1), Required, StringLength(255)]
   public string m_ServerName { get; set; }
   [NoDefault, Key(Order = 2)]
   public int m_ServerPID { get; set; }
   [NoDefault, Key(Order = 3)]
   public int m_ServerTID { get; set; }
   [DefaultValue("CURRENT_TIMESTAMP")]
   public DateTime m_ModifyTime { get; set; }
   public DateTime? m_StartTimestamp { get; set; }
   public DateTime? m_AliveTimestamp { get; set; }
   public DateTime? m_StopTimestamp { get; set; }
   [StringLength(255)]
   public string m_ProblemMessage { get; set; }
   public DateTime? m_ProblemTimestamp { get; set; }
   public Db_works_server_status m_ServiceStatus { get; set; }
   public DateTime? m_WorkStartTimestamp { get; set; }
   public DateTime? m_WorkStopTimestamp { get; set; }
   /// <summary>
   /// Unlike the uint counters below it, this field is a nullable timestamp.
   /// </summary>
   public DateTime? m_WorkingSecondsSince { get; set; }
   public uint m_WorkingSeconds { get; set; }
   public uint m_WorkingCount { get; set; }
   [StringLength(255)]
   public string m_UserAccount { get; set; }
   [StringLength(255)]
   public string m_ServerVersion { get; set; }
   /// <summary>
   /// Required, unlike the other string columns in this class.
   /// </summary>
   [StringLength(255), Required]
   public string m_TaskReleaseHost { get; set; }
} /* Ctw_WorksServer */

} /* namespace Dorvotro.ColorTunerWeb */
