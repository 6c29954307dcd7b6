/*
 * Describes two settings tables. Status definitions are keyed by the pair of name and kind, and a
 * second unique index named Kind pairs kind with an order marked AutoIncrement, so each kind has
 * its own presentation order. Naming conventions are keyed by kind and a priority marked
 * AutoIncrement, and each row holds one pattern alongside nullable small integer fields.
 */
using System;
using System.Web;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
[Table("TStatusDef")]
public class Ctw_StatusDef 
{
    [Key(Order = 1)]
    [StringLength(64)]
    [Required]
    public string m_Name { get; set; }

    [NoDefault]
    [Key(Order = 2)]
    [Index("Kind", 1, is_unique = true)]        
    public int m_Kind { get; set; }

    [Required]
    [StringLength(255)]
    public string m_Value { get; set; }

    /// <summary>
    /// The mask and the four SetOn/ClrOn strings are stored as plain text of up to 255 characters;
    /// nothing in this class parses them.
    /// </summary>
    [StringLength(255)]
    public string m_Mask { get; set; }
        
	[StringLength(255)]
	public string m_SetOnSet { get; set; }

	[StringLength(255)]
	public string m_SetOnClr { get; set; }

	[StringLength(255)]
	public string m_ClrOnSet { get; set; }

	[StringLength(255)]
	public string m_ClrOnClr { get; set; }

	[StringLength(255)]
	public string m_AllowModOn { get; set; }
        
    [StringLength(255)]
    public string m_Description { get; set; }

    /// <summary>
    /// Marked AutoIncrement while also forming position 2 of the unique Kind index, so the pair of
    /// kind and order must not repeat.
    /// </summary>
    [Index("Kind", 2, is_unique = true, AutoIncrement = true)]
    public int m_OrderOfPresentation { get; set; }

    /// <summary>
    /// Read mode has no DefaultValue attribute, unlike the write mode below, which is given the
    /// string "1"; as sbyte, both range from -128 to 127.
    /// </summary>
    public sbyte m_AccessModeRead { get; set; }
    [DefaultValue("1")]
    public sbyte m_AccessModeWrite { get; set; }
}


[Table("TNamingConvention")]
public class Ctw_NamingConvention
{                                                           
	[Key(Order = 1)]                                        
	[NoDefault]                                             
	public int m_Kind { get; set; }                         
	                                                        
	/// <summary>
	/// Second key part after m_Kind, so several patterns can share a kind and differ only by
	/// priority.
	/// </summary>
	[Key(Order = 2, AutoIncrement = true)]                  
	public int m_Priority { get; set; }                     
	                                                        
	[Required]                                              
	[StringLength(255)]                                     
	public string m_Pattern { get; set; }                   
 
	/// <summary>
	/// The default is given as the string "2" for an unsigned 32-bit field.
	/// </summary>
	[DefaultValue("2")]                                           
	public UInt32 m_Options {get; set;}                     
	                                                        
	/// <summary>
	/// These sbyte? fields range from -128 to 127 and are null when unset, which keeps "not set"
	/// apart from zero.
	/// </summary>
	public sbyte? m_PublicationYear { get; set; }            
                                                            
	public sbyte? m_PublicationMonth { get; set; }           
                                                            
	public sbyte? m_PublicationDay { get; set; }             
                                                            
	public sbyte? m_Newspaper { get; set; }                  
                                                            
	public sbyte? m_Edition { get; set; }                    
                                                            
	public sbyte? m_PageName { get; set; }                   
                                                            
	public sbyte? m_PagePhysNumber { get; set; }             
    
    public sbyte? m_Separation { get; set; }
                                                            
	public sbyte? m_Version { get; set; }                    
                                                            
	public sbyte? m_PlateID { get; set; }
        
    public sbyte? m_Resort { get; set; }
    
    public sbyte? m_OrdnerNumber { get; set; }
                                                            
    /// <summary>
    /// Unlike the nullable fields above, the offset is non-nullable and carries DefaultValue "1".
    /// </summary>
    [DefaultValue("1")]
	public sbyte m_VersionOffset { get; set; }              
                                                            
	[StringLength(255)]                                     
	[Required]                                              
	public string m_Description { get; set; }               
                                                            
	[StringLength(255)]                                     
	public string m_Example { get; set; }                   
}

}
