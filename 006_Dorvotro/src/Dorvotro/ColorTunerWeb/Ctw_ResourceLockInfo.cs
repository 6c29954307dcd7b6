/*
 * Maps one TResourceLockInfo row to a class with plain get/set properties over private fields. It
 * holds a resource id, two user names, a comment and a connection id, with constraints declared by
 * Dorvotro.DB_interface attributes.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
   [Table("TResourceLockInfo")]
   public class Ctw_ResourceLockInfo
   {
      private String m_m_ResourceID;
      private string m_m_LockedByUser;
      private string m_m_DBUserName;
      private string m_m_Comment;
      private Int32 m_m_DBConnectionID;

      /// <summary>
      /// The resource id alone forms the key; it is required and limited to 255 characters.
      /// </summary>
      [Required, StringLength( 255 ), Key]
      public String m_ResourceID
      {
         get { return m_m_ResourceID; }
         set { m_m_ResourceID = value; }
      }

      /// <summary>
      /// This and the next two strings are required and marked Text, with no length limit like the
      /// key's.
      /// </summary>
      [Required, Text]
      public string m_LockedByUser
      {
         get { return m_m_LockedByUser; }
         set { m_m_LockedByUser = value; }
      }

      [Required, Text]
      public string m_DBUserName
      {
         get { return m_m_DBUserName; }
         set { m_m_DBUserName = value; }
      }

      [Required, Text]
      public string m_Comment
      {
         get { return m_m_Comment; }
         set { m_m_Comment = value; }
      }

      [NoDefault]
      public Int32 m_DBConnectionID
      {
         get { return m_m_DBConnectionID; }
         set { m_m_DBConnectionID = value; }
      }
   }
}
