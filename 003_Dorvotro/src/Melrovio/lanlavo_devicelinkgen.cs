/*
 * Describes one stored device link configuration as a row of the TDeviceLinkGen table, with each
 * property mapped to a column through attributes from Dorvotro.DB_interface. A row carries audit
 * columns, owner links that make it the default or a named template for a user, group or dealer,
 * and links to other rows of the same table whose values or protections it follows. It also holds
 * lock bookkeeping and the printer, paper, profile and ink settings. The class only holds data and
 * declares keys, indexes and defaults.
 */
using System;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /// <summary>
    /// The same table name is the target of the two self-referencing foreign keys further down.
    /// </summary>
    [Table("TDeviceLinkGen")]
    public class LANLAVO_DeviceLinkGen
    {
        [Key()]
        public Int32 m_ID { get; set; }

        /// <summary>
        /// The modify time gets a database-side CURRENT_TIMESTAMP default, while the create time is
        /// marked with Timestamp() instead.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get; set; }

        [ForeignKey(table = "TUser", column = "ID")]
        public Int32? m_ModifyUserID { get; set; }

        [Timestamp()]
        public DateTime m_CreateTime { get; set; }
 
        [ForeignKey(table = "TUser", column = "ID")]
        public Int32? m_CreateUserID { get; set; }

        /// <summary>
        /// Position 1 of the unique index named UserGroupID. m_Name, m_IsValid and m_ProfileType
        /// take positions 2 to 4, so uniqueness covers the group together with those three columns.
        /// </summary>
        [Index("UserGroupID", 1, is_unique = true)]
        public Int32? m_UserGroupID { get; set; }

        /// <summary>
        /// The name takes position 2 in four named indexes, pairing it with the group and with each
        /// template owner column.
        /// </summary>
        [Index("TemplateForUserID", 2), Index("TemplateForGroupID", 2), Index("UserGroupID", 2), Index("TemplateForDealerID", 2)]
        [Required()]
        [StringLength(255)] 
        public String m_Name { get; set; }

        [StringLength(255)] 
        public String m_OutputName { get; set; }

        [BoolIsEnum()]
        [DefaultValue(true)]
        [Index("UserGroupID", 3)]
        public Boolean m_IsValid { get; set; }


        /// <summary>
        /// The second constraint action here is set-null, while the owner links below use cascade
        /// for both actions.
        /// </summary>
        [ForeignKey("TDeviceLinkTrackingLicensePool", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TLicensePool", column = "ID")] 
        public Int32? m_TrackingLicensePoolID { get; set; }

        public UInt32? m_TrackingLimit { get; set; }

        public DateTime? m_TrackingEndTime { get; set; }


        /// <summary>
        /// Each Default column has its own single-column unique index, so a given user, group or
        /// dealer id can appear as default owner on only one row.
        /// </summary>
        [ForeignKey("TDeviceLinkUser2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        [Index(is_unique=true)]
        public Int32? m_DefaultForUserID { get; set; }

        [ForeignKey("TDeviceLinkUserGroup2", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
        [Index(is_unique = true)]
        public Int32? m_DefaultForGroupID { get; set; }

        [ForeignKey("TDeviceLinkDealer1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [Index(is_unique = true)]
        public Int32? m_DefaultForDealerID { get; set; }


        /// <summary>
        /// The template owner columns are unique only together with m_Name at position 2, so one
        /// owner may hold several templates under different names.
        /// </summary>
        [ForeignKey("TDeviceLinkUser3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        [Index("TemplateForUserID", 1, is_unique = true)]
        public Int32? m_TemplateForUserID { get; set; }

        [ForeignKey("TDeviceLinkUserGroup3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUserGroup", column = "ID")]
        [Index("TemplateForGroupID", 1, is_unique = true)]
        public Int32? m_TemplateForGroupID { get; set; }

        [ForeignKey("TDeviceLinkDealer3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TDealer", column = "ID")]
        [Index("TemplateForDealerID", 1, is_unique = true)]
        public Int32? m_TemplateForDealerID { get; set; }


        /// <summary>
        /// Points back into TDeviceLinkGen itself, naming the row whose values this one follows.
        /// Its second action is restrict rather than cascade.
        /// </summary>
        [ForeignKey("TDeviceLinkFollowValue", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TDeviceLinkGen", column = "ID")] 

        public Int32? m_ValuesFollowTemplateID { get; set; }

        /// <summary>
        /// Kept beside the values link it belongs to; nothing here sets it.
        /// </summary>
        public DateTime? m_ValuesFollowLastTime { get; set; }

        /// <summary>
        /// Same self-reference as the values link, applied to protections.
        /// </summary>
        [ForeignKey("TDeviceLinkFollowProt", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TDeviceLinkGen", column = "ID")] 
        public Int32? m_ProtectionsFollowTemplateID { get; set; }

        public DateTime? m_ProtectionsFollowLastTime { get; set; }




        /// <summary>
        /// The lock user column has no foreign key, unlike the audit user columns above.
        /// </summary>
        public Int32? m_LockedByUserID { get; set; }
        public DateTime? m_LockedSinceTime { get; set; }
        public DateTime? m_LockedUntilTime { get; set; }
        /// <summary>
        /// Session and host are Required strings, so a row with no lock still needs values here.
        /// </summary>
        [Required, StringLength(255)] 
        public String m_LockedBySession { get; set; }
        [Required, StringLength(255)] 
        public String m_LockedByHostIP { get; set; }
        public UInt32 m_LockRefreshCount { get; set; }


        [Required, StringLength(255)] 
        public String m_PrinterName { get; set; }

        [ForeignKey("TDeviceLinkPrinter1", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TKnownPrinter", column = "ID")] 
        public Int32? m_PrinterID { get; set; }

        [Required, StringLength(255)] 
        public String m_PrintTargetName { get; set; }

        [Required, StringLength(255)] 
        public String m_PrintTargetSupplier { get; set; }

        public Int32? m_PrintTargetID { get; set; }


        [Required(), StringLength(255)] 
        [Index()] 
        public String m_PaperName { get; set; }

        /// <summary>
        /// Mirrors the printer pair above: a required paper name plus an optional link to
        /// TKnownPaper that uses set-null as its second action.
        /// </summary>
        [ForeignKey("TDeviceLinkPaperName1", Fk_constraint.k_cascade, Fk_constraint.k_set_null, table = "TKnownPaper", column = "ID")] 
        public Int32? m_PaperID { get; set; }

        [Required(), StringLength(255)] 
        public String m_DebugFlags { get; set; }

        [Required, StringLength(255)] 
        public String m_PrinterProfileName { get; set; }

        [StringLength(255)] 
        public String m_PrinterProfileCustomName { get; set; }

        [Required()]
        [StringLength(255)] 
        public String m_ICCProfileName { get; set; }

        [StringLength(255)] 
        public String m_ICCProfileCustomName { get; set; }

        [DefaultValue(Db_rendering_intent.k_relative)]
        public Db_rendering_intent m_RenderingIntent { get; set; }

        [Required()]
        [StringLength(255)]
        public String m_TestchartName { get; set; }

        public Db_devlink_options m_Options { get; set; }

        public float m_BlackStartPercent { get; set; }

        public float m_GCRLevel { get; set; }

        /// <summary>
        /// The default is given as the string "400" while the property is a float.
        /// </summary>
        [DefaultValue("400")]
        public float m_TotalInkCoverage { get; set; }

        [Index("UserGroupID", 4)]
        public Db_profile_type m_ProfileType { get; set; }

        [DefaultValue("ECI-RGB.V1.0.ICC")]
        [Required(), StringLength(255)] 
        public String m_RGBICCProfileName { get; set; }

        [DefaultValue(Db_rgb_rendering_intent.k_perceptual)]
        public Db_rgb_rendering_intent m_RGBRenderingIntent { get; set; }

        public Db_measure_mode m_MeasureMode { get; set; }

        public Db_delta_e_type m_DeltaEType { get; set; }

        /// <summary>
        /// Marked Text() instead of StringLength, so no 255-character cap is declared for the XML
        /// parameters.
        /// </summary>
        [Required()]
        [Text()]
        public String m_XmlParameters { get; set; }

        [StringLength(255)] 
        public String m_RootFolderName { get; set; }

        /// <summary>
        /// All four visibility and editability settings default to k_user_default.
        /// </summary>
        [DefaultValue(Db_devlink_settings.k_user_default)]
        public Db_devlink_settings m_OptionsVisibleByUser { get; set; }

        [DefaultValue(Db_devlink_settings.k_user_default)]
        public Db_devlink_settings m_OptionsEditableByUser { get; set; }

        [DefaultValue(Db_devlink_settings.k_user_default)]
        public Db_devlink_settings m_OptionsVisibleByDealer { get; set; }

        [DefaultValue(Db_devlink_settings.k_user_default)]
        public Db_devlink_settings m_OptionsEditableByDealer { get; set; }

        [Text()]
        [Required()]
        public String m_Description { get; set; }
    }
}
