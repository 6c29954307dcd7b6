/*
 * Describes one row of the TUser table: login credentials, audit columns, login and denial
 * bookkeeping, an alternative password with its expiry and mailing record, account expiration
 * settings, dealer and group links, and contact and profile text. The class holds no logic. The
 * Dorvotro.DB_interface attributes on each property declare lengths, required columns, indexes,
 * defaults and foreign keys. Db_user_privileges, Db_user_expire_type and Db_user_denied_reason
 * supply typed values for three columns.
 */
using System;
using System.Linq;
using Dorvotro.DB_interface;

namespace Melrovio
{
    // TUser
    [Table("TUser")]
    public class LANLAVO_User
    {
        // Data section

        [Dorvotro.DB_interface.Key]
        public int m_ID { get; set; }

        /// <summary>
        /// Marked with a unique index, so no two rows may share a login name; limited to 255
        /// characters.
        /// </summary>
        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Index(is_unique = true)]
        [Dorvotro.DB_interface.Required]
        public string m_LoginName { get; set; }

        /// <summary>
        /// Limited to 60 characters and marked with the Password attribute; m_ALTPWD has the same
        /// length limit but no Password attribute.
        /// </summary>
        [Dorvotro.DB_interface.StringLength(60)]
        [Dorvotro.DB_interface.Required]
        [Dorvotro.DB_interface.Password]
        public string m_Password { get; set; }

        [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
        public System.DateTime m_ModifyTime { get; set; }

        /// <summary>
        /// Nullable, unlike the time columns beside it; both audit user IDs reference TUser.ID with
        /// no constraint name or cascade rules given.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
        public int? m_ModifyUserID { get; set; }

        [Dorvotro.DB_interface.Timestamp]
        public System.DateTime m_CreateTime { get; set; }

        [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
        public int? m_CreateUserID { get; set; }

        public Db_user_privileges m_UserPrivileges { get; set; }

        public uint m_Flags { get; set; }

        /// <summary>
        /// Declared as a required string of up to 255 characters, not as a boolean.
        /// </summary>
        [Dorvotro.DB_interface.Required]
        [Dorvotro.DB_interface.StringLength(255)]
        public string m_IsTestAccount { get; set; }

        /// <summary>
        /// Foreign key named TUserGroup2 to TUserGroup.ID, with cascade as its first constraint and
        /// restrict as its second; nullable, so a user may have no default group.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey("TUserGroup2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_restrict, table = "TUserGroup", column = "ID")]
        public int? m_DefaultGroupID { get; set; }

        public System.DateTime? m_FirstLoginTime { get; set; }

        public System.DateTime? m_LastLoginTime { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_LastLoginHost { get; set; }

        public uint m_ConcurrentLogins { get; set; }

        public uint m_LoginCount { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_RejectLoginMessage { get; set; }

        /// <summary>
        /// Current failed-login counter, host and time; the m_OldFailed fields below repeat the
        /// same three types as a second set.
        /// </summary>
        public uint m_FailedLoginCount { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_FailedLoginHost { get; set; }

        public System.DateTime? m_FailedLoginTime { get; set; }

        public uint m_OldFailedLoginCount { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_OldFailedLoginHost { get; set; }

        public System.DateTime? m_OldFailedLoginTime { get; set; }

        public System.DateTime? m_PWDLastChange { get; set; }

        [Dorvotro.DB_interface.StringLength(60)]
        public string m_ALTPWD { get; set; }

        public System.DateTime? m_ALTPWDExpireTime { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_ALTPWDMailedTo { get; set; }

        public System.DateTime? m_ALTPWDMailedTime { get; set; }

        public System.DateTime? m_ExpirationTime { get; set; }

        /// <summary>
        /// Nullable Db_user_expire_type paired with m_ExpirationPeriodValue, an unsigned count that
        /// cannot itself be null.
        /// </summary>
        public Db_user_expire_type? m_ExpirationPeriodType { get; set; }

        public uint m_ExpirationPeriodValue { get; set; }

        /// <summary>
        /// Two denial counters, a total and a count, followed by the host, time and
        /// Db_user_denied_reason of a denial; all but the counters are nullable.
        /// </summary>
        public uint m_DeniedLoginTotal { get; set; }

        public uint m_DeniedLoginCount { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_DeniedLoginHost { get; set; }

        public System.DateTime? m_DeniedLoginTime { get; set; }

        public Db_user_denied_reason? m_DeniedLoginReason { get; set; }

        /// <summary>
        /// m_IsDealerID and m_HomeDealerID both reference TDealer.ID through separately named keys,
        /// TUserDealer1 and TUserDealer2, each with cascade then restrict, so the two columns can
        /// point at different dealers.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey("TUserDealer1", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_restrict, table = "TDealer", column = "ID")]
        public int? m_IsDealerID { get; set; }


        [Dorvotro.DB_interface.ForeignKey("TUserDealer2", Dorvotro.DB_interface.Fk_constraint.k_cascade, Dorvotro.DB_interface.Fk_constraint.k_restrict, table = "TDealer", column = "ID")]
        public int? m_HomeDealerID { get; set; }

        /// <summary>
        /// Nullable unsigned value, so having no limit is distinct from a limit of zero.
        /// </summary>
        public uint? m_ClickLimit { get; set; }


        /// <summary>
        /// The contact and profile strings from here to m_PostLoginMessage are each capped at 255
        /// characters and marked Required, except m_PrefLanguage (32 characters) and
        /// m_EMailNotifyBranch and m_EvaluationToolURL, which are not marked Required.
        /// </summary>
        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_CompanyName { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Department { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_CompanyName2 { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Salutation { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_FirstName { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_LastName { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Country { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_State { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_PostalCode { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Town { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Street { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_AddressSupplement { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_eMail { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_FonNumber { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_FaxNumber { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_MobileNumber { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_Description { get; set; }

        [Dorvotro.DB_interface.StringLength(32)]
        [Dorvotro.DB_interface.Required]
        public string m_PrefLanguage { get; set; }

        /// <summary>
        /// Carries a DefaultValue attribute instead of Required, unlike its neighbours.
        /// </summary>
        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.DefaultValue("")]
        public string m_EMailNotifyBranch { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_CertWebUserID { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_SelfRegLicenseCode { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        public string m_EvaluationToolURL { get; set; }

        [Dorvotro.DB_interface.StringLength(255)]
        [Dorvotro.DB_interface.Required]
        public string m_PostLoginMessage { get; set; }

        /// <summary>
        /// Marked Text instead of StringLength, so no 255-character cap is declared for this
        /// column.
        /// </summary>
        [Dorvotro.DB_interface.Text]
        [Dorvotro.DB_interface.Required]
        public string m_XmlParameters { get; set; }
    }



}
