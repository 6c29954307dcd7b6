/*
 * Maps one row of table TUserGroup as a plain data holder, with no logic of its own. Each private
 * field backs exactly one m_ property, and the Dorvotro.DB_interface attributes on those
 * properties declare the column rules: key, lengths, required flags, defaults, indexes and foreign
 * keys. The columns fall into bookkeeping (id, internal name, valid flag, create and modify data),
 * links to a license pool and a dealer, contact and address data, and free-form text and XML
 * parameters. No member calls another, so the order of property access does not matter to this
 * class.
 */
using System;
using System.Linq;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /// <summary>
    /// Klasse in der alle Daten der "User Group" abgelegt sind.
    /// User-Groups sind primär durch Ihren „Company Name“ identifizierbar.
    /// Einer User-Group kann ein Lizenz-Pool zugeordnet sein;
    /// die Mitglieder der Gruppe sind in LANLAVO_UserGroupMembership abgelegt.
    /// </summary>
    [Table("TUserGroup")]
    public class LANLAVO_UserGroup
    {
        #region tabellenfelder =>
        /// <summary>
        /// Backing fields carry no attributes; everything the table layer needs is declared on the
        /// matching m_ property, so a new column needs both a field and an attributed property.
        /// </summary>
        int _ID;
        string _InternalName;
        bool _IsValid;
        DateTime _ModifyTime;
        Nullable<int> _ModifyUserID;
        DateTime _CreateTime;
        Nullable<int> _CreateUserID;
        Nullable<int> _LicensePoolID;
        sbyte _LicenseIsSuspended;
        Nullable<int> _CustomersOfDealerID;
        string _IdentCode;
        string _CompanyName;
        string _Department;
        string _CompanyName2;
        string _Salutation;
        string _FirstName;
        string _LastName;
        string _Country;
        string _State;
        string _PostalCode;
        string _Town;
        string _Street;
        string _AddressSupplement;
        string _eMail;
        string _FonNumber;
        string _FaxNumber;
        string _MobileNumber;
        string _Description;
        string _PrefLanguage;
        string _DeviceTypeNames;
        string _DeviceSerialNumbers;
        string _EvaluationToolURL;
        string _PostLoginMessage;
        string _MPLicenseID;
        string _ErpCode;
        string _XmlParameters;
        #endregion //tabellen felder





        #region props & indexer der tabellen felder =>
        /// <summary>
        /// m_ID is the only property marked Key here, so a group row is addressed by this single
        /// integer.
        /// </summary>
        [Key]
        public int m_ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// unique index.
        /// </summary>
        [StringLength(255)]
        [Dorvotro.DB_interface.Index(is_unique = true)]
        public string m_InternalName
        {
            get { return _InternalName; }
            set { _InternalName = value;}
        }

        /// <summary>
        /// The valid flag is marked BoolIsEnum and defaults to true, so a new group counts as valid
        /// unless set otherwise. It is also the fifth and last column of the "CompanyName" index.
        /// </summary>
        [BoolIsEnum()]
        [Dorvotro.DB_interface.DefaultValue(true)]
        [Dorvotro.DB_interface.Index("CompanyName", 5)]
        public bool m_IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }

        /// <summary>
        /// The default is given as the SQL expression CURRENT_TIMESTAMP rather than as a C# value,
        /// unlike the true default on m_IsValid.
        /// </summary>
        [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime
        {
            get { return _ModifyTime; }
            set { _ModifyTime = value; }
        }

        /// <summary>
        /// Nullable, so a row may hold no modifying user; when set it must match a TUser.ID.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
        public Nullable<int> m_ModifyUserID
        {
            get { return _ModifyUserID; }
            set { _ModifyUserID = value; }
        }
        
        /// <summary>
        /// The creation time is marked Timestamp instead of getting a CURRENT_TIMESTAMP default
        /// like m_ModifyTime.
        /// </summary>
        [Dorvotro.DB_interface.Timestamp]
        public DateTime m_CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
        public Nullable<int> m_CreateUserID
        {
            get { return _CreateUserID; }
            set { _CreateUserID = value; }
        }

        /// <summary>
        /// A named constraint with cascade then restrict, plus a unique index, so two groups are
        /// not meant to point at the same license pool. Because the id is nullable, a group may
        /// have no pool at all.
        /// </summary>
        [ForeignKey("TUserGroupLic1", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TLicensePool", column = "ID")]
        [Dorvotro.DB_interface.Index(is_unique=true)]
        public Nullable<int> m_LicensePoolID
        {
            get { return _LicensePoolID; }
            set { _LicensePoolID = value; }
        }

        /// <summary>
        /// A signed byte with no attributes, unlike the bool m_IsValid which is marked BoolIsEnum,
        /// so any sbyte value reaches the column unchanged.
        /// </summary>
        public sbyte m_LicenseIsSuspended
        {
            get { return _LicenseIsSuspended; }
            set { _LicenseIsSuspended = value; }
        }

        /// <summary>
        /// A named dealer constraint with the same cascade/restrict pair as the license pool link,
        /// but without an index. It is nullable, so a group need not belong to a dealer.
        /// </summary>
        [ForeignKey("TUserGroupDealer1", Fk_constraint.k_cascade, Fk_constraint.k_restrict, table = "TDealer", column = "ID")]
        public Nullable<int> m_CustomersOfDealerID
        {
            get { return _CustomersOfDealerID; }
            set { _CustomersOfDealerID = value; }
        }

        /// <summary>
        /// Required, but unlike m_InternalName it has no unique index, so duplicate codes are not
        /// blocked by this declaration.
        /// </summary>
        [Required()]
        [StringLength(255)]
        public string m_IdentCode
        {
            get { return _IdentCode; }
            set { _IdentCode = value; }
        }
        /// <summary>
        /// first part of the composite "CompanyName" index
        /// (company name, department, country, town, valid flag).
        /// </summary>
        [StringLength(140)]
        [Required()]
        [Dorvotro.DB_interface.Index("CompanyName",1)]
        public string m_CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        /// <summary>
        /// Second column of the "CompanyName" index and limited to 60 characters. The indexed text
        /// columns are 140, 60, 70 and 70 characters long rather than the usual 255.
        /// </summary>
        [StringLength(60)]
        [Required()]
        [Dorvotro.DB_interface.Index("CompanyName",2)]
        public string m_Department
        {
            get { return _Department; }
            set { _Department = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_CompanyName2
        {
            get { return _CompanyName2; }
            set { _CompanyName2 = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_Salutation
        {
            get { return _Salutation; }
            set { _Salutation = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// Third column of the "CompanyName" index, limited to 70 characters.
        /// </summary>
        [StringLength(70)]
        [Required()]
        [Dorvotro.DB_interface.Index("CompanyName",3)]
        public string m_Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_State
        {
            get { return _State; }
            set { _State = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }

        /// <summary>
        /// Fourth column of the "CompanyName" index, also limited to 70 characters; m_IsValid
        /// follows it as the fifth.
        /// </summary>
        [StringLength(70)]
        [Required()]
        [Dorvotro.DB_interface.Index("CompanyName",4)]
        public string m_Town
        {
            get { return _Town; }
            set { _Town = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_Street
        {
            get { return _Street; }
            set { _Street = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_AddressSupplement
        {
            get { return _AddressSupplement; }
            set { _AddressSupplement = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_eMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_FonNumber
        {
            get { return _FonNumber; }
            set { _FonNumber = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_FaxNumber
        {
            get { return _FaxNumber; }
            set { _FaxNumber = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Limited to 32 characters, much shorter than the other contact fields.
        /// </summary>
        [StringLength(32)]
        [Required()]
        public string m_PrefLanguage
        {
            get { return _PrefLanguage; }
            set { _PrefLanguage = value; }
        }

        [StringLength(255)]
        [Required()]
        public string m_DeviceTypeNames
        {
            get { return _DeviceTypeNames; }
            set { _DeviceTypeNames = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_DeviceSerialNumbers
        {
            get { return _DeviceSerialNumbers; }
            set { _DeviceSerialNumbers = value; }
        }

        /// <summary>
        /// One of the few string columns without Required, along with m_MPLicenseID and m_ErpCode.
        /// </summary>
        [StringLength(255)]
        public string m_EvaluationToolURL
        {
            get { return _EvaluationToolURL; }
            set { _EvaluationToolURL = value; }
        }

        [Required()]
        [StringLength(255)]
        public string m_PostLoginMessage
        {
            get { return _PostLoginMessage; }
            set { _PostLoginMessage = value; }
        }

        /// <summary>
        /// Limited to 36 characters and not required.
        /// </summary>
        [StringLength(36)]
        public string m_MPLicenseID
        {
            get { return _MPLicenseID; }
            set { _MPLicenseID = value; }
        }

        /// <summary>
        /// Not required, with the common 255-character limit.
        /// </summary>
        [StringLength(255)]
        public string m_ErpCode
        {
            get { return _ErpCode; }
            set { _ErpCode = value; }
        }

        /// <summary>
        /// Declared as Text with no StringLength, so unlike the other strings it has no declared
        /// length cap; it is still required.
        /// </summary>
        [Required()]
        [Dorvotro.DB_interface.Text]
        public string m_XmlParameters
        {
            get { return _XmlParameters; }
            set { _XmlParameters = value; }
        }
        #endregion //props
    }
}
