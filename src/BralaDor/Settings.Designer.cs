namespace BralaDor {
    partial class Settings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton TrashEnable;
        private System.Windows.Forms.RadioButton NoTrash;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            TrashEnable = new System.Windows.Forms.RadioButton();
            NoTrash = new System.Windows.Forms.RadioButton();
            SuspendLayout();
            // 
            // TrashEnable
            // 
            TrashEnable.Image = Properties.Resources.Trash;
            TrashEnable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            TrashEnable.Location = new System.Drawing.Point(124, 40);
            TrashEnable.Name = "TrashEnable";
            TrashEnable.Size = new System.Drawing.Size(233, 33);
            TrashEnable.TabIndex = 0;
            TrashEnable.Text = "Delete logs from device on export";
            TrashEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            TrashEnable.UseVisualStyleBackColor = true;
            TrashEnable.CheckedChanged += TrashEnable_CheckedChanged;
            // 
            // NoTrash
            // 
            NoTrash.Checked = true;
            NoTrash.Image = Properties.Resources.NoTrash;
            NoTrash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            NoTrash.Location = new System.Drawing.Point(124, 79);
            NoTrash.Name = "NoTrash";
            NoTrash.Size = new System.Drawing.Size(233, 33);
            NoTrash.TabIndex = 1;
            NoTrash.TabStop = true;
            NoTrash.Text = "Maintain logs on device on export";
            NoTrash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            NoTrash.UseVisualStyleBackColor = true;
            NoTrash.CheckedChanged += NoTrash_CheckedChanged;
            // 
            // Settings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(483, 155);
            Controls.Add(NoTrash);
            Controls.Add(TrashEnable);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(499, 194);
            MinimumSize = new System.Drawing.Size(499, 194);
            Name = "Settings";
            Text = "Settings";
            ResumeLayout(false);
        }

        #endregion
    }
}
