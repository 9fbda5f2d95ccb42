/*
 * Wizard page that chooses whether Dynamic Rendering applies to extraoral images. Load preselects
 * a button from the extraoral filter state of the primary INI file. Next stores the choice in
 * VistaScanINI.Ve and switches the host to the process page built in the constructor.
 */
using System;
using System.Windows.Forms;
using Aero;
using Aero.Wizard;
using INIUtilities;
using ConfigUtils;

namespace ConfigureDDIP
{
    public partial class ConfigDDIPPage3 : UserControl
    {
        public ConfigDDIPProcess cdpProc;
        public WizardDialog HostDialog { get; set; }

        public ConfigDDIPPage3(WizardDialog host)
        {
            HostDialog = host;
            InitializeComponent();
            cdpProc = new ConfigDDIPProcess(HostDialog);
        }

        private void ConfigDDIPPage3_Load(object sender, EventArgs e)
        {
            // The filter of the last non-Erase mode after the intraoral run decides the button, by
            // sign, as on the intraoral page.
            var f = VistaScanINI.GetFilterState(VistaScanINI.PrimaryIniFile);
            if (f > 0)
                P3_DRButton.Checked = true;
            else if (f < 0)
                P3_BothButton.Checked = true;
            else
                P3_UFButton.Checked = true;
        }

        private void ConfigDDIPPage3_Resize(object sender, EventArgs e)
        {
            int x, y, rh;
            x = HostDialog.ClientSize.Width;
            y = HostDialog.ClientSize.Height;
            // Positions come from the host dialog's client size, not from this control's own size.
            rh = (y - CancelPanel.Height - P3_UFButton.Top - 3 * P3_UFButton.Height - 56) / 2;

            P3_DRButton.Top = P3_UFButton.Top + P3_UFButton.Height + rh + 8;
            P3_DRImage.Top = P3_DRButton.Top + P3_DRButton.Height + 8;
            P3_BothButton.Top = P3_DRButton.Top + P3_DRButton.Height + rh + 8;

            x = HostDialog.ClientSize.Width - 128;
            // The stored image size gives the aspect ratio, so each resize starts from the size
            // the previous resize set.
            if ((x * P3_UFImage.Height) > (P3_UFImage.Width * rh)) x = rh * P3_UFImage.Width / P3_UFImage.Height; else rh = x * P3_UFImage.Height / P3_UFImage.Width;
            P3_UFImage.Width = P3_DRImage.Width = x;
            P3_UFImage.Height = P3_DRImage.Height = rh;
        }

        private void P3btnNext_Click(object sender, EventArgs e)
        {
            // Ve uses 2 and -2 where Vi uses 1 and -1; zero still means the standard image.
            if (P3_DRButton.Checked)
                VistaScanINI.Ve = 2;

            else if (P3_BothButton.Checked)
                VistaScanINI.Ve = -2;

            else
                VistaScanINI.Ve = 0;

            HostDialog.SwitchToPage(cdpProc);
        }

        private void P3btnCancel_Click(object sender, EventArgs e)
        {
            HostDialog.Close(DialogResult.Cancel);
        }

        private void P3btnNext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode.ToString() == "C")
                HostDialog.Close(DialogResult.Cancel);
            else if (e.Alt && e.KeyCode.ToString() == "N")
                P3btnNext_Click(sender, null);
        }
    }
}
