namespace Snake3
{
    partial class frmLevel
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
            this.lblLevel = new System.Windows.Forms.Label();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.chckBorders = new System.Windows.Forms.CheckBox();
            this.chckMusic = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(12, 15);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(36, 13);
            this.lblLevel.TabIndex = 0;
            this.lblLevel.Text = "Level:";
            // 
            // cmbLevel
            // 
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbLevel.Location = new System.Drawing.Point(60, 12);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(100, 21);
            this.cmbLevel.TabIndex = 1;
            // 
            // chckBorders
            // 
            this.chckBorders.AutoSize = true;
            this.chckBorders.Location = new System.Drawing.Point(15, 45);
            this.chckBorders.Name = "chckBorders";
            this.chckBorders.Size = new System.Drawing.Size(62, 17);
            this.chckBorders.TabIndex = 2;
            this.chckBorders.Text = "Borders";
            this.chckBorders.UseVisualStyleBackColor = true;
            // 
            // chckMusic
            // 
            this.chckMusic.AutoSize = true;
            this.chckMusic.Location = new System.Drawing.Point(15, 70);
            this.chckMusic.Name = "chckMusic";
            this.chckMusic.Size = new System.Drawing.Size(54, 17);
            this.chckMusic.TabIndex = 3;
            this.chckMusic.Text = "Music";
            this.chckMusic.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(85, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmLevel
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(174, 136);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chckMusic);
            this.Controls.Add(this.chckBorders);
            this.Controls.Add(this.cmbLevel);
            this.Controls.Add(this.lblLevel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLevel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLevel;
        public System.Windows.Forms.ComboBox cmbLevel;
        public System.Windows.Forms.CheckBox chckBorders;
        public System.Windows.Forms.CheckBox chckMusic;
        private System.Windows.Forms.Button btnOK;
    }
}
