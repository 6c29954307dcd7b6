/*
 * Describes target colors and source colors. Each target color has an integer key and is marked
 * unique by the pair of color name and kind. Each source color is marked unique by the pair of
 * color name and an integer named for the target color table.
 */
using System;
using System.Web;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
    [Table("TTargetColor")]
    public class Ctw_TargetColor {
        [Key]
        public int m_ID { get; set; }

        [StringLength(255)]
        [Required]
        [Index("ColorName", 1, is_unique = true)]
        public string m_ColorName { get; set; }

        [NoDefault]
        [Index("ColorName", 2, is_unique = true)]
        public int m_Kind { get; set; }
        
     
    }
    [Table("TSourceColor")]
    public class Ctw_SourceColor {
                
        [StringLength(255)]
        [Required]
        [Index("ColorName", 1, is_unique = true)]
        public string m_ColorName { get; set; }

        [NoDefault]
        [Index("ColorName", 2, is_unique = true)]
        public int m_TTargetColor_ID { get; set; }

        
    }
}
