/*
 * Maps database tables onto plain classes, with attributes from Dorvotro.DB_interface describing
 * each column's schema: keys, named indexes, foreign keys, lengths and defaults. Each class
 * carries a Table attribute naming its table, and each property wraps one private field with no
 * validation or conversion, so schema rules are enforced only where the attributes are applied. A
 * composite index is spread over several properties that share an index name, and the integer
 * argument gives each column's position within it. Many tables repeat the same audit columns: a
 * modify time defaulting to CURRENT_TIMESTAMP and a nullable modifier ID referencing TUser.ID.
 */
using System;
using System.Xml.Serialization;
using Dorvotro.DB_interface;

namespace Melrovio {
 /// <summary>
 /// Row linking a user to a print object realm with a rule parameter; the class declares no Key
 /// attribute, and the pair (UserID, PORealmID) forms the unique index.
 /// </summary>
 [Table ("TUserPrintObjectSet")]
 public class LANLAVO_UserPrintObjectSet {
  private int _UserID;
  private int _PORealmID;
  private string _RuleParameter;
  private DateTime _ModifyTime;
  private int? _ModifyUserID;
  /// <summary>
  /// Position 1 of the unique index named "UserID"; is_unique is set only here, while m_PORealmID
  /// joins the same index at position 2, so uniqueness covers the pair rather than the user alone.
  /// Both constraint arguments of the named foreign key are k_cascade.
  /// </summary>
  [ NoDefault ()]
  [ Index ( "UserID" , 1 , is_unique = true )]
  [ ForeignKey ( "TCPPrintObjectRealmUserGroup4" , Fk_constraint.k_cascade , Fk_constraint.k_cascade , table = "TUser" , column = "ID" )]
  public int m_UserID {
   get {
    return _UserID;
   }
   set {
    _UserID = value; 
   }
  }
  /// <summary>
  /// Second column of the "UserID" index; e.g. user 5 may hold realms 1 and 2, but not realm 1
  /// twice.
  /// </summary>
  [ Index ( "UserID" , 2 )]
  [ NoDefault ()]
  [ ForeignKey ( "TCPPrintObjectRealm4" , Fk_constraint.k_cascade , Fk_constraint.k_cascade , table = "tcpprintobjectrealm" , column = "ID" )]
  public int m_PORealmID {
   get {
    return _PORealmID;
   }
   set {
    _PORealmID = value; 
   }
  }
  [ StringLength ( 255U  )]
  public string m_RuleParameter {
   get {
    return _RuleParameter;
   }
   set {
    _RuleParameter = value; 
   }
  }
  /// <summary>
  /// CURRENT_TIMESTAMP is a SQL default expression, so the database fills the time when the column
  /// is omitted; the C# field itself starts at DateTime.MinValue.
  /// </summary>
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  /// <summary>
  /// Nullable, so a row may carry no modifying user; this foreign key gives only the target table
  /// and column, with no constraint name or cascade arguments.
  /// </summary>
  [ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_ModifyUserID {
   get {
    return _ModifyUserID;
   }
   set {
    _ModifyUserID = value; 
   }
  }
 } 
 /// <summary>
 /// Per-user session row with surrogate key m_ID and a four-column unique index over user, client
 /// IP, server IP and session ID.
 /// </summary>
 [ Table ("TUserSession" )]
 public class LANLAVO_UserSession {
  private int _ID;
  private int _UserID;
  private string _ClientHostIP;
  private string _ServerHostIP;
  private string _SessID;
  private DateTime _ModifyTime;
  private DateTime _CreateTime;
  private int _RequestCount;
  private string _ClientHostName;
  private string _ServerHostName;
  private Byte[] _SessionData;
  [ Key  ()]
  public int m_ID {
   get {
    return _ID;
   }
   set {
    _ID = value; 
   }
  }
  /// <summary>
  /// Leading column of the four-part unique "UserID" index, so one user can hold several sessions
  /// as long as the host IPs or session ID differ.
  /// </summary>
  [ NoDefault ()]
  [ ForeignKey ( "TUser3" , Fk_constraint.k_cascade , Fk_constraint.k_cascade , table = "TUser" , column = "ID" )]
  [ Index ( "UserID" , 1 , is_unique = true )]
  public int m_UserID {
   get {
    return _UserID;
   }
   set {
    _UserID = value; 
   }
  }
  /// <summary>
  /// Length 46 is the longest textual IPv6 form, including an embedded IPv4 tail, so either address
  /// family fits.
  /// </summary>
  [ Index ( "UserID" , 2 )]
  [ StringLength ( 46U  )]
  [ Required ()]
  public string m_ClientHostIP {
   get {
    return _ClientHostIP;
   }
   set {
    _ClientHostIP = value; 
   }
  }
  [ Index ( "UserID" , 3 )]
  [ Required ()]
  [ StringLength ( 46U  )]
  public string m_ServerHostIP {
   get {
    return _ServerHostIP;
   }
   set {
    _ServerHostIP = value; 
   }
  }
  /// <summary>
  /// Fourth index column; without Required it may be null, and how nulls count toward uniqueness
  /// depends on the database.
  /// </summary>
  [ Index ( "UserID" , 4 )]
  [ StringLength ( 128U  )]
  public string m_SessID {
   get {
    return _SessID;
   }
   set {
    _SessID = value; 
   }
  }
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  /// <summary>
  /// Unlike m_ModifyTime, this carries no default or Timestamp attribute, so a caller has to set
  /// it.
  /// </summary>
  public DateTime m_CreateTime {
   get {
    return _CreateTime;
   }
   set {
    _CreateTime = value; 
   }
  }
  /// <summary>
  /// Plain counter column with no default attribute; any increment happens outside this class.
  /// </summary>
  public int m_RequestCount {
   get {
    return _RequestCount;
   }
   set {
    _RequestCount = value; 
   }
  }
  [ StringLength ( 255U  )]
  [ Required ()]
  public string m_ClientHostName {
   get {
    return _ClientHostName;
   }
   set {
    _ClientHostName = value; 
   }
  }
  [ StringLength ( 255U  )]
  [ Required ()]
  public string m_ServerHostName {
   get {
    return _ServerHostName;
   }
   set {
    _ServerHostName = value; 
   }
  }
  /// <summary>
  /// Raw bytes with no length attribute.
  /// </summary>
  public Byte[] m_SessionData {
   get {
    return _SessionData;
   }
   set {
    _SessionData = value; 
   }
  }
 } 
 /// <summary>
 /// Name/value store keyed by the parameter name alone, so each name appears once.
 /// </summary>
 [ Table ("TSystemParameter" )]
 public class LANLAVO_SystemParameter {
  private DateTime _ModifyTime;
  private int? _ModifyUserID;
  private string _Name;
  private string _Value;
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_ModifyUserID {
   get {
    return _ModifyUserID;
   }
   set {
    _ModifyUserID = value; 
   }
  }
  /// <summary>
  /// Primary key that is also Required and NoDefault, so every insert has to supply a name of at
  /// most 255 characters.
  /// </summary>
  [ StringLength ( 255U  )]
  [ Required ()]
  [ NoDefault ()]
  [ Key  ()]
  public string m_Name {
   get {
    return _Name;
   }
   set {
    _Name = value; 
   }
  }
  /// <summary>
  /// Text marks a long-text column in place of a bounded string length.
  /// </summary>
  [ Required ()]
  [ Text ()]
  public string m_Value {
   get {
    return _Value;
   }
   set {
    _Value = value; 
   }
  }
 } 
 /// <summary>
 /// Attribute/value rows grouped by purpose; the key is composite and ordered purpose then
 /// attribute.
 /// </summary>
 [ Table ("TTestAccountPurpose" )]
 public class LANLAVO_TestAccountPurpose {
  private DateTime _ModifyTime;
  private int? _ModifyUserID;
  private string _PurposeName;
  private string _Attribute;
  private string _Value;
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_ModifyUserID {
   get {
    return _ModifyUserID;
   }
   set {
    _ModifyUserID = value; 
   }
  }
  /// <summary>
  /// Key Order 1 with m_Attribute at Order 2; e.g. ("demo","limit") and ("demo","region") are
  /// distinct rows.
  /// </summary>
  [ Required ()]
  [ StringLength ( 128U  )]
  [ NoDefault ()]
  [ Key ( Order = 1 )]
  public string m_PurposeName {
   get {
    return _PurposeName;
   }
   set {
    _PurposeName = value; 
   }
  }
  [ StringLength ( 128U  )]
  [ Key ( Order = 2 )]
  [ Required ()]
  [ NoDefault ()]
  public string m_Attribute {
   get {
    return _Attribute;
   }
   set {
    _Attribute = value; 
   }
  }
  [ Text ()]
  [ Required ()]
  public string m_Value {
   get {
    return _Value;
   }
   set {
    _Value = value; 
   }
  }
 } 
 /// <summary>
 /// Credential row tied to a user group, with creation and modification audit columns.
 /// </summary>
 [ Table ("THgnCredentials" )]
 public class LANLAVO_HgnCredentials {
  private int _ID;
  private DateTime _ModifyTime;
  private int? _ModifyUserID;
  private DateTime _CreateTime;
  private int? _CreateUserID;
  private int? _UserGroupID;
  private string _HgnID;
  private string _HgnPassword;
  [ Key  ()]
  public int m_ID {
   get {
    return _ID;
   }
   set {
    _ID = value; 
   }
  }
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_ModifyUserID {
   get {
    return _ModifyUserID;
   }
   set {
    _ModifyUserID = value; 
   }
  }
  /// <summary>
  /// Creation time carries Timestamp rather than the CURRENT_TIMESTAMP default used by
  /// m_ModifyTime.
  /// </summary>
  [ Timestamp ()]
  public DateTime m_CreateTime {
   get {
    return _CreateTime;
   }
   set {
    _CreateTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_CreateUserID {
   get {
    return _CreateUserID;
   }
   set {
    _CreateUserID = value; 
   }
  }
  /// <summary>
  /// Unique index over a nullable column, allowing at most one row per group; nulls are handled by
  /// the database's unique-index rules.
  /// </summary>
  [ Index ( "UserGroupID" , 1 , is_unique = true )]
  [ NoDefault ()]
  public int? m_UserGroupID {
   get {
    return _UserGroupID;
   }
   set {
    _UserGroupID = value; 
   }
  }
  [ Required ()]
  [ StringLength ( 255U  )]
  public string m_HgnID {
   get {
    return _HgnID;
   }
   set {
    _HgnID = value; 
   }
  }
  [ StringLength ( 255U  )]
  [ Required ()]
  public string m_HgnPassword {
   get {
    return _HgnPassword;
   }
   set {
    _HgnPassword = value; 
   }
  }
 } 
 /// <summary>
 /// License record with surrogate key m_ID, unique license and order numbers, and string defaults
 /// for most text columns.
 /// </summary>
 [ Table ("TLicenseSyvozaMP" )]
 public class LANLAVO_LicenseSyvozaMP {
  private int _ID;
  private DateTime _ModifyTime;
  private int? _ModifyUserID;
  private DateTime _CreateTime;
  private int? _CreateUserID;
  private string _CatalogUID;
  private int _Quantity;
  private string _UserID;
  private string _RequestID;
  private string _SubscriberID;
  private string _LicenseID;
  private int _LicTimestamp;
  private int _LicExpiration;
  private string _OrderNr;
  private string _CustomerName;
  private string _CallbackURL;
  private int? _LicenseFlatrateID;
  [ Key  ()]
  public int m_ID {
   get {
    return _ID;
   }
   set {
    _ID = value; 
   }
  }
  [DefaultValue("CURRENT_TIMESTAMP")]
  public DateTime m_ModifyTime {
   get {
    return _ModifyTime;
   }
   set {
    _ModifyTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_ModifyUserID {
   get {
    return _ModifyUserID;
   }
   set {
    _ModifyUserID = value; 
   }
  }
  [ Timestamp ()]
  public DateTime m_CreateTime {
   get {
    return _CreateTime;
   }
   set {
    _CreateTime = value; 
   }
  }
  [ ForeignKey (  table = "TUser" , column = "ID" )]
  public int? m_CreateUserID {
   get {
    return _CreateUserID;
   }
   set {
    _CreateUserID = value; 
   }
  }
  /// <summary>
  /// Required with a default of "", so an omitted value becomes an empty string rather than null.
  /// </summary>
  [ StringLength ( 255U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_CatalogUID {
   get {
    return _CatalogUID;
   }
   set {
    _CatalogUID = value; 
   }
  }
  /// <summary>
  /// Defaults are written as strings even for integer columns; here the quantity defaults to 1.
  /// </summary>
  [ DefaultValue ("1")]
  [ Required ()]
  public int m_Quantity {
   get {
    return _Quantity;
   }
   set {
    _Quantity = value; 
   }
  }
  /// <summary>
  /// Unlike the other tables, this user ID is a string with no foreign key to TUser.
  /// </summary>
  [ StringLength ( 255U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_UserID {
   get {
    return _UserID;
   }
   set {
    _UserID = value; 
   }
  }
  [ StringLength ( 36U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_RequestID {
   get {
    return _RequestID;
   }
   set {
    _RequestID = value; 
   }
  }
  [ StringLength ( 36U  )]
  [ Required ()]
  [ DefaultValue ("")]
  public string m_SubscriberID {
   get {
    return _SubscriberID;
   }
   set {
    _SubscriberID = value; 
   }
  }
  /// <summary>
  /// Unique yet defaulting to "", so at most one row can keep the empty default.
  /// </summary>
  [ StringLength ( 36U  )]
  [ Index ( "LicenseID" , 1 , is_unique = true )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_LicenseID {
   get {
    return _LicenseID;
   }
   set {
    _LicenseID = value; 
   }
  }
  /// <summary>
  /// Integer time columns defaulting to 0; the unit is not fixed by this class.
  /// </summary>
  [ DefaultValue ("0")]
  [ Required ()]
  public int m_LicTimestamp {
   get {
    return _LicTimestamp;
   }
   set {
    _LicTimestamp = value; 
   }
  }
  [ DefaultValue ("0")]
  [ Required ()]
  public int m_LicExpiration {
   get {
    return _LicExpiration;
   }
   set {
    _LicExpiration = value; 
   }
  }
  /// <summary>
  /// Same unique-with-empty-default pattern as m_LicenseID.
  /// </summary>
  [ Index ( "OrderNr" , 1 , is_unique = true )]
  [ StringLength ( 255U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_OrderNr {
   get {
    return _OrderNr;
   }
   set {
    _OrderNr = value; 
   }
  }
  [ StringLength ( 255U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_CustomerName {
   get {
    return _CustomerName;
   }
   set {
    _CustomerName = value; 
   }
  }
  [ StringLength ( 255U  )]
  [ DefaultValue ("")]
  [ Required ()]
  public string m_CallbackURL {
   get {
    return _CallbackURL;
   }
   set {
    _CallbackURL = value; 
   }
  }
  /// <summary>
  /// Nullable with no attributes, so neither a foreign key nor an index is declared for it.
  /// </summary>
  public int? m_LicenseFlatrateID {
   get {
    return _LicenseFlatrateID;
   }
   set {
    _LicenseFlatrateID = value; 
   }
  }
 } 
}
