/*
 * Holds one row of table TDeviceLinkIter as a plain data object, with no logic of its own: each
 * property only reads or writes its private backing field and does no checks, so the attributes
 * from Dorvotro.DB_interface carry every table rule. A row is keyed by the pair m_ID and
 * m_DeviceLinkGenID and points to a TDeviceLinkGen row, to TUser rows for its creator and last
 * editor, and optionally to a TLicenseLog row. Besides five file names, it stores delta-E results,
 * options, status, progress, a comment and the DLP identity and signature.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /**
     * DeviceLink iteration, represents one DeviceLink.
     * Regeneration is possible based on options.
     * An evaluation also resides in here.
     */
    [Table("TDeviceLinkIter")]
    public class LANLAVO_DeviceLinkIter
    {
        private int id;
        private int deviceLinkGenID;
        private DateTime modifyTime;
        private int? modifyUserID;
        private DateTime createTime;
        private int? createUserID;
        private string filenameTestchart;
        private string filenameCC;
        private string filenameDAT;
        private string filenameMeasurement;
        private string filenameDLProfile;
        private float? deltaEMaxValue;
        private string deltaEMaxColor;
        private float? deltaEMaxPrimValue;
        private string deltaEMaxPrimColor;
        private float? deltaEAverage;
        private float? deltaEStdDev;
        private float? deltaChAverage;
        private Db_iter_options options;
        private Db_iter_status status;
        private int progressPercent;
        private string progressErrorMsg;
        private string comment;
        private string dlpUUID;
        private string dlpSignature;
        private int? dlpLicenseID;

        /// <summary>
        /// First of the two key columns, and the only one marked AutoIncrement.
        /// </summary>
        [Key(Order = 1, AutoIncrement = true)]
        public int m_ID
        {
            get { return id; }
            set { this.id = value; }
        }
        /// <summary>
        /// Second key column and foreign key to TDeviceLinkGen.ID, with k_cascade given for both
        /// constraint arguments; NoDefault declares no column default, so a value has to come from
        /// the caller.
        /// </summary>
        [Key(Order = 2), ForeignKey("TDeviceLinkIterGen", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDeviceLinkGen", column = "ID"), NoDefault]
        public int m_DeviceLinkGenID
        {
            get { return deviceLinkGenID; }
            set { this.deviceLinkGenID = value; }
        }
        /// <summary>
        /// CURRENT_TIMESTAMP is the SQL current date and time, used when no value is written; the
        /// C# field itself starts at DateTime.MinValue.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime
        {
            get { return modifyTime; }
            set { this.modifyTime = value; }
        }
        /// <summary>
        /// Nullable, so a row can exist with no editing user recorded; a value must match a
        /// TUser.ID.
        /// </summary>
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID
        {
            get { return modifyUserID; }
            set { this.modifyUserID = value; }
        }
        /// <summary>
        /// Marked Timestamp instead of the CURRENT_TIMESTAMP default used by m_ModifyTime.
        /// </summary>
        [Timestamp]
        public DateTime m_CreateTime
        {
            get { return createTime; }
            set { this.createTime = value; }
        }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_CreateUserID
        {
            get { return createUserID; }
            set { this.createUserID = value; }
        }
        /// <summary>
        /// Each file-name column is capped at 255 characters and Required, but the setter enforces
        /// neither, so a longer or null string reaches the database layer unchanged.
        /// </summary>
        [StringLength(255), Required]
        public string m_FilenameTestchart
        {
            get { return filenameTestchart; }
            set { this.filenameTestchart = value; }
        }
        [StringLength(255), Required]
        public string m_FilenameCC
        {
            get { return filenameCC; }
            set { this.filenameCC = value; }
        }
        [StringLength(255), Required]
        public string m_FilenameDAT
        {
            get { return filenameDAT; }
            set { this.filenameDAT = value; }
        }
        [StringLength(255), Required]
        public string m_FilenameMeasurement
        {
            get { return filenameMeasurement; }
            set { this.filenameMeasurement = value; }
        }
        [StringLength(255), Required]
        public string m_FilenameDLProfile
        {
            get { return filenameDLProfile; }
            set { this.filenameDLProfile = value; }
        }
        /// <summary>
        /// The numeric delta-E results are nullable floats, so a row can be stored before any of
        /// them has a value.
        /// </summary>
        public float? m_DeltaEMaxValue
        {
            get { return deltaEMaxValue; }
            set { this.deltaEMaxValue = value; }
        }
        /// <summary>
        /// The color paired with m_DeltaEMaxValue is Required even though the value next to it may
        /// be null.
        /// </summary>
        [StringLength(255), Required]
        public string m_DeltaEMaxColor
        {
            get { return deltaEMaxColor; }
            set { this.deltaEMaxColor = value; }
        }
        public float? m_DeltaEMaxPrimValue
        {
            get { return deltaEMaxPrimValue; }
            set { this.deltaEMaxPrimValue = value; }
        }
        [StringLength(255), Required]
        public string m_DeltaEMaxPrimColor
        {
            get { return deltaEMaxPrimColor; }
            set { this.deltaEMaxPrimColor = value; }
        }
        public float? m_DeltaEAverage
        {
            get { return deltaEAverage; }
            set { this.deltaEAverage = value; }
        }
        public float? m_DeltaEStdDev
        {
            get { return deltaEStdDev; }
            set { this.deltaEStdDev = value; }
        }
        public float? m_DeltaChAverage
        {
            get { return deltaChAverage; }
            set { this.deltaChAverage = value; }
        }
        public Db_iter_options m_Options
        {
            get { return options; }
            set { this.options = value; }
        }
        [NoDefault]
        public Db_iter_status m_Status
        {
            get { return status; }
            set { this.status = value; }
        }
        /// <summary>
        /// The database default is 100, but a newly constructed object holds 0 in C# until the
        /// property is set, so the default only applies when the column is not written.
        /// </summary>
        [DefaultValue("100"), Required]
        public int m_ProgressPercent
        {
            get { return progressPercent; }
            set { this.progressPercent = value; }
        }
        [StringLength(255), Required]
        public string m_ProgressErrorMsg
        {
            get { return progressErrorMsg; }
            set { this.progressErrorMsg = value; }
        }
        [StringLength(255), Required]
        public string m_Comment
        {
            get { return comment; }
            set { this.comment = value; }
        }
        /// <summary>
        /// Unique index: two iterations can never share one UUID, and NoDefault means each insert
        /// must supply it.
        /// </summary>
        [StringLength(255), NoDefault, Required, Index(is_unique = true)]
        public string m_DLP_UUID
        {
            get { return dlpUUID; }
            set { this.dlpUUID = value; }
        }
        [StringLength(255), Required]
        public string m_DLP_Signature
        {
            get { return dlpSignature; }
            set { this.dlpSignature = value; }
        }
        /// <summary>
        /// Unique index and foreign key to TLicenseLog.ID, with k_cascade then k_restrict as
        /// constraint arguments; null leaves the iteration without a license entry.
        /// </summary>
        [Index(is_unique = true), ForeignKey("TDeviceLinkLicense", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicenseLog", column = "ID")]
        public int? m_DLP_LicenseID
        {
            get { return dlpLicenseID; }
            set { this.dlpLicenseID = value; }
        }
    }
}
