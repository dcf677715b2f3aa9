namespace EldaRen
{
    partial class ResetCheckForm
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
            this.lbl_title_resetcheck = new System.Windows.Forms.Label();
            this.lbl_content_resetcheck = new System.Windows.Forms.Label();
            this.lbl_ok_resetcheck = new System.Windows.Forms.Label();
            this.lbl_cancel_resetcheck = new System.Windows.Forms.Label();
            this.pan_close_resetcheck = new System.Windows.Forms.Panel();
            this.pan_btn_ok_resetcheck = new System.Windows.Forms.Panel();
            this.pan_btn_cancel_resetcheck = new System.Windows.Forms.Panel();
            this.pan_btn_ok_resetcheck.SuspendLayout();
            this.pan_btn_cancel_resetcheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title_resetcheck
            // 
            this.lbl_title_resetcheck.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_title_resetcheck.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_title_resetcheck.Location = new System.Drawing.Point(40, 18);
            this.lbl_title_resetcheck.Name = "lbl_title_resetcheck";
            this.lbl_title_resetcheck.Size = new System.Drawing.Size(260, 26);
            this.lbl_title_resetcheck.TabIndex = 0;
            this.lbl_title_resetcheck.Text = "重置升降桌";
            this.lbl_title_resetcheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_close_resetcheck
            // 
            this.pan_close_resetcheck.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close_resetcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_close_resetcheck.Location = new System.Drawing.Point(298, 19);
            this.pan_close_resetcheck.Name = "pan_close_resetcheck";
            this.pan_close_resetcheck.Size = new System.Drawing.Size(24, 24);
            this.pan_close_resetcheck.TabIndex = 1;
            this.pan_close_resetcheck.Click += new System.EventHandler(this.resetcancel_Click);
            // 
            // lbl_content_resetcheck
            // 
            this.lbl_content_resetcheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_content_resetcheck.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl_content_resetcheck.Location = new System.Drawing.Point(20, 50);
            this.lbl_content_resetcheck.Name = "lbl_content_resetcheck";
            this.lbl_content_resetcheck.Size = new System.Drawing.Size(300, 62);
            this.lbl_content_resetcheck.TabIndex = 4;
            this.lbl_content_resetcheck.Text = "确定要重置升降桌吗？桌面将下降至最低位置。";
            this.lbl_content_resetcheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_btn_ok_resetcheck
            // 
            this.pan_btn_ok_resetcheck.BackgroundImage = global::EldaRen.Properties.Resources.button1;
            this.pan_btn_ok_resetcheck.Controls.Add(this.lbl_ok_resetcheck);
            this.pan_btn_ok_resetcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_ok_resetcheck.Location = new System.Drawing.Point(64, 120);
            this.pan_btn_ok_resetcheck.Name = "pan_btn_ok_resetcheck";
            this.pan_btn_ok_resetcheck.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_ok_resetcheck.TabIndex = 2;
            this.pan_btn_ok_resetcheck.Click += new System.EventHandler(this.resetconfirm_Click);
            // 
            // lbl_ok_resetcheck
            // 
            this.lbl_ok_resetcheck.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ok_resetcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ok_resetcheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ok_resetcheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_ok_resetcheck.ForeColor = System.Drawing.Color.White;
            this.lbl_ok_resetcheck.Name = "lbl_ok_resetcheck";
            this.lbl_ok_resetcheck.Size = new System.Drawing.Size(88, 36);
            this.lbl_ok_resetcheck.TabIndex = 0;
            this.lbl_ok_resetcheck.Text = "确定";
            this.lbl_ok_resetcheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ok_resetcheck.Click += new System.EventHandler(this.resetconfirm_Click);
            // 
            // pan_btn_cancel_resetcheck
            // 
            this.pan_btn_cancel_resetcheck.BackgroundImage = global::EldaRen.Properties.Resources.button2;
            this.pan_btn_cancel_resetcheck.Controls.Add(this.lbl_cancel_resetcheck);
            this.pan_btn_cancel_resetcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_cancel_resetcheck.Location = new System.Drawing.Point(188, 120);
            this.pan_btn_cancel_resetcheck.Name = "pan_btn_cancel_resetcheck";
            this.pan_btn_cancel_resetcheck.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_cancel_resetcheck.TabIndex = 3;
            this.pan_btn_cancel_resetcheck.Click += new System.EventHandler(this.resetcancel_Click);
            // 
            // lbl_cancel_resetcheck
            // 
            this.lbl_cancel_resetcheck.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cancel_resetcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_cancel_resetcheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_cancel_resetcheck.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_cancel_resetcheck.ForeColor = System.Drawing.Color.White;
            this.lbl_cancel_resetcheck.Name = "lbl_cancel_resetcheck";
            this.lbl_cancel_resetcheck.Size = new System.Drawing.Size(88, 36);
            this.lbl_cancel_resetcheck.TabIndex = 0;
            this.lbl_cancel_resetcheck.Text = "取消";
            this.lbl_cancel_resetcheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_cancel_resetcheck.Click += new System.EventHandler(this.resetcancel_Click);
            // 
            // ResetCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.pan_btn_cancel_resetcheck);
            this.Controls.Add(this.pan_btn_ok_resetcheck);
            this.Controls.Add(this.lbl_content_resetcheck);
            this.Controls.Add(this.pan_close_resetcheck);
            this.Controls.Add(this.lbl_title_resetcheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ResetCheckForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ResetCheckForm";
            this.pan_btn_ok_resetcheck.ResumeLayout(false);
            this.pan_btn_cancel_resetcheck.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title_resetcheck;
        private System.Windows.Forms.Label lbl_content_resetcheck;
        private System.Windows.Forms.Label lbl_ok_resetcheck;
        private System.Windows.Forms.Label lbl_cancel_resetcheck;
        private System.Windows.Forms.Panel pan_close_resetcheck;
        private System.Windows.Forms.Panel pan_btn_ok_resetcheck;
        private System.Windows.Forms.Panel pan_btn_cancel_resetcheck;
    }
}
