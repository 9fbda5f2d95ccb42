/*
 * Last wizard page. When it loads, it writes the intraoral and other filter choices held in
 * VistaScanINI.Vi and Ve into each file of IniFiles, and its Finish button closes the host dialog
 * with OK.
 */
using System;
using System.Windows.Forms;
using Aero.Wizard;
using INIUtilities;
using ConfigUtils;

namespace ConfigureDDIP
{
    public partial class ConfigDDIPProcess : UserControl
    {
        public WizardDialog HostDialog { get; set; }

        public ConfigDDIPProcess(WizardDialog host)
        {
            HostDialog = host;
            InitializeComponent();
        }

        /// <summary>
        /// Writes the choices of pages 2 and 3 into every INI file before the page is shown.
        /// </summary>
        private void ConfigDDIPProcess_Load(object sender, EventArgs e)
        {
            foreach (string file in VistaScanINI.IniFiles)
            {
                // VistaIni is repointed at each file in turn; the tests expect VistaScanINI to
                // read a file's modes through VistaIni.
                VistaScanINI.VistaIni = new IniFile(file);
                VistaScanINI.SetIntraFilterState(file, VistaScanINI.Vi);
                VistaScanINI.SetFilterState(file, VistaScanINI.Ve);
            }
        }

        private void PRbtnFinish_Click(object sender, EventArgs e)
        {
            HostDialog.Close(DialogResult.OK);
        }
    }
}
