/*
 * Runs SQL through Odbc_intf persistent connections for one connection string and collects error
 * texts in a caller-supplied StringBuilder instead of throwing. Each method borrows a connection,
 * records any connect error, still issues the query, records any query error, and hands the
 * connection back before returning.
 */
using System;
using System.Data.Odbc;
using System.Text;
using Dorvotro;

namespace Ctw_maintenance
{
    public class CtwMaintenanceDbInterface
    {
        /// <summary>
        /// Owned by the caller; texts are appended with no separator, so several errors run
        /// together.
        /// </summary>
        readonly StringBuilder _error;
        readonly string m_connection_string = null;

        public CtwMaintenanceDbInterface(StringBuilder errorMsg, string p_connection_string)
        {
            _error = errorMsg;
            m_connection_string = p_connection_string;
        }

        /// <summary>
        /// Returns whatever db_nonquery_ex reports; parameter is passed through unchanged and
        /// defaults to null.
        /// </summary>
        public int ExecuteNonQuery(string query, string parameter = null)
        {
            string error;
            OdbcConnection connection = Odbc_intf.get_persistent_connection(m_connection_string, out error);

            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }

            var retVal = Odbc_intf.db_nonquery_ex(connection, query, ref error, parameter);
            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }

            Odbc_intf.return_persistent_connection(connection);
            return retVal;
        }

        public string ExecuteScalar(string query)
        {
            string error;
            OdbcConnection connection = Odbc_intf.get_persistent_connection(m_connection_string, out error);

            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }
            var scalarValue = Odbc_intf.db_scalar_query(connection, query, ref error);
            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }

            Odbc_intf.return_persistent_connection(connection);
            // A null result stays null, and any other value becomes its ToString text.
            if (scalarValue == null) return null;
            return scalarValue.ToString();
        }

        public OdbcDataReader ExecuteQuery(string query)
        {
            string error;
            OdbcConnection connection = Odbc_intf.get_persistent_connection(m_connection_string, out error);

            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }

            var retVal = Odbc_intf.db_query_ex(connection, query, ref error);
            if (!String.IsNullOrEmpty(error))
            {
                _error.Append(error);
            }

            Odbc_intf.return_persistent_connection(connection);
            return retVal;
        }
    }
}
