namespace EldaRen
{
    partial class MascotError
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
            this.lbl_mascoterrormecontent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_mascoterrormecontent
            // 
            this.lbl_mascoterrormecontent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mascoterrormecontent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_mascoterrormecontent.ForeColor = System.Drawing.Color.White;
            this.lbl_mascoterrormecontent.Image = global::EldaRen.Properties.Resources.save_p;
            this.lbl_mascoterrormecontent.Location = new System.Drawing.Point(41, 85);
            this.lbl_mascoterrormecontent.Name = "lbl_mascoterrormecontent";
            this.lbl_mascoterrormecontent.Size = new System.Drawing.Size(72, 32);
            this.lbl_mascoterrormecontent.TabIndex = 0;
            this.lbl_mascoterrormecontent.Text = "去解决";
            this.lbl_mascoterrormecontent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mascoterrormecontent.Click += new System.EventHandler(this.lbl_mecontent_Click);
            // 
            // MascotError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(150, 126);
            this.Controls.Add(this.lbl_mascoterrormecontent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotError";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotError";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_mascoterrormecontent;
    }
}
