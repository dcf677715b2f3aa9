namespace EldaRen
{
    partial class MascotTip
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

        private void InitializeComponent()
        {
            this.lbl_mascot = new System.Windows.Forms.Label();
            this.lbl_mtcontent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_mascot
            // 
            this.lbl_mascot.Image = global::EldaRen.Properties.Resources.气泡1;
            this.lbl_mascot.Location = new System.Drawing.Point(0, 0);
            this.lbl_mascot.Name = "lbl_mascot";
            this.lbl_mascot.Size = new System.Drawing.Size(180, 56);
            this.lbl_mascot.TabIndex = 0;
            // 
            // lbl_mtcontent
            // 
            this.lbl_mtcontent.AutoSize = true;
            this.lbl_mtcontent.BackColor = System.Drawing.Color.White;
            this.lbl_mtcontent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_mtcontent.ForeColor = System.Drawing.Color.FromArgb(43, 103, 252);
            this.lbl_mtcontent.Location = new System.Drawing.Point(7, 16);
            this.lbl_mtcontent.MaximumSize = new System.Drawing.Size(170, 0);
            this.lbl_mtcontent.Name = "lbl_mtcontent";
            this.lbl_mtcontent.Size = new System.Drawing.Size(55, 21);
            this.lbl_mtcontent.TabIndex = 1;
            this.lbl_mtcontent.Text = "label1";
            // 
            // MascotTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 56);
            this.Controls.Add(this.lbl_mtcontent);
            this.Controls.Add(this.lbl_mascot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotTip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotTip";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_mascot;
        private System.Windows.Forms.Label lbl_mtcontent;
    }
}
