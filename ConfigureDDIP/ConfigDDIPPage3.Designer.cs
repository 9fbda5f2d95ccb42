namespace ConfigureDDIP
{
    partial class ConfigDDIPPage3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelPanel = new System.Windows.Forms.Panel();
            this.P3btnCancel = new System.Windows.Forms.Button();
            this.P3btnNext = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.P3_DRImage = new System.Windows.Forms.PictureBox();
            this.P3_UFImage = new System.Windows.Forms.PictureBox();
            this.P3_BothButton = new System.Windows.Forms.RadioButton();
            this.P3_UFButton = new System.Windows.Forms.RadioButton();
            this.P3_DRButton = new System.Windows.Forms.RadioButton();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.CancelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P3_DRImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3_UFImage)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelPanel
            // 
            this.CancelPanel.BackColor = System.Drawing.SystemColors.Control;
            this.CancelPanel.Controls.Add(this.P3btnCancel);
            this.CancelPanel.Controls.Add(this.P3btnNext);
            this.CancelPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CancelPanel.Location = new System.Drawing.Point(0, 550);
            this.CancelPanel.Name = "CancelPanel";
            this.CancelPanel.Size = new System.Drawing.Size(651, 50);
            this.CancelPanel.TabIndex = 62;
            // 
            // P3btnCancel
            // 
            this.P3btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.P3btnCancel.Location = new System.Drawing.Point(537, 15);
            this.P3btnCancel.Name = "P3btnCancel";
            this.P3btnCancel.Size = new System.Drawing.Size(75, 23);
            this.P3btnCancel.TabIndex = 70;
            this.P3btnCancel.Text = "&Cancel";
            this.P3btnCancel.UseVisualStyleBackColor = true;
            this.P3btnCancel.Click += new System.EventHandler(this.P3btnCancel_Click);
            // 
            // P3btnNext
            // 
            this.P3btnNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.P3btnNext.Location = new System.Drawing.Point(444, 15);
            this.P3btnNext.Name = "P3btnNext";
            this.P3btnNext.Size = new System.Drawing.Size(75, 23);
            this.P3btnNext.TabIndex = 69;
            this.P3btnNext.Text = "&Next";
            this.P3btnNext.UseVisualStyleBackColor = true;
            this.P3btnNext.Click += new System.EventHandler(this.P3btnNext_Click);
            this.P3btnNext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P3btnNext_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(604, 38);
            this.label1.TabIndex = 77;
            this.label1.Text = "Select if Dynamic Rendering should be applied to extraoral images, such as panoramic and cephalometric images.";
            // 
            // P3_DRImage
            // 
            this.P3_DRImage.Image = global::ConfigureDDIP.Glyphs.Image_df;
            this.P3_DRImage.Location = new System.Drawing.Point(49, 324);
            this.P3_DRImage.Name = "P3_DRImage";
            this.P3_DRImage.Size = new System.Drawing.Size(327, 150);
            this.P3_DRImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.P3_DRImage.TabIndex = 76;
            this.P3_DRImage.TabStop = false;
            // 
            // P3_UFImage
            // 
            this.P3_UFImage.Image = global::ConfigureDDIP.Glyphs.Image_uf;
            this.P3_UFImage.Location = new System.Drawing.Point(49, 76);
            this.P3_UFImage.Name = "P3_UFImage";
            this.P3_UFImage.Size = new System.Drawing.Size(327, 150);
            this.P3_UFImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.P3_UFImage.TabIndex = 75;
            this.P3_UFImage.TabStop = false;
            // 
            // P3_BothButton
            // 
            this.P3_BothButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P3_BothButton.AutoSize = true;
            this.P3_BothButton.Location = new System.Drawing.Point(15, 516);
            this.P3_BothButton.Name = "P3_BothButton";
            this.P3_BothButton.Size = new System.Drawing.Size(91, 19);
            this.P3_BothButton.TabIndex = 74;
            this.P3_BothButton.TabStop = true;
            this.P3_BothButton.Text = "Both Images";
            this.P3_BothButton.UseVisualStyleBackColor = true;
            // 
            // P3_UFButton
            // 
            this.P3_UFButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P3_UFButton.AutoSize = true;
            this.P3_UFButton.Location = new System.Drawing.Point(15, 56);
            this.P3_UFButton.Name = "P3_UFButton";
            this.P3_UFButton.Size = new System.Drawing.Size(143, 19);
            this.P3_UFButton.TabIndex = 72;
            this.P3_UFButton.TabStop = true;
            this.P3_UFButton.Text = "Standard ScanX Image";
            this.P3_UFButton.UseVisualStyleBackColor = true;
            // 
            // P3_DRButton
            // 
            this.P3_DRButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P3_DRButton.AutoSize = true;
            this.P3_DRButton.Location = new System.Drawing.Point(15, 301);
            this.P3_DRButton.Name = "P3_DRButton";
            this.P3_DRButton.Size = new System.Drawing.Size(226, 19);
            this.P3_DRButton.TabIndex = 73;
            this.P3_DRButton.TabStop = true;
            this.P3_DRButton.Text = "ScanX Image with Dynamic Rendering";
            this.P3_DRButton.UseVisualStyleBackColor = true;
            // 
            // Panel3
            // 
            this.Panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(651, 600);
            this.Panel3.TabIndex = 78;
            // 
            // ConfigDDIPPage3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.P3_DRImage);
            this.Controls.Add(this.P3_UFImage);
            this.Controls.Add(this.P3_BothButton);
            this.Controls.Add(this.P3_UFButton);
            this.Controls.Add(this.P3_DRButton);
            this.Controls.Add(this.CancelPanel);
            this.Controls.Add(this.Panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigDDIPPage3";
            this.Size = new System.Drawing.Size(651, 600);
            this.Load += new System.EventHandler(this.ConfigDDIPPage3_Load);
            this.Resize += new System.EventHandler(this.ConfigDDIPPage3_Resize);
            this.CancelPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.P3_DRImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3_UFImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel CancelPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox P3_DRImage;
        private System.Windows.Forms.PictureBox P3_UFImage;
        private System.Windows.Forms.RadioButton P3_BothButton;
        private System.Windows.Forms.RadioButton P3_UFButton;
        private System.Windows.Forms.RadioButton P3_DRButton;
        private System.Windows.Forms.Button P3btnCancel;
        private System.Windows.Forms.Button P3btnNext;
        private System.Windows.Forms.Panel Panel3;
    }
}
