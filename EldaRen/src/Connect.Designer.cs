namespace EldaRen
{
    partial class Connect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connect));
            this.pan_mainleft = new System.Windows.Forms.Panel();
            this.tplbx_bleadd = new EldaRen.cuscontrols.TransParentListBox();
            this.ucListExt1 = new EldaRen.cuscontrols.UCListExt();
            this.lbx_bleconnected = new System.Windows.Forms.ListBox();
            this.lbl_connectbleopennotice = new System.Windows.Forms.Label();
            this.pan_openble = new System.Windows.Forms.Panel();
            this.pan_btn_connect = new System.Windows.Forms.Panel();
            this.lbl_connectbtntitle = new System.Windows.Forms.Label();
            this.lbx_connectnewble = new System.Windows.Forms.ListBox();
            this.lbl_connectnewble = new System.Windows.Forms.Label();
            this.lbl_connectsearcholdtitle = new System.Windows.Forms.Label();
            this.lbl_macinputnotice = new System.Windows.Forms.Label();
            this.lbl_searchdesk = new System.Windows.Forms.Label();
            this.lbl_macaddressinput = new System.Windows.Forms.Label();
            this.pan_tbx_macinput = new System.Windows.Forms.Panel();
            this.tbx_macinput = new System.Windows.Forms.TextBox();
            this.pan_underline = new System.Windows.Forms.Panel();
            this.pan_mainright = new System.Windows.Forms.Panel();
            this.pan_tip = new System.Windows.Forms.Panel();
            this.lbl_qcodenotice = new System.Windows.Forms.Label();
            this.pan_btn_close = new System.Windows.Forms.Panel();
            this.pan_btn_min = new System.Windows.Forms.Panel();
            this.pan_btn_setting = new System.Windows.Forms.Panel();
            this.pan_macpic = new System.Windows.Forms.Panel();
            this.pan_mainleft.SuspendLayout();
            this.pan_btn_connect.SuspendLayout();
            this.pan_tbx_macinput.SuspendLayout();
            this.pan_mainright.SuspendLayout();
            this.pan_tip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_mainleft
            // 
            this.pan_mainleft.BackgroundImage = global::EldaRen.Properties.Resources.back_b1;
            this.pan_mainleft.Controls.Add(this.tplbx_bleadd);
            this.pan_mainleft.Controls.Add(this.ucListExt1);
            this.pan_mainleft.Controls.Add(this.lbx_bleconnected);
            this.pan_mainleft.Controls.Add(this.lbl_connectbleopennotice);
            this.pan_mainleft.Controls.Add(this.pan_openble);
            this.pan_mainleft.Controls.Add(this.pan_btn_connect);
            this.pan_mainleft.Controls.Add(this.lbx_connectnewble);
            this.pan_mainleft.Controls.Add(this.lbl_connectnewble);
            this.pan_mainleft.Controls.Add(this.lbl_connectsearcholdtitle);
            this.pan_mainleft.Controls.Add(this.lbl_macinputnotice);
            this.pan_mainleft.Controls.Add(this.lbl_searchdesk);
            this.pan_mainleft.Controls.Add(this.lbl_macaddressinput);
            this.pan_mainleft.Controls.Add(this.pan_tbx_macinput);
            this.pan_mainleft.Controls.Add(this.pan_underline);
            this.pan_mainleft.Location = new System.Drawing.Point(0, 0);
            this.pan_mainleft.Name = "pan_mainleft";
            this.pan_mainleft.Size = new System.Drawing.Size(420, 600);
            this.pan_mainleft.TabIndex = 0;
            this.pan_mainleft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_mainleft_MouseDown);
            // 
            // tplbx_bleadd
            // 
            this.tplbx_bleadd.BackColor = System.Drawing.Color.Transparent;
            this.tplbx_bleadd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tplbx_bleadd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tplbx_bleadd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tplbx_bleadd.FormattingEnabled = true;
            this.tplbx_bleadd.ItemHeight = 16;
            this.tplbx_bleadd.Location = new System.Drawing.Point(53, 394);
            this.tplbx_bleadd.Name = "tplbx_bleadd";
            this.tplbx_bleadd.Size = new System.Drawing.Size(354, 192);
            this.tplbx_bleadd.TabIndex = 5;
            this.tplbx_bleadd.Visible = false;
            this.tplbx_bleadd.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tplbx_bleadd_DrawItem);
            this.tplbx_bleadd.SelectedIndexChanged += new System.EventHandler(this.tplbx_bleadd_SelectedIndexChanged);
            // 
            // ucListExt1
            // 
            this.ucListExt1.AutoSelectFirst = false;
            this.ucListExt1.BackColor = System.Drawing.Color.Transparent;
            this.ucListExt1.ItemBackColor = System.Drawing.Color.Transparent;
            this.ucListExt1.ItemForeColor = System.Drawing.Color.Black;
            this.ucListExt1.ItemForeColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(232)))));
            this.ucListExt1.ItemHeight = 30;
            this.ucListExt1.ItemSelectedBackColor = System.Drawing.Color.Transparent;
            this.ucListExt1.ItemSelectedForeColor = System.Drawing.Color.Red;
            this.ucListExt1.ItemSelectedForeColor2 = System.Drawing.Color.White;
            this.ucListExt1.Location = new System.Drawing.Point(48, 150);
            this.ucListExt1.Name = "ucListExt1";
            this.ucListExt1.SelectedCanClick = false;
            this.ucListExt1.Size = new System.Drawing.Size(359, 177);
            this.ucListExt1.TabIndex = 4;
            this.ucListExt1.Title2Font = new System.Drawing.Font("微软雅黑", 14F);
            this.ucListExt1.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.ucListExt1.Visible = false;
            // 
            // lbx_bleconnected
            // 
            this.lbx_bleconnected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(155)))), ((int)(((byte)(252)))));
            this.lbx_bleconnected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_bleconnected.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_bleconnected.FormattingEnabled = true;
            this.lbx_bleconnected.ItemHeight = 12;
            this.lbx_bleconnected.Location = new System.Drawing.Point(51, 159);
            this.lbx_bleconnected.Name = "lbx_bleconnected";
            this.lbx_bleconnected.Size = new System.Drawing.Size(366, 168);
            this.lbx_bleconnected.TabIndex = 7;
            this.lbx_bleconnected.Visible = false;
            this.lbx_bleconnected.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_bleconnected_DrawItem);
            this.lbx_bleconnected.SelectedIndexChanged += new System.EventHandler(this.lbx_bleconnected_SelectedIndexChanged);
            // 
            // lbl_connectbleopennotice
            // 
            this.lbl_connectbleopennotice.AutoSize = true;
            this.lbl_connectbleopennotice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_connectbleopennotice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_connectbleopennotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(213)))), ((int)(((byte)(253)))));
            this.lbl_connectbleopennotice.Location = new System.Drawing.Point(150, 483);
            this.lbl_connectbleopennotice.Name = "lbl_connectbleopennotice";
            this.lbl_connectbleopennotice.Size = new System.Drawing.Size(138, 21);
            this.lbl_connectbleopennotice.TabIndex = 12;
            this.lbl_connectbleopennotice.Text = "请确保蓝牙已开启";
            // 
            // pan_openble
            // 
            this.pan_openble.BackColor = System.Drawing.Color.Transparent;
            this.pan_openble.BackgroundImage = global::EldaRen.Properties.Resources.bluetooth4;
            this.pan_openble.Location = new System.Drawing.Point(18, 78);
            this.pan_openble.Name = "pan_openble";
            this.pan_openble.Size = new System.Drawing.Size(25, 24);
            this.pan_openble.TabIndex = 11;
            this.pan_openble.Click += new System.EventHandler(this.pan_openble_Click);
            // 
            // pan_btn_connect
            // 
            this.pan_btn_connect.BackColor = System.Drawing.Color.Transparent;
            this.pan_btn_connect.BackgroundImage = global::EldaRen.Properties.Resources.button2;
            this.pan_btn_connect.Controls.Add(this.lbl_connectbtntitle);
            this.pan_btn_connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_connect.Location = new System.Drawing.Point(170, 519);
            this.pan_btn_connect.Name = "pan_btn_connect";
            this.pan_btn_connect.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_connect.TabIndex = 10;
            this.pan_btn_connect.Click += new System.EventHandler(this.pan_btn_connect_Click);
            // 
            // lbl_connectbtntitle
            // 
            this.lbl_connectbtntitle.AutoSize = true;
            this.lbl_connectbtntitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_connectbtntitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(111)))), ((int)(((byte)(245)))));
            this.lbl_connectbtntitle.Location = new System.Drawing.Point(27, 11);
            this.lbl_connectbtntitle.Name = "lbl_connectbtntitle";
            this.lbl_connectbtntitle.Size = new System.Drawing.Size(32, 17);
            this.lbl_connectbtntitle.TabIndex = 0;
            this.lbl_connectbtntitle.Text = "连接";
            this.lbl_connectbtntitle.Click += new System.EventHandler(this.lbl_connectbtntitle_Click);
            // 
            // lbx_connectnewble
            // 
            this.lbx_connectnewble.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(89)))), ((int)(((byte)(254)))));
            this.lbx_connectnewble.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_connectnewble.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_connectnewble.FormattingEnabled = true;
            this.lbx_connectnewble.ItemHeight = 12;
            this.lbx_connectnewble.Location = new System.Drawing.Point(51, 394);
            this.lbx_connectnewble.Name = "lbx_connectnewble";
            this.lbx_connectnewble.Size = new System.Drawing.Size(366, 204);
            this.lbx_connectnewble.TabIndex = 9;
            this.lbx_connectnewble.Visible = false;
            this.lbx_connectnewble.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_connectnewble_DrawItem);
            this.lbx_connectnewble.SelectedIndexChanged += new System.EventHandler(this.lbx_connectnewble_SelectedIndexChanged);
            // 
            // lbl_connectnewble
            // 
            this.lbl_connectnewble.AutoSize = true;
            this.lbl_connectnewble.BackColor = System.Drawing.Color.Transparent;
            this.lbl_connectnewble.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_connectnewble.ForeColor = System.Drawing.Color.White;
            this.lbl_connectnewble.Location = new System.Drawing.Point(49, 334);
            this.lbl_connectnewble.Name = "lbl_connectnewble";
            this.lbl_connectnewble.Size = new System.Drawing.Size(79, 20);
            this.lbl_connectnewble.TabIndex = 8;
            this.lbl_connectnewble.Text = "新的升降桌";
            this.lbl_connectnewble.Visible = false;
            // 
            // lbl_connectsearcholdtitle
            // 
            this.lbl_connectsearcholdtitle.AutoSize = true;
            this.lbl_connectsearcholdtitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_connectsearcholdtitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_connectsearcholdtitle.ForeColor = System.Drawing.Color.White;
            this.lbl_connectsearcholdtitle.Location = new System.Drawing.Point(49, 118);
            this.lbl_connectsearcholdtitle.Name = "lbl_connectsearcholdtitle";
            this.lbl_connectsearcholdtitle.Size = new System.Drawing.Size(107, 20);
            this.lbl_connectsearcholdtitle.TabIndex = 6;
            this.lbl_connectsearcholdtitle.Text = "连接过的升降桌";
            this.lbl_connectsearcholdtitle.Visible = false;
            // 
            // lbl_macinputnotice
            // 
            this.lbl_macinputnotice.AutoSize = true;
            this.lbl_macinputnotice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_macinputnotice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_macinputnotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(213)))), ((int)(((byte)(253)))));
            this.lbl_macinputnotice.Location = new System.Drawing.Point(138, 312);
            this.lbl_macinputnotice.Name = "lbl_macinputnotice";
            this.lbl_macinputnotice.Size = new System.Drawing.Size(154, 21);
            this.lbl_macinputnotice.TabIndex = 4;
            this.lbl_macinputnotice.Text = "仅需输入数字和字母";
            // 
            // lbl_searchdesk
            // 
            this.lbl_searchdesk.AutoSize = true;
            this.lbl_searchdesk.BackColor = System.Drawing.Color.Transparent;
            this.lbl_searchdesk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_searchdesk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(213)))), ((int)(((byte)(253)))));
            this.lbl_searchdesk.Location = new System.Drawing.Point(250, 72);
            this.lbl_searchdesk.Name = "lbl_searchdesk";
            this.lbl_searchdesk.Size = new System.Drawing.Size(90, 21);
            this.lbl_searchdesk.TabIndex = 3;
            this.lbl_searchdesk.Text = "搜索升降桌";
            this.lbl_searchdesk.Click += new System.EventHandler(this.lbl_searchdesk_Click);
            // 
            // lbl_macaddressinput
            // 
            this.lbl_macaddressinput.AutoSize = true;
            this.lbl_macaddressinput.BackColor = System.Drawing.Color.Transparent;
            this.lbl_macaddressinput.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_macaddressinput.ForeColor = System.Drawing.Color.White;
            this.lbl_macaddressinput.Location = new System.Drawing.Point(80, 72);
            this.lbl_macaddressinput.Name = "lbl_macaddressinput";
            this.lbl_macaddressinput.Size = new System.Drawing.Size(112, 21);
            this.lbl_macaddressinput.TabIndex = 2;
            this.lbl_macaddressinput.Text = "输入MAC地址";
            this.lbl_macaddressinput.Click += new System.EventHandler(this.lbl_macaddressinput_Click);
            // 
            // pan_tbx_macinput
            // 
            this.pan_tbx_macinput.BackColor = System.Drawing.Color.Transparent;
            this.pan_tbx_macinput.Controls.Add(this.tbx_macinput);
            this.pan_tbx_macinput.Location = new System.Drawing.Point(48, 240);
            this.pan_tbx_macinput.Name = "pan_tbx_macinput";
            this.pan_tbx_macinput.Size = new System.Drawing.Size(324, 60);
            this.pan_tbx_macinput.TabIndex = 1;
            this.pan_tbx_macinput.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_tbx_macinput_Paint);
            // 
            // tbx_macinput
            // 
            this.tbx_macinput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(159)))), ((int)(((byte)(253)))));
            this.tbx_macinput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_macinput.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbx_macinput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(98)))), ((int)(((byte)(255)))));
            this.tbx_macinput.Location = new System.Drawing.Point(36, 20);
            this.tbx_macinput.Name = "tbx_macinput";
            this.tbx_macinput.Size = new System.Drawing.Size(244, 22);
            this.tbx_macinput.TabIndex = 0;
            this.tbx_macinput.Text = "";
            this.tbx_macinput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_macinput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_macinput_KeyPress);
            // 
            // pan_underline
            // 
            this.pan_underline.BackColor = System.Drawing.Color.Transparent;
            this.pan_underline.BackgroundImage = global::EldaRen.Properties.Resources.con_Select;
            this.pan_underline.Location = new System.Drawing.Point(113, 102);
            this.pan_underline.Name = "pan_underline";
            this.pan_underline.Size = new System.Drawing.Size(36, 4);
            this.pan_underline.TabIndex = 0;
            // 
            // pan_mainright
            // 
            this.pan_mainright.BackgroundImage = global::EldaRen.Properties.Resources.back_w;
            this.pan_mainright.Controls.Add(this.pan_tip);
            this.pan_mainright.Controls.Add(this.pan_btn_close);
            this.pan_mainright.Controls.Add(this.pan_btn_min);
            this.pan_mainright.Controls.Add(this.pan_btn_setting);
            this.pan_mainright.Controls.Add(this.pan_macpic);
            this.pan_mainright.Location = new System.Drawing.Point(250, 0);
            this.pan_mainright.Name = "pan_mainright";
            this.pan_mainright.Size = new System.Drawing.Size(720, 600);
            this.pan_mainright.TabIndex = 1;
            this.pan_mainright.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_mainright_MouseDown);
            // 
            // pan_tip
            // 
            this.pan_tip.BackColor = System.Drawing.Color.Transparent;
            this.pan_tip.BackgroundImage = global::EldaRen.Properties.Resources.气泡;
            this.pan_tip.Controls.Add(this.lbl_qcodenotice);
            this.pan_tip.Location = new System.Drawing.Point(262, 448);
            this.pan_tip.Name = "pan_tip";
            this.pan_tip.Size = new System.Drawing.Size(272, 72);
            this.pan_tip.TabIndex = 3;
            // 
            // lbl_qcodenotice
            // 
            this.lbl_qcodenotice.AutoSize = true;
            this.lbl_qcodenotice.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_qcodenotice.Location = new System.Drawing.Point(20, 16);
            this.lbl_qcodenotice.MaximumSize = new System.Drawing.Size(250, 0);
            this.lbl_qcodenotice.Name = "lbl_qcodenotice";
            this.lbl_qcodenotice.Size = new System.Drawing.Size(237, 40);
            this.lbl_qcodenotice.TabIndex = 0;
            this.lbl_qcodenotice.Text = "在您的产品上找到如图二维码贴纸， 二维码下方字段即为MAC地址。";
            // 
            // pan_btn_close
            // 
            this.pan_btn_close.BackColor = System.Drawing.Color.Transparent;
            this.pan_btn_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_close.Location = new System.Drawing.Point(668, 15);
            this.pan_btn_close.Name = "pan_btn_close";
            this.pan_btn_close.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_close.TabIndex = 0;
            this.pan_btn_close.Click += new System.EventHandler(this.pan_btn_close_Click);
            // 
            // pan_btn_min
            // 
            this.pan_btn_min.BackColor = System.Drawing.Color.Transparent;
            this.pan_btn_min.BackgroundImage = global::EldaRen.Properties.Resources.minimize;
            this.pan_btn_min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_min.Location = new System.Drawing.Point(624, 15);
            this.pan_btn_min.Name = "pan_btn_min";
            this.pan_btn_min.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_min.TabIndex = 2;
            this.pan_btn_min.Click += new System.EventHandler(this.pan_btn_min_Click);
            // 
            // pan_btn_setting
            // 
            this.pan_btn_setting.BackColor = System.Drawing.Color.Transparent;
            this.pan_btn_setting.BackgroundImage = global::EldaRen.Properties.Resources.set;
            this.pan_btn_setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_setting.Location = new System.Drawing.Point(581, 15);
            this.pan_btn_setting.Name = "pan_btn_setting";
            this.pan_btn_setting.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_setting.TabIndex = 1;
            this.pan_btn_setting.Visible = false;
            // 
            // pan_macpic
            // 
            this.pan_macpic.BackColor = System.Drawing.Color.Transparent;
            this.pan_macpic.BackgroundImage = global::EldaRen.Properties.Resources.二维码;
            this.pan_macpic.Location = new System.Drawing.Point(325, 94);
            this.pan_macpic.Name = "pan_macpic";
            this.pan_macpic.Size = new System.Drawing.Size(240, 260);
            this.pan_macpic.TabIndex = 0;
            // 
            // Connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 600);
            this.Controls.Add(this.pan_mainleft);
            this.Controls.Add(this.pan_mainright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Connect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Connect";
            this.pan_mainleft.ResumeLayout(false);
            this.pan_mainleft.PerformLayout();
            this.pan_btn_connect.ResumeLayout(false);
            this.pan_btn_connect.PerformLayout();
            this.pan_tbx_macinput.ResumeLayout(false);
            this.pan_tbx_macinput.PerformLayout();
            this.pan_mainright.ResumeLayout(false);
            this.pan_tip.ResumeLayout(false);
            this.pan_tip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_mainleft;
        private System.Windows.Forms.Panel pan_mainright;
        private System.Windows.Forms.Panel pan_macpic;
        private System.Windows.Forms.Panel pan_btn_setting;
        private System.Windows.Forms.Panel pan_btn_close;
        private System.Windows.Forms.Panel pan_btn_min;
        private System.Windows.Forms.Panel pan_tip;
        private System.Windows.Forms.Panel pan_underline;
        private System.Windows.Forms.Panel pan_tbx_macinput;
        private System.Windows.Forms.Label lbl_searchdesk;
        private System.Windows.Forms.Label lbl_macaddressinput;
        private System.Windows.Forms.Label lbl_macinputnotice;
        private System.Windows.Forms.TextBox tbx_macinput;
        private System.Windows.Forms.Label lbl_qcodenotice;
        private System.Windows.Forms.Label lbl_connectsearcholdtitle;
        private System.Windows.Forms.ListBox lbx_bleconnected;
        private System.Windows.Forms.ListBox lbx_connectnewble;
        private System.Windows.Forms.Label lbl_connectnewble;
        private System.Windows.Forms.Panel pan_btn_connect;
        private System.Windows.Forms.Label lbl_connectbtntitle;
        private System.Windows.Forms.Panel pan_openble;
        private System.Windows.Forms.Label lbl_connectbleopennotice;
        private cuscontrols.UCListExt ucListExt1;
        private cuscontrols.TransParentListBox tplbx_bleadd;
    }
}
