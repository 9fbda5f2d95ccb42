/*
 * Builds a wizard dialog whose single page shows a command link, a split button with a two-item
 * menu, a shield button, a search box and a list view with checked, unchecked and mixed items. The
 * command link's DestinationContent is a second panel, so clicking the link makes the dialog swap
 * to that panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Aero.Wizard;

namespace Aero.Controls.Example
{
    /// <summary>
    /// Shows each of the Aero controls on a wizard page; the command link leads to a second page.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            WizardDialog dialog = new WizardDialog { Text = "Aero Controls" };
            // The dialog has no controls yet at the first SwitchToPage, so this 440 by 420 size
            // becomes the dialog's client size.
            Panel page = new Panel { Size = new Size(440, 420) };
            Panel secondPage = new Panel();
            // Needs no size of its own, because SwitchToPage docks it to fill the dialog's client
            // area.
            secondPage.Controls.Add(new Label { Text = "The command link led here.", AutoSize = true, Location = new Point(12, 12) });

            CommandLinkButton commandLink = new CommandLinkButton { Location = new Point(12, 12), Size = new Size(410, 60), Text = "Command Link", DestinationContent = secondPage };
            SplitButton splitButton = new SplitButton { Location = new Point(12, 84), Text = "Split" };
            splitButton.DropDownMenu = new ContextMenuStrip();
            splitButton.DropDownMenu.Items.Add("First item");
            splitButton.DropDownMenu.Items.Add("Second item");
            ShieldButton shieldButton = new ShieldButton { Location = new Point(140, 84), Size = new Size(115, 23), Text = "Shield" };
            SearchBox searchBox = new SearchBox { Location = new Point(12, 120) };

            MixedStateListView listView = new MixedStateListView { Location = new Point(12, 156), Size = new Size(410, 250), View = View.List };
            listView.Items.Add(new ListViewItem("Checked") { ImageKey = "checked" });
            listView.Items.Add(new ListViewItem("Unchecked") { ImageKey = "unchecked" });
            listView.Items.Add(new ListViewItem("Mixed") { ImageKey = "mixed" });

            page.Controls.AddRange(new Control[] { commandLink, splitButton, shieldButton, searchBox, listView });
            // Called after AddRange because SwitchToPage hooks only the command links that are
            // among the page's controls at that moment; a link added later would not switch pages.
            dialog.SwitchToPage(page);
            commandLink.Note = "A note under the caption";
            commandLink.Shield = true;
            shieldButton.Shield = true;
            Application.Run(dialog);
        }
    }
}
