namespace Snake3
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tmrMove = new System.Windows.Forms.Timer(this.components);
            this.lblHighScore = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPaused = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.lblMinimize = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pctBorderLeft = new System.Windows.Forms.PictureBox();
            this.pctBorderRight = new System.Windows.Forms.PictureBox();
            this.pctBorderUp = new System.Windows.Forms.PictureBox();
            this.pctBorderDown = new System.Windows.Forms.PictureBox();
            this.pctFood = new System.Windows.Forms.PictureBox();
            this.pctSample = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSample)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrMove
            // 
            this.tmrMove.Tick += new System.EventHandler(this.tmrMove_Tick);
            // 
            // lblHighScore
            // 
            this.lblHighScore.AutoSize = true;
            this.lblHighScore.BackColor = System.Drawing.Color.Black;
            this.lblHighScore.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighScore.ForeColor = System.Drawing.Color.White;
            this.lblHighScore.Location = new System.Drawing.Point(12, 60);
            this.lblHighScore.Name = "lblHighScore";
            this.lblHighScore.Size = new System.Drawing.Size(157, 33);
            this.lblHighScore.TabIndex = 3;
            this.lblHighScore.Text = "Highscore:";
            this.lblHighScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHighScore.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblHighScore.Click += new System.EventHandler(this.lblHighScore_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Black;
            this.lblStatus.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(352, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(339, 29);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "$(Status)";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
            // 
            // lblPaused
            // 
            this.lblPaused.AutoSize = true;
            this.lblPaused.BackColor = System.Drawing.Color.Transparent;
            this.lblPaused.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaused.ForeColor = System.Drawing.Color.White;
            this.lblPaused.Location = new System.Drawing.Point(291, 260);
            this.lblPaused.Name = "lblPaused";
            this.lblPaused.Size = new System.Drawing.Size(124, 33);
            this.lblPaused.TabIndex = 5;
            this.lblPaused.Text = "PAUSED";
            this.lblPaused.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaused.Visible = false;
            this.lblPaused.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblPaused.Click += new System.EventHandler(this.lblPaused_Click);
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Black;
            this.lblClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblClose.Location = new System.Drawing.Point(671, -2);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(34, 27);
            this.lblClose.TabIndex = 11;
            this.lblClose.Text = "X";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClose.Visible = false;
            this.lblClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // lblMinimize
            // 
            this.lblMinimize.BackColor = System.Drawing.Color.Black;
            this.lblMinimize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblMinimize.Location = new System.Drawing.Point(638, -2);
            this.lblMinimize.Name = "lblMinimize";
            this.lblMinimize.Size = new System.Drawing.Size(34, 27);
            this.lblMinimize.TabIndex = 12;
            this.lblMinimize.Text = "-";
            this.lblMinimize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMinimize.Visible = false;
            this.lblMinimize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblMinimize.Click += new System.EventHandler(this.lblMinimize_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Black;
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, -2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(705, 27);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "IXMEDOR Snake";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // pctBorderLeft
            // 
            this.pctBorderLeft.Image = global::Snake3.Properties.Resources.vb_purple;
            this.pctBorderLeft.Location = new System.Drawing.Point(0, 110);
            this.pctBorderLeft.Name = "pctBorderLeft";
            this.pctBorderLeft.Size = new System.Drawing.Size(15, 425);
            this.pctBorderLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBorderLeft.TabIndex = 10;
            this.pctBorderLeft.TabStop = false;
            // 
            // pctBorderRight
            // 
            this.pctBorderRight.Image = global::Snake3.Properties.Resources.vb_yellow;
            this.pctBorderRight.Location = new System.Drawing.Point(690, 110);
            this.pctBorderRight.Name = "pctBorderRight";
            this.pctBorderRight.Size = new System.Drawing.Size(15, 425);
            this.pctBorderRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBorderRight.TabIndex = 9;
            this.pctBorderRight.TabStop = false;
            // 
            // pctBorderUp
            // 
            this.pctBorderUp.Image = global::Snake3.Properties.Resources.hb_purple;
            this.pctBorderUp.Location = new System.Drawing.Point(0, 95);
            this.pctBorderUp.Name = "pctBorderUp";
            this.pctBorderUp.Size = new System.Drawing.Size(705, 15);
            this.pctBorderUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBorderUp.TabIndex = 8;
            this.pctBorderUp.TabStop = false;
            // 
            // pctBorderDown
            // 
            this.pctBorderDown.Image = global::Snake3.Properties.Resources.hb_purple;
            this.pctBorderDown.Location = new System.Drawing.Point(0, 535);
            this.pctBorderDown.Name = "pctBorderDown";
            this.pctBorderDown.Size = new System.Drawing.Size(705, 15);
            this.pctBorderDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBorderDown.TabIndex = 7;
            this.pctBorderDown.TabStop = false;
            // 
            // pctFood
            // 
            this.pctFood.BackColor = System.Drawing.Color.Transparent;
            this.pctFood.Image = global::Snake3.Properties.Resources.Egg;
            this.pctFood.Location = new System.Drawing.Point(462, 258);
            this.pctFood.Name = "pctFood";
            this.pctFood.Size = new System.Drawing.Size(25, 25);
            this.pctFood.TabIndex = 1;
            this.pctFood.TabStop = false;
            this.pctFood.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            // 
            // pctSample
            // 
            this.pctSample.BackColor = System.Drawing.Color.Black;
            this.pctSample.Image = global::Snake3.Properties.Resources.green;
            this.pctSample.Location = new System.Drawing.Point(110, 135);
            this.pctSample.Name = "pctSample";
            this.pctSample.Size = new System.Drawing.Size(20, 20);
            this.pctSample.TabIndex = 0;
            this.pctSample.TabStop = false;
            this.pctSample.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(703, 548);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblHighScore);
            this.Controls.Add(this.lblMinimize);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.pctBorderLeft);
            this.Controls.Add(this.pctBorderRight);
            this.Controls.Add(this.pctBorderUp);
            this.Controls.Add(this.pctBorderDown);
            this.Controls.Add(this.lblPaused);
            this.Controls.Add(this.pctFood);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pctSample);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IXMEDOR Snake";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBorderDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSample)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pctSample;
        private System.Windows.Forms.Timer tmrMove;
        private System.Windows.Forms.PictureBox pctFood;
        private System.Windows.Forms.Label lblHighScore;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblPaused;
        private System.Windows.Forms.PictureBox pctBorderDown;
        private System.Windows.Forms.PictureBox pctBorderUp;
        private System.Windows.Forms.PictureBox pctBorderRight;
        private System.Windows.Forms.PictureBox pctBorderLeft;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label lblMinimize;
        private System.Windows.Forms.Label lblTitle;
    }
}
