namespace EldaRen
{
    partial class Setting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_appsettingtitle = new System.Windows.Forms.Label();
            this.lbl_languagesetting = new System.Windows.Forms.Label();
            this.pan_languagesetting = new System.Windows.Forms.Panel();
            this.lbl_languagesettingdesc = new System.Windows.Forms.Label();
            this.pan_langugaeicon = new System.Windows.Forms.Panel();
            this.pan_appsettingclose = new System.Windows.Forms.Panel();
            this.lbx_appsettting = new System.Windows.Forms.ListBox();
            this.pan_back_runsetting = new System.Windows.Forms.Panel();
            this.lbl_runsettingdesc = new System.Windows.Forms.Label();
            this.pan_runsetting = new System.Windows.Forms.Panel();
            this.lbl_runsetting = new System.Windows.Forms.Label();
            this.pan_back_chloesetting = new System.Windows.Forms.Panel();
            this.lbl_chloesettingdesc = new System.Windows.Forms.Label();
            this.pan_chloesetting = new System.Windows.Forms.Panel();
            this.lbl_chloesetting = new System.Windows.Forms.Label();
            this.pan_languagesetting.SuspendLayout();
            this.pan_back_runsetting.SuspendLayout();
            this.pan_back_chloesetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_appsettingtitle
            // 
            this.lbl_appsettingtitle.AutoSize = true;
            this.lbl_appsettingtitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_appsettingtitle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_appsettingtitle.Location = new System.Drawing.Point(120, 34);
            this.lbl_appsettingtitle.Name = "lbl_appsettingtitle";
            this.lbl_appsettingtitle.Size = new System.Drawing.Size(74, 22);
            this.lbl_appsettingtitle.TabIndex = 0;
            this.lbl_appsettingtitle.Text = "应用设置";
            // 
            // lbl_languagesetting
            // 
            this.lbl_languagesetting.AutoSize = true;
            this.lbl_languagesetting.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_languagesetting.Location = new System.Drawing.Point(46, 87);
            this.lbl_languagesetting.Name = "lbl_languagesetting";
            this.lbl_languagesetting.Size = new System.Drawing.Size(65, 20);
            this.lbl_languagesetting.TabIndex = 2;
            this.lbl_languagesetting.Text = "语言设置";
            // 
            // pan_languagesetting
            // 
            this.pan_languagesetting.Controls.Add(this.lbl_languagesettingdesc);
            this.pan_languagesetting.Controls.Add(this.pan_langugaeicon);
            this.pan_languagesetting.Location = new System.Drawing.Point(136, 81);
            this.pan_languagesetting.Name = "pan_languagesetting";
            this.pan_languagesetting.Size = new System.Drawing.Size(160, 36);
            this.pan_languagesetting.TabIndex = 3;
            this.pan_languagesetting.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_languagesetting_Paint);
            // 
            // lbl_languagesettingdesc
            // 
            this.lbl_languagesettingdesc.AutoSize = true;
            this.lbl_languagesettingdesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_languagesettingdesc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_languagesettingdesc.Location = new System.Drawing.Point(6, 7);
            this.lbl_languagesettingdesc.Name = "lbl_languagesettingdesc";
            this.lbl_languagesettingdesc.Size = new System.Drawing.Size(74, 21);
            this.lbl_languagesettingdesc.TabIndex = 1;
            this.lbl_languagesettingdesc.Text = "跟随语言";
            // 
            // pan_langugaeicon
            // 
            this.pan_langugaeicon.BackgroundImage = EldaRen.Properties.Resources.Dropdown;
            this.pan_langugaeicon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_langugaeicon.Location = new System.Drawing.Point(124, 6);
            this.pan_langugaeicon.Name = "pan_langugaeicon";
            this.pan_langugaeicon.Size = new System.Drawing.Size(24, 24);
            this.pan_langugaeicon.TabIndex = 0;
            this.pan_langugaeicon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pan_langugaeicon_MouseClick);
            // 
            // pan_appsettingclose
            // 
            this.pan_appsettingclose.BackgroundImage = EldaRen.Properties.Resources.close;
            this.pan_appsettingclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_appsettingclose.Location = new System.Drawing.Point(302, 32);
            this.pan_appsettingclose.Name = "pan_appsettingclose";
            this.pan_appsettingclose.Size = new System.Drawing.Size(24, 24);
            this.pan_appsettingclose.TabIndex = 1;
            this.pan_appsettingclose.Click += new System.EventHandler(this.pan_appsettingclose_Click);
            // 
            // lbx_appsettting
            // 
            this.lbx_appsettting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_appsettting.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_appsettting.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbx_appsettting.FormattingEnabled = true;
            this.lbx_appsettting.Location = new System.Drawing.Point(146, 178);
            this.lbx_appsettting.Name = "lbx_appsettting";
            this.lbx_appsettting.Size = new System.Drawing.Size(134, 65);
            this.lbx_appsettting.TabIndex = 4;
            this.lbx_appsettting.Visible = false;
            this.lbx_appsettting.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_appsettting_DrawItem);
            this.lbx_appsettting.SelectedIndexChanged += new System.EventHandler(this.lbx_appsettting_SelectedIndexChanged);
            // 
            // pan_back_runsetting
            // 
            this.pan_back_runsetting.Controls.Add(this.lbl_runsettingdesc);
            this.pan_back_runsetting.Controls.Add(this.pan_runsetting);
            this.pan_back_runsetting.Location = new System.Drawing.Point(136, 197);
            this.pan_back_runsetting.Name = "pan_back_runsetting";
            this.pan_back_runsetting.Size = new System.Drawing.Size(160, 36);
            this.pan_back_runsetting.TabIndex = 6;
            this.pan_back_runsetting.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_back_runsetting_Paint);
            // 
            // lbl_runsettingdesc
            // 
            this.lbl_runsettingdesc.AutoSize = true;
            this.lbl_runsettingdesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_runsettingdesc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_runsettingdesc.Location = new System.Drawing.Point(6, 7);
            this.lbl_runsettingdesc.Name = "lbl_runsettingdesc";
            this.lbl_runsettingdesc.Size = new System.Drawing.Size(74, 21);
            this.lbl_runsettingdesc.TabIndex = 1;
            this.lbl_runsettingdesc.Text = "跟随语言";
            // 
            // pan_runsetting
            // 
            this.pan_runsetting.BackgroundImage = EldaRen.Properties.Resources.Dropdown;
            this.pan_runsetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_runsetting.Location = new System.Drawing.Point(124, 6);
            this.pan_runsetting.Name = "pan_runsetting";
            this.pan_runsetting.Size = new System.Drawing.Size(24, 24);
            this.pan_runsetting.TabIndex = 0;
            this.pan_runsetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pan_runsetting_MouseClick);
            // 
            // lbl_runsetting
            // 
            this.lbl_runsetting.AutoSize = true;
            this.lbl_runsetting.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_runsetting.Location = new System.Drawing.Point(46, 203);
            this.lbl_runsetting.Name = "lbl_runsetting";
            this.lbl_runsetting.Size = new System.Drawing.Size(65, 20);
            this.lbl_runsetting.TabIndex = 5;
            this.lbl_runsetting.Text = "启动方式";
            // 
            // pan_back_chloesetting
            // 
            this.pan_back_chloesetting.Controls.Add(this.lbl_chloesettingdesc);
            this.pan_back_chloesetting.Controls.Add(this.pan_chloesetting);
            this.pan_back_chloesetting.Location = new System.Drawing.Point(136, 286);
            this.pan_back_chloesetting.Name = "pan_back_chloesetting";
            this.pan_back_chloesetting.Size = new System.Drawing.Size(160, 36);
            this.pan_back_chloesetting.TabIndex = 8;
            this.pan_back_chloesetting.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_back_chloesetting_Paint);
            // 
            // lbl_chloesettingdesc
            // 
            this.lbl_chloesettingdesc.AutoSize = true;
            this.lbl_chloesettingdesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_chloesettingdesc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_chloesettingdesc.Location = new System.Drawing.Point(6, 7);
            this.lbl_chloesettingdesc.Name = "lbl_chloesettingdesc";
            this.lbl_chloesettingdesc.Size = new System.Drawing.Size(74, 21);
            this.lbl_chloesettingdesc.TabIndex = 1;
            this.lbl_chloesettingdesc.Text = "跟随语言";
            // 
            // pan_chloesetting
            // 
            this.pan_chloesetting.BackgroundImage = EldaRen.Properties.Resources.Dropdown;
            this.pan_chloesetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_chloesetting.Location = new System.Drawing.Point(124, 6);
            this.pan_chloesetting.Name = "pan_chloesetting";
            this.pan_chloesetting.Size = new System.Drawing.Size(24, 24);
            this.pan_chloesetting.TabIndex = 0;
            this.pan_chloesetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pan_chloesetting_MouseClick);
            // 
            // lbl_chloesetting
            // 
            this.lbl_chloesetting.AutoSize = true;
            this.lbl_chloesetting.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_chloesetting.Location = new System.Drawing.Point(46, 292);
            this.lbl_chloesetting.Name = "lbl_chloesetting";
            this.lbl_chloesetting.Size = new System.Drawing.Size(48, 20);
            this.lbl_chloesetting.TabIndex = 7;
            this.lbl_chloesetting.Text = "Chloe";
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 396);
            this.Controls.Add(this.pan_back_chloesetting);
            this.Controls.Add(this.lbl_chloesetting);
            this.Controls.Add(this.pan_back_runsetting);
            this.Controls.Add(this.lbl_runsetting);
            this.Controls.Add(this.pan_languagesetting);
            this.Controls.Add(this.lbl_languagesetting);
            this.Controls.Add(this.pan_appsettingclose);
            this.Controls.Add(this.lbl_appsettingtitle);
            this.Controls.Add(this.lbx_appsettting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Setting";
            this.pan_languagesetting.ResumeLayout(false);
            this.pan_languagesetting.PerformLayout();
            this.pan_back_runsetting.ResumeLayout(false);
            this.pan_back_runsetting.PerformLayout();
            this.pan_back_chloesetting.ResumeLayout(false);
            this.pan_back_chloesetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_appsettingtitle;
        private System.Windows.Forms.Panel pan_appsettingclose;
        private System.Windows.Forms.Label lbl_languagesetting;
        private System.Windows.Forms.Panel pan_languagesetting;
        private System.Windows.Forms.Panel pan_langugaeicon;
        private System.Windows.Forms.Label lbl_languagesettingdesc;
        private System.Windows.Forms.ListBox lbx_appsettting;
        private System.Windows.Forms.Panel pan_back_runsetting;
        private System.Windows.Forms.Label lbl_runsettingdesc;
        private System.Windows.Forms.Panel pan_runsetting;
        private System.Windows.Forms.Label lbl_runsetting;
        private System.Windows.Forms.Panel pan_back_chloesetting;
        private System.Windows.Forms.Label lbl_chloesettingdesc;
        private System.Windows.Forms.Panel pan_chloesetting;
        private System.Windows.Forms.Label lbl_chloesetting;
    }
}
