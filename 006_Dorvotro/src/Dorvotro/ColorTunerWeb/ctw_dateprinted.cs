/*
 * Describes four tables set out as a chain: publication dates, newspapers, editions and pages,
 * each lower one carrying an integer named after the table above it. Composite indexes are formed
 * by giving two properties the same index name with positions 1 and 2, so the upper ID comes first
 * and the name or pagination second. Three of the four classes also carry a nullable data source
 * ID, so a row may have none.
 */
using System;
using System.Web;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TPublicationDate")]
    public class Ctw_PublicationDate
    {
        [Key]
        public int m_ID {get;set;}
        
        [Index(is_unique = true)]
        [Date]
        public DateTime? m_PublicationDate { get; set; }
                        
        [StringLength(255)]
        public string m_Comment {get;set;}
    }


    [Table("TNewspaper")]
    public class Ctw_Newspaper
    {                    
        [Key]
        public int m_ID { get; set; }
        
        /// <summary>
        /// Position 1 of index TPublicationDate_ID, paired with m_Name at position 2; with
        /// is_unique set, it is the pair of date ID and name that is marked unique, not either one
        /// alone.
        /// </summary>
        [Index("TPublicationDate_ID", 1, is_unique = true)]
        [NoDefault]
        public int m_TPublicationDate_ID { get; set; }
        
        [Index("TPublicationDate_ID", 2, is_unique = true)]
        [StringLength(255)]
        [Required]
        public string m_Name { get; set; }
        
        /// <summary>
        /// Order numbers are marked unique on their own, across all rows rather than within one
        /// date.
        /// </summary>
        [Index(is_unique = true)]
        [StringLength(255)]
        public string m_OrderNumber { get; set; }
        
        [StringLength(255)]
        public string m_Comment { get; set; }
        
        public int? m_TDataSource_ID { get; set; }
    }


    [Table("TEdition")]
    public class Ctw_Edition {
        [Key]
        public int m_ID { get; set; }

        [Index("TNewspaper_ID", 1, is_unique = true)]
        [NoDefault]
        public int m_TNewspaper_ID { get; set; }
        
        [StringLength(255)]
        [Required]
        [Index("TNewspaper_ID", 2)]
        public string m_Name { get; set; }

        [StringLength(255)]
        [Index(is_unique = true)]
        public string m_OrderNumber { get; set; }

        /// <summary>
        /// Both sizes are nullable floats, so an edition may leave its final format unset rather
        /// than storing zero.
        /// </summary>
        public float? m_FinalWidth { get; set; }
        public float? m_FinalHeight { get; set; }

        [StringLength(255)]        
        public string m_Comment { get; set; }

        public int? m_TDataSource_ID { get; set; }

        /// <summary>
        /// This is the only property in the file with a ForeignKey attribute, naming column ID of
        /// TJob; it is nullable, so an edition need not have a job.
        /// </summary>
        [ForeignKey(table = "TJob", column = "ID")]
        [Index("JobIndex", 1)]
        public int? m_TJob_ID { get; set; }
    }
    
    
    [Table("TPage")]
    public class Ctw_Page
    {                
        [Key]
        public int m_ID { get; set; }

        /// <summary>
        /// The edition ID and the pagination string are marked unique as a pair, so the same
        /// pagination may repeat under different editions.
        /// </summary>
        [Index("TEdition_ID", 1, is_unique = true)]
        [NoDefault]
        public int m_TEdition_ID { get; set; }
        
        [Required]
        [StringLength(255)]
        [Index("TEdition_ID", 2, is_unique = true)]
        public string m_Pagination { get; set; }

        [NoDefault]
        public int m_Format { get; set; }

        /// <summary>
        /// Physical page and book number are nullable, so an unknown value stays null instead of
        /// zero.
        /// </summary>
        public int? m_PhysicalPageNumber { get; set; }
        [StringLength(128)]
        public string m_Resort { get; set; }
        public int? m_BookNumber { get; set; }
        [StringLength(255)]
        public string m_Comment { get; set; }    

        public int? m_TDataSource_ID { get; set; }
    }
}
