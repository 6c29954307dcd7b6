using System;
using System.IO;

namespace Dorvotro
{
    public class Win32_utilities
    {
        /// <summary>
        /// Puts a shortcut that starts p_target with p_args into the user's startup folder. On this
        /// platform that is the autostart entry &lt;p_link_name&gt;.desktop in $XDG_CONFIG_HOME/autostart
        /// (else ~/.config/autostart). Returns false with the reason in p_err.
        /// </summary>
        public static bool create_startup_folder_shortcut( string p_target, string p_link_name, string p_args, out string p_err )
        {
            p_err = null;
            string config_dir = Environment.GetEnvironmentVariable( "XDG_CONFIG_HOME" );
            if( string.IsNullOrEmpty( config_dir ) )
                config_dir = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ), ".config" );
            string autostart_dir = Path.Combine( config_dir, "autostart" );

            try
            {
                Directory.CreateDirectory( autostart_dir );
                File.WriteAllText( Path.Combine( autostart_dir, p_link_name + ".desktop" ),
                    "[Desktop Entry]\n" +
                    "Type=Application\n" +
                    "Name=" + p_link_name + "\n" +
                    "Exec=\"" + p_target + "\" " + p_args + "\n" );
            }
            catch( Exception ex )
            {
                p_err = ex.Message;
                return false;
            }
            return true;
        }
    }
}
