/*
 * Maps one row of table TCPMeasureInks as plain get/set properties. The DB_interface attributes,
 * not any code here, declare the two-part key (m_CPMeasurement_ID first, m_InkName second) and the
 * foreign key to TCPMeasurement.ID.
 */
using Dorvotro.DB_interface;

namespace Dorvotro.Certification
{
  [Dorvotro.DB_interface.Table("TCPMeasureInks")]
  public class LANLAVO_CPMeasureInks
  {
    private int _CPMeasurement_ID; 
    private string _InkName; 
    private int _InkMaxLevel; 
    private int _InkCurLevel; 
    /// <summary>
    /// This has NoDefault and no initializer, so a new instance reads 0 here until it is set, as do
    /// both level properties below.
    /// </summary>
    [NoDefault]
    [ForeignKey("TCPMeasureInks1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TCPMeasurement", column = "ID")]
    [Key(Order=1)]
    public int m_CPMeasurement_ID
    { 
      get { return _CPMeasurement_ID; } 
      set { _CPMeasurement_ID = value; } 
    } 
    [Key(Order=2)]
    [Required]
    [StringLength(255)]
    public string m_InkName
    { 
      get { return _InkName; } 
      set { _InkName = value; } 
    } 
    [NoDefault]
    public int m_InkMaxLevel
    { 
      get { return _InkMaxLevel; } 
      set { _InkMaxLevel = value; } 
    } 
    [NoDefault]
    public int m_InkCurLevel
    { 
      get { return _InkCurLevel; } 
      set { _InkCurLevel = value; } 
    } 
  }
}
