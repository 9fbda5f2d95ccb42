/*
 * Combines a hint-showing SearchTextBox and a magnifier PictureBox docked on the right into one
 * bordered control. The constructors build the children and then subscribe to the text box. Its
 * OnStatusChange swaps the icon between the inactive and active images, and its TextChanged is
 * relayed to this control's textChanged subscribers. Clicking the icon clears a non-blank search.
 * The text property reads and writes the inner box directly, so it returns the hint "Search" while
 * the box is empty and unfocused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aero.Controls.Properties;

namespace Aero.Controls
{
	/// <summary>
	/// Summary description for SearchBox.
	/// </summary>
    public class SearchBox : UserControl
    {
        #region Internal Variables
        private System.ComponentModel.IContainer components;
        private PictureBox SearchIcon;
        /// <summary>
        /// Starts as an empty handler so the relay in the constructors can invoke it even when no
        /// one has subscribed through textChanged.
        /// </summary>
        private EventHandler textChangedHandlers = (sender, e) => { };
        #endregion

        #region Public Properties
        /// <summary>
        /// Created by InitializeComponent. The setter is internal, so outside code can use the
        /// inner box but cannot replace it.
        /// </summary>
        public SearchTextBox SearchTextBox
        {
            get;
            internal set;
        }
        #endregion

        #region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null)) components.Dispose();
			base.Dispose( disposing );
		}
        #endregion
        
        #region Custom Events
        public event EventHandler textChanged
        {
            add { textChangedHandlers += value; }
            remove { textChangedHandlers -= value; }
        }
        #endregion

        #region Property Methods
        public string text
        {
            get { return SearchTextBox.Text; }
            set { SearchTextBox.Text = value; }
        }
        #endregion

        #region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public SearchBox()
		{

			// Must run first because it creates SearchIcon and SearchTextBox, which the following
			// lines dereference.
			InitializeComponent();
			SearchIcon.Image = Resources.inactive_search;
			//Fit use child controls best
			BackColor = SearchTextBox.BackColor;
		    SearchTextBox.OnStatusChange += SearchTextBox_OnStatusChange;
            //Clear search on click
            SearchIcon.Click += SearchIcon_Click;
            // The relayed sender is the inner text box, not this control. Hint swaps that
            // SearchTextBox makes under ignore_changes do not raise TextChanged, so subscribers
            // see only edits by the user or by code.
            SearchTextBox.TextChanged += (sender, e) => { textChangedHandlers(sender, e); };
		}
        void SearchTextBox_OnStatusChange(bool Blank)
        {
            //Display the correct icon
            SearchIcon.Image = (Blank) ? Resources.inactive_search : Resources.active_search;
        }
        /// <summary>
        /// Constructor required for support in container
        /// </summary>
        public SearchBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
            SearchIcon.Image = Resources.inactive_search;
            //Fit use child controls best
            BackColor = SearchTextBox.BackColor;
            SearchTextBox.OnStatusChange += SearchTextBox_OnStatusChange;
            //Clear search on click
            SearchIcon.Click += SearchIcon_Click;
            SearchTextBox.TextChanged += (sender, e) => { textChangedHandlers(sender, e); };
        }
        #endregion

        #region Custom Methods
        void SearchIcon_Click(object sender, EventArgs e)
        {
            //If not blank, clear. Otherwise unfunctional like a label.
            if (!SearchTextBox.Blank)
                SearchTextBox.ClearSearch();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SearchIcon = new PictureBox();
            this.SearchTextBox = new SearchTextBox();
            ((ISupportInitialize) (SearchIcon)).BeginInit();
            SuspendLayout();
            // 
            // SearchIcon
            // 
            SearchIcon.Dock = DockStyle.Right;
            SearchIcon.Image = Resources.inactive_search;
            SearchIcon.InitialImage = Resources.inactive_search;
            SearchIcon.Location = new Point(179, 0);
            SearchIcon.Margin = new Padding(1);
            SearchIcon.Name = "SearchIcon";
            SearchIcon.Size = new Size(23, 24);
            SearchIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            SearchIcon.TabIndex = 1;
            SearchIcon.TabStop = false;
            // 
            // SearchTextBox
            // 
            SearchTextBox.BorderStyle = BorderStyle.None;
            SearchTextBox.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
            SearchTextBox.ForeColor = Color.Gray;
            SearchTextBox.Location = new Point(2, 3);
            SearchTextBox.Margin = new Padding(2);
            SearchTextBox.Name = "SearchTextBox";
            SearchTextBox.Size = new Size(180, 16);
            SearchTextBox.TabIndex = 0;
            SearchTextBox.Text = "Search";            
            // 
            // SearchBox
            // 
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(SearchIcon);
            Controls.Add(SearchTextBox);
            Name = "SearchBox";
            Size = new Size(202, 24);
            ((ISupportInitialize) (SearchIcon)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
