namespace EldaRen
{
    partial class Mascot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lbl_mascotpicture fills the form and takes the presses. The three hidden labels only
        /// hold the bubble texts, so that formbinding translates them like any other text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_mascotpicture = new System.Windows.Forms.Label();
            this.lbl_mascotnoticeon = new System.Windows.Forms.Label();
            this.lbl_mascotnoticeoff = new System.Windows.Forms.Label();
            this.lbl_mascotnoticedue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_mascotpicture
            // 
            this.lbl_mascotpicture.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mascotpicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mascotpicture.Image = global::EldaRen.Properties.Resources.icon_64;
            this.lbl_mascotpicture.Location = new System.Drawing.Point(0, 0);
            this.lbl_mascotpicture.Name = "lbl_mascotpicture";
            this.lbl_mascotpicture.Size = new System.Drawing.Size(96, 96);
            this.lbl_mascotpicture.TabIndex = 0;
            this.lbl_mascotpicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_mascotpicture_MouseDown);
            // 
            // lbl_mascotnoticeon
            // 
            this.lbl_mascotnoticeon.AutoSize = true;
            this.lbl_mascotnoticeon.Location = new System.Drawing.Point(0, 0);
            this.lbl_mascotnoticeon.Name = "lbl_mascotnoticeon";
            this.lbl_mascotnoticeon.Size = new System.Drawing.Size(89, 12);
            this.lbl_mascotnoticeon.TabIndex = 1;
            this.lbl_mascotnoticeon.Text = "久坐提醒开始计时";
            this.lbl_mascotnoticeon.Visible = false;
            // 
            // lbl_mascotnoticeoff
            // 
            this.lbl_mascotnoticeoff.AutoSize = true;
            this.lbl_mascotnoticeoff.Location = new System.Drawing.Point(0, 0);
            this.lbl_mascotnoticeoff.Name = "lbl_mascotnoticeoff";
            this.lbl_mascotnoticeoff.Size = new System.Drawing.Size(77, 12);
            this.lbl_mascotnoticeoff.TabIndex = 2;
            this.lbl_mascotnoticeoff.Text = "久坐提醒已关闭";
            this.lbl_mascotnoticeoff.Visible = false;
            // 
            // lbl_mascotnoticedue
            // 
            this.lbl_mascotnoticedue.AutoSize = true;
            this.lbl_mascotnoticedue.Location = new System.Drawing.Point(0, 0);
            this.lbl_mascotnoticedue.Name = "lbl_mascotnoticedue";
            this.lbl_mascotnoticedue.Size = new System.Drawing.Size(125, 12);
            this.lbl_mascotnoticedue.TabIndex = 3;
            this.lbl_mascotnoticedue.Text = "坐太久了，起来活动一下吧";
            this.lbl_mascotnoticedue.Visible = false;
            // 
            // Mascot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(96, 96);
            this.Controls.Add(this.lbl_mascotnoticedue);
            this.Controls.Add(this.lbl_mascotnoticeoff);
            this.Controls.Add(this.lbl_mascotnoticeon);
            this.Controls.Add(this.lbl_mascotpicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mascot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Mascot";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_mascotpicture_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_mascotpicture;
        private System.Windows.Forms.Label lbl_mascotnoticeon;
        private System.Windows.Forms.Label lbl_mascotnoticeoff;
        private System.Windows.Forms.Label lbl_mascotnoticedue;
    }
}
