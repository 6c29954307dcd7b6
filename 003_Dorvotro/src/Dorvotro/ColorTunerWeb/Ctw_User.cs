/*
 * Maps one row of table TUser: login identity, password fields, login and failed-login
 * bookkeeping, address and contact data, and free text. Every property is a plain get/set over a
 * private field with no validation or side effects, so uniqueness, length and required-value rules
 * exist only as DB_interface attributes. Two foreign keys point back into TUser, one points to
 * TPriv and one to TCustomer. Fields start at their C# initializers or defaults, not at values the
 * attributes name.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
  [Table("TUser")]
  public class Ctw_User
  {
		#region Properity-Ctors

		/// <summary>
		/// The parameterless constructor sets nothing beyond the field initializers, so every value
		/// below starts as written there.
		/// </summary>
		public Ctw_User()
		{} 

		/// <summary>
		/// This is the key value, and it stays 0 after construction until assigned.
		/// </summary>
		private int _ID = 0;
			[Key()]
			public int m_ID 
			{ 
			get 
				{
				return _ID;
				}

			set 
				{
				_ID = value;
				}
			} 

		private string _LoginName = null;
			/// <summary>
			/// It is declared as a unique index, but the setter itself checks neither uniqueness
			/// nor the 60-character limit.
			/// </summary>
			[Index(is_unique = true)]
			[Required()]
			[StringLength(60)]
			public string m_LoginName 
			{ 
			get 
				{
				return _LoginName;
				}

			set 
				{
				_LoginName = value;
				}
			} 

		private string _Password = null;
			/// <summary>
			/// It has the same 60-character limit as m_ALTPWD. The property itself stores the given
			/// string unchanged, whatever the Password attribute marks.
			/// </summary>
			[StringLength(60)]
			[Required()]
			[Password()]
			public string m_Password 
			{ 
			get 
				{
				return _Password;
				}

			set 
				{
				_Password = value;
				}
			} 

		private DateTime _ModifyTime;
			/// <summary>
			/// The string CURRENT_TIMESTAMP is metadata only; in memory _ModifyTime is
			/// DateTime.MinValue until set, because DateTime is a struct and cannot be null.
			/// </summary>
			[DefaultValue("CURRENT_TIMESTAMP")]
			public DateTime m_ModifyTime 
			{ 
			get 
				{
				return _ModifyTime;
				}

			set 
				{
				_ModifyTime = value;
				}
			} 

		private int? _ModifyUserID = null;
			/// <summary>
			/// This is a self-reference into TUser; null means no modifying user is recorded.
			/// </summary>
			[ForeignKey(table = "TUser", column = "ID")]
			public int? m_ModifyUserID 
			{ 
			get 
				{
				return _ModifyUserID;
				}

			set 
				{
				_ModifyUserID = value;
				}
			} 

		private DateTime _CreateTime;
			/// <summary>
			/// This is marked Timestamp instead of DefaultValue like m_ModifyTime, and likewise
			/// reads DateTime.MinValue until assigned.
			/// </summary>
			[Timestamp()]
			public DateTime m_CreateTime 
			{ 
			get 
				{
				return _CreateTime;
				}

			set 
				{
				_CreateTime = value;
				}
			} 

		private int? _CreateUserID = null;
			[ForeignKey(table = "TUser", column = "ID")]
			public int? m_CreateUserID 
			{ 
			get 
				{
				return _CreateUserID;
				}

			set 
				{
				_CreateUserID = value;
				}
			} 

		private int? _DefaultPrivID = null;
			/// <summary>
			/// This is a foreign key into TPriv, and being nullable it may hold no value.
			/// </summary>
			[ForeignKey(table = "TPriv", column = "ID")]
			public int? m_DefaultPrivID 
			{ 
			get 
				{
				return _DefaultPrivID;
				}

			set 
				{
				_DefaultPrivID = value;
				}
			} 

		private DateTime? _FirstLoginTime = null;
			public DateTime? m_FirstLoginTime 
			{ 
			get 
				{
				return _FirstLoginTime;
				}

			set 
				{
				_FirstLoginTime = value;
				}
			} 

		private DateTime? _LastLoginTime = null;
			public DateTime? m_LastLoginTime 
			{ 
			get 
				{
				return _LastLoginTime;
				}

			set 
				{
				_LastLoginTime = value;
				}
			} 

		private string _LastLoginHost = null;
			[StringLength(255)]
			public string m_LastLoginHost 
			{ 
			get 
				{
				return _LastLoginHost;
				}

			set 
				{
				_LastLoginHost = value;
				}
			} 

		/// <summary>
		/// The counters are uint, so they cannot go negative: subtracting 1 from 0 wraps to
		/// 4294967295 in an unchecked context, while a checked context throws OverflowException.
		/// </summary>
		private uint _ConcurrentLogins = 0;
			public uint m_ConcurrentLogins 
			{ 
			get 
				{
				return _ConcurrentLogins;
				}

			set 
				{
				_ConcurrentLogins = value;
				}
			} 

		private uint _LoginCount = 0;
			public uint m_LoginCount 
			{ 
			get 
				{
				return _LoginCount;
				}

			set 
				{
				_LoginCount = value;
				}
			} 

		private string _RejectLoginMessage = null;
			[StringLength(255)]
			public string m_RejectLoginMessage 
			{ 
			get 
				{
				return _RejectLoginMessage;
				}

			set 
				{
				_RejectLoginMessage = value;
				}
			} 

		private uint _FailedLoginCount = 0;
			/// <summary>
			/// This forms a trio with m_FailedLoginHost and m_FailedLoginTime; the Old* properties
			/// repeat the same count, host and time types.
			/// </summary>
			public uint m_FailedLoginCount 
			{ 
			get 
				{
				return _FailedLoginCount;
				}

			set 
				{
				_FailedLoginCount = value;
				}
			} 

		private string _FailedLoginHost = null;
			[StringLength(255)]
			public string m_FailedLoginHost 
			{ 
			get 
				{
				return _FailedLoginHost;
				}

			set 
				{
				_FailedLoginHost = value;
				}
			} 

		private DateTime? _FailedLoginTime = null;
			public DateTime? m_FailedLoginTime 
			{ 
			get 
				{
				return _FailedLoginTime;
				}

			set 
				{
				_FailedLoginTime = value;
				}
			} 

		private uint _OldFailedLoginCount = 0;
			public uint m_OldFailedLoginCount 
			{ 
			get 
				{
				return _OldFailedLoginCount;
				}

			set 
				{
				_OldFailedLoginCount = value;
				}
			} 

		private string _OldFailedLoginHost = null;
			[StringLength(255)]
			public string m_OldFailedLoginHost 
			{ 
			get 
				{
				return _OldFailedLoginHost;
				}

			set 
				{
				_OldFailedLoginHost = value;
				}
			} 

		private DateTime? _OldFailedLoginTime = null;
			public DateTime? m_OldFailedLoginTime 
			{ 
			get 
				{
				return _OldFailedLoginTime;
				}

			set 
				{
				_OldFailedLoginTime = value;
				}
			} 

		private DateTime? _PWDLastChange = null;
			public DateTime? m_PWDLastChange 
			{ 
			get 
				{
				return _PWDLastChange;
				}

			set 
				{
				_PWDLastChange = value;
				}
			} 

		private string _ALTPWD = null;
			/// <summary>
			/// It has the same 60-character limit as m_Password but no Required attribute. It
			/// starts null, as do its expiry time and mailing fields below.
			/// </summary>
			[StringLength(60)]
			public string m_ALTPWD 
			{ 
			get 
				{
				return _ALTPWD;
				}

			set 
				{
				_ALTPWD = value;
				}
			} 

		private DateTime? _ALTPWDExpireTime = null;
			public DateTime? m_ALTPWDExpireTime 
			{ 
			get 
				{
				return _ALTPWDExpireTime;
				}

			set 
				{
				_ALTPWDExpireTime = value;
				}
			} 

		private string _ALTPWDMailedTo = null;
			[StringLength(255)]
			public string m_ALTPWDMailedTo 
			{ 
			get 
				{
				return _ALTPWDMailedTo;
				}

			set 
				{
				_ALTPWDMailedTo = value;
				}
			} 

		private DateTime? _ALTPWDMailedTime = null;
			public DateTime? m_ALTPWDMailedTime 
			{ 
			get 
				{
				return _ALTPWDMailedTime;
				}

			set 
				{
				_ALTPWDMailedTime = value;
				}
			} 

		private string _PrefLangage = null;
			/// <summary>
			/// It allows only 32 characters, shorter than the other text fields, and is Required.
			/// </summary>
			[StringLength(32)]
			[Required()]
			public string m_PrefLangage 
			{ 
			get 
				{
				return _PrefLangage;
				}

			set 
				{
				_PrefLangage = value;
				}
			} 

		private int _CustomerID = 0;
			/// <summary>
			/// Unlike the other foreign keys, this one is a non-nullable int, so it cannot hold
			/// null and reads 0 until a customer ID is assigned.
			/// </summary>
			[ForeignKey(table = "TCustomer", column = "ID")]
			public int m_CustomerID 
			{ 
			get 
				{
				return _CustomerID;
				}

			set 
				{
				_CustomerID = value;
				}
			} 

		private string _CompanyName = null;
			/// <summary>
			/// The Required strings from here to m_Description all start null; the attribute
			/// assigns nothing, so each stays null until a caller sets it.
			/// </summary>
			[Required()]
			[StringLength(255)]
			public string m_CompanyName 
			{ 
			get 
				{
				return _CompanyName;
				}

			set 
				{
				_CompanyName = value;
				}
			} 

		private string _FirstName = null;
			[StringLength(255)]
			[Required()]
			public string m_FirstName 
			{ 
			get 
				{
				return _FirstName;
				}

			set 
				{
				_FirstName = value;
				}
			} 

		private string _LastName = null;
			[StringLength(255)]
			[Required()]
			public string m_LastName 
			{ 
			get 
				{
				return _LastName;
				}

			set 
				{
				_LastName = value;
				}
			} 

		private string _Country = null;
			[Required()]
			[StringLength(255)]
			public string m_Country 
			{ 
			get 
				{
				return _Country;
				}

			set 
				{
				_Country = value;
				}
			} 

		private string _State = null;
			[StringLength(255)]
			[Required()]
			public string m_State 
			{ 
			get 
				{
				return _State;
				}

			set 
				{
				_State = value;
				}
			} 

		private string _PostalCode = null;
			[StringLength(255)]
			[Required()]
			public string m_PostalCode 
			{ 
			get 
				{
				return _PostalCode;
				}

			set 
				{
				_PostalCode = value;
				}
			} 

		private string _Town = null;
			[Required()]
			[StringLength(255)]
			public string m_Town 
			{ 
			get 
				{
				return _Town;
				}

			set 
				{
				_Town = value;
				}
			} 

		private string _Street = null;
			[StringLength(255)]
			[Required()]
			public string m_Street 
			{ 
			get 
				{
				return _Street;
				}

			set 
				{
				_Street = value;
				}
			} 

		private string _eMail = null;
			[StringLength(255)]
			[Required()]
			public string m_eMail 
			{ 
			get 
				{
				return _eMail;
				}

			set 
				{
				_eMail = value;
				}
			} 

		private string _FonNumber = null;
			[StringLength(255)]
			[Required()]
			public string m_FonNumber 
			{ 
			get 
				{
				return _FonNumber;
				}

			set 
				{
				_FonNumber = value;
				}
			} 

		private string _FaxNumber = null;
			[StringLength(255)]
			[Required()]
			public string m_FaxNumber 
			{ 
			get 
				{
				return _FaxNumber;
				}

			set 
				{
				_FaxNumber = value;
				}
			} 

		private string _MobileNumber = null;
			[Required()]
			[StringLength(255)]
			public string m_MobileNumber 
			{ 
			get 
				{
				return _MobileNumber;
				}

			set 
				{
				_MobileNumber = value;
				}
			} 

		private string _Description = null;
			/// <summary>
			/// This uses Text instead of StringLength, so no length limit is declared, and it is
			/// Required, unlike m_XMLParameter below.
			/// </summary>
			[Text()]
			[Required()]
			public string m_Description 
			{ 
			get 
				{
				return _Description;
				}

			set 
				{
				_Description = value;
				}
			} 

		private string _XMLParameter = null;
			/// <summary>
			/// This is Text and optional, and the property stores the string as given without
			/// parsing it as XML.
			/// </summary>
			[Text()]
			public string m_XMLParameter 
			{ 
			get 
				{
				return _XMLParameter;
				}

			set 
				{
				_XMLParameter = value;
				}
			} 
		#endregion Properity-Ctors

  }
}
