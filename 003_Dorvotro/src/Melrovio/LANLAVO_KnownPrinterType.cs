using System;
using System.Linq;

namespace Melrovio {
	/// <summary>
	/// Types of printers known to CTuner
	/// </summary>
	[Dorvotro.DB_interface.Table ("TKnownPrinterType")]
	public class LANLAVO_KnownPrinterType {
		/// <summary>
		/// Primary key
		/// </summary>
		[Dorvotro.DB_interface.Key]
		public int m_ID { get; set; }
		/// <summary>
		/// Type name
		/// </summary>
		[Dorvotro.DB_interface.Index ("Name", 1, is_unique = true)]
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.Required]
		public string m_Name { get; set; }
		/// <summary>
		/// Description
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.Required]
		public string m_Comment { get; set; }
		/// <summary>
		/// Rule parameter taken from the related database object
		/// </summary>
		[Dorvotro.DB_interface.Required]
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.DefaultValue ("1")]
		public string m_RuleParameter { get; set; }
		/// <summary>
		/// Set to the database time by default when a row is inserted without a value. The
		/// attributes shown do not refresh it on update, so writers must set it themselves to keep
		/// the audit trail current.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue ("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime { get; set; }
		/// <summary>
		/// Last editor, kept as a foreign key into TUser. Null is allowed, so rows written without
		/// a known user still store.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_ModifyUserID { get; set; }
		/// <summary>
		/// Creation time. Unlike m_ModifyTime it carries the Timestamp attribute instead of a
		/// CURRENT_TIMESTAMP default, so the two audit times may be filled in different ways.
		/// </summary>
		[Dorvotro.DB_interface.Timestamp]
		public DateTime m_CreateTime { get; set; }
		/// <summary>
		/// Creating user, a foreign key into TUser. Null is allowed, as for m_ModifyUserID.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey (table = "TUser", column = "ID")]
		public Nullable<int> m_CreateUserID { get; set; }
		/// <summary>
		/// Type is available to all users if true
		/// </summary>
		[Dorvotro.DB_interface.Index ("Name",2)]
		[Dorvotro.DB_interface.BoolIsEnum]
		public bool m_IsGlobal { get; set; }
		/// <summary>
		/// Device id
		/// </summary>
		[Dorvotro.DB_interface.Index (is_unique = true)]
		[Dorvotro.DB_interface.ForeignKey ("TDedicatedPrinterType", Dorvotro.DB_interface.Fk_constraint.k_nothing, Dorvotro.DB_interface.Fk_constraint.k_nothing, on_update=Dorvotro.DB_interface.Fk_constraint.k_cascade, on_delete=Dorvotro.DB_interface.Fk_constraint.k_cascade, table = "TKnownPrinter", column = "ID")]
		public Nullable<int> m_DedicatedPrinterID { get; set; }
		/// <summary>
		/// Printer manufacturer's name; must be not NULL if m_DedicatedPrinterID is not NULL
		/// </summary>
		[Dorvotro.DB_interface.Required]
		[Dorvotro.DB_interface.StringLength (100U)]
		[Dorvotro.DB_interface.Index ("Manufacturer",1)]
		[Dorvotro.DB_interface.ForeignKey ("TPrinterManufacturer1", Dorvotro.DB_interface.Fk_constraint.k_nothing, Dorvotro.DB_interface.Fk_constraint.k_nothing, on_update=Dorvotro.DB_interface.Fk_constraint.k_cascade, on_delete=Dorvotro.DB_interface.Fk_constraint.k_restrict, table = "TKnownManufacturer", column = "Name")]
		public string m_Manufacturer { get; set; }
		/// <summary>
		/// Printer model name; must be not NULL if m_DedicatedPrinterID is not NULL
		/// </summary>
		[Dorvotro.DB_interface.Required]
		[Dorvotro.DB_interface.StringLength (200U)]
		[Dorvotro.DB_interface.Index ("Manufacturer",2)]
		public string m_Model { get; set; }
		/// <summary>
		/// Printer family name in form of com.corp.familyname
		/// </summary>
		[Dorvotro.DB_interface.StringLength (255)]
		[Dorvotro.DB_interface.Required]
		public string m_DFEType { get; set; }
		/// <summary>
		/// Nullable, so a type with no preferred profiler stores null instead of a default enum
		/// member.
		/// </summary>
		public Nullable <Db_preferred_profiler> m_PreferredProfiler {get;set;}
	}
}
