using System.Runtime.InteropServices;
using System.Text;

namespace Dorvotro
{
    /// <summary>
    /// System DSNs through the installer API of the ODBC driver manager (unixODBC's libodbcinst).
    /// </summary>
    public class Odbc_cp_interface
    {
        const string k_odbcinst = "libodbcinst.so.2";
        const ushort k_odbc_system_dsn = 2;
        const string k_driver = "MariaDB Unicode";

        [DllImport( k_odbcinst, CharSet = CharSet.Ansi )]
        static extern int SQLSetConfigMode( ushort p_config_mode );
        [DllImport( k_odbcinst, CharSet = CharSet.Ansi )]
        static extern int SQLWriteDSNToIni( string p_dsn, string p_driver );
        [DllImport( k_odbcinst, CharSet = CharSet.Ansi )]
        static extern int SQLWritePrivateProfileString( string p_section, string p_entry, string p_string, string p_filename );
        [DllImport( k_odbcinst, CharSet = CharSet.Ansi )]
        static extern short SQLInstallerError( ushort p_error, out uint p_error_code, StringBuilder p_error_msg, ushort p_error_msg_max, out ushort p_error_msg_len );

        /// <summary>
        /// Writes the system DSN p_dsn for the driver "MariaDB Unicode" (SQLConfigDataSource fails
        /// for that driver on Debian, so the section is written directly). A null value leaves its
        /// key out. Returns false with the installer's message in p_err.
        /// </summary>
        public static bool add_system_dsn( string p_dsn, string p_description, string p_host, string p_port, string p_database, string p_user, string p_password, out string p_err )
        {
            p_err = null;
            SQLSetConfigMode( k_odbc_system_dsn );
            bool ok = SQLWriteDSNToIni( p_dsn, k_driver ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "Description", p_description, "odbc.ini" ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "SERVER", p_host, "odbc.ini" ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "PORT", p_port, "odbc.ini" ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "DATABASE", p_database, "odbc.ini" ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "USER", p_user, "odbc.ini" ) != 0 &&
                SQLWritePrivateProfileString( p_dsn, "PASSWORD", p_password, "odbc.ini" ) != 0;
            if( !ok )
            {
                var msg = new StringBuilder( 512 );
                SQLInstallerError( 1, out uint error_code, msg, (ushort)msg.Capacity, out ushort msg_len );
                p_err = msg.ToString();
            }
            return ok;
        }
    }
}
