/*
 * Holds one row of TLicensePool: counts of free clicks, flatrates and trackings, a
 * costly-operations value, a description and a signature, each property again only forwarding to
 * its field.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /**
     * License pool, contains amount of free flatrates etc.
     * Can be assigned to other user, if user signs,
     * a TLicenseFlatrate entry will be generated.
     */
    [Table("TLicensePool")]
    public class LANLAVO_LicensePool
    {
        private int id;
        private DateTime modifyTime;
        private int? modifyUserID;
        private DateTime createTime;
        private int? createUserID;
        private Db_license_costly_ops costlyOps;
        private uint clicksFree;
        private uint flatratesFree;
        private uint trackingsFree;
        private string description;
        private string signature;

        /// <summary>
        /// Single key column, with no AutoIncrement flag.
        /// </summary>
        [Key]
        public int m_ID
        {
            get { return id; }
            set { this.id = value; }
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
        /// <summary>
        /// Uses NoDefault where the other entities mark their create time with Timestamp, so a
        /// value has to come from the caller.
        /// </summary>
        [NoDefault]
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
        public Db_license_costly_ops m_CostlyOps
        {
            get { return costlyOps; }
            set { this.costlyOps = value; }
        }
        /// <summary>
        /// The counts are uint, so they never go negative; subtracting past zero without a check
        /// wraps instead, for example 0u - 1 gives 4294967295.
        /// </summary>
        public uint m_ClicksFree
        {
            get { return clicksFree; }
            set { this.clicksFree = value; }
        }
        public uint m_FlatratesFree
        {
            get { return flatratesFree; }
            set { this.flatratesFree = value; }
        }
        public uint m_TrackingsFree
        {
            get { return trackingsFree; }
            set { this.trackingsFree = value; }
        }
        [StringLength(255), Required]
        public string m_Description
        {
            get { return description; }
            set { this.description = value; }
        }
        /// <summary>
        /// Required and capped at 255 characters, like m_Description above it.
        /// </summary>
        [StringLength(255), Required]
        public string m_Signature
        {
            get { return signature; }
            set { this.signature = value; }
        }
    }
}
