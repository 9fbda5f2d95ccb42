namespace ConfigureDDIP
{
    partial class ConfigDDIPProcess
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
            this.PRbtnFinish = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CancelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelPanel
            // 
            this.CancelPanel.BackColor = System.Drawing.SystemColors.Control;
            this.CancelPanel.Controls.Add(this.PRbtnFinish);
            this.CancelPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CancelPanel.Location = new System.Drawing.Point(0, 550);
            this.CancelPanel.Name = "CancelPanel";
            this.CancelPanel.Size = new System.Drawing.Size(651, 50);
            this.CancelPanel.TabIndex = 62;
            // 
            // PRbtnFinish
            // 
            this.PRbtnFinish.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PRbtnFinish.Location = new System.Drawing.Point(537, 15);
            this.PRbtnFinish.Name = "PRbtnFinish";
            this.PRbtnFinish.Size = new System.Drawing.Size(75, 23);
            this.PRbtnFinish.TabIndex = 67;
            this.PRbtnFinish.Text = "&Finish";
            this.PRbtnFinish.UseVisualStyleBackColor = true;
            this.PRbtnFinish.Click += new System.EventHandler(this.PRbtnFinish_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 34);
            this.label1.TabIndex = 63;
            this.label1.Text = "The Dynamic Rendering settings were saved.";
            // 
            // ConfigDDIPProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConfigDDIPProcess";
            this.Size = new System.Drawing.Size(651, 600);
            this.Load += new System.EventHandler(this.ConfigDDIPProcess_Load);
            this.CancelPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel CancelPanel;
        private System.Windows.Forms.Button PRbtnFinish;
        private System.Windows.Forms.Label label1;
    }
}
