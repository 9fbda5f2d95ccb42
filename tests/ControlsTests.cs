/*
 * Tests the Aero controls one by one. Most put the control on a shown Form so it has window
 * handles, then set properties or raise its protected event methods through reflection and check
 * the results. The split button's layout test reads its private fields after a resize.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aero.Controls;
using Xunit;

// The controls share one UI thread's worth of state under Mono; run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Raises a protected event method (OnClick, OnLeave, ...) as the control's window would.
        /// </summary>
        internal static void Raise(Control control, string method, EventArgs e)
        {
            // GetMethod with NonPublic also finds protected methods inherited from Control, such
            // as OnClick; with no match it returns null and Invoke throws NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            // Showing the form creates the handles; callers dispose the form in a using block,
            // which also disposes the controls added to it.
            form.Show();
            return form;
        }

        [Fact]
        public void CommandLinkButtonKeepsTextNoteAndShield()
        {
            CommandLinkButton button = new CommandLinkButton();
            using (Show(button))
            {
                button.Text = "Caption";
                button.Note = "A note of some length";
                button.Shield = true;
                Assert.Equal("Caption", button.Text);
                Assert.Equal("A note of some length", button.Note);
                Assert.True(button.Shield);
            }
        }

        [Fact]
        public void ShieldAndSplitButtonsKeepShield()
        {
            ShieldButton shieldButton = new ShieldButton();
            SplitButton splitButton = new SplitButton();
            using (Show(shieldButton, splitButton))
            {
                shieldButton.Shield = true;
                splitButton.Shield = true;
                Assert.True(shieldButton.Shield);
                Assert.True(splitButton.Shield);
                // Only the shield button is switched back, to check that false is kept too.
                shieldButton.Shield = false;
                Assert.False(shieldButton.Shield);
            }
        }

        [Fact]
        public void SplitButtonDownKeyOpensDropDownMenu()
        {
            SplitButton button = new SplitButton { DropDownMenu = new ContextMenuStrip() };
            button.DropDownMenu.Items.Add("Item");
            using (Show(button))
            {
                Raise(button, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Down));
                Assert.True(button.DropDownMenu.Visible);
                // Closed so the menu does not stay open into the next test.
                button.DropDownMenu.Close();
            }
        }

        [Fact]
        public void SplitButtonWithoutMenuRaisesClick()
        {
            SplitButton button = new SplitButton();
            int clicks = 0;
            button.Click += (sender, e) => clicks++;
            using (Show(button))
            {
                button.PerformClick();
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void SplitButtonPlacesDividerAndArrowOnResize()
        {
            SplitButton button = new SplitButton();
            // The form is never shown, so setting Size alone is expected to compute the arrow and
            // the divider.
            button.Size = new Size(115, 23);
            Func<string, object> field = name => typeof(SplitButton).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
            PointF[] arrow = (PointF[]) field("arrow");
            // Rounded to one decimal against float noise. The triangle spans x 100.2 to 109.4 at y
            // 9.2, with its tip at the midpoint 104.8 and 4.6 lower at 13.8, so it points down.
            Assert.Equal(new[] { 100.2f, 9.2f, 109.4f, 9.2f, 104.8f, 13.8f },
                         arrow.SelectMany(point => new[] { point.X, point.Y }).Select(value => (float) Math.Round(value, 1)));
            Assert.Equal(new PointF(96.8f, 4f), (PointF) field("DividerTop"));
            // The divider runs from y 4 to 19, 4 pixels in from the top and bottom of the 23-pixel
            // height.
            Assert.Equal(new PointF(96.8f, 19f), (PointF) field("DividerBottom"));
        }

        [Fact]
        public void SearchBoxShowsHintTracksTypingAndClearsOnIconClick()
        {
            SearchBox box = new SearchBox();
            SearchTextBox text = box.SearchTextBox;
            // box.text holds the hint shown while the box is blank.
            Assert.Equal("Search", box.text);
            Assert.True(text.Blank);

            object changedBy = null;
            box.textChanged += (sender, e) => changedBy = sender;
            // Entering a blank box clears the hint without raising textChanged.
            Raise(text, "OnEnter", EventArgs.Empty);
            Assert.Equal(string.Empty, text.Text);
            Assert.Null(changedBy);
            text.Text = "scan";
            Assert.False(text.Blank);
            // The sender is the inner SearchTextBox, not the SearchBox.
            Assert.Same(text, changedBy);
            Raise(text, "OnLeave", EventArgs.Empty);
            Assert.Equal("scan", text.Text);
            Assert.False(text.Blank);

            // Controls["SearchIcon"] finds the icon by Name; its click clears the typed text and
            // makes the box blank again.
            Raise(box.Controls["SearchIcon"], "OnClick", EventArgs.Empty);
            Assert.True(text.Blank);
            Assert.Equal(string.Empty, text.Text);

            // Leaving a blank box puts the hint back.
            Raise(text, "OnLeave", EventArgs.Empty);
            Assert.Equal("Search", text.Text);
            Assert.True(text.Blank);
        }

        [Fact]
        public void MixedStateListViewClickTogglesFirstSelectedItem()
        {
            MixedStateListView list = new MixedStateListView();
            ListViewItem mixed = list.Items.Add(new ListViewItem("Mixed") { ImageKey = "mixed" });
            ListViewItem other = list.Items.Add(new ListViewItem("Other") { ImageKey = "unchecked" });
            using (Show(list))
            {
                // Both items are selected, but each click changes only the first: mixed becomes
                // checked, then unchecked, then checked, and the other item stays unchecked.
                mixed.Selected = other.Selected = true;
                Raise(list, "OnClick", EventArgs.Empty);
                Assert.Equal("checked", mixed.ImageKey);
                Assert.Equal("unchecked", other.ImageKey);
                Raise(list, "OnClick", EventArgs.Empty);
                Assert.Equal("unchecked", mixed.ImageKey);
                Raise(list, "OnClick", EventArgs.Empty);
                Assert.Equal("checked", mixed.ImageKey);
            }
        }
    }
}
