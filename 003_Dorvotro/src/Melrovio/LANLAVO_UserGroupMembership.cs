/*
 * Maps one row of table TUserGroupMembership, which links a user to a user group. The row key is
 * composite: m_UserID comes first and m_UserGroupID second. Both ids are foreign keys declared
 * with cascade for both constraint actions. Like the other table types, it holds no logic beyond
 * one field per attributed property.
 */
using System;
using System.Linq;
using Dorvotro.DB_interface;

namespace Melrovio
{
    /// <summary>
    /// Datatype der Tabelle die die Zugehörigkeit von Usern
    /// zu User-Groups abbildet (Schlüssel aus User-ID und User-Group-ID).
    /// </summary>
    [Table("TUserGroupMembership")]
    public class LANLAVO_UserGroupMembership
    {
        #region tabellenfelder =>
        int _UserID;
        int _UserGroupID;
        DateTime _ModifyTime;
        Nullable<int> _ModifyUserID;
        #endregion

        #region props & indexer der tabellenfelder =>
        /// <summary>
        /// First part of the composite key and second column of the "UserGroupID" index. The value
        /// is required because NoDefault is set and the type is a non-nullable int.
        /// </summary>
        [Dorvotro.DB_interface.NoDefault]
        [Dorvotro.DB_interface.Key(Order=1)]
        [Dorvotro.DB_interface.Index("UserGroupID",2)]
        [ForeignKey("TUser1", Fk_constraint.k_cascade, Fk_constraint.k_cascade, table = "TUser", column = "ID")]
        public int m_UserID
        {
            get { return _UserID; }
      set { _UserID = value; }
        }

        /// <summary>
        /// First column of the "UserGroupID" index. That index is declared unique on this property,
        /// and m_UserID fills its second position.
        /// </summary>
        [Dorvotro.DB_interface.ForeignKey("TUserGroup1",Fk_constraint.k_cascade,Fk_constraint.k_cascade,table="TUserGroup",column="ID")]
        [Dorvotro.DB_interface.NoDefault]
        [Dorvotro.DB_interface.Key(Order = 2)]
        [Dorvotro.DB_interface.Index("UserGroupID", 1, is_unique = true)]
        public int m_UserGroupID
        {
            get { return _UserGroupID; }
            set { _UserGroupID = value; }
        }

        /// <summary>
        /// Same modify-tracking pair as in TUserGroup: a CURRENT_TIMESTAMP default and a nullable
        /// link to TUser.ID.
        /// </summary>
        [Dorvotro.DB_interface.DefaultValue("CURRENT_TIMESTAMP")]
        public DateTime m_ModifyTime
        {
            get { return _ModifyTime; }
            set { _ModifyTime = value; }
        }

        [Dorvotro.DB_interface.ForeignKey(table = "TUser", column = "ID")]
        public Nullable<int> m_ModifyUserID
        {
            get { return _ModifyUserID; }
            set { _ModifyUserID = value; }
        }
        #endregion
    }
}
