/*
 * Describes one row of TCPMeasurement: a measurement record tied to a print object and a job. It
 * holds the measuring device, the chart geometry, the certification outcome and a snapshot of the
 * proof printer, media, cutter and profile settings. It is a plain attribute-annotated class with
 * no behavior, and the DB_interface attributes declare keys, lengths, indexes and defaults.
 * Nullable properties map columns that may hold no value. These are the deadline, delta E type,
 * result, score, print object and job IDs, patch fields per line and sequence number.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.Certification
{
    [Table( "TCPMeasurement" )]
    public class LANLAVO_CPMeasurement
    {
        [Key()]
        public int m_ID { get; set; }

        /// <summary>
        /// m_MeasureID and m_MeasureHost form the composite MeasureID index, in that order. Unlike
        /// the patch-field index, it is not flagged unique.
        /// </summary>
        [Index( "MeasureID", 1 )]
        [NoDefault()]
        public int m_MeasureID { get; set; }

        [Required()]
        [Index( "MeasureID", 2 )]
        [StringLength( 255 )]
        public String m_MeasureHost { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_MeasureDeviceType { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_MeasureDeviceProperties { get; set; }

        /// <summary>
        /// Only the deadline is nullable; the finish time and finish count beside it are
        /// non-nullable with NoDefault.
        /// </summary>
        public DateTime? m_MeasureDeadlineTime { get; set; }

        [NoDefault()]
        public DateTime m_MeasureFinishedTime { get; set; }

        [NoDefault()]
        public uint m_MeasureFinishedCount { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_MeasureChartGeometryName { get; set; }

        /// <summary>
        /// Text replaces StringLength(255) here and on m_XmlCertificateResult and m_Comment, so
        /// these three strings carry no 255 length attribute.
        /// </summary>
        [Required()]
        [Text()]
        public String m_MeasureChartGeometryData { get; set; }

        /// <summary>
        /// The delta E type, result and score are nullable, so a row can be stored without any
        /// certificate outcome.
        /// </summary>
        public Db_certification_delta_e_type? m_CertificateDeltaEType { get; set; }

        public Db_certification_result? m_CertificateResult { get; set; }

        [Text()]
        public String m_XmlCertificateResult { get; set; }

        public Single? m_ScoreCertificateResult { get; set; }

        /// <summary>
        /// The default is the string CURRENT_TIMESTAMP, a SQL expression rather than a literal
        /// value.
        /// </summary>
        [DefaultValue( "CURRENT_TIMESTAMP" )]
        public DateTime m_ModificationTime { get; set; }

        [StringLength( 255 )]
        public String m_CPSerialNumber { get; set; }

        [Required()]
        [StringLength( 255 )]
        [Index()]
        public String m_OperatorName { get; set; }

        [Required()]
        [StringLength( 255 )]
        [Index()]
        public String m_ProofPrinterName { get; set; }

        /// <summary>
        /// Unlike in TCPMeasurePatchField, the print object link is a nullable int with its own
        /// single-column index. Foreign key TCPMeasurement1 targets TCPPrintObject.ID with
        /// k_cascade in both slots.
        /// </summary>
        [ForeignKey( "TCPMeasurement1", Fk_constraint.k_cascade, Fk_constraint.k_cascade,
        table = "TCPPrintObject", column = "ID" )]
        [Index()]
        public int? m_CPPrintObject_ID { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_JobName { get; set; }

        /// <summary>
        /// The job is referenced only by a nullable, indexed ID with no foreign key attribute, next
        /// to the required m_JobName string.
        /// </summary>
        [Index()]
        public int? m_Job_ID { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ClientName { get; set; }

        public int? m_PatchFieldsPerLine { get; set; }

        public int? m_ProofSequenceNumber { get; set; }

        [NoDefault()]
        public Db_certification_actions_done m_ActionsDone { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofPrintedTimeFormatted { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofPrinterSerialNumber { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofPrinterModel { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofPrinterState { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofMediaName { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofCutterName { get; set; }

        /// <summary>
        /// The cutter maximum and current levels are plain ints with NoDefault and no range
        /// attribute.
        /// </summary>
        [NoDefault()]
        public int m_ProofCutterMaxLevel { get; set; }

        [NoDefault()]
        public int m_ProofCutterCurLevel { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofORISdatName { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofCalibrationName { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofScgName { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofIccProfileNameProof { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_ProofIccProfileNameInputYmck { get; set; }

        [Required()]
        [Text()]
        public String m_Comment { get; set; }

        [Required()]
        [StringLength( 255 )]
        public String m_Originator { get; set; }
    }
}
