namespace Dorvotro.ColorTunerWeb
{
  /// <summary>
  /// This is the main parameter table. It stores all parameters in database. This also highly depends on parameter name
  /// described in table TParameterName. Even if all data are stored as strings in DB table the data types are additionally marked
  /// in the name table.
  /// Parameter values cannot be array (e.g. a string list separated by some character).
  /// If you need an array of values create more rows with index keys where applicable.
  /// IMPORTANT: 
  /// In general: Do not directly modify tables unless you really know what you do!
  /// Use existing stored procedures in scripts to modify content! Some operations also changes other
  /// tables if logging requirements are available. Direct access may avoid inserting logs.
  /// </summary>
  [Dorvotro.DB_interface.Table("TParameterData")]
  public class Ctw_ParameterData {

    /// <summary>
    /// The key has six parts in order: object, kind, parameter name, version, log and data index.
    /// For example (42, 1, 7, 1, log, 1) is the first value of parameter 7 for job 42 in print
    /// version 1.
    /// </summary>
    private int objectId;

    /// <summary>
    /// NOTE: object_ID: if this is a system parameter then object ID is set to 1. if kind = Job, object_id is the job ID.
    /// if Kind = User, then Object ID is the workbench user ID (TUser.ID). If Kind is UserGroup object ID is the Workbench user group ID (TUserGroup.ID) if it is printer then this is the printer ID.
    /// </summary>
    [Dorvotro.DB_interface.Key(Order = 1)]
    public int m_Object_ID {
      get {
        return objectId;
      }
      set {
        objectId = value;
      }
    }

    /// <summary>
    /// Kind chooses which table m_Object_ID refers to, so no foreign key can be declared on
    /// m_Object_ID itself.
    /// </summary>
    private int kind;

    /// <summary>
    /// Kind of Object (0 = System, 1 = Job, 2 = Group, 3 = User, 4 = Printer, 5 = workflow type 6 = worklow node: See TDataObjectKind.ID)
    /// </summary>
    [Dorvotro.DB_interface.NoDefault()]
    [Dorvotro.DB_interface.Key(Order = 2)]
    public int m_Kind {
      get {
        return kind;
      }
      set {
        kind = value;
      }
    }

    private int parameterNameId;

    /// <summary>
    /// Name of parameter defined by a parameter name ID.
    /// </summary>
    [Dorvotro.DB_interface.NoDefault()]
    [Dorvotro.DB_interface.Key(Order = 3)]
    public int m_TParameterName_ID {
      get {
        return parameterNameId;
      }
      set {
        parameterNameId = value;
      }
    }

    private int version;

    /// <summary>
    /// Parameter values can be versioned. Way not always only 1 value is applicable. 
    /// Version decides for which volume / batch series a parameter value is applicable. 1 for print production, 2 for test production 
    /// Note: print system will refuse to send a job if the version of a parameter fails (input version 2 with parameter version 1 will refuse to submit job to color box / printer)
    /// </summary>
    [Dorvotro.DB_interface.Key(Order = 4)]
    [Dorvotro.DB_interface.NoDefault()]
    public int m_Version {
      get {
        return version;
      }
      set {
        version = value;
      }
    }

    private int log;

    /// <summary>
    /// The auto-increment log column inside the key lets the same object, kind, name, version and
    /// index be stored again as a new row, so older values are kept as history instead of being
    /// overwritten.
    /// </summary>
    [Dorvotro.DB_interface.Key(Order = 5, AutoIncrement = true)]
    [Dorvotro.DB_interface.Index("LogIndex", -1)]
    public int m_Log {
      get {
        return log;
      }
      set {
        log = value;
      }
    }

    /// <summary>
    /// Several values of one parameter use data indexes 1, 2, 3 and so on, because a value cannot
    /// hold a list.
    /// </summary>
    private int dataIndex;

    /// <summary>
    /// Data index of parameter value.
    /// Note: Do NOT use index 0. This index 0 value is not visible in database. This is used internally for keeping track of parameter volume version and entry create time.
    /// </summary>
    [Dorvotro.DB_interface.Key(Order = 6)]
    public int m_DataIndex {
      get {
        return dataIndex;
      }
      set {
        dataIndex = value;
      }
    }

    /// <summary>
    /// Every type is stored as text, and readers must convert the value using
    /// TParameterName.m_TParameterType_ID.
    /// </summary>
    private string parameterValue;

    /// <summary>
    /// Value of stored parameter
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Text()]
    public string m_Value {
      get {
        return parameterValue;
      }
      set {
        parameterValue = value;
      }
    }

    private System.Nullable<int> pairingMasterId;

    /// <summary>
    /// OPTIONAL: Pairing POSITION if pairing used.
    /// </summary>
    public System.Nullable<int> m_PairingMaster_ID {
      get {
        return pairingMasterId;
      }
      set {
        pairingMasterId = value;
      }
    }

    private System.DateTime timestamp;

    /// <summary>
    /// time stamp of record creation.
    /// Note: Do NOT use index 0. This index 0 value is not visible in database. This is used internally for keeping track of parameter volume version and entry create time.
    /// </summary>
    [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
    public System.DateTime m_Timestamp {
      get {
        return timestamp;
      }
      set {
        timestamp = value;
      }
    }

    /// <summary>
    /// No foreign key is declared here, although TActionLog references TDataSource.
    /// </summary>
    private System.Nullable<int> dataSourceId;

    /// <summary>
    /// OPTIONAL: This is used to track for parameter import from another factory to the current one. Meant to avoid long term re import of parameters
    /// that are regularily imported from another location in the world.
    /// </summary>
    public System.Nullable<int> m_TDataSource_ID {
      get {
        return dataSourceId;
      }
      set {
        dataSourceId = value;
      }
    }
  }
}
