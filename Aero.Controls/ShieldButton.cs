using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aero.Controls.Properties;

namespace Aero.Controls
{
    /// <summary>
    /// Button that shows the UAC shield by window message. FlatStyle.System leaves drawing to the
    /// native button, which is what displays the shield.
    /// </summary>
    public class ShieldButton : Button
    {
        //Internal Helper Variables
        private IContainer components;
        private bool _shield;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = FlatStyle.System;
            //Differs from WinForms Version
            this.Font = new Font("Segoe UI", 9f);
        }
        #endregion
        /// <summary>
        /// Gets or sets the UAC shield icon visibility of the command link.
        /// </summary>
        [Description("Gets or sets the UAC shield icon visibility of the command link.")]
        [DefaultValue(false)]
        public bool Shield
        {
            get { return _shield; }
            set
            {
                _shield = value;
                // Reading Handle creates the native window if it does not exist yet. The shield
                // state lives in that window, and _shield only remembers the last value set.
                Unmanaged.SendMessage(Handle, (uint)Unmanaged.Structs.ButtonMessages.SetShield, IntPtr.Zero,
                                      _shield);
            }
        }

        #region Constructor
        /// <summary>
        /// Creates a new instance of the ShieldButton
        /// </summary>
        public ShieldButton()
        {
            InitializeComponent();
        }
        #endregion
    }
}
