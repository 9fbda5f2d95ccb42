using System;
using System.Drawing;
using System.Windows.Forms;

namespace Aero.Controls.Example
{
    /// <summary>
    /// Shows each of the Aero controls on one form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "Aero Controls", ClientSize = new Size(440, 420) };

            CommandLinkButton commandLink = new CommandLinkButton { Location = new Point(12, 12), Size = new Size(410, 60), Text = "Command Link" };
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

            form.Controls.AddRange(new Control[] { commandLink, splitButton, shieldButton, searchBox, listView });
            // Note and Shield go to the native windows, which exist once the controls are on the form.
            commandLink.Note = "A note under the caption";
            commandLink.Shield = true;
            shieldButton.Shield = true;
            Application.Run(form);
        }
    }
}
