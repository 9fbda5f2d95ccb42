/*
 * A list view that uses three checkbox glyphs, drawn once in the constructor, as its small item
 * images, so each item's ImageKey acts as its check state. A click flips the first selected item
 * between checked and unchecked. The "mixed" glyph is drawn and keyed, but a click never sets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Aero.Controls
{
    public class MixedStateListView : ListView 
    {
        /// <summary>
        /// Owned by this control and assigned as SmallImageList, so an item shows whichever glyph
        /// its ImageKey names.
        /// </summary>
        private ImageList CheckStates = new ImageList();

        public MixedStateListView()
        {
            Bitmap Mixed = new Bitmap(16, 16);
            // Each glyph is drawn 3 pixels down inside a 16x16 bitmap.
            using (Graphics g = Graphics.FromImage(Mixed))
                CheckBoxRenderer.DrawCheckBox(g, new Point(0,3), CheckBoxState.MixedNormal);
            Bitmap Unchecked = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(Unchecked))
                CheckBoxRenderer.DrawCheckBox(g, new Point(0, 3), CheckBoxState.UncheckedNormal);
            Bitmap Checked = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(Checked))
                CheckBoxRenderer.DrawCheckBox(g, new Point(0, 3), CheckBoxState.CheckedNormal);

            // OnClick compares ImageKey against these keys.
            CheckStates.Images.Add("mixed", Mixed);
            CheckStates.Images.Add("unchecked", Unchecked);
            CheckStates.Images.Add("checked", Checked);

            SmallImageList = CheckStates;
        }


        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click that leaves nothing selected changes no item.
            if (SelectedItems.Count == 0)
                return;
            // Toggles only the first selected item. Any other key, including "mixed" or none,
            // becomes "checked".
            if (SelectedItems[0].ImageKey == "checked")
            {
                SelectedItems[0].ImageKey = "unchecked";
            }
            else
                SelectedItems[0].ImageKey = "checked";
        }
    }
}
