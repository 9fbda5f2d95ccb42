namespace ConfigureDDIP {
    partial class ConfigDDIPPage2 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.CancelPanel = new System.Windows.Forms.Panel();
            this.P2btnCancel = new System.Windows.Forms.Button();
            this.P2btnNext = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.P2_UFButton = new System.Windows.Forms.RadioButton();
            this.P2_UFImage = new System.Windows.Forms.PictureBox();
            this.P2_DRButton = new System.Windows.Forms.RadioButton();
            this.P2_DRImage = new System.Windows.Forms.PictureBox();
            this.P2_BothButton = new System.Windows.Forms.RadioButton();
            this.Page2 = new System.Windows.Forms.Panel();
            this.CancelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P2_UFImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2_DRImage)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelPanel
            // 
            this.CancelPanel.BackColor = System.Drawing.SystemColors.Control;
            this.CancelPanel.Controls.Add(this.P2btnCancel);
            this.CancelPanel.Controls.Add(this.P2btnNext);
            this.CancelPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CancelPanel.Location = new System.Drawing.Point(0, 550);
            this.CancelPanel.Name = "CancelPanel";
            this.CancelPanel.Size = new System.Drawing.Size(651, 50);
            this.CancelPanel.TabIndex = 62;
            // 
            // P2btnCancel
            // 
            this.P2btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.P2btnCancel.Location = new System.Drawing.Point(537, 15);
            this.P2btnCancel.Name = "P2btnCancel";
            this.P2btnCancel.Size = new System.Drawing.Size(75, 23);
            this.P2btnCancel.TabIndex = 68;
            this.P2btnCancel.Text = "&Cancel";
            this.P2btnCancel.UseVisualStyleBackColor = true;
            this.P2btnCancel.Click += new System.EventHandler(this.P2btnCancel_Click);
            // 
            // P2btnNext
            // 
            this.P2btnNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.P2btnNext.Location = new System.Drawing.Point(444, 15);
            this.P2btnNext.Name = "P2btnNext";
            this.P2btnNext.Size = new System.Drawing.Size(75, 23);
            this.P2btnNext.TabIndex = 67;
            this.P2btnNext.Text = "&Next";
            this.P2btnNext.UseVisualStyleBackColor = true;
            this.P2btnNext.Click += new System.EventHandler(this.P2btnNext_Click);
            this.P2btnNext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P2btnNext_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 34);
            this.label1.TabIndex = 63;
            this.label1.Text = "The images, below, are shown with and without Dynamic Rendering.  Please select the format that you prefer:";
            // 
            // P2_UFButton
            // 
            this.P2_UFButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P2_UFButton.AutoSize = true;
            this.P2_UFButton.Location = new System.Drawing.Point(15, 56);
            this.P2_UFButton.Name = "P2_UFButton";
            this.P2_UFButton.Size = new System.Drawing.Size(143, 19);
            this.P2_UFButton.TabIndex = 64;
            this.P2_UFButton.Text = "Standard ScanX Image";
            this.P2_UFButton.UseVisualStyleBackColor = true;
            // 
            // P2_UFImage
            // 
            this.P2_UFImage.Image = global::ConfigureDDIP.Glyphs.intra_uf;
            this.P2_UFImage.Location = new System.Drawing.Point(49, 76);
            this.P2_UFImage.Name = "P2_UFImage";
            this.P2_UFImage.Size = new System.Drawing.Size(197, 150);
            this.P2_UFImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.P2_UFImage.TabIndex = 67;
            this.P2_UFImage.TabStop = false;
            // 
            // P2_DRButton
            // 
            this.P2_DRButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P2_DRButton.AutoSize = true;
            this.P2_DRButton.Location = new System.Drawing.Point(15, 301);
            this.P2_DRButton.Name = "P2_DRButton";
            this.P2_DRButton.Size = new System.Drawing.Size(226, 19);
            this.P2_DRButton.TabIndex = 68;
            this.P2_DRButton.TabStop = true;
            this.P2_DRButton.Text = "ScanX Image with Dynamic Rendering";
            this.P2_DRButton.UseVisualStyleBackColor = true;
            // 
            // P2_DRImage
            // 
            this.P2_DRImage.Image = global::ConfigureDDIP.Glyphs.intra_dr;
            this.P2_DRImage.Location = new System.Drawing.Point(49, 324);
            this.P2_DRImage.Name = "P2_DRImage";
            this.P2_DRImage.Size = new System.Drawing.Size(197, 150);
            this.P2_DRImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.P2_DRImage.TabIndex = 69;
            this.P2_DRImage.TabStop = false;
            // 
            // P2_BothButton
            // 
            this.P2_BothButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P2_BothButton.AutoSize = true;
            this.P2_BothButton.Location = new System.Drawing.Point(15, 516);
            this.P2_BothButton.Name = "P2_BothButton";
            this.P2_BothButton.Size = new System.Drawing.Size(91, 19);
            this.P2_BothButton.TabIndex = 70;
            this.P2_BothButton.TabStop = true;
            this.P2_BothButton.Text = "Both Images";
            this.P2_BothButton.UseVisualStyleBackColor = true;
            // 
            // Page2
            // 
            this.Page2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Page2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page2.Location = new System.Drawing.Point(0, 0);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(651, 600);
            this.Page2.TabIndex = 71;
            // 
            // ConfigDDIPPage2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.P2_BothButton);
            this.Controls.Add(this.P2_DRImage);
            this.Controls.Add(this.P2_DRButton);
            this.Controls.Add(this.P2_UFImage);
            this.Controls.Add(this.P2_UFButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelPanel);
            this.Controls.Add(this.Page2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigDDIPPage2";
            this.Size = new System.Drawing.Size(651, 600);
            this.Load += new System.EventHandler(this.ConfigDDIPPage2_Load);
            this.Resize += new System.EventHandler(this.ConfigDDIPPage2_Resize);
            this.CancelPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.P2_UFImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2_DRImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel CancelPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton P2_UFButton;
        private System.Windows.Forms.PictureBox P2_UFImage;
        private System.Windows.Forms.RadioButton P2_DRButton;
        private System.Windows.Forms.PictureBox P2_DRImage;
        private System.Windows.Forms.RadioButton P2_BothButton;
        private System.Windows.Forms.Button P2btnCancel;
        private System.Windows.Forms.Button P2btnNext;
        private System.Windows.Forms.Panel Page2;
    }
}
