namespace EldaRen
{
    partial class MascotNoticeChange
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
            this.lbl_mnccontent = new System.Windows.Forms.Label();
            this.lbl_mncdelaycontent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_mnccontent
            // 
            this.lbl_mnccontent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mnccontent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_mnccontent.ForeColor = System.Drawing.Color.White;
            this.lbl_mnccontent.Image = global::EldaRen.Properties.Resources.save_p;
            this.lbl_mnccontent.Location = new System.Drawing.Point(2, 88);
            this.lbl_mnccontent.Name = "lbl_mnccontent";
            this.lbl_mnccontent.Size = new System.Drawing.Size(72, 32);
            this.lbl_mnccontent.TabIndex = 0;
            this.lbl_mnccontent.Text = "好的";
            this.lbl_mnccontent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mnccontent.Click += new System.EventHandler(this.lbl_mnccontent_Click);
            // 
            // lbl_mncdelaycontent
            // 
            this.lbl_mncdelaycontent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mncdelaycontent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_mncdelaycontent.ForeColor = System.Drawing.Color.White;
            this.lbl_mncdelaycontent.Image = global::EldaRen.Properties.Resources.save_p;
            this.lbl_mncdelaycontent.Location = new System.Drawing.Point(77, 88);
            this.lbl_mncdelaycontent.Name = "lbl_mncdelaycontent";
            this.lbl_mncdelaycontent.Size = new System.Drawing.Size(72, 32);
            this.lbl_mncdelaycontent.TabIndex = 1;
            this.lbl_mncdelaycontent.Text = "稍后";
            this.lbl_mncdelaycontent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mncdelaycontent.Click += new System.EventHandler(this.lbl_mncdelaycontent_Click);
            // 
            // MascotNoticeChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(150, 126);
            this.Controls.Add(this.lbl_mncdelaycontent);
            this.Controls.Add(this.lbl_mnccontent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotNoticeChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotNoticeChange";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_mnccontent;
        private System.Windows.Forms.Label lbl_mncdelaycontent;
    }
}
