namespace EldaRen
{
    partial class Disconnect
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
            this.lbl_title_disconnect = new System.Windows.Forms.Label();
            this.lbl_content_disconnect = new System.Windows.Forms.Label();
            this.lbl_ok_disconnect = new System.Windows.Forms.Label();
            this.lbl_cancel_disconnect = new System.Windows.Forms.Label();
            this.pan_close_disconnect = new System.Windows.Forms.Panel();
            this.pan_btn_ok_disconnect = new System.Windows.Forms.Panel();
            this.pan_btn_cancel_disconnect = new System.Windows.Forms.Panel();
            this.pan_btn_ok_disconnect.SuspendLayout();
            this.pan_btn_cancel_disconnect.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title_disconnect
            // 
            this.lbl_title_disconnect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_title_disconnect.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_title_disconnect.Location = new System.Drawing.Point(40, 18);
            this.lbl_title_disconnect.Name = "lbl_title_disconnect";
            this.lbl_title_disconnect.Size = new System.Drawing.Size(260, 26);
            this.lbl_title_disconnect.TabIndex = 0;
            this.lbl_title_disconnect.Text = "断开设备";
            this.lbl_title_disconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_close_disconnect
            // 
            this.pan_close_disconnect.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_close_disconnect.Location = new System.Drawing.Point(298, 19);
            this.pan_close_disconnect.Name = "pan_close_disconnect";
            this.pan_close_disconnect.Size = new System.Drawing.Size(24, 24);
            this.pan_close_disconnect.TabIndex = 1;
            this.pan_close_disconnect.Click += new System.EventHandler(this.disconnectcancel_Click);
            // 
            // lbl_content_disconnect
            // 
            this.lbl_content_disconnect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_content_disconnect.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl_content_disconnect.Location = new System.Drawing.Point(20, 50);
            this.lbl_content_disconnect.Name = "lbl_content_disconnect";
            this.lbl_content_disconnect.Size = new System.Drawing.Size(300, 62);
            this.lbl_content_disconnect.TabIndex = 4;
            this.lbl_content_disconnect.Text = "确定要断开与升降桌的连接吗？";
            this.lbl_content_disconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_btn_ok_disconnect
            // 
            this.pan_btn_ok_disconnect.BackgroundImage = global::EldaRen.Properties.Resources.button1;
            this.pan_btn_ok_disconnect.Controls.Add(this.lbl_ok_disconnect);
            this.pan_btn_ok_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_ok_disconnect.Location = new System.Drawing.Point(64, 120);
            this.pan_btn_ok_disconnect.Name = "pan_btn_ok_disconnect";
            this.pan_btn_ok_disconnect.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_ok_disconnect.TabIndex = 2;
            this.pan_btn_ok_disconnect.Click += new System.EventHandler(this.disconnectconfirm_Click);
            // 
            // lbl_ok_disconnect
            // 
            this.lbl_ok_disconnect.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ok_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ok_disconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ok_disconnect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_ok_disconnect.ForeColor = System.Drawing.Color.White;
            this.lbl_ok_disconnect.Name = "lbl_ok_disconnect";
            this.lbl_ok_disconnect.Size = new System.Drawing.Size(88, 36);
            this.lbl_ok_disconnect.TabIndex = 0;
            this.lbl_ok_disconnect.Text = "确定";
            this.lbl_ok_disconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ok_disconnect.Click += new System.EventHandler(this.disconnectconfirm_Click);
            // 
            // pan_btn_cancel_disconnect
            // 
            this.pan_btn_cancel_disconnect.BackgroundImage = global::EldaRen.Properties.Resources.button2;
            this.pan_btn_cancel_disconnect.Controls.Add(this.lbl_cancel_disconnect);
            this.pan_btn_cancel_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_cancel_disconnect.Location = new System.Drawing.Point(188, 120);
            this.pan_btn_cancel_disconnect.Name = "pan_btn_cancel_disconnect";
            this.pan_btn_cancel_disconnect.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_cancel_disconnect.TabIndex = 3;
            this.pan_btn_cancel_disconnect.Click += new System.EventHandler(this.disconnectcancel_Click);
            // 
            // lbl_cancel_disconnect
            // 
            this.lbl_cancel_disconnect.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cancel_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_cancel_disconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_cancel_disconnect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_cancel_disconnect.ForeColor = System.Drawing.Color.White;
            this.lbl_cancel_disconnect.Name = "lbl_cancel_disconnect";
            this.lbl_cancel_disconnect.Size = new System.Drawing.Size(88, 36);
            this.lbl_cancel_disconnect.TabIndex = 0;
            this.lbl_cancel_disconnect.Text = "取消";
            this.lbl_cancel_disconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_cancel_disconnect.Click += new System.EventHandler(this.disconnectcancel_Click);
            // 
            // Disconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.pan_btn_cancel_disconnect);
            this.Controls.Add(this.pan_btn_ok_disconnect);
            this.Controls.Add(this.lbl_content_disconnect);
            this.Controls.Add(this.pan_close_disconnect);
            this.Controls.Add(this.lbl_title_disconnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Disconnect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Disconnect";
            this.pan_btn_ok_disconnect.ResumeLayout(false);
            this.pan_btn_cancel_disconnect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title_disconnect;
        private System.Windows.Forms.Label lbl_content_disconnect;
        private System.Windows.Forms.Label lbl_ok_disconnect;
        private System.Windows.Forms.Label lbl_cancel_disconnect;
        private System.Windows.Forms.Panel pan_close_disconnect;
        private System.Windows.Forms.Panel pan_btn_ok_disconnect;
        private System.Windows.Forms.Panel pan_btn_cancel_disconnect;
    }
}
