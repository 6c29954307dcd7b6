/*
 * Maps one row of the TCPMeasurePatchField table onto a class of plain auto-properties. Attributes
 * from Dorvotro.DB_interface carry the schema: the key, string length, a composite index, a
 * foreign key to TCPPrintObject and column defaults. The class holds no logic. Each row stores
 * eight reference channel values, four target channel values, three flags and a spot density.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.Certification
{
    [Table( "TCPMeasurePatchField" )]
    public class LANLAVO_CPMeasurePatchField
    {
        // common fields

        [Key()]
        public int m_ID { get; set; }

        [Required()]
        [StringLength( 255 )]
        [Index( "CPPrintObject_ID", 3 )]
        public String m_Name { get; set; }

        /// <summary>
        /// This is column 1 of the CPPrintObject_ID index, and is_unique is set here. m_Job_ID is
        /// column 2 and m_Name is column 3. Foreign key TCPMeasurePatchField1 points at
        /// TCPPrintObject.ID, with k_cascade given for both constraint slots.
        /// </summary>
        [NoDefault()]
        [Index( "CPPrintObject_ID", 1, is_unique = true )]
        [ForeignKey( "TCPMeasurePatchField1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, 
            table = "TCPPrintObject", column = "ID" )]
        public int m_CPPrintObject_ID { get; set; }

        [Index( "CPPrintObject_ID", 2 )]
        public int m_Job_ID { get; set; }

        // reference channel(s) fields

        [DefaultValue( Db_chan_ref_usage.k_cmyk )]
        public Db_chan_ref_usage m_RefChanUsage { get; set; }

        /// <summary>
        /// m_RefChan0 to m_RefChan7 are read together with m_RefChanUsage, which defaults to
        /// k_cmyk. This class does not fix how many of the eight slots carry data.
        /// </summary>
        [NoDefault()]
        public Single m_RefChan0 { get; set; }

        [NoDefault()]
        public Single m_RefChan1 { get; set; }

        [NoDefault()]
        public Single m_RefChan2 { get; set; }

        [NoDefault()]
        public Single m_RefChan3 { get; set; }

        [NoDefault()]
        public Single m_RefChan4 { get; set; }

        [NoDefault()]
        public Single m_RefChan5 { get; set; }

        [NoDefault()]
        public Single m_RefChan6 { get; set; }

        [NoDefault()]
        public Single m_RefChan7 { get; set; }

        // target channel(s) fields

        [DefaultValue( Db_chan_target_usage.k_lab )]
        public Db_chan_target_usage m_TargetChanUsage { get; set; }

        /// <summary>
        /// The four target slots pair with m_TargetChanUsage, whose default is k_lab.
        /// </summary>
        [NoDefault()]
        public Single m_TargetChan0 { get; set; }

        [NoDefault()]
        public Single m_TargetChan1 { get; set; }

        [NoDefault()]
        public Single m_TargetChan2 { get; set; }

        [NoDefault()]
        public Single m_TargetChan3 { get; set; }

        // flags

        [NoDefault()]
        public Boolean m_IsSkin { get; set; }

        [NoDefault()]
        public Boolean m_IsGray { get; set; }

        /// <summary>
        /// m_SpotDensityPercent below takes a default given as the string "100" rather than
        /// NoDefault, unlike the other numeric columns here.
        /// </summary>
        [NoDefault()]
        public Boolean m_IsSpot { get; set; }

        // spot info

        [DefaultValue( "100" )]
        public Single m_SpotDensityPercent { get; set; }
    }
}
