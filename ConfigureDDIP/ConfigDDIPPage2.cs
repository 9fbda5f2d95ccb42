/*
 * Wizard page where the user picks how intraoral images are shown: standard, with Dynamic
 * Rendering, or both. Load preselects a button from the intraoral filter state of the primary INI
 * file. Next stores the choice in VistaScanINI.Vi and switches the host to the extraoral page
 * built in the constructor.
 */
using System;
using System.Windows.Forms;
using INIUtilities;
using Aero;
using Aero.Wizard;
using ConfigUtils;

namespace ConfigureDDIP {
    public partial class ConfigDDIPPage2 : UserControl {
        private WizardDialog _hostDialog;
        public ConfigDDIPPage3 cdpP3;

        public WizardDialog HostDialog {
            get { return _hostDialog; }
            set { _hostDialog = value; }
        }

        public ConfigDDIPPage2(WizardDialog host) {
            HostDialog = host;
            InitializeComponent();
            cdpP3 = new ConfigDDIPPage3(HostDialog);
        }

        private void ConfigDDIPPage2_Load(object sender, EventArgs e) {
            var f = VistaScanINI.GetIntraFilterState(VistaScanINI.PrimaryIniFile);
            // A positive state selects Dynamic Rendering, a negative one selects both, and zero
            // selects the standard image.
            if (f > 0)
                P2_DRButton.Checked = true;
            else if (f < 0)
                P2_BothButton.Checked = true;
            else
                P2_UFButton.Checked = true;
        }

        private void ConfigDDIPPage2_Resize(object sender, EventArgs e) 
        {
            int x, y, rh;
            x = HostDialog.ClientSize.Width;
            y = HostDialog.ClientSize.Height;
            // Splits the height below the first button into two image rows; at 600 high, with a
            // 50-pixel panel and a button at top 56 and 19 high, (600-50-56-57-56)/2 = 190.
            rh = (y - CancelPanel.Height - P2_UFButton.Top - 3 * P2_UFButton.Height - 56) / 2;

            P2_DRButton.Top = P2_UFButton.Top + P2_UFButton.Height + rh + 8;
            P2_DRImage.Top = P2_DRButton.Top + P2_DRButton.Height + 8;
            P2_BothButton.Top = P2_DRButton.Top + P2_DRButton.Height + rh + 8;

            x = HostDialog.ClientSize.Width - 128;
            // Fits both images into width minus 128 and the row height, keeping the UF image's
            // current aspect; for 523 by 190 and a 197x150 image, 523*150 > 197*190, so width
            // becomes 190*197/150 = 249.
            if ((x * P2_UFImage.Height) > (P2_UFImage.Width * rh)) x = rh * P2_UFImage.Width / P2_UFImage.Height; else rh = x * P2_UFImage.Height / P2_UFImage.Width;
            P2_UFImage.Width = P2_DRImage.Width = x;
            P2_UFImage.Height = P2_DRImage.Height = rh;
        }

        private void P2btnNext_Click(object sender, EventArgs e) 
        {
            if (P2_DRButton.Checked)
                VistaScanINI.Vi = 1;

            else if (P2_BothButton.Checked)
                VistaScanINI.Vi = -1;

            else
                VistaScanINI.Vi = 0;

            HostDialog.SwitchToPage(cdpP3);
        }

        private void P2btnCancel_Click(object sender, EventArgs e) 
        {
            HostDialog.Close(DialogResult.Cancel);
        }

        private void P2btnNext_KeyDown(object sender, KeyEventArgs e) 
        {
            if (e.Alt && e.KeyCode.ToString() == "C")
                HostDialog.Close(DialogResult.Cancel);
            else if (e.Alt && e.KeyCode.ToString() == "N")
                P2btnNext_Click(sender, null);
        }
    }
}
