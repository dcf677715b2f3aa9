namespace EldaRen
{
    partial class DeskRangeForm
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
            this.lbl_title_deskrange = new System.Windows.Forms.Label();
            this.lbl_content_deskrange = new System.Windows.Forms.Label();
            this.lbl_ok_deskrange = new System.Windows.Forms.Label();
            this.lbl_cancel_deskrange = new System.Windows.Forms.Label();
            this.pan_close_deskrange = new System.Windows.Forms.Panel();
            this.pan_btn_ok_deskrange = new System.Windows.Forms.Panel();
            this.pan_btn_cancel_deskrange = new System.Windows.Forms.Panel();
            this.pan_btn_ok_deskrange.SuspendLayout();
            this.pan_btn_cancel_deskrange.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title_deskrange
            // 
            this.lbl_title_deskrange.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_title_deskrange.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_title_deskrange.Location = new System.Drawing.Point(40, 18);
            this.lbl_title_deskrange.Name = "lbl_title_deskrange";
            this.lbl_title_deskrange.Size = new System.Drawing.Size(260, 26);
            this.lbl_title_deskrange.TabIndex = 0;
            this.lbl_title_deskrange.Text = "高度超出范围";
            this.lbl_title_deskrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_close_deskrange
            // 
            this.pan_close_deskrange.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close_deskrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_close_deskrange.Location = new System.Drawing.Point(298, 19);
            this.pan_close_deskrange.Name = "pan_close_deskrange";
            this.pan_close_deskrange.Size = new System.Drawing.Size(24, 24);
            this.pan_close_deskrange.TabIndex = 1;
            this.pan_close_deskrange.Click += new System.EventHandler(this.deskrangecancel_Click);
            // 
            // lbl_content_deskrange
            // 
            this.lbl_content_deskrange.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_content_deskrange.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl_content_deskrange.Location = new System.Drawing.Point(20, 50);
            this.lbl_content_deskrange.Name = "lbl_content_deskrange";
            this.lbl_content_deskrange.Size = new System.Drawing.Size(300, 62);
            this.lbl_content_deskrange.TabIndex = 4;
            this.lbl_content_deskrange.Text = "坐姿或站姿高度超出了桌子的升降范围，是否调整到范围内并保存？";
            this.lbl_content_deskrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_btn_ok_deskrange
            // 
            this.pan_btn_ok_deskrange.BackgroundImage = global::EldaRen.Properties.Resources.button1;
            this.pan_btn_ok_deskrange.Controls.Add(this.lbl_ok_deskrange);
            this.pan_btn_ok_deskrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_ok_deskrange.Location = new System.Drawing.Point(64, 120);
            this.pan_btn_ok_deskrange.Name = "pan_btn_ok_deskrange";
            this.pan_btn_ok_deskrange.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_ok_deskrange.TabIndex = 2;
            this.pan_btn_ok_deskrange.Click += new System.EventHandler(this.deskrangeconfirm_Click);
            // 
            // lbl_ok_deskrange
            // 
            this.lbl_ok_deskrange.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ok_deskrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ok_deskrange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ok_deskrange.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_ok_deskrange.ForeColor = System.Drawing.Color.White;
            this.lbl_ok_deskrange.Name = "lbl_ok_deskrange";
            this.lbl_ok_deskrange.Size = new System.Drawing.Size(88, 36);
            this.lbl_ok_deskrange.TabIndex = 0;
            this.lbl_ok_deskrange.Text = "确定";
            this.lbl_ok_deskrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ok_deskrange.Click += new System.EventHandler(this.deskrangeconfirm_Click);
            // 
            // pan_btn_cancel_deskrange
            // 
            this.pan_btn_cancel_deskrange.BackgroundImage = global::EldaRen.Properties.Resources.button2;
            this.pan_btn_cancel_deskrange.Controls.Add(this.lbl_cancel_deskrange);
            this.pan_btn_cancel_deskrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_cancel_deskrange.Location = new System.Drawing.Point(188, 120);
            this.pan_btn_cancel_deskrange.Name = "pan_btn_cancel_deskrange";
            this.pan_btn_cancel_deskrange.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_cancel_deskrange.TabIndex = 3;
            this.pan_btn_cancel_deskrange.Click += new System.EventHandler(this.deskrangecancel_Click);
            // 
            // lbl_cancel_deskrange
            // 
            this.lbl_cancel_deskrange.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cancel_deskrange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_cancel_deskrange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_cancel_deskrange.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_cancel_deskrange.ForeColor = System.Drawing.Color.White;
            this.lbl_cancel_deskrange.Name = "lbl_cancel_deskrange";
            this.lbl_cancel_deskrange.Size = new System.Drawing.Size(88, 36);
            this.lbl_cancel_deskrange.TabIndex = 0;
            this.lbl_cancel_deskrange.Text = "取消";
            this.lbl_cancel_deskrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_cancel_deskrange.Click += new System.EventHandler(this.deskrangecancel_Click);
            // 
            // DeskRangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.pan_btn_cancel_deskrange);
            this.Controls.Add(this.pan_btn_ok_deskrange);
            this.Controls.Add(this.lbl_content_deskrange);
            this.Controls.Add(this.pan_close_deskrange);
            this.Controls.Add(this.lbl_title_deskrange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeskRangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DeskRangeForm";
            this.pan_btn_ok_deskrange.ResumeLayout(false);
            this.pan_btn_cancel_deskrange.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title_deskrange;
        private System.Windows.Forms.Label lbl_content_deskrange;
        private System.Windows.Forms.Label lbl_ok_deskrange;
        private System.Windows.Forms.Label lbl_cancel_deskrange;
        private System.Windows.Forms.Panel pan_close_deskrange;
        private System.Windows.Forms.Panel pan_btn_ok_deskrange;
        private System.Windows.Forms.Panel pan_btn_cancel_deskrange;
    }
}
