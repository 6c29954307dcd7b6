/*
 * Holds one row of TDeviceLinkLog, recording an operation on a device link generation together
 * with three free-text details, progress, an optional iteration and the client host. As in the
 * other entities here, each property only forwards to its backing field.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /**
     * A log entry.
     */
    [Table("TDeviceLinkLog")]
    public class LANLAVO_DeviceLinkLog
    {
        private int id;
        private int deviceLinkGenID;
        private DateTime modifyTime;
        private int? modifyUserID;
        private DateTime createTime;
        private int? createUserID;
        private Db_link_log_operation operation;
        private string opDetail1;
        private string opDetail2;
        private string opDetail3;
        private int progressPercent;
        private string progressErrorMsg;
        private int? deviceLinkIterID;
        private string clientHostIP;
        private string clientHostName;

        /// <summary>
        /// Single key column, without the AutoIncrement flag used in TDeviceLinkIter.
        /// </summary>
        [Key]
        public int m_ID
        {
            get { return id; }
            set { this.id = value; }
        }
        /// <summary>
        /// Indexed for lookups by generation, but, unlike in LANLAVO_DeviceLinkIter, not declared
        /// as a foreign key.
        /// </summary>
        [Index, NoDefault]
        public int m_DeviceLinkGenID
        {
            get { return deviceLinkGenID; }
            set { this.deviceLinkGenID = value; }
        }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime
        {
            get { return modifyTime; }
            set { this.modifyTime = value; }
        }
        [ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID
        {
            get { return modifyUserID; }
            set { this.modifyUserID = value; }
        }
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
        [NoDefault]
        public Db_link_log_operation m_Operation
        {
            get { return operation; }
            set { this.operation = value; }
        }
        /// <summary>
        /// The detail columns are marked Text rather than StringLength(255), so they carry no
        /// 255-character cap.
        /// </summary>
        [Text, Required]
        public string m_OpDetail1
        {
            get { return opDetail1; }
            set { this.opDetail1 = value; }
        }
        [Text, Required]
        public string m_OpDetail2
        {
            get { return opDetail2; }
            set { this.opDetail2 = value; }
        }
        [Text, Required]
        public string m_OpDetail3
        {
            get { return opDetail3; }
            set { this.opDetail3 = value; }
        }
        /// <summary>
        /// Same default of 100 as in TDeviceLinkIter, but not marked Required here.
        /// </summary>
        [DefaultValue("100")]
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
        /// <summary>
        /// Foreign key to TDeviceLinkIter.ID with k_cascade and k_set_null; the int? type is what
        /// allows the column to hold null.
        /// </summary>
        [Index, ForeignKey("DeviceLinkLogIter", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TDeviceLinkIter", column = "ID")]
        public int? m_DeviceLinkIterID
        {
            get { return deviceLinkIterID; }
            set { this.deviceLinkIterID = value; }
        }
        /// <summary>
        /// Neither host column is Required, unlike most strings in these entities.
        /// </summary>
        [StringLength(255)]
        public string m_ClientHostIP
        {
            get { return clientHostIP; }
            set { this.clientHostIP = value; }
        }
        [StringLength(255)]
        public string m_ClientHostName
        {
            get { return clientHostName; }
            set { this.clientHostName = value; }
        }
    }
}
