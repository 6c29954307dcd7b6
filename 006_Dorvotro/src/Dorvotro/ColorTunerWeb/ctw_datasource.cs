/*
 * Describes two tables through attributes. The first holds data sources, each with an integer key
 * and a name marked unique. The second holds full names, keyed by the pair of a name and a table
 * ID. Both classes hold only auto-properties, so no checks run here.
 */
using System;
using System.Web;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
	[Table("TDataSource")]
    public class Ctw_DataSource
    {
        [Key]
        public int m_ID { get; set; }

        [StringLength(255)]
        [Index(is_unique = true)]
        [Required]
        public string m_Name { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_Connection { get; set; }
        
        [Required]
        [StringLength(255)]
        public string m_Comment { get; set; }        

    }    

    
    [Table("TFullNames")]
    public class Ctw_FullNames {
        [Required]
        [Key(Order = 1)]
        [StringLength(255)]
        public string m_Name { get; set; }
                        
        /// <summary>
        /// Second part of the composite key, after m_Name at order 1.
        /// </summary>
        [NoDefault]
        [Key(Order = 2)]
        public int m_TableID {get;set;}
                        
        [StringLength(255)]
        [Required]
        public string m_FullName { get; set; }
                
        [StringLength(255)]
        [Required]
        public string m_Comment { get; set; }        
    }
}
