namespace Dorvotro.ColorTunerWeb
{
  /// <summary>
  /// This table defines the names, data types, defaults and options of all parameters.
  /// IMPORTANT: 
  /// In general: Do not directly modify tables unless you really know what you do!
  /// Use existing stored procedures in scripts to modify content! Some operations also changes other
  /// tables if logging requirements are available. Direct access may avoid inserting logs.
  /// </summary>
  [Dorvotro.DB_interface.Table("TParameterName")]
  public class Ctw_ParameterName {

    private int id;

    [Dorvotro.DB_interface.Key()]
    public int m_ID {
      get {
        return id;
      }
      set {
        id = value;
      }
    }

    /// <summary>
    /// The unique index "Kind" covers kind and name, so a name is unique only within one kind.
    /// </summary>
    private int kind;

    /// <summary>
    /// Link to parameter kind.
    /// </summary>
    [Dorvotro.DB_interface.NoDefault()]
    [Dorvotro.DB_interface.Index("Kind", 1, is_unique = true)]
    public int m_Kind {
      get {
        return kind;
      }
      set {
        kind = value;
      }
    }

    private string name;

    /// <summary>
    /// The application uses this name for parameter access in software.
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Index("Kind", 2)]
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_Name {
      get {
        return name;
      }
      set {
        name = value;
      }
    }

    private int parameterTypeId;

    /// <summary>
    /// Data type of this parameter.
    /// 0 = Integer
    /// 1 = String
    /// 2 = Double
    /// </summary>
    public int m_TParameterType_ID {
      get {
        return parameterTypeId;
      }
      set {
        parameterTypeId = value;
      }
    }

    /// <summary>
    /// This is unsigned because bit 31 (0x80000000) is a flag and would make a signed int negative.
    /// Example: 0x40000001 allows negative values and hides the parameter in the GUI.
    /// </summary>
    private uint options;

    /// <summary>
    /// Enumeration of options for parameter. Note: This is a bitmask type result.
    /// Note: 2^30 is reserved for auto conversion from pre 4.0 to 4.0 or later common drive GUI.
    /// 0 (0x1) = Allows negative values
    /// 1 (0x2) = Do not allow create empty values (default is allow creating empty values)
    /// 2 (0x4) = Accepts an empty value - For TIME values this means that empty values are accepted as 00:00:00
    /// 3 (0x8) = Create only. Avoids erasing a value if read back times are outdated and the value already exists.
    /// 5 (0x20) = Allow erase. A value empty is readback as empty or NULL string. Update on this value is only available if this flag is present.
    /// 30 (0x40000000) = Do NOT show this parameter in GUI
    /// 31 (0x80000000) = Parameter data type is a time value! AND Hide this parameter when in simple (general or settings) GUI modes - this is an auto conversion for settings GUI mode.
    /// </summary>
    public uint m_Options {
      get {
        return options;
      }
      set {
        options = value;
      }
    }

    /// <summary>
    /// Required, so a default must be stored even when the real value may be null; such parameters
    /// also need option bit 2 (0x4).
    /// </summary>
    private string defaultValue;

    /// <summary>
    /// Stores default value if this parameter is missing.
    /// Note: This default MUST have a value. Even if the parameter value is actually NULL.
    /// If the actual parameter value could be NULL then add option 2^2 to the options!
    /// In the GUI another fault (if nothing can be loaded) is "x"
    /// </summary>
    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Text()]
    public string m_DefaultValue {
      get {
        return defaultValue;
      }
      set {
        defaultValue = value;
      }
    }

    private string description;

    [Dorvotro.DB_interface.StringLength(255)]
    public string m_Description {
      get {
        return description;
      }
      set {
        description = value;
      }
    }

    /// <summary>
    /// The default of 3 sets both bit0 and bit1, so a new parameter is readable both as a custom
    /// job parameter and always.
    /// </summary>
    private sbyte accessModeRead;

    /// <summary>
    /// Read rule of this parameter. A job parameter is used for parameter steering if access mode is set to:
    ///      bit0 = Available as custom job parameter (customer can set value for job) - Note: Also requires the printer job parameter + workflow-type parameter + workflow-node parameter to have a value that can be overwritten!
    ///      bit1 = Always available - all system, printer, workflow type, workflow node and job parameter are used.
    /// 
    /// </summary>
    [Dorvotro.DB_interface.DefaultValue("3")]
    public sbyte m_AccessModeRead {
      get {
        return accessModeRead;
      }
      set {
        accessModeRead = value;
      }
    }

    /// <summary>
    /// The default of 3 sets bit0 and bit1; bit1 is only valid together with bit0.
    /// </summary>
    private sbyte accessModeWrite;

    /// <summary>
    /// Write rule for this parameter. A job parameter can be modified by custom user api if access mode is set to:
    ///      bit0 = Available as custom job parameter (customer can set value for job) - Note: This is the same as ReadBit0 because anyone that can write must be able to read first. However read must not always means that anyone that can read can also write!!
    ///      bit1 = Available for anyone, but cannot be modified once the job has started printing. Must have bit0 set.
    /// </summary>
    [Dorvotro.DB_interface.DefaultValue("3")]
    public sbyte m_AccessModeWrite {
      get {
        return accessModeWrite;
      }
      set {
        accessModeWrite = value;
      }
    }

    /// <summary>
    /// A higher value places the parameter higher in the GUI table, so for example 10 appears above
    /// 2.5.
    /// </summary>
    private float orderOfPresentation;

    /// <summary>
    /// Specifies the order of presentation for parameters
    /// in the GUI tables. The higher the more to the top
    /// of the table it will appear.The lower the
    /// closer to the bottom it will appear.
    /// PLEASE NOTE: PARAMETER NOT OFTEN MODIFIED. ALSO HAS
    /// NO BIG MEANING IN MOST SOFTWARE.
    /// </summary>
    public float m_OrderOfPresentation {
      get {
        return orderOfPresentation;
      }
      set {
        orderOfPresentation = value;
      }
    }

    private string allowModCondition;

    /// <summary>
    /// This field is not translated and will be obsolete in future releases. Please keep it blank.
    ///   Constraints the value for a parameter to a value range, a set of values or a condition.
    /// </summary>
    [Dorvotro.DB_interface.StringLength(255)]
    public string m_AllowModCondition {
      get {
        return allowModCondition;
      }
      set {
        allowModCondition = value;
      }
    }

    private string helpText;

    [Dorvotro.DB_interface.Required()]
    [Dorvotro.DB_interface.Text()]
    public string m_HelpText {
      get {
        return helpText;
      }
      set {
        helpText = value;
      }
    }
  }
}
