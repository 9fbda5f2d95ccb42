using System;
using System.Windows.Forms;
using Aero.Controls;

namespace Aero.Wizard
{
    /// <summary>
    /// Dialog that shows one page at a time, each filling its whole client area.
    /// </summary>
    public class WizardDialog : Form
    {
        /// <summary>
        /// Shows the given page in place of the one shown before. The client area starts at the
        /// first page's size.
        /// </summary>
        public void SwitchToPage(Control page)
        {
            if (Controls.Count == 0)
                ClientSize = page.Size;
            Controls.Clear();
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            HookDestinations(page);
        }

        /// <summary>
        /// Sets the dialog's result and closes it.
        /// </summary>
        public void Close(DialogResult result)
        {
            DialogResult = result;
            Close();
        }

        #region Command Link destinations
        private void HookDestinations(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                CommandLinkButton link = control as CommandLinkButton;
                if (link != null)
                {
                    // Removed first so a page shown again does not switch twice.
                    link.Click -= Destination_Click;
                    link.Click += Destination_Click;
                }
                HookDestinations(control);
            }
        }

        private void Destination_Click(object sender, EventArgs e)
        {
            Control destination = ((CommandLinkButton) sender).DestinationContent;
            if (destination != null)
                SwitchToPage(destination);
        }
        #endregion
    }
}
