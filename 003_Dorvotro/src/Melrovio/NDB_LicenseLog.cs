/*
 * Maps two database tables, TLicenseLog and TDealer, to plain C# classes whose whole schema is
 * carried in attributes: table names, composite keys, named multi-column indexes, foreign keys
 * with cascade or restrict actions, default values and string lengths. Each property only reads or
 * writes its private backing field, so these classes do no validation, conversion or change
 * tracking. Every rule an attribute states is left to whatever code reads the attributes. The two
 * classes share no state and call nothing. Both point at TLicensePool.ID: a log row through
 * m_LicensePoolID and m_OtherLicensePoolID, and a dealer through its own nullable m_LicensePoolID.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

using Dorvotro;
using Dorvotro.DB_interface;

namespace Melrovio
{
	/// <summary>
	/// Row type for TLicenseLog. Its key is declared over two columns, m_ID then m_LicensePoolID,
	/// ordered by the Key Order values 1 and 2, so m_ID alone is not the declared key.
	/// </summary>
	[Dorvotro.DB_interface.Table("TLicenseLog")]
	public class LANLAVO_LicenseLog 
	{
		private int _ID;
		private int _LicensePoolID;
		private DateTime _ModifyTime;
		private int? _ModifyUserID = null;
		private DateTime _CreateTime;
		private int? _CreateUserID = null;
		private DateTime? _ValuedTime;
		private Db_license_costly_ops _OldCostlyOps;
		private uint? _OldTrackingLimit;
		private DateTime? _OldTrackingEndTime;
		private uint _OldTrackingsFree;
		private uint? _OldClickLimit;
		private uint _OldClicksFree;
		private uint _OldFlatratesFree;
		private DateTime? _OldFlatrateEndTime;
		private DateTime? _NewFlatrateEndTime;
		/// <summary>
		/// _TrackingAmount, _ClickAmount and _FlatratesAmount are signed int while the _Old*Free
		/// counters are uint, so an amount can hold a value such as -5 that no _Old*Free field
		/// could store.
		/// </summary>
		private int _TrackingAmount;
		private DateTime? _TrackingEndTime;
		private uint? _TrackingDurationDays;
		private uint? _TrackingDurationMonths;
		private DateTime? _TrackingLimit;
		private int _ClickAmount;
		private int _FlatratesAmount;
		private int? _FlatratesAssignedToUserID;
		private DateTime? _FlatratesAssignedEndTime;
		private uint? _FlatratesAssignedAndInUse;
		private int? _LicenseFlatrateID;
		private int? _OtherLicenseLogID = null;
		private int? _OtherLicensePoolID = null;
		private int? _DeviceLinkLogID = null;
		private string _Description;
		private string _InvoiceNumber;
		private DateTime? _InvoiceDate;
		private string _ClientHostIP = null;
		private string _ClientHostName = null;

		/// <summary>
		/// First column of the two-column key and the only key column flagged AutoIncrement. It
		/// also sits at position 2 of the index named LicensePoolID, behind m_LicensePoolID at
		/// position 1.
		/// </summary>
		[Dorvotro.DB_interface.Key(Order = 1, AutoIncrement = true), Dorvotro.DB_interface.Index("LicensePoolID", 2)]
		public int m_ID
		{
			get
			{ return _ID; }
			set
			{ _ID = value; }
		}

		/// <summary>
		/// Second key column and position 1 of the LicensePoolID index, where is_unique is set. The
		/// foreign key TLicenseLogPool targets TLicensePool.ID with cascade then restrict, the same
		/// two values the dealer's parent key spells out as on_update and on_delete. NoDefault
		/// declares no default value for this column.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TLicenseLogPool", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicensePool", column = "ID"), Dorvotro.DB_interface.NoDefault, Dorvotro.DB_interface.Key(Order = 2), Dorvotro.DB_interface.Index("LicensePoolID", 1, is_unique = true)]
		public int m_LicensePoolID
		{
			get
			{ return _LicensePoolID; }
			set
			{ _LicensePoolID = value; }
		}

		/// <summary>
		/// The declared default is CURRENT_TIMESTAMP, while m_CreateTime below carries Timestamp
		/// instead. Until it is set or loaded, the in-memory value is DateTime.MinValue.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			get
			{ return _ModifyTime; }
			set
			{ _ModifyTime = value; }
		}

		/// <summary>
		/// Nullable, so a row may record no modifying user. This foreign key names no constraint
		/// and no actions, unlike the pool and log references below.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			get
			{ return _ModifyUserID; }
			set
			{ _ModifyUserID = value; }
		}

		/// <summary>
		/// Timestamp plus a single-column Index. The dealer's m_CreateTime has Timestamp without
		/// the index.
		/// </summary>
		[Dorvotro.DB_interface.Timestamp, Dorvotro.DB_interface.Index]
		public DateTime m_CreateTime
		{
			get
			{ return _CreateTime; }
			set
			{ _CreateTime = value; }
		}

		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
		public int? m_CreateUserID
		{
			get
			{ return _CreateUserID; }
			set
			{ _CreateUserID = value; }
		}

		/// <summary>
		/// Nullable and indexed on its own, unlike the other DateTime? columns of this table.
		/// </summary>
		[Dorvotro.DB_interface.Index]
		public DateTime? m_ValuedTime
		{
			get
			{ return _ValuedTime; }
			set
			{ _ValuedTime = value; }
		}

		/// <summary>
		/// Marked NoDefault, so together with m_LicensePoolID it is one of the two columns in this
		/// table that declare no default.
		/// </summary>
		[Dorvotro.DB_interface.NoDefault]
		public Db_license_costly_ops m_OldCostlyOps
		{
			get
			{ return _OldCostlyOps; }
			set
			{ _OldCostlyOps = value; }
		}

		public uint? m_OldTrackingLimit
		{
			get
			{ return _OldTrackingLimit; }
			set
			{ _OldTrackingLimit = value; }
		}

		public DateTime? m_OldTrackingEndTime
		{
			get
			{ return _OldTrackingEndTime; }
			set
			{ _OldTrackingEndTime = value; }
		}

		public uint m_OldTrackingsFree
		{
			get
			{ return _OldTrackingsFree; }
			set
			{ _OldTrackingsFree = value; }
		}

		public uint? m_OldClickLimit
		{
			get
			{ return _OldClickLimit; }
			set
			{ _OldClickLimit = value; }
		}

		public uint m_OldClicksFree
		{
			get
			{ return _OldClicksFree; }
			set
			{ _OldClicksFree = value; }
		}

		public uint m_OldFlatratesFree
		{
			get
			{ return _OldFlatratesFree; }
			set
			{ _OldFlatratesFree = value; }
		}

		public DateTime? m_OldFlatrateEndTime
		{
			get
			{ return _OldFlatrateEndTime; }
			set
			{ _OldFlatrateEndTime = value; }
		}

		public DateTime? m_NewFlatrateEndTime
		{
			get
			{ return _NewFlatrateEndTime; }
			set
			{ _NewFlatrateEndTime = value; }
		}

		public int m_TrackingAmount
		{
			get
			{ return _TrackingAmount; }
			set
			{ _TrackingAmount = value; }
		}

		public DateTime? m_TrackingEndTime
		{
			get
			{ return _TrackingEndTime; }
			set
			{ _TrackingEndTime = value; }
		}

		public uint? m_TrackingDurationDays
		{
			get
			{ return _TrackingDurationDays; }
			set
			{ _TrackingDurationDays = value; }
		}

		public uint? m_TrackingDurationMonths
		{
			get
			{ return _TrackingDurationMonths; }
			set
			{ _TrackingDurationMonths = value; }
		}

		public DateTime? m_TrackingLimit
		{
			get
			{ return _TrackingLimit; }
			set
			{ _TrackingLimit = value; }
		}

		public int m_ClickAmount
		{
			get
			{ return _ClickAmount; }
			set
			{ _ClickAmount = value; }
		}

		public int m_FlatratesAmount
		{
			get
			{ return _FlatratesAmount; }
			set
			{ _FlatratesAmount = value; }
		}

		public int? m_FlatratesAssignedToUserID
		{
			get
			{ return _FlatratesAssignedToUserID; }
			set
			{ _FlatratesAssignedToUserID = value; }
		}

		public DateTime? m_FlatratesAssignedEndTime
		{
			get
			{ return _FlatratesAssignedEndTime; }
			set
			{ _FlatratesAssignedEndTime = value; }
		}

		public uint? m_FlatratesAssignedAndInUse
		{
			get
			{ return _FlatratesAssignedAndInUse; }
			set
			{ _FlatratesAssignedAndInUse = value; }
		}

		/// <summary>
		/// Indexed foreign key to TLicenseFlatrate.ID, with no constraint name or actions declared.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey(table = "TLicenseFlatrate", column = "ID"), Dorvotro.DB_interface.Index]
		public int? m_LicenseFlatrateID
		{
			get
			{ return _LicenseFlatrateID; }
			set
			{ _LicenseFlatrateID = value; }
		}

		/// <summary>
		/// Self-reference to another TLicenseLog row through constraint TLicenseLogOtherID. The
		/// reference targets ID only, even though the table key is (m_ID, m_LicensePoolID).
		/// m_OtherLicensePoolID below refers to TLicensePool on its own, not as part of this
		/// reference.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TLicenseLogOtherID", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicenseLog", column = "ID")]
		public int? m_OtherLicenseLogID
		{
			get
			{ return _OtherLicenseLogID; }
			set
			{ _OtherLicenseLogID = value; }
		}

		[Dorvotro.DB_interface.ForeignKey("TLicenseLogOtherPool", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicensePool", column = "ID")]
		public int? m_OtherLicensePoolID
		{
			get
			{ return _OtherLicensePoolID; }
			set
			{ _OtherLicensePoolID = value; }
		}

		/// <summary>
		/// Foreign key to TDeviceLinkLog.ID with a single-column index flagged is_unique. Two log
		/// rows holding the same non-null value would break the uniqueness that index declares.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TLicenseLogAppl", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TDeviceLinkLog", column = "ID"), Dorvotro.DB_interface.Index(is_unique = true)]
		public int? m_DeviceLinkLogID
		{
			get
			{ return _DeviceLinkLogID; }
			set
			{ _DeviceLinkLogID = value; }
		}

		/// <summary>
		/// Required with a 255-character limit, but the setter checks neither, so a null or
		/// over-long string passes through this class unchanged.
		/// </summary>
		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_Description
		{
			get
			{ return _Description; }
			set
			{ _Description = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_InvoiceNumber
		{
			get
			{ return _InvoiceNumber; }
			set
			{ _InvoiceNumber = value; }
		}

		/// <summary>
		/// Only this DateTime? column carries the Date attribute.
		/// </summary>
		[Dorvotro.DB_interface.Date]
		public DateTime? m_InvoiceDate
		{
			get
			{ return _InvoiceDate; }
			set
			{ _InvoiceDate = value; }
		}

		/// <summary>
		/// Not Required, unlike m_Description and m_InvoiceNumber. The backing field starts null,
		/// so an unset value stays null.
		/// </summary>
		[Dorvotro.DB_interface.StringLength(255u)]
		public string m_ClientHostIP
		{
			get
			{ return _ClientHostIP; }
			set
			{ _ClientHostIP = value; }
		}

		[Dorvotro.DB_interface.StringLength(255u)]
		public string m_ClientHostName
		{
			get
			{ return _ClientHostName; }
			set
			{ _ClientHostName = value; }
		}
	} // public class LANLAVO_LicenseLog 


	/// <summary>
	/// Row type for TDealer. Six columns form one index named CompanyName: m_CompanyName (1,
	/// is_unique set), m_Department (2), m_Country (3), m_Town (4), m_ParentDealerID (5) and
	/// m_IsValid (6).
	/// </summary>
	[Dorvotro.DB_interface.Table("TDealer")]
	public class LANLAVO_Dealer
	{
		private int _ID;
		private int _ParentDealerID;
		private DateTime _ModifyTime;
		private int? _ModifyUserID = null;
		private DateTime _CreateTime;
		private int? _CreateUserID = null;
		private int? _SubDealerLimit;
		private int? _CustomerLimit = null;
		private bool _IsValid;
		private string _IdentCode;
		private string _CompanyName;
		private string _Department;
		private string _CompanyName2;
		private string _Salutation;
		private string _FirstName;
		private string _LastName;
		private string _Country;
		private string _State;
		private string _PostalCode;
		private string _Town;
		private string _Street;
		private string _AddressSupplement;
		private string _eMail;
		private string _FonNumber;
		private string _FaxNumber;
		private string _MobileNumber;
		private string _Description;
		private string _PrefLanguage;
		private int? _LicensePoolID;
		private string _LicenseShopURL;
		private string _EvaluationToolURL;
		private string _PreLoginMessage;
		private string _PostLoginMessage;

		/// <summary>
		/// Plain key with no Order and no AutoIncrement flag, unlike m_ID of TLicenseLog.
		/// </summary>
		[Dorvotro.DB_interface.Key]
		public int m_ID
		{
			get
			{ return _ID; }
			set
			{ _ID = value; }
		}

		/// <summary>
		/// Self-reference to TDealer.ID. The two positional actions are k_nothing, while on_update
		/// and on_delete are named as cascade and restrict. With the declared default of 1, a
		/// dealer stored without an explicit parent points at dealer ID 1, which must exist for the
		/// foreign key to hold.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TDealerparent1", Fk_constraint.k_nothing, Fk_constraint.k_nothing, on_update = Fk_constraint.k_cascade, on_delete = Fk_constraint.k_restrict, table = "TDealer", column = "ID"), Dorvotro.DB_interface.DefaultValue("1"), Dorvotro.DB_interface.Index("CompanyName", 5)]
		public int m_ParentDealerID
		{
			get
			{ return _ParentDealerID; }
			set
			{ _ParentDealerID = value; }
		}

		[Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
		public DateTime m_ModifyTime
		{
			get
			{ return _ModifyTime; }
			set
			{ _ModifyTime = value; }
		}

		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
		public int? m_ModifyUserID
		{
			get
			{ return _ModifyUserID; }
			set
			{ _ModifyUserID = value; }
		}

		[Dorvotro.DB_interface.Timestamp]
		public DateTime m_CreateTime
		{
			get
			{ return _CreateTime; }
			set
			{ _CreateTime = value; }
		}

		[Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
		public int? m_CreateUserID
		{
			get
			{ return _CreateUserID; }
			set
			{ _CreateUserID = value; }
		}

		/// <summary>
		/// In memory both limits start null. Only this one declares a default, 0, while
		/// m_CustomerLimit below declares none.
		/// </summary>
		[Dorvotro.DB_interface.DefaultValue("0")]
		public int? m_SubDealerLimit
		{
			get
			{ return _SubDealerLimit; }
			set
			{ _SubDealerLimit = value; }
		}

		public int? m_CustomerLimit
		{
			get
			{ return _CustomerLimit; }
			set
			{ _CustomerLimit = value; }
		}

		/// <summary>
		/// BoolIsEnum appears only here. The declared default is true, and the flag is the sixth
		/// and last part of the CompanyName index.
		/// </summary>
		[BoolIsEnum, Dorvotro.DB_interface.DefaultValue(true), Dorvotro.DB_interface.Index("CompanyName", 6)]
		public bool m_IsValid
		{
			get
			{ return _IsValid; }
			set
			{ _IsValid = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_IdentCode
		{
			get
			{ return _IdentCode; }
			set
			{ _IdentCode = value; }
		}

		/// <summary>
		/// Position 1 of the CompanyName index, where is_unique is set. Its length cap is 140
		/// rather than the 255 used by most string columns.
		/// </summary>
		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.Index("CompanyName", 1, is_unique = true), Dorvotro.DB_interface.StringLength(140u)]
		public string m_CompanyName
		{
			get
			{ return _CompanyName; }
			set
			{ _CompanyName = value; }
		}

		/// <summary>
		/// Position 2 of the CompanyName index, capped at 60. m_Country and m_Town, at positions 3
		/// and 4, are capped at 70, so every indexed text column is shorter than 255.
		/// </summary>
		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.Index("CompanyName", 2), Dorvotro.DB_interface.StringLength(60u)]
		public string m_Department
		{
			get
			{ return _Department; }
			set
			{ _Department = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_CompanyName2
		{
			get
			{ return _CompanyName2; }
			set
			{ _CompanyName2 = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_Salutation
		{
			get
			{ return _Salutation; }
			set
			{ _Salutation = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_FirstName
		{
			get
			{ return _FirstName; }
			set
			{ _FirstName = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_LastName
		{
			get
			{ return _LastName; }
			set
			{ _LastName = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.Index("CompanyName", 3), Dorvotro.DB_interface.StringLength(70u)]
		public string m_Country
		{
			get
			{ return _Country; }
			set
			{ _Country = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_State
		{
			get
			{ return _State; }
			set
			{ _State = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_PostalCode
		{
			get
			{ return _PostalCode; }
			set
			{ _PostalCode = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.Index("CompanyName", 4), Dorvotro.DB_interface.StringLength(70u)]
		public string m_Town
		{
			get
			{ return _Town; }
			set
			{ _Town = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_Street
		{
			get
			{ return _Street; }
			set
			{ _Street = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_AddressSupplement
		{
			get
			{ return _AddressSupplement; }
			set
			{ _AddressSupplement = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_eMail
		{
			get
			{ return _eMail; }
			set
			{ _eMail = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_FonNumber
		{
			get
			{ return _FonNumber; }
			set
			{ _FonNumber = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_FaxNumber
		{
			get
			{ return _FaxNumber; }
			set
			{ _FaxNumber = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_MobileNumber
		{
			get
			{ return _MobileNumber; }
			set
			{ _MobileNumber = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_Description
		{
			get
			{ return _Description; }
			set
			{ _Description = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(32u)]
		public string m_PrefLanguage
		{
			get
			{ return _PrefLanguage; }
			set
			{ _PrefLanguage = value; }
		}

		/// <summary>
		/// Nullable pool reference with a single-column unique index named LicensePoolID, the same
		/// index name as in TLicenseLog but on this table. Two dealers with the same non-null pool
		/// id would conflict with that flag.
		/// </summary>
		[Dorvotro.DB_interface.ForeignKey("TDealerLic1", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicensePool", column = "ID"), Dorvotro.DB_interface.Index("LicensePoolID", 1, is_unique = true)]
		public int? m_LicensePoolID
		{
			get
			{ return _LicensePoolID; }
			set
			{ _LicensePoolID = value; }
		}

		/// <summary>
		/// Marked Text instead of StringLength, so no 255 limit is declared for this URL.
		/// m_EvaluationToolURL below is capped at 255 and is not Required.
		/// </summary>
		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.Text]
		public string m_LicenseShopURL
		{
			get
			{ return _LicenseShopURL; }
			set
			{ _LicenseShopURL = value; }
		}

		[Dorvotro.DB_interface.StringLength(255u)]
		public string m_EvaluationToolURL
		{
			get
			{ return _EvaluationToolURL; }
			set
			{ _EvaluationToolURL = value; }
		}

		/// <summary>
		/// Both login messages are Required and capped at 255. As with every property here, nothing
		/// in the setter enforces either rule.
		/// </summary>
		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_PreLoginMessage
		{
			get
			{ return _PreLoginMessage; }
			set
			{ _PreLoginMessage = value; }
		}

		[Dorvotro.DB_interface.Required, Dorvotro.DB_interface.StringLength(255u)]
		public string m_PostLoginMessage
		{
			get
			{ return _PostLoginMessage; }
			set
			{ _PostLoginMessage = value; }
		}
	} // public class LANLAVO_Dealer

} // namespace Melrovio
