/*
 * Holds one customer record of TCustomer as plain properties over private fields, with attributes
 * from Dorvotro.DB_interface declaring the key, required columns, lengths and defaults. No
 * property checks or converts its value, so limits such as Required or StringLength(60) are not
 * enforced in this class and any value, null included, is stored as given. Each audit time is
 * paired with a nullable user ID that may stay null.
 */
namespace Dorvotro.ColorTunerWeb
{
    using System;

    using Dorvotro.DB_interface;	// DBO

    [Table("TCustomer")]
    public class Ctw_Customer
    {
        /// <summary>
        /// The backing fields have no initializers, so on a new object the strings are null, the
        /// ints are zero and the DateTime values are DateTime.MinValue until a caller or loader
        /// sets them.
        /// </summary>
        int      _ID;
        string   _LoginName;
        string   _Password;
        DateTime _ModifyTime;
        int?     _ModifyUserID;
        DateTime _CreateTime;
        int?     _CreateUserID;
	
        string   _CompanyName;
        string   _FirstName;
        string   _LastName;

        string   _Country;
        string   _State;
        string   _PostalCode;		/* 'Postleitzahl' */
        string   _Town;	      
        string   _Street;

        string   _eMail;
        string   _FonNumber;
        string   _FaxNumber;
        string   _MobileNumber;
	
        string   _PrefLanguage;
	
        string   _Description;

        /// <summary>
        /// The key uses the attribute's default arguments, unlike Ctw_Priv, which sets
        /// AutoIncrement=false.
        /// </summary>
        [Key]
        public int      m_ID { get { return _ID; } set { _ID = value; } }
        /// <summary>
        /// Login names are declared a unique index and capped at 60 characters, the same cap as the
        /// password.
        /// </summary>
        [Required, Index(is_unique = true), StringLength(60)]
        public string   m_LoginName { get { return _LoginName; } set { _LoginName = value; } }
        [Required, Password, StringLength(60)]
        public string   m_Password { get { return _Password; } set { _Password = value; } }
        /// <summary>
        /// The default is given as the text CURRENT_TIMESTAMP, an SQL expression, not as a .NET
        /// DateTime.
        /// </summary>
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }
        public int?     m_ModifyUserID { get { return _ModifyUserID; } set { _ModifyUserID = value; } }
        /// <summary>
        /// Creation time uses Timestamp instead of a default, and the creating user ID below has no
        /// attribute.
        /// </summary>
        [Timestamp]
        public DateTime m_CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public int?     m_CreateUserID { get { return _CreateUserID; } set { _CreateUserID = value; } }
	
        [Required, StringLength(255)]
        public string   m_CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
        [Required, StringLength(255)]
        public string   m_FirstName { get { return _FirstName; } set { _FirstName = value; } }
        [Required, StringLength(255)]
        public string   m_LastName { get { return _LastName; } set { _LastName = value; } }
	
        [Required, StringLength(255)]
        public string   m_Country { get { return _Country; } set { _Country = value; } }
        [Required, StringLength(255)]
        public string   m_State { get { return _State; } set { _State = value; } }
        [Required, StringLength(255)]
        public string   m_PostalCode { get { return _PostalCode; } set { _PostalCode = value; } }
        [Required, StringLength(255)]
        public string   m_Town { get { return _Town; } set { _Town = value; } }
        [Required, StringLength(255)]
        public string   m_Street { get { return _Street; } set { _Street = value; } }
	
        /// <summary>
        /// Every contact field, fax and mobile included, is declared Required with length 255.
        /// </summary>
        [Required, StringLength(255)]
        public string   m_eMail { get { return _eMail; } set { _eMail = value; } }
        [Required, StringLength(255)]
        public string   m_FonNumber { get { return _FonNumber; } set { _FonNumber = value; } }
        [Required, StringLength(255)]
        public string   m_FaxNumber { get { return _FaxNumber; } set { _FaxNumber = value; } }
        [Required, StringLength(255)]
        public string   m_MobileNumber { get { return _MobileNumber; } set { _MobileNumber = value; } }
	
        [Required, StringLength(32)]
        public string   m_PrefLanguage { get { return _PrefLanguage; } set { _PrefLanguage = value; } }
	
        /// <summary>
        /// Text with no StringLength, so this class gives the description no length cap.
        /// </summary>
        [Required, Text]
        public string   m_Description { get { return _Description; } set { _Description = value; } }
    }
}
