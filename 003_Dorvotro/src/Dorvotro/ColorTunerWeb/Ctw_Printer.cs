/*
 * Maps one row of the TPrinter table onto a plain object. Each public m_ property passes values
 * straight to and from a private field. The attributes from DB_interface declare each column's
 * key, length, required flag, index membership and default. No property checks its value, so a
 * null assigned to a [Required] string stays in the object until whatever reads these attributes
 * acts on it.
 */
using System;
using System.Data.Common;

using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
  [Table("TPrinter")]
  public class Ctw_Printer
  {
    /// <summary>
    /// Empty constructor: until assigned, numbers are 0, strings and nullable dates are null, and
    /// modifyTime is DateTime.MinValue.
    /// </summary>
    public Ctw_Printer()
    {
    }
    
    [Key]
    public int
      m_ID
    {
      get {return id;}
      set {id = value;}
    }
    
    /// <summary>
    /// The default is the SQL expression text CURRENT_TIMESTAMP, not a C# value, so a new object
    /// still reports DateTime.MinValue here.
    /// </summary>
    [DefaultValue("CURRENT_TIMESTAMP")]
    public DateTime
      m_ModifyTime
    {
      get {return modifyTime;}
      set {modifyTime = value;}
    }
    
    [StringLength(255)]
    [Required]
    [Index("Manufacturer", 1, is_unique = true)]
    public string
      m_Manufacturer
    {
      get {return manufacturer;}
      set {manufacturer = value;}
    }
    
    /// <summary>
    /// Position 2 of the index named Manufacturer, whose unique flag sits on m_Manufacturer at
    /// position 1. The index therefore declares the pair manufacturer plus serial number unique,
    /// and the serial number itself is not [Required].
    /// </summary>
    [StringLength(78)]
    [Index("Manufacturer", 2)]
    public string
      m_SerialNumber
    {
      get {return serialNumber;}
      set {serialNumber = value;}
    }
    
    [StringLength(255)]
    [Required]
    public string
      m_Model
    {
      get {return model;}
      set {model = value;}
    }
    
    /// <summary>
    /// Device kind opens two separate unique indexes, DeviceName and DisplayName. As declared, the
    /// same device name or display name may repeat under different kinds but not twice within one
    /// kind.
    /// </summary>
    [Index("DeviceName", 1, is_unique = true)]
    [Index("DisplayName", 1, is_unique = true)]
    [DefaultValue(Db_printer_device_kind.k_printer)]
    public Db_printer_device_kind
      m_DeviceKind
    {
      get {return deviceKind;}
      set {deviceKind = value;}
    }
    
    [Index("DeviceName", 2)]
    [StringLength(255)]
    [Required]
    public string
      m_DeviceName
    {
      get {return deviceName;}
      set {deviceName = value;}
    }
    
    [Index("DisplayName", 2)]
    [StringLength(255)]
    [Required]
    public string
      m_DisplayName
    {
      get {return displayName;}
      set {displayName = value;}
    }
    
    [Required]
    [Text]
    public string
      m_Description
    {
      get {return description;}
      set {description = value;}
    }
    
    /// <summary>
    /// Unlike m_DeviceKind, this enum-typed column declares no default value.
    /// </summary>
    [NoDefault]
    public Db_printer_capabilities
      m_Capabilities
    {
      get {return capabilities;}
      set {capabilities = value;}
    }
    
    [Timestamp]
    public DateTime?
      m_LastPrintStartTime
    {
      get {return lastPrintStartTime;}
      set {lastPrintStartTime = value;}
    }

    public DateTime?
      m_CalibrationStartTime
    {
      get {return calibrationStartTime;}
      set {calibrationStartTime = value;}
    }
    
    public DateTime?
      m_CalibrationAliveTime
    {
      get {return calibrationAliveTime;}
      set {calibrationAliveTime = value;}
    }
    
    public DateTime?
      m_CalibrationEndTime
    {
      get {return calibrationEndTime;}
      set {calibrationEndTime = value;}
    }
    
    public int?
      m_CalibrationWorkflowTypeID
    {
      get {return calibrationWorkflowTypeID;}
      set {calibrationWorkflowTypeID = value;}
    }
    
    private int id;
    private DateTime modifyTime;
    private string manufacturer;
    private string serialNumber;
    private string model;
    private Db_printer_device_kind deviceKind;
    private string deviceName;
    private string displayName;
    private string description;
    private Db_printer_capabilities capabilities;
    private DateTime? lastPrintStartTime = null;
    private DateTime? calibrationStartTime = null;
    private DateTime? calibrationAliveTime = null;
    private DateTime? calibrationEndTime = null;
    private int? calibrationWorkflowTypeID = null;
  }
}
