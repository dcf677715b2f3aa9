namespace EldaRen
{
    partial class MainSetForm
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
            this.lbl_mainset_actionmode = new System.Windows.Forms.Label();
            this.lbl_mainset_hotkey = new System.Windows.Forms.Label();
            this.lbl_mainset_noviceguide = new System.Windows.Forms.Label();
            this.lbl_mainset_mainsetting = new System.Windows.Forms.Label();
            this.lbl_mainset_about = new System.Windows.Forms.Label();
            this.lbl_mainset_quit = new System.Windows.Forms.Label();
            this.lbl_mainset_report = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_mainset_actionmode
            // 
            this.lbl_mainset_actionmode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_actionmode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_actionmode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_actionmode.Location = new System.Drawing.Point(0, 8);
            this.lbl_mainset_actionmode.Name = "lbl_mainset_actionmode";
            this.lbl_mainset_actionmode.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_actionmode.TabIndex = 0;
            this.lbl_mainset_actionmode.Text = "运动方式";
            this.lbl_mainset_actionmode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_actionmode.Click += new System.EventHandler(this.lbl_mainset_actionmode_Click);
            // 
            // lbl_mainset_hotkey
            // 
            this.lbl_mainset_hotkey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_hotkey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_hotkey.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_hotkey.Location = new System.Drawing.Point(0, 38);
            this.lbl_mainset_hotkey.Name = "lbl_mainset_hotkey";
            this.lbl_mainset_hotkey.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_hotkey.TabIndex = 1;
            this.lbl_mainset_hotkey.Text = "热键设置";
            this.lbl_mainset_hotkey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_hotkey.Click += new System.EventHandler(this.lbl_mainset_hotkey_Click);
            // 
            // lbl_mainset_noviceguide
            // 
            this.lbl_mainset_noviceguide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_noviceguide.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_noviceguide.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_noviceguide.Location = new System.Drawing.Point(0, 68);
            this.lbl_mainset_noviceguide.Name = "lbl_mainset_noviceguide";
            this.lbl_mainset_noviceguide.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_noviceguide.TabIndex = 2;
            this.lbl_mainset_noviceguide.Text = "新手教学";
            this.lbl_mainset_noviceguide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_noviceguide.Click += new System.EventHandler(this.lbl_mainset_noviceguide_Click);
            // 
            // lbl_mainset_mainsetting
            // 
            this.lbl_mainset_mainsetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_mainsetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_mainsetting.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_mainsetting.Location = new System.Drawing.Point(0, 98);
            this.lbl_mainset_mainsetting.Name = "lbl_mainset_mainsetting";
            this.lbl_mainset_mainsetting.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_mainsetting.TabIndex = 3;
            this.lbl_mainset_mainsetting.Text = "应用设置";
            this.lbl_mainset_mainsetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_mainsetting.Click += new System.EventHandler(this.lbl_mainset_mainsetting_Click);
            // 
            // lbl_mainset_about
            // 
            this.lbl_mainset_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_about.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_about.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_about.Location = new System.Drawing.Point(0, 128);
            this.lbl_mainset_about.Name = "lbl_mainset_about";
            this.lbl_mainset_about.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_about.TabIndex = 4;
            this.lbl_mainset_about.Text = "关于应用";
            this.lbl_mainset_about.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_about.Click += new System.EventHandler(this.lbl_mainset_about_Click);
            // 
            // lbl_mainset_quit
            // 
            this.lbl_mainset_quit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_quit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_quit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_quit.Location = new System.Drawing.Point(0, 158);
            this.lbl_mainset_quit.Name = "lbl_mainset_quit";
            this.lbl_mainset_quit.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_quit.TabIndex = 5;
            this.lbl_mainset_quit.Text = "退出程序";
            this.lbl_mainset_quit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_quit.Click += new System.EventHandler(this.lbl_mainset_quit_Click);
            // 
            // lbl_mainset_report
            // 
            this.lbl_mainset_report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_mainset_report.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mainset_report.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_mainset_report.Location = new System.Drawing.Point(0, 188);
            this.lbl_mainset_report.Name = "lbl_mainset_report";
            this.lbl_mainset_report.Size = new System.Drawing.Size(98, 30);
            this.lbl_mainset_report.TabIndex = 6;
            this.lbl_mainset_report.Text = "报告";
            this.lbl_mainset_report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mainset_report.Click += new System.EventHandler(this.lbl_mainset_report_Click);
            // 
            // MainSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(98, 226);
            this.Controls.Add(this.lbl_mainset_report);
            this.Controls.Add(this.lbl_mainset_quit);
            this.Controls.Add(this.lbl_mainset_about);
            this.Controls.Add(this.lbl_mainset_mainsetting);
            this.Controls.Add(this.lbl_mainset_noviceguide);
            this.Controls.Add(this.lbl_mainset_hotkey);
            this.Controls.Add(this.lbl_mainset_actionmode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MainSetForm";
            this.Deactivate += new System.EventHandler(this.MainSetForm_Deactivate);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_mainset_actionmode;
        private System.Windows.Forms.Label lbl_mainset_hotkey;
        private System.Windows.Forms.Label lbl_mainset_noviceguide;
        private System.Windows.Forms.Label lbl_mainset_mainsetting;
        private System.Windows.Forms.Label lbl_mainset_about;
        private System.Windows.Forms.Label lbl_mainset_quit;
        private System.Windows.Forms.Label lbl_mainset_report;
    }
}
