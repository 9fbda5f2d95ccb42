/*
 * Takes the primary INI path from args[0], fills VistaScanINI's shared state, lists every INI file
 * to configure, and opens the wizard on ConfigDDIPPage2.
 */
using System;
using System.Windows.Forms;
using Aero.Wizard;
using ConfigUtils;
using INIUtilities;

namespace ConfigureDDIP
{
    static class Program
    {
        /// <summary>
        /// The primary INI file's path is the first command-line argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no arguments, args[0] throws IndexOutOfRangeException.
            VistaScanINI.PrimaryIniFile = args[0];
            VistaScanINI.VistaIni = new IniFile(args[0]);
            // Runs after PrimaryIniFile is set, which the tests expect to come first in the list.
            VistaScanINI.IniFiles = VistaScanINI.EnumIniFileNames();
            WizardDialog dialog = new WizardDialog { Icon = Glyphs.ScanX };
            dialog.SwitchToPage(new ConfigDDIPPage2(dialog));
            Application.Run(dialog);
        }
    }
}
