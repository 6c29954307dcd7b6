/*
 * Maps one row of table TCPMeasureValue, keyed by a measurement ID plus a patch-field ID, each
 * also declared as a foreign key with k_cascade passed for both constraint arguments. Four plain
 * float channels hold the raw values, alongside m_ChanUsage, and nullable floats hold the delta
 * figures and tolerances. Every accessor reads or writes its backing field directly, with no
 * checks.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.Certification
{
  [Dorvotro.DB_interface.Table("TCPMeasureValue")]
  public class LANLAVO_CPMeasureValue
  {
    private int _CPMeasurement_ID; 
    private int _CPMeasurePatchField_ID; 
    private Db_chan_target_usage _ChanUsage; 
    private float _Chan0; 
    private float _Chan1; 
    private float _Chan2; 
    private float _Chan3; 
    private float? _Density; 
    private float? _DeltaE; 
    private float? _DeltaE94; 
    private float? _DeltaE2000; 
    private float? _DeltaEcmc_1_1; 
    private float? _DeltaEcmc_2_1; 
    private float? _DeltaHue; 
    private float? _DeltaChroma; 
    private float? _DeltaChromaGray; 
    private float? _DeltaEToleranceOK; 
    private float? _DeltaEToleranceWarn; 
    private float? _DeltaHueToleranceOK; 
    private float? _DeltaHueToleranceWarn; 
    [NoDefault]
    [ForeignKey("TCPMeasureValue1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TCPMeasurement", column = "ID")]
    [Key(Order=1)]
    public int m_CPMeasurement_ID
    { 
      get { return _CPMeasurement_ID; } 
      set { _CPMeasurement_ID = value; } 
    } 
    /// <summary>
    /// This is the second key part, and it also carries its own Index attribute, separate from the
    /// composite key that leads with m_CPMeasurement_ID.
    /// </summary>
    [Key(Order=2)]
    [NoDefault]
    [Index]
    [ForeignKey("TCPMeasureValue2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TCPMeasurePatchField", column = "ID")]
    public int m_CPMeasurePatchField_ID
    { 
      get { return _CPMeasurePatchField_ID; } 
      set { _CPMeasurePatchField_ID = value; } 
    } 
    /// <summary>
    /// The attribute is metadata only: a new instance holds default(Db_chan_target_usage) in
    /// _ChanUsage, which equals k_lab only if k_lab is the enum's zero value.
    /// </summary>
    [DefaultValue(Db_chan_target_usage.k_lab)]
    public Db_chan_target_usage m_ChanUsage
    { 
      get { return _ChanUsage; } 
      set { _ChanUsage = value; } 
    } 
    /// <summary>
    /// The channels are non-nullable, so an unset channel reads as 0f and cannot be told apart from
    /// a stored zero.
    /// </summary>
    [NoDefault]
    public float m_Chan0
    { 
      get { return _Chan0; } 
      set { _Chan0 = value; } 
    } 
    [NoDefault]
    public float m_Chan1
    { 
      get { return _Chan1; } 
      set { _Chan1 = value; } 
    } 
    [NoDefault]
    public float m_Chan2
    { 
      get { return _Chan2; } 
      set { _Chan2 = value; } 
    } 
    [NoDefault]
    public float m_Chan3
    { 
      get { return _Chan3; } 
      set { _Chan3 = value; } 
    } 
    /// <summary>
    /// From here on the values are float?, so null marks an absent figure, distinct from 0f.
    /// </summary>
    public float? m_Density
    { 
      get { return _Density; } 
      set { _Density = value; } 
    } 
    [Index]
    public float? m_DeltaE
    { 
      get { return _DeltaE; } 
      set { _DeltaE = value; } 
    } 
    [Index]
    public float? m_DeltaE94
    { 
      get { return _DeltaE94; } 
      set { _DeltaE94 = value; } 
    } 
    [Index]
    public float? m_DeltaE2000
    { 
      get { return _DeltaE2000; } 
      set { _DeltaE2000 = value; } 
    } 
    [Index]
    public float? m_DeltaEcmc_1_1
    { 
      get { return _DeltaEcmc_1_1; } 
      set { _DeltaEcmc_1_1 = value; } 
    } 
    [Index]
    public float? m_DeltaEcmc_2_1
    { 
      get { return _DeltaEcmc_2_1; } 
      set { _DeltaEcmc_2_1 = value; } 
    } 
    [Index]
    public float? m_DeltaHue
    { 
      get { return _DeltaHue; } 
      set { _DeltaHue = value; } 
    } 
    [Index]
    public float? m_DeltaChroma
    { 
      get { return _DeltaChroma; } 
      set { _DeltaChroma = value; } 
    } 
    [Index]
    public float? m_DeltaChromaGray
    { 
      get { return _DeltaChromaGray; } 
      set { _DeltaChromaGray = value; } 
    } 
    /// <summary>
    /// Unlike the delta columns above, the four tolerance properties carry no Index attribute.
    /// </summary>
    public float? m_DeltaEToleranceOK
    { 
      get { return _DeltaEToleranceOK; } 
      set { _DeltaEToleranceOK = value; } 
    } 
    public float? m_DeltaEToleranceWarn
    { 
      get { return _DeltaEToleranceWarn; } 
      set { _DeltaEToleranceWarn = value; } 
    } 
    public float? m_DeltaHueToleranceOK
    { 
      get { return _DeltaHueToleranceOK; } 
      set { _DeltaHueToleranceOK = value; } 
    } 
    public float? m_DeltaHueToleranceWarn
    { 
      get { return _DeltaHueToleranceWarn; } 
      set { _DeltaHueToleranceWarn = value; } 
    } 
  }
}
