namespace EldaRen
{
    partial class About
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
            this.lbl_abouttitle = new System.Windows.Forms.Label();
            this.lbl_appname = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_aboutuseragreement = new System.Windows.Forms.Label();
            this.lbl_aboutprivacystatement = new System.Windows.Forms.Label();
            this.lbl_check = new System.Windows.Forms.Label();
            this.pan_btn_checkversion = new System.Windows.Forms.Panel();
            this.lbl_aboutcheckversion = new System.Windows.Forms.Label();
            this.pan_appicon = new System.Windows.Forms.Panel();
            this.pan_close = new System.Windows.Forms.Panel();
            this.lbl_aboutcheckcontent = new System.Windows.Forms.Label();
            this.pan_btn_checkversion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_abouttitle
            // 
            this.lbl_abouttitle.AutoSize = true;
            this.lbl_abouttitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_abouttitle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_abouttitle.Location = new System.Drawing.Point(122, 28);
            this.lbl_abouttitle.Name = "lbl_abouttitle";
            this.lbl_abouttitle.Size = new System.Drawing.Size(74, 22);
            this.lbl_abouttitle.TabIndex = 0;
            this.lbl_abouttitle.Text = "关于应用";
            // 
            // lbl_appname
            // 
            this.lbl_appname.AutoSize = true;
            this.lbl_appname.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_appname.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_appname.Location = new System.Drawing.Point(105, 157);
            this.lbl_appname.Name = "lbl_appname";
            this.lbl_appname.Size = new System.Drawing.Size(124, 21);
            this.lbl_appname.TabIndex = 3;
            this.lbl_appname.Text = "DordeMex for Win";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Font = new System.Drawing.Font("微软雅黑 Light", 10.5F);
            this.lbl_version.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl_version.Location = new System.Drawing.Point(119, 180);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(92, 20);
            this.lbl_version.TabIndex = 4;
            this.lbl_version.Text = "Version  1.0.0";
            // 
            // lbl_aboutuseragreement
            // 
            this.lbl_aboutuseragreement.AutoSize = true;
            this.lbl_aboutuseragreement.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_aboutuseragreement.ForeColor = System.Drawing.Color.FromArgb(43, 103, 252);
            this.lbl_aboutuseragreement.Location = new System.Drawing.Point(98, 268);
            this.lbl_aboutuseragreement.Name = "lbl_aboutuseragreement";
            this.lbl_aboutuseragreement.Size = new System.Drawing.Size(56, 17);
            this.lbl_aboutuseragreement.TabIndex = 6;
            this.lbl_aboutuseragreement.Text = "用户协议";
            // 
            // lbl_aboutprivacystatement
            // 
            this.lbl_aboutprivacystatement.AutoSize = true;
            this.lbl_aboutprivacystatement.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_aboutprivacystatement.ForeColor = System.Drawing.Color.FromArgb(43, 103, 252);
            this.lbl_aboutprivacystatement.Location = new System.Drawing.Point(177, 268);
            this.lbl_aboutprivacystatement.Name = "lbl_aboutprivacystatement";
            this.lbl_aboutprivacystatement.Size = new System.Drawing.Size(56, 17);
            this.lbl_aboutprivacystatement.TabIndex = 7;
            this.lbl_aboutprivacystatement.Text = "隐私声明";
            // 
            // lbl_check
            // 
            this.lbl_check.Image = global::EldaRen.Properties.Resources.xz;
            this.lbl_check.Location = new System.Drawing.Point(43, 223);
            this.lbl_check.Name = "lbl_check";
            this.lbl_check.Size = new System.Drawing.Size(24, 24);
            this.lbl_check.TabIndex = 8;
            this.lbl_check.Visible = false;
            // 
            // pan_btn_checkversion
            // 
            this.pan_btn_checkversion.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_checkversion.Controls.Add(this.lbl_aboutcheckversion);
            this.pan_btn_checkversion.Location = new System.Drawing.Point(96, 215);
            this.pan_btn_checkversion.Name = "pan_btn_checkversion";
            this.pan_btn_checkversion.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_checkversion.TabIndex = 5;
            this.pan_btn_checkversion.Click += new System.EventHandler(this.pan_btn_checkversion_Click);
            // 
            // lbl_aboutcheckversion
            // 
            this.lbl_aboutcheckversion.AutoSize = true;
            this.lbl_aboutcheckversion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_aboutcheckversion.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_aboutcheckversion.ForeColor = System.Drawing.Color.White;
            this.lbl_aboutcheckversion.Location = new System.Drawing.Point(38, 8);
            this.lbl_aboutcheckversion.Name = "lbl_aboutcheckversion";
            this.lbl_aboutcheckversion.Size = new System.Drawing.Size(65, 20);
            this.lbl_aboutcheckversion.TabIndex = 0;
            this.lbl_aboutcheckversion.Text = "检查更新";
            // 
            // pan_appicon
            // 
            this.pan_appicon.BackgroundImage = global::EldaRen.Properties.Resources.icon_64;
            this.pan_appicon.Location = new System.Drawing.Point(132, 81);
            this.pan_appicon.Name = "pan_appicon";
            this.pan_appicon.Size = new System.Drawing.Size(64, 64);
            this.pan_appicon.TabIndex = 2;
            // 
            // pan_close
            // 
            this.pan_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close.Location = new System.Drawing.Point(304, 26);
            this.pan_close.Name = "pan_close";
            this.pan_close.Size = new System.Drawing.Size(24, 24);
            this.pan_close.TabIndex = 1;
            this.pan_close.Click += new System.EventHandler(this.pan_close_Click);
            // 
            // lbl_aboutcheckcontent
            // 
            this.lbl_aboutcheckcontent.AutoSize = true;
            this.lbl_aboutcheckcontent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_aboutcheckcontent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_aboutcheckcontent.Location = new System.Drawing.Point(231, 182);
            this.lbl_aboutcheckcontent.Name = "lbl_aboutcheckcontent";
            this.lbl_aboutcheckcontent.Size = new System.Drawing.Size(97, 20);
            this.lbl_aboutcheckcontent.TabIndex = 8;
            this.lbl_aboutcheckcontent.Text = "检查更新中......";
            this.lbl_aboutcheckcontent.Visible = false;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 294);
            this.Controls.Add(this.lbl_check);
            this.Controls.Add(this.lbl_aboutcheckcontent);
            this.Controls.Add(this.lbl_aboutprivacystatement);
            this.Controls.Add(this.lbl_aboutuseragreement);
            this.Controls.Add(this.pan_btn_checkversion);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_appname);
            this.Controls.Add(this.pan_appicon);
            this.Controls.Add(this.pan_close);
            this.Controls.Add(this.lbl_abouttitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About";
            this.Deactivate += new System.EventHandler(this.About_Deactivate);
            this.pan_btn_checkversion.ResumeLayout(false);
            this.pan_btn_checkversion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_abouttitle;
        private System.Windows.Forms.Panel pan_close;
        private System.Windows.Forms.Panel pan_appicon;
        private System.Windows.Forms.Label lbl_appname;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Panel pan_btn_checkversion;
        private System.Windows.Forms.Label lbl_aboutcheckversion;
        private System.Windows.Forms.Label lbl_aboutuseragreement;
        private System.Windows.Forms.Label lbl_aboutprivacystatement;
        private System.Windows.Forms.Label lbl_check;
        private System.Windows.Forms.Label lbl_aboutcheckcontent;
    }
}
