/*
 * Maps one TModificationLog row to a class whose properties each read and write a private backing
 * field. Table, key and column defaults are declared by attributes from Dorvotro.DB_interface.
 */
using System;
using Dorvotro.DB_interface;

namespace Dorvotro.ColorTunerWeb
{
   [Table("TModificationLog")]
   public class Ctw_ModificationLog
   {
      private Int32 m_m_ID;
      private Int32 m_m_Version;
      private Int32 m_m_TableID;
      /// <summary>
      /// This is the only nullable member, so a row may carry no kind value.
      /// </summary>
      private System.Nullable<Int32> m_m_Kind;
      private System.DateTime m_m_Timestamp;
      private Int32 m_m_TDataSource_ID;

      /// <summary>
      /// The key spans three columns; Order values 1, 2 and 3 set the sequence ID, Version,
      /// TableID.
      /// </summary>
      [NoDefault, Key( Order = 1 )]
      public Int32 m_ID
      {
         get { return m_m_ID; }
         set { m_m_ID = value; }
      }

      [NoDefault, Key( Order = 2 )]
      public Int32 m_Version
      {
         get { return m_m_Version; }
         set { m_m_Version = value; }
      }

      [Key( Order = 3 ), NoDefault]
      public Int32 m_TableID
      {
         get { return m_m_TableID; }
         set { m_m_TableID = value; }
      }

      public System.Nullable<Int32> m_Kind
      {
         get { return m_m_Kind; }
         set { m_m_Kind = value; }
      }

      /// <summary>
      /// The attribute names CURRENT_TIMESTAMP as this column's default.
      /// </summary>
      [DefaultValue( "CURRENT_TIMESTAMP" )]
      public DateTime m_Timestamp
      {
         get { return m_m_Timestamp; }
         set { m_m_Timestamp = value; }
      }

      [NoDefault]
      public Int32 m_TDataSource_ID
      {
         get { return m_m_TDataSource_ID; }
         set { m_m_TDataSource_ID = value; }
      }

   }
}
