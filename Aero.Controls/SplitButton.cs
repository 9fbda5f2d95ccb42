/*
 * Adds a drop-down part to a system-drawn button: a triangle arrow near the right edge and an
 * optional vertical divider, painted on top after the base window procedure handles each WM_PAINT.
 * OnResize recomputes the arrow and divider geometry, which both painting and click hit-testing
 * read. A click right of the divider, or a Down key press, shows DropDownMenu under the button
 * when one is set. Otherwise the normal button behaviour runs. Mouse enter and leave track
 * hovering for the MouseHover divider mode, and the Shield setter sends the shield message to the
 * native button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aero.Controls
{
    public class SplitButton : Button
    {
        #region Public Enum
        /// <summary>
        /// Selects when WndProc draws the divider: always, only while the mouse is over the button,
        /// or only while the button has focus. The arrow is drawn in every mode.
        /// </summary>
        public enum DividerMode
        {
            Always,
            MouseHover,
            ControlFocus
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the UAC shield icon visibility.
        /// </summary>
        [DefaultValue(false)]
        [Description("Gets or sets the UAC shield icon visibility.")]
        public bool Shield
        {
            get { return _shield; }
            set
            {
                _shield = value;
                Unmanaged.SendMessage(Handle, (uint)Unmanaged.Structs.ButtonMessages.SetShield, IntPtr.Zero,
                                      _shield);
            }
        }

        /// <summary>
        /// Determines when the drop down arrow divider should be shown.
        /// </summary>
        [DefaultValue(DividerMode.Always)]
        [Description("Determines when the drop down arrow divider should be shown.")]
        public DividerMode DividerDrawMode
        { get; set; }

        /// <summary>
        /// Determines the appearance of the control. Required to be set to 'System'.
        /// </summary>
        [ReadOnly(true)]
        [DefaultValue(FlatStyle.System)]
        [Description("Determines the appearance of the control. Required to be set to 'System'.")]
        public FlatStyle flatStyle { get; set; }

        /// <summary>
        /// The context menu to show when the split button arrow is clicked.
        /// </summary>
        [Description("The context menu to show when the split button arrow is clicked.")]
        public ContextMenuStrip DropDownMenu { get; set; }
        #endregion

        #region Internal Variables
        /// <summary>
        /// Geometry constants in pixels, used by OnResize.
        /// </summary>
        private float ArrowWidth = 9.2f;
        private float ArrowHorizontalPadding = 1f;
        private float DividerVerticalPadding = 4f;
        private float DividerHorizontalPadding = 8f;
        private bool _shield;
        private bool isMouseHovering;
        private PointF ArrowCenter;
        private PointF[] arrow;
        private PointF DividerTop;
        private PointF DividerBottom;
        #endregion

        #region Constructors
        public SplitButton()
		{
            InitializeComponent();
		}
        public SplitButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion
        #region Custom Events
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // With Width 115, Height 23 and Padding.Right 0, the center is at X 115-9.2-0-1 =
            // 104.8 and Y 11.5-2.3 = 9.2. That gives arrow corners (100.2, 9.2), (109.4, 9.2) and
            // (104.8, 13.8), a downward triangle.
            ArrowCenter = new PointF(Width - ArrowWidth - Padding.Right - ArrowHorizontalPadding, Height/2f - ArrowWidth/4f);
            arrow = new[]
                {
                    new PointF(ArrowCenter.X - ArrowWidth / 2f, ArrowCenter.Y),
                    new PointF(ArrowCenter.X + ArrowWidth / 2f, ArrowCenter.Y),
                    new PointF(ArrowCenter.X, ArrowCenter.Y + ArrowWidth / 2f)
                };
            // In the same example, the divider X is 104.8-8 = 96.8 and the line runs from Y 4 to Y
            // 19.
            DividerTop = new PointF(Width - Padding.Right - ArrowWidth - ArrowHorizontalPadding - DividerHorizontalPadding, DividerVerticalPadding);
            DividerBottom = new PointF(Width - Padding.Right - ArrowWidth - ArrowHorizontalPadding - DividerHorizontalPadding, Height - DividerVerticalPadding);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // No repaint is requested here, so the new hover state is read at the next WM_PAINT.
            isMouseHovering = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            isMouseHovering = false;
        }

        protected override void OnClick(EventArgs e)
        {
            // The divider X is the hit-test boundary. With no DropDownMenu the whole button acts
            // as a normal click, and when the menu opens the Click event is not raised.
            if (PointToClient(Cursor.Position).X > DividerTop.X && DropDownMenu!=null)
                DropDownMenu.Show(this, new Point(0, Height));
            else base.OnClick(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // Down opens the menu at the button's bottom-left corner, the same place a click on
            // the arrow part opens it.
            if (e.KeyCode == Keys.Down && DropDownMenu != null)
                DropDownMenu.Show(this, new Point(0, Height));
            else base.OnPreviewKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Base handling comes first so the system finishes drawing the button before the
            // divider and arrow are drawn over it.
            base.WndProc(ref m);
            if (m.Msg == (int) Unmanaged.Structs.WindowsMessages.PAINT)
            {
                using (Graphics G = Graphics.FromHwnd(Handle))
                {
                    if (DividerDrawMode == DividerMode.Always || (DividerDrawMode == DividerMode.MouseHover && isMouseHovering) ||
                        (DividerDrawMode == DividerMode.ControlFocus && Focused))
                    {
                        G.DrawLine(SystemPens.ButtonShadow, DividerTop, DividerBottom);
                    }
                    // The arrow is drawn in gray when the button is disabled.
                    G.FillPolygon((Enabled) ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
                }
            }
        }
        #endregion

        #region Dispose UI Controls

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //Differs from WinForms Version
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.flatStyle = FlatStyle.System;
            this.FlatStyle = FlatStyle.System;
            this.Width = 115;
        }
        #endregion
    }
}
