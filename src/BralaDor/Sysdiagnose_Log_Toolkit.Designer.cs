namespace BralaDor
{
    partial class Sysdiagnose_Log_Toolkit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sysdiagnose_Log_Toolkit));
            this.Unpair = new System.Windows.Forms.Button();
            this.PairBtn = new System.Windows.Forms.Button();
            this.Exp_Log = new System.Windows.Forms.Button();
            this.Syslog = new System.Windows.Forms.Button();
            this.ApplicationLogTextBox = new System.Windows.Forms.RichTextBox();
            this.Clean = new System.Windows.Forms.Button();
            this.Help = new System.Windows.Forms.Button();
            this.YouTube = new System.Windows.Forms.Button();
            this.Settings = new System.Windows.Forms.Button();
            this.HEXLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.HEXLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Unpair
            // 
            this.Unpair.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Unpair.FlatAppearance.BorderSize = 2;
            this.Unpair.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Unpair.Location = new System.Drawing.Point(150, 11);
            this.Unpair.Name = "Unpair";
            this.Unpair.Size = new System.Drawing.Size(121, 47);
            this.Unpair.TabIndex = 3;
            this.Unpair.Text = "Unpair Device";
            this.Unpair.UseVisualStyleBackColor = true;
            this.Unpair.Click += new System.EventHandler(this.Unpair_Click);
            // 
            // PairBtn
            // 
            this.PairBtn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.PairBtn.FlatAppearance.BorderSize = 2;
            this.PairBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PairBtn.Location = new System.Drawing.Point(22, 11);
            this.PairBtn.Name = "PairBtn";
            this.PairBtn.Size = new System.Drawing.Size(121, 47);
            this.PairBtn.TabIndex = 2;
            this.PairBtn.Text = "Pair Device";
            this.PairBtn.UseVisualStyleBackColor = true;
            this.PairBtn.Click += new System.EventHandler(this.PairBtn_Click);
            // 
            // Exp_Log
            // 
            this.Exp_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Exp_Log.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Exp_Log.FlatAppearance.BorderSize = 2;
            this.Exp_Log.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Exp_Log.Location = new System.Drawing.Point(566, 11);
            this.Exp_Log.Name = "Exp_Log";
            this.Exp_Log.Size = new System.Drawing.Size(121, 47);
            this.Exp_Log.TabIndex = 11;
            this.Exp_Log.Text = "Export Logs";
            this.Exp_Log.UseVisualStyleBackColor = true;
            this.Exp_Log.Click += new System.EventHandler(this.Exp_Log_Click);
            // 
            // Syslog
            // 
            this.Syslog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Syslog.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Syslog.FlatAppearance.BorderSize = 2;
            this.Syslog.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Syslog.Location = new System.Drawing.Point(438, 11);
            this.Syslog.Name = "Syslog";
            this.Syslog.Size = new System.Drawing.Size(121, 47);
            this.Syslog.TabIndex = 10;
            this.Syslog.Text = "Monitor Syslog";
            this.Syslog.UseVisualStyleBackColor = true;
            this.Syslog.Click += new System.EventHandler(this.Syslog_Click);
            // 
            // ApplicationLogTextBox
            // 
            this.ApplicationLogTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ApplicationLogTextBox.Location = new System.Drawing.Point(22, 66);
            this.ApplicationLogTextBox.Name = "ApplicationLogTextBox";
            this.ApplicationLogTextBox.Size = new System.Drawing.Size(665, 372);
            this.ApplicationLogTextBox.TabIndex = 12;
            this.ApplicationLogTextBox.Text = "";
            // 
            // Clean
            // 
            this.Clean.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Clean.FlatAppearance.BorderSize = 2;
            this.Clean.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Clean.Image = global::BralaDor.Properties.Resources.Clean___Copy;
            this.Clean.Location = new System.Drawing.Point(277, 6);
            this.Clean.Name = "Clean";
            this.Clean.Size = new System.Drawing.Size(31, 29);
            this.Clean.TabIndex = 15;
            this.Clean.UseVisualStyleBackColor = true;
            this.Clean.Click += new System.EventHandler(this.Clean_Click);
            // 
            // Help
            // 
            this.Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Help.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Help.FlatAppearance.BorderSize = 2;
            this.Help.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Help.Image = global::BralaDor.Properties.Resources.About___Copy;
            this.Help.Location = new System.Drawing.Point(401, 6);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(31, 29);
            this.Help.TabIndex = 14;
            this.Help.UseVisualStyleBackColor = true;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // YouTube
            // 
            this.YouTube.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.YouTube.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.YouTube.FlatAppearance.BorderSize = 2;
            this.YouTube.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.YouTube.Image = global::BralaDor.Properties.Resources.YT___Copy;
            this.YouTube.Location = new System.Drawing.Point(401, 35);
            this.YouTube.Name = "YouTube";
            this.YouTube.Size = new System.Drawing.Size(31, 29);
            this.YouTube.TabIndex = 13;
            this.YouTube.UseVisualStyleBackColor = true;
            this.YouTube.Click += new System.EventHandler(this.YouTube_Click);
            // 
            // Settings
            // 
            this.Settings.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Settings.FlatAppearance.BorderSize = 2;
            this.Settings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Settings.Image = global::BralaDor.Properties.Resources.Settings2;
            this.Settings.Location = new System.Drawing.Point(277, 35);
            this.Settings.Name = "Settings";
            this.Settings.Size = new System.Drawing.Size(31, 29);
            this.Settings.TabIndex = 18;
            this.Settings.UseVisualStyleBackColor = true;
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // HEXLogo
            // 
            this.HEXLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.HEXLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HEXLogo.Image = global::BralaDor.Properties.Resources.ObrinorLogo2_ThickBorder_1;
            this.HEXLogo.Location = new System.Drawing.Point(323, 1);
            this.HEXLogo.Name = "HEXLogo";
            this.HEXLogo.Size = new System.Drawing.Size(64, 64);
            this.HEXLogo.TabIndex = 19;
            this.HEXLogo.TabStop = false;
            // 
            // Sysdiagnose_Log_Toolkit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 450);
            this.Controls.Add(this.HEXLogo);
            this.Controls.Add(this.Settings);
            this.Controls.Add(this.Clean);
            this.Controls.Add(this.Help);
            this.Controls.Add(this.YouTube);
            this.Controls.Add(this.ApplicationLogTextBox);
            this.Controls.Add(this.Exp_Log);
            this.Controls.Add(this.Syslog);
            this.Controls.Add(this.Unpair);
            this.Controls.Add(this.PairBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sysdiagnose_Log_Toolkit";
            this.Text = "BralaDor (V 1.0.0)";
            ((System.ComponentModel.ISupportInitialize)(this.HEXLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
