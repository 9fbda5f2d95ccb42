/*
 * Tests WizardDialog's page switching and sizing, Close with a result, and command links leading
 * to their destinations.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aero.Controls;
using Aero.Wizard;
using Xunit;

namespace Tests
{
    public class WizardDialogTests
    {
        [Fact]
        public void SwitchToPageShowsThePageFillingTheClientArea()
        {
            UserControl first = new UserControl { Size = new Size(651, 600) };
            UserControl second = new UserControl { Size = new Size(200, 100) };
            bool loaded = false;
            second.Load += (sender, e) => loaded = true;
            using (WizardDialog dialog = new WizardDialog())
            {
                dialog.SwitchToPage(first);
                dialog.Show();
                // The client size comes from the first page only; second, at 200 by 100, is
                // stretched to the same 651 by 600 area.
                Assert.Equal(new Size(651, 600), dialog.ClientSize);
                Assert.Equal(dialog.ClientRectangle, first.Bounds);

                dialog.SwitchToPage(second);
                // Added to an already shown dialog, the new page raises Load during SwitchToPage.
                Assert.True(loaded);
                // Controls.Clear removed the first page, leaving second as the only control.
                Assert.Equal(new Control[] { second }, dialog.Controls.Cast<Control>());
                Assert.Equal(dialog.ClientRectangle, second.Bounds);
            }
        }

        [Fact]
        public void CloseSetsTheResult()
        {
            WizardDialog dialog = new WizardDialog();
            dialog.SwitchToPage(new UserControl());
            dialog.Show();
            dialog.Close(DialogResult.Cancel);
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            // Close on a form opened with Show also disposes it.
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void CommandLinkLeadsToItsDestinationContent()
        {
            Panel destination = new Panel();
            CommandLinkButton link = new CommandLinkButton { DestinationContent = destination };
            Panel page = new Panel();
            // The link sits one panel deeper than the page; HookDestinations recurses, so the link
            // is still wired.
            page.Controls.Add(new Panel { Controls = { link } });
            using (WizardDialog dialog = new WizardDialog())
            {
                dialog.SwitchToPage(page);
                dialog.Show();
                link.PerformClick();
                Assert.Same(destination, dialog.Controls[0]);
            }
        }
    }
}
