/*
 * Keeps a gray italic "Search" hint in the text while the box is empty and out of focus, and
 * tracks emptiness in _blank. Entering a blank box removes the hint and switches to black regular
 * text, and leaving it blank puts the hint back. ignore_changes is raised around each hint swap,
 * so OnTextChanged neither updates _blank nor raises OnStatusChange or TextChanged for it. Real
 * edits update _blank and report it through OnStatusChange, which SearchBox uses to pick its icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aero.Controls
{
	/// <summary>
	/// Text box that shows a search hint while it is empty.
	/// </summary>
	public class SearchTextBox  : TextBox
	{
        #region Custom Event Delegates
        public delegate void StatusChangeDelegate(Boolean Blank);
        #endregion


        #region Custom Event Definitions
        public event StatusChangeDelegate OnStatusChange
        {
            add { _OnStatusChange += value; }
            remove { _OnStatusChange -= value; }
        }
        #endregion

        #region Read-Only Variables
        public bool Blank
        {
            get { return _blank; }
        }

        #endregion
        #region Internal Variables
        System.ComponentModel.IContainer components;

	    Font hintfont = new Font("Segoe UI", 9.0F, FontStyle.Italic);
        Font searchfont = new Font("Segoe UI", 9.0F, FontStyle.Regular);
        /// <summary>
        /// The empty default lets _OnStatusChange be invoked without a null check.
        /// </summary>
        private StatusChangeDelegate _OnStatusChange = delegate(bool e) { return; };
        bool _blank = true;
        /// <summary>
        /// Starts true so the hint written by the constructor is not treated as typed text. The
        /// constructor clears it afterwards.
        /// </summary>
        bool ignore_changes = true;
	    #endregion

		public SearchTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            ForeColor = Color.Gray;
		    Font = hintfont;
			Text = "Search";
            ignore_changes = false;
		}

        protected override void OnEnter(EventArgs e)
        {
            if (Blank)
            {
                ignore_changes = true;
                Text = String.Empty;
                ignore_changes = false;
            }
            ForeColor = Color.Black;
            Font = searchfont;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (Blank)
            {
                ignore_changes = true;
                _blank = true;
                Text = "Search";
                ignore_changes = false;
                ForeColor = Color.Gray;
                Font = hintfont;
            }
            else _blank = false;
            base.OnLeave(e);
        }

		protected override void OnTextChanged(EventArgs e)
		{
            if (!ignore_changes)
            {
                // For example, typing "a" makes _blank false and reports false, and deleting it
                // again reports true.
                _blank = Text == String.Empty;
                _OnStatusChange(_blank);
                base.OnTextChanged(e);
            }
		}
        public void ClearSearch()
        {
           // ignore_changes stays false here, so setting Text also goes through OnTextChanged and
           // raises TextChanged.
           _blank = true;
           Text = String.Empty;
           _OnStatusChange(_blank);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				hintfont.Dispose();
				searchfont.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(172, 20);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
