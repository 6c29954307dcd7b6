// Example host for the wpfdialogs library: it hands its dialog manager to Dorvotro.Dlgmgr and
// opens one dialog by its class, as the host desktop program does. Windows only (WPF).
using System;
using System.Windows;
using Dorvotro;

namespace wpfdialogs_example
{
    /// <summary>
    /// The host's dialog manager.
    /// </summary>
    public class Example_dlgmgr : IDlgmgr
    {
    }

    public static class Program
    {
        [STAThread]
        public static int Main()
        {
            Dlgmgr.set_this_dlgmgr(new Example_dlgmgr());

            // The host opens a dialog by its class: here the about box of the wpfdialogs assembly.
            Type l_type = typeof(Dlgmgr).Assembly.GetType("wpfdialogs.RCO_ABOUT", true);
            Window l_dialog = (Window)Activator.CreateInstance(l_type);

            Application l_app = new Application();
            return l_app.Run(l_dialog);
        }
    }
}
