using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Aero.Controls.Properties;

namespace Aero.Controls
{
    /// <summary>
    /// On major version 6 and above this is a native command link. Below that, the button keeps
    /// Flat style and OnPaint draws the icon, caption and note itself.
    /// </summary>
    public class CommandLinkButton : Button 
    {
        //Internal Helper Variables
        private bool _shield;
        private string _note;
        private string _text;

        #region Custom Properties (Command Link Only)
        /// <summary>
        /// Gets or sets the UAC shield icon visibility of the command link.
        /// </summary>
        [Description("Gets or sets the visibility of the UAC Shield icon.")]
        [Category("Command Link")]
        [DefaultValue(false)]
        public bool Shield
        {
            get { return _shield; }
            set
            {
                _shield = value; 
                // Below version 6 no message is sent; OnPaint reads _shield to choose between the
                // shield and arrow images.
                if(Environment.OSVersion.Version.Major>=6)
                    Unmanaged.SendMessage(Handle, (uint)Unmanaged.Structs.ButtonMessages.SetShield, IntPtr.Zero, _shield);
            }
        }

        /// <summary>
        /// Gets or sets the sub-text under the main label.
        /// </summary>
        [Category("Command Link")]
        [Description("Gets or sets the sub-text under the main label.")]
        [DefaultValue("Note text")]
        public string Note
        {
            get
            {
                //May not be used in this OS
                if (Environment.OSVersion.Version.Major < 6)
                    return _note;
                // The +1 leaves room for the terminating null; a 9-character note gets a
                // 10-character buffer.
                int Length = Unmanaged.SendMessage(Handle, (uint) Unmanaged.Structs.ButtonMessages.GetNoteLength,
                                                   IntPtr.Zero, IntPtr.Zero) + 1;
                StringBuilder Message = new StringBuilder(Length);
                // Length is passed by reference as the buffer size.
                Unmanaged.SendMessage(Handle, (uint)Unmanaged.Structs.ButtonMessages.GetNote, ref Length, Message);
                return Message.ToString();
            }
            set
            {
                //May not be used in this OS
                if (Environment.OSVersion.Version.Major < 6)
                {
                    _note = value;
                    return;
                }
                // On version 6 and above the note is kept only in the native window; _note is not
                // updated.
                Unmanaged.SendMessage(Handle, (uint)Unmanaged.Structs.ButtonMessages.SetNote, IntPtr.Zero, value);
            }
        }
        #endregion

        #region Workaround that must be used to avoid conflicts with normal buttons.
        /// <summary>
        /// Use this property to set text to avoid command link conflicts.
        /// </summary>
        [DefaultValue("Command Link")]
        [Description("Gets or sets the main label text.")]
        [Category("Command Link")]
        public override string Text
        {
            get
            {
                if (Environment.OSVersion.Version.Major < 6)
                    return _text;
                return base.Text;
            }
            // _text is always kept, but base.Text is never set below version 6. That stops the
            // base button from drawing its own caption, so only OnPaint draws the label.
            set
            {
                if(Environment.OSVersion.Version.Major >= 6)
                    base.Text = value;
                _text = value;
            }
        }
        #endregion

        #region Workaround that must be used for Aero Wizard. Unnecessary for VB6
        /// <summary>
        /// Gets or sets the Page which should be the next contents when used in conjuction with an Aero Wizard.
        /// </summary>
        [DefaultValue("")]
        [Description("Gets or sets the Page which should be the next contents when used in conjuction with an Aero Wizard.")]
        [Category("Command Link")]
        public Control DestinationContent { get; set; }
        #endregion

        //Fakes the normal buttons for push buttons.
        [DefaultValue(FlatStyle.Flat)]
        [Category("Command Link")]
        [Description("Button style must be Flat")]
        public FlatStyle flatStyle
        {
            // The setter discards its value; the getter reports the style this OS needs.
            get
            {
                if (Environment.OSVersion.Version.Major < 6)
                    return FlatStyle.Flat;
                return FlatStyle.System;
            }
            set { }
        }

        #region Constructor
        /// <summary>
        /// Creates a new instance of the CommandLinkButton
        /// </summary>
        public CommandLinkButton()
        {
            //XP draws the command link itself
            if (Environment.OSVersion.Version.Major < 6)
            {
                // Flat style makes the base paint draw only the plain button face, which OnPaint
                // then draws over.
                FlatStyle = FlatStyle.Flat;
                return;
            }
            FlatStyle = FlatStyle.System;
        }
        #endregion

        #region Custom Default Size (Command Link Only)
        ///<summary>
        /// Gets or sets the default size of the command button
        ///</summary>
        protected override Size DefaultSize
        {
            // 60 pixels of height leaves room for the caption at y 15 and the note at y 35.
            get { return new Size(200, 60); }
        }
        #endregion

        #region Set the Button Style to CommandLink ONLY IF Vista or 7+
        ///<summary>
        ///Sets the defaults of the Pushbutton to create a Command Link button
        ///</summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // CreateParams is read when the handle is created, so the command link bit applies
                // only to windows created afterwards.
                CreateParams Params = base.CreateParams;
                //Dont enable for XP
                if (Environment.OSVersion.Version.Major >= 6)
                    Params.Style |= Unmanaged.Values.ButtonStyle.CommandLink;
                return Params;
            }
        }
        #endregion
  
        #region Paint event that draws the command link for XP
        protected override void OnPaint(PaintEventArgs pevent)        
        {
            if (Environment.OSVersion.Version.Major < 6)
            {
                // Text is cleared around the base paint and then restored. Below version 6 this
                // changes only _text.
                string Buffer = Text;
                Text = String.Empty;
                base.OnPaint(pevent);
                Text = Buffer;
                //For XP. Cannot be any other style.
                if(FlatStyle != FlatStyle.Flat)
                    FlatStyle = FlatStyle.Flat;
                // The 11-point caption and 8-point note start at x 30, just right of the icon
                // drawn at x 5.
                pevent.Graphics.DrawImage((_shield) ? Resources.xp_shield : Resources.xp_arrow, new Point(5, 15));
                using (Font CaptionFont = new Font(Font.FontFamily, 11, FontStyle.Regular))
                using (Font NoteFont = new Font(Font.FontFamily, 8, FontStyle.Regular))
                {
                    pevent.Graphics.DrawString(Text,
                                               CaptionFont,
                                               (Enabled)
                                                   ? SystemBrushes.ControlText
                                                   : SystemBrushes.GrayText,
                                               new PointF(30, 15));
                    //Draw the note
                    pevent.Graphics.DrawString(Note,
                                               NoteFont,
                                               (Enabled)
                                                   ? SystemBrushes.ControlText
                                                   : SystemBrushes.GrayText,
                                               new PointF(30, 35));
                }
            }
            else base.OnPaint(pevent);
        }
        #endregion
    }
}
