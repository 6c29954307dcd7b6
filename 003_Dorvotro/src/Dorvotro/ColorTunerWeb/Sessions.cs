/*
 * Describes session rows in TUserSession and per-user preference values in
 * TUserSessionPreferences. A session links to a TUser row through m_UserID and is indexed by user,
 * both host IPs and the session ID. Preferences are keyed by user ID and key name and hold raw
 * bytes. The properties only store values, and all limits and relations are declared by attributes
 * from Dorvotro.DB_interface.
 */
namespace Dorvotro.ColorTunerWeb
{
    using System;

    using Dorvotro.DB_interface;	// DBO

    [Table("TUserSession")]
    public class Ctw_UserSession
    {
        int _ID;
        int _UserID;
        string _ClientHostIP;
        string _ServerHostIP;
        string _SessID;
        DateTime _ModifyTime;
        DateTime _CreateTime;
        Db_user_session_is_console? _IsConsole;
        int _RequestCount;
        string _ClientHostName;
        string _ServerHostName;
        byte [] _SessionData;

        [Key]
        public int   m_ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// The named index UserID spans four columns in positions 1 to 4: user, client IP, server
        /// IP and session ID. Only this first member carries is_unique=true. The foreign key TUser3
        /// references TUser.ID with k_cascade for both constraint arguments.
        /// </summary>
        [Index("UserID", 1, is_unique=true), NoDefault, 
         ForeignKey("TUser3", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table="TUser", column="ID")]
        public int   m_UserID { get { return _UserID; } set { _UserID = value; } }
        
        /// <summary>
        /// A length of 40 fits a textual IPv6 address, which is at most 39 characters, as well as
        /// IPv4.
        /// </summary>
        [Index("UserID", 2), Required, StringLength(40)]
        public string m_ClientHostIP { get { return _ClientHostIP; } set { _ClientHostIP = value; } }
        
        [Index("UserID", 3), Required, StringLength(40)]
        public string m_ServerHostIP { get { return _ServerHostIP; } set { _ServerHostIP = value; } }
    
        /// <summary>
        /// The session ID is a string declared Binary with a cap of 128, and it is the last column
        /// of the UserID index.
        /// </summary>
        [Index("UserID", 4), Binary, StringLength(128)]
        public string m_SessID { get { return _SessID; } set { _SessID = value; } }

        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }

        /// <summary>
        /// Unlike CreateTime in the other tables, this one has NoDefault instead of Timestamp, so
        /// nothing here fills it in, and if it is left unset it stays DateTime.MinValue.
        /// </summary>
        [NoDefault()]
        public DateTime m_CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }

        [Index(is_unique=true)]
        public Db_user_session_is_console? m_IsConsole { get { return _IsConsole; } set { _IsConsole = value; } }

        public int   m_RequestCount { get { return _RequestCount; } set { _RequestCount = value; } }

        [Required, StringLength(255)]
        public string m_ClientHostName { get { return _ClientHostName; } set { _ClientHostName = value; } }

        [Required, StringLength(255)]
        public string m_ServerHostName { get { return _ServerHostName; } set { _ServerHostName = value; } }

        /// <summary>
        /// The getter returns the stored array reference itself, so changes made through another
        /// reference to the same array show up here.
        /// </summary>
        public byte [] m_SessionData { get { return _SessionData; } set { _SessionData = value; } }
    }


    [Table("TUserSessionPreferences")]
    public class Ctw_UserSessionPreferences
    {
        int _UserID;
        DateTime _ModifyTime;
        string _ModifySess;
        string _PrefKey;
        byte [] _PrefValue;

        /// <summary>
        /// m_UserID and m_PrefKey form the composite key, so each user holds at most one value per
        /// preference key.
        /// </summary>
        [Key(Order=1), NoDefault]
        public int    m_UserID { get { return _UserID; } set { _UserID = value; } }
        [DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime { get { return _ModifyTime; } set { _ModifyTime = value; } }
        /// <summary>
        /// The modifying session has the same Binary, 128-length shape as Ctw_UserSession.m_SessID.
        /// </summary>
        [Binary, StringLength(128)]
        public string m_ModifySess { get { return _ModifySess; } set { _ModifySess = value; } }
        [Key(Order=2), Required, Binary, StringLength(255)]
        public string m_PrefKey { get { return _PrefKey; } set { _PrefKey = value; } }
        public byte [] m_PrefValue { get { return _PrefValue; } set { _PrefValue = value; }}
    }
}
