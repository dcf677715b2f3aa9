using EldaRen.cuscontrols;
using DraleNo;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;


namespace EldaRen
{
    public partial class Main : Form
    {
        /// <summary>
        /// Builds all controls; limit boxes start disabled and pop-up lists start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.remindertimer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timermove = new System.Windows.Forms.Timer(this.components);
            this.panelEnhanced2 = new EldaRen.cuscontrols.PanelEnhanced();
            this.rpan_btn_close = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_minsize = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_setting = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_back_height = new EldaRen.cuscontrols.RoundPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_desc_height = new System.Windows.Forms.Label();
            this.rpan_icon_height = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_back_heightstand = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_heightstand = new System.Windows.Forms.TextBox();
            this.lbl_heighttitle = new System.Windows.Forms.Label();
            this.lbl_title_heightsit = new System.Windows.Forms.Label();
            this.rpan_back_heightsit = new EldaRen.cuscontrols.RoundPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbx_heightdown = new System.Windows.Forms.TextBox();
            this.rpan_icon_heightstand = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_heightsitmore = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_title_heightstand = new System.Windows.Forms.Label();
            this.rpan_icon_heightsit = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_heightstandmore = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_heightsave = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_heightsave = new System.Windows.Forms.Label();
            this.pan_back_heightset = new System.Windows.Forms.Panel();
            this.lbx_heightmoreset = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_title_heighthuman = new System.Windows.Forms.Label();
            this.lbl_unit_heighthuman = new System.Windows.Forms.Label();
            this.lbl_heighthuman = new System.Windows.Forms.Label();
            this.rpan_btn_hideheighthuman = new EldaRen.cuscontrols.RoundPanel();
            this.pan_heightbar = new System.Windows.Forms.Panel();
            this.rpan_back_limitpos = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_icon_i = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_limitdown = new System.Windows.Forms.Label();
            this.rpan_back_down = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_limitdown = new System.Windows.Forms.TextBox();
            this.rpan_back_up = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_limitup = new System.Windows.Forms.TextBox();
            this.lbl_uppos = new System.Windows.Forms.Label();
            this.lbl_limittitle = new System.Windows.Forms.Label();
            this.rpan_cbx_limitdown = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_cbx_limitup = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_limitsave = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_limitsave = new System.Windows.Forms.Label();
            this.rpan_icon_limit = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_back_memory = new EldaRen.cuscontrols.RoundPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbl_memorypos4 = new System.Windows.Forms.Label();
            this.lbl_memorypos3 = new System.Windows.Forms.Label();
            this.rpan_back_memorypos4 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_memorypos4 = new System.Windows.Forms.TextBox();
            this.rpan_back_memorypos3 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_memorypos3 = new System.Windows.Forms.TextBox();
            this.rpan_btn_memorysave = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_memorysave = new System.Windows.Forms.Label();
            this.pan_back_mainsetlbx = new System.Windows.Forms.Panel();
            this.lbx_mainset = new System.Windows.Forms.ListBox();
            this.lbl_memoryheighttitle = new System.Windows.Forms.Label();
            this.lbl_memorypos2 = new System.Windows.Forms.Label();
            this.rpan_back_memorypos2 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_memorypos2 = new System.Windows.Forms.TextBox();
            this.rpan_back_memorypos1 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_memorypos1 = new System.Windows.Forms.TextBox();
            this.lbl_memorypos1 = new System.Windows.Forms.Label();
            this.rpan_icon_memory = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_back_notice = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_noticetimeremain = new System.Windows.Forms.Label();
            this.pan_back_noticeicon = new System.Windows.Forms.Panel();
            this.switch_notice = new EldaRen.cuscontrols.UCSwitch();
            this.rpan_noticedivide = new EldaRen.cuscontrols.RoundProcess();
            this.lbl_noticetitle = new System.Windows.Forms.Label();
            this.rpan_btn_remindsetting = new EldaRen.cuscontrols.RoundPanel();
            this.epan_icon_notice = new EldaRen.cuscontrols.PanelEnhanced();
            this.panelEnhanced1 = new EldaRen.cuscontrols.PanelEnhanced();
            this.rpan_tip_hotkey = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_tip_heightshow = new System.Windows.Forms.Label();
            this.lbl_memorytitle = new System.Windows.Forms.Label();
            this.lbl_showhotkey = new System.Windows.Forms.Label();
            this.lbl_hotkeymemorypos4 = new System.Windows.Forms.Label();
            this.lbl_hotkeymemorypos3 = new System.Windows.Forms.Label();
            this.lbl_hotkeymemorypos2 = new System.Windows.Forms.Label();
            this.lbl_hotkeymemorypos1 = new System.Windows.Forms.Label();
            this.lbl_numunit = new System.Windows.Forms.Label();
            this.lbl_hotkeystop = new System.Windows.Forms.Label();
            this.lbl_hotkeydown = new System.Windows.Forms.Label();
            this.lbl_hotkeyup = new System.Windows.Forms.Label();
            this.lbl_upheight = new System.Windows.Forms.Label();
            this.lbl_downheight = new System.Windows.Forms.Label();
            this.lbl_deskheight = new System.Windows.Forms.Label();
            this.rpan_cbx_showhotkey = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_memorypos4 = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_memorypos3 = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_memorypos2 = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_memorypos1 = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_reset = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_stop = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_down = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_btn_up = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_maxicon = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_minicon = new EldaRen.cuscontrols.RoundPanel();
            this.rpan_blemacaddress = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_macaddressconnect = new System.Windows.Forms.Label();
            this.pan_blemacset = new System.Windows.Forms.Panel();
            this.pan_blestatusicon = new System.Windows.Forms.Panel();
            this.rpan_back_hotkeylist = new EldaRen.cuscontrols.RoundPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbx_hotkey = new System.Windows.Forms.ListBox();
            this.pan_back_macinputset = new System.Windows.Forms.Panel();
            this.lbx_macinputset = new System.Windows.Forms.ListBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelEnhanced2.SuspendLayout();
            this.rpan_back_height.SuspendLayout();
            this.panel3.SuspendLayout();
            this.rpan_back_heightstand.SuspendLayout();
            this.rpan_back_heightsit.SuspendLayout();
            this.panel4.SuspendLayout();
            this.rpan_btn_heightsave.SuspendLayout();
            this.pan_back_heightset.SuspendLayout();
            this.panel1.SuspendLayout();
            this.rpan_back_limitpos.SuspendLayout();
            this.rpan_back_down.SuspendLayout();
            this.rpan_back_up.SuspendLayout();
            this.rpan_btn_limitsave.SuspendLayout();
            this.rpan_back_memory.SuspendLayout();
            this.panel5.SuspendLayout();
            this.rpan_back_memorypos4.SuspendLayout();
            this.rpan_back_memorypos3.SuspendLayout();
            this.rpan_btn_memorysave.SuspendLayout();
            this.pan_back_mainsetlbx.SuspendLayout();
            this.rpan_back_memorypos2.SuspendLayout();
            this.rpan_back_memorypos1.SuspendLayout();
            this.rpan_back_notice.SuspendLayout();
            this.panelEnhanced1.SuspendLayout();
            this.rpan_tip_hotkey.SuspendLayout();
            this.rpan_blemacaddress.SuspendLayout();
            this.rpan_back_hotkeylist.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pan_back_macinputset.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // remindertimer
            // 
            this.remindertimer.Tick += new System.EventHandler(this.remindertimer_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "EldaRen";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timermove
            // 
            this.timermove.Tick += new System.EventHandler(this.timermove_Tick);
            // 
            // panelEnhanced2
            // 
            this.panelEnhanced2.BackColor = System.Drawing.Color.White;
            this.panelEnhanced2.BackgroundImage = global::EldaRen.Properties.Resources.back_w;
            this.panelEnhanced2.Controls.Add(this.rpan_btn_close);
            this.panelEnhanced2.Controls.Add(this.rpan_btn_minsize);
            this.panelEnhanced2.Controls.Add(this.rpan_btn_setting);
            this.panelEnhanced2.Controls.Add(this.rpan_back_height);
            this.panelEnhanced2.Controls.Add(this.rpan_back_limitpos);
            this.panelEnhanced2.Controls.Add(this.rpan_back_memory);
            this.panelEnhanced2.Controls.Add(this.rpan_back_notice);
            this.panelEnhanced2.Location = new System.Drawing.Point(250, 0);
            this.panelEnhanced2.Name = "panelEnhanced2";
            this.panelEnhanced2.Size = new System.Drawing.Size(720, 600);
            this.panelEnhanced2.TabIndex = 1;
            this.panelEnhanced2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEnhanced2_MouseDown);
            // 
            // rpan_btn_close
            // 
            this.rpan_btn_close._setRoundRadius = 0;
            this.rpan_btn_close.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.rpan_btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_close.Location = new System.Drawing.Point(668, 15);
            this.rpan_btn_close.Name = "rpan_btn_close";
            this.rpan_btn_close.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_close.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_close.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_close.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_close.TabIndex = 12;
            this.rpan_btn_close.Click += new System.EventHandler(this.rpan_btn_close_Click);
            // 
            // rpan_btn_minsize
            // 
            this.rpan_btn_minsize._setRoundRadius = 0;
            this.rpan_btn_minsize.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_minsize.BackgroundImage = global::EldaRen.Properties.Resources.minimize;
            this.rpan_btn_minsize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_minsize.Location = new System.Drawing.Point(624, 15);
            this.rpan_btn_minsize.Name = "rpan_btn_minsize";
            this.rpan_btn_minsize.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_minsize.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_minsize.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_minsize.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_minsize.TabIndex = 11;
            this.rpan_btn_minsize.Click += new System.EventHandler(this.rpan_btn_minsize_Click);
            // 
            // rpan_btn_setting
            // 
            this.rpan_btn_setting._setRoundRadius = 0;
            this.rpan_btn_setting.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_setting.BackgroundImage = global::EldaRen.Properties.Resources.set;
            this.rpan_btn_setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_setting.Location = new System.Drawing.Point(581, 15);
            this.rpan_btn_setting.Name = "rpan_btn_setting";
            this.rpan_btn_setting.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_setting.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_setting.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_setting.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_setting.TabIndex = 10;
            this.rpan_btn_setting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_setting_MouseClick);
            // 
            // rpan_back_height
            // 
            this.rpan_back_height._setRoundRadius = 32;
            this.rpan_back_height.BackColor = System.Drawing.Color.Transparent;
            this.rpan_back_height.Controls.Add(this.panel3);
            this.rpan_back_height.Controls.Add(this.panel1);
            this.rpan_back_height.Location = new System.Drawing.Point(24, 388);
            this.rpan_back_height.Name = "rpan_back_height";
            this.rpan_back_height.setEndColor = System.Drawing.Color.White;
            this.rpan_back_height.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_height.setStartColor = System.Drawing.Color.White;
            this.rpan_back_height.Size = new System.Drawing.Size(672, 188);
            this.rpan_back_height.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lbl_desc_height);
            this.panel3.Controls.Add(this.rpan_icon_height);
            this.panel3.Controls.Add(this.rpan_back_heightstand);
            this.panel3.Controls.Add(this.lbl_heighttitle);
            this.panel3.Controls.Add(this.lbl_title_heightsit);
            this.panel3.Controls.Add(this.rpan_back_heightsit);
            this.panel3.Controls.Add(this.rpan_icon_heightsit);
            this.panel3.Controls.Add(this.rpan_btn_heightstandmore);
            this.panel3.Controls.Add(this.lbl_title_heightstand);
            this.panel3.Controls.Add(this.rpan_icon_heightstand);
            this.panel3.Controls.Add(this.rpan_btn_heightsitmore);
            this.panel3.Controls.Add(this.rpan_btn_heightsave);
            this.panel3.Controls.Add(this.pan_back_heightset);
            this.panel3.Location = new System.Drawing.Point(7, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(453, 182);
            this.panel3.TabIndex = 16;
            // 
            // lbl_desc_height
            // 
            this.lbl_desc_height.AutoSize = true;
            this.lbl_desc_height.BackColor = System.Drawing.Color.White;
            this.lbl_desc_height.Font = new System.Drawing.Font("微软雅黑 Light", 9F);
            this.lbl_desc_height.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_desc_height.Location = new System.Drawing.Point(46, 43);
            this.lbl_desc_height.Name = "lbl_desc_height";
            this.lbl_desc_height.Size = new System.Drawing.Size(392, 17);
            this.lbl_desc_height.TabIndex = 26;
            this.lbl_desc_height.Text = "站姿高度和坐姿高度是我们提供的建议高度，您可以根据实际情况调整。";
            // 
            // rpan_icon_height
            // 
            this.rpan_icon_height._setRoundRadius = 10;
            this.rpan_icon_height.BackColor = System.Drawing.Color.White;
            this.rpan_icon_height.BackgroundImage = global::EldaRen.Properties.Resources.height;
            this.rpan_icon_height.Location = new System.Drawing.Point(14, 16);
            this.rpan_icon_height.Name = "rpan_icon_height";
            this.rpan_icon_height.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_height.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_height.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_height.Size = new System.Drawing.Size(24, 24);
            this.rpan_icon_height.TabIndex = 15;
            // 
            // rpan_back_heightstand
            // 
            this.rpan_back_heightstand._setRoundRadius = 16;
            this.rpan_back_heightstand.BackColor = System.Drawing.Color.White;
            this.rpan_back_heightstand.Controls.Add(this.tbx_heightstand);
            this.rpan_back_heightstand.Location = new System.Drawing.Point(22, 135);
            this.rpan_back_heightstand.Name = "rpan_back_heightstand";
            this.rpan_back_heightstand.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_heightstand.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_heightstand.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_heightstand.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_heightstand.TabIndex = 19;
            // 
            // tbx_heightstand
            // 
            this.tbx_heightstand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_heightstand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_heightstand.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_heightstand.Location = new System.Drawing.Point(5, 6);
            this.tbx_heightstand.Name = "tbx_heightstand";
            this.tbx_heightstand.Size = new System.Drawing.Size(62, 19);
            this.tbx_heightstand.TabIndex = 1;
            this.tbx_heightstand.Text = "100";
            this.tbx_heightstand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_heightstand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_heightstand_KeyPress);
            // 
            // lbl_heighttitle
            // 
            this.lbl_heighttitle.AutoSize = true;
            this.lbl_heighttitle.BackColor = System.Drawing.Color.White;
            this.lbl_heighttitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_heighttitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_heighttitle.Location = new System.Drawing.Point(46, 16);
            this.lbl_heighttitle.Name = "lbl_heighttitle";
            this.lbl_heighttitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_heighttitle.TabIndex = 18;
            this.lbl_heighttitle.Text = "站坐高度";
            // 
            // lbl_title_heightsit
            // 
            this.lbl_title_heightsit.AutoSize = true;
            this.lbl_title_heightsit.BackColor = System.Drawing.Color.White;
            this.lbl_title_heightsit.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title_heightsit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_title_heightsit.Location = new System.Drawing.Point(216, 82);
            this.lbl_title_heightsit.Name = "lbl_title_heightsit";
            this.lbl_title_heightsit.Size = new System.Drawing.Size(74, 21);
            this.lbl_title_heightsit.TabIndex = 25;
            this.lbl_title_heightsit.Text = "坐姿高度";
            // 
            // rpan_back_heightsit
            // 
            this.rpan_back_heightsit._setRoundRadius = 16;
            this.rpan_back_heightsit.BackColor = System.Drawing.Color.White;
            this.rpan_back_heightsit.Controls.Add(this.panel4);
            this.rpan_back_heightsit.Location = new System.Drawing.Point(182, 135);
            this.rpan_back_heightsit.Name = "rpan_back_heightsit";
            this.rpan_back_heightsit.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_heightsit.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_heightsit.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_heightsit.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_heightsit.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tbx_heightdown);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(72, 30);
            this.panel4.TabIndex = 0;
            // 
            // tbx_heightdown
            // 
            this.tbx_heightdown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_heightdown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_heightdown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_heightdown.Location = new System.Drawing.Point(5, 6);
            this.tbx_heightdown.Name = "tbx_heightdown";
            this.tbx_heightdown.Size = new System.Drawing.Size(62, 19);
            this.tbx_heightdown.TabIndex = 1;
            this.tbx_heightdown.Text = "100";
            this.tbx_heightdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_heightdown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_heightdown_KeyPress);
            // 
            // rpan_icon_heightstand
            // 
            this.rpan_icon_heightstand._setRoundRadius = 0;
            this.rpan_icon_heightstand.BackColor = System.Drawing.Color.White;
            this.rpan_icon_heightstand.BackgroundImage = global::EldaRen.Properties.Resources.stand;
            this.rpan_icon_heightstand.Location = new System.Drawing.Point(14, 73);
            this.rpan_icon_heightstand.Name = "rpan_icon_heightstand";
            this.rpan_icon_heightstand.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_heightstand.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_heightstand.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_heightstand.Size = new System.Drawing.Size(36, 36);
            this.rpan_icon_heightstand.TabIndex = 16;
            // 
            // rpan_btn_heightsitmore
            // 
            this.rpan_btn_heightsitmore._setRoundRadius = 0;
            this.rpan_btn_heightsitmore.BackColor = System.Drawing.Color.White;
            this.rpan_btn_heightsitmore.BackgroundImage = global::EldaRen.Properties.Resources.more;
            this.rpan_btn_heightsitmore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_heightsitmore.Location = new System.Drawing.Point(260, 138);
            this.rpan_btn_heightsitmore.Name = "rpan_btn_heightsitmore";
            this.rpan_btn_heightsitmore.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightsitmore.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_heightsitmore.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightsitmore.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_heightsitmore.TabIndex = 22;
            this.rpan_btn_heightsitmore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_heightsitmore_MouseClick);
            // 
            // lbl_title_heightstand
            // 
            this.lbl_title_heightstand.AutoSize = true;
            this.lbl_title_heightstand.BackColor = System.Drawing.Color.White;
            this.lbl_title_heightstand.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title_heightstand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_title_heightstand.Location = new System.Drawing.Point(56, 81);
            this.lbl_title_heightstand.Name = "lbl_title_heightstand";
            this.lbl_title_heightstand.Size = new System.Drawing.Size(74, 21);
            this.lbl_title_heightstand.TabIndex = 24;
            this.lbl_title_heightstand.Text = "站姿高度";
            // 
            // rpan_icon_heightsit
            // 
            this.rpan_icon_heightsit._setRoundRadius = 0;
            this.rpan_icon_heightsit.BackColor = System.Drawing.Color.White;
            this.rpan_icon_heightsit.BackgroundImage = global::EldaRen.Properties.Resources.sit;
            this.rpan_icon_heightsit.Location = new System.Drawing.Point(174, 73);
            this.rpan_icon_heightsit.Name = "rpan_icon_heightsit";
            this.rpan_icon_heightsit.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_heightsit.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_heightsit.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_heightsit.Size = new System.Drawing.Size(36, 36);
            this.rpan_icon_heightsit.TabIndex = 17;
            // 
            // rpan_btn_heightstandmore
            // 
            this.rpan_btn_heightstandmore._setRoundRadius = 0;
            this.rpan_btn_heightstandmore.BackColor = System.Drawing.Color.White;
            this.rpan_btn_heightstandmore.BackgroundImage = global::EldaRen.Properties.Resources.more;
            this.rpan_btn_heightstandmore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_heightstandmore.Location = new System.Drawing.Point(100, 138);
            this.rpan_btn_heightstandmore.Name = "rpan_btn_heightstandmore";
            this.rpan_btn_heightstandmore.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightstandmore.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_heightstandmore.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightstandmore.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_heightstandmore.TabIndex = 21;
            this.rpan_btn_heightstandmore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_heightstandmore_MouseClick);
            // 
            // rpan_btn_heightsave
            // 
            this.rpan_btn_heightsave._setRoundRadius = 0;
            this.rpan_btn_heightsave.BackColor = System.Drawing.Color.White;
            this.rpan_btn_heightsave.BackgroundImage = global::EldaRen.Properties.Resources.save_n;
            this.rpan_btn_heightsave.Controls.Add(this.lbl_heightsave);
            this.rpan_btn_heightsave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_heightsave.Location = new System.Drawing.Point(354, 134);
            this.rpan_btn_heightsave.Name = "rpan_btn_heightsave";
            this.rpan_btn_heightsave.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightsave.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_heightsave.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_heightsave.Size = new System.Drawing.Size(72, 32);
            this.rpan_btn_heightsave.TabIndex = 23;
            this.rpan_btn_heightsave.Click += new System.EventHandler(this.rpan_btn_heightsave_Click);
            // 
            // lbl_heightsave
            // 
            this.lbl_heightsave.AutoSize = true;
            this.lbl_heightsave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_heightsave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_heightsave.ForeColor = System.Drawing.Color.White;
            this.lbl_heightsave.Location = new System.Drawing.Point(18, 5);
            this.lbl_heightsave.Name = "lbl_heightsave";
            this.lbl_heightsave.Size = new System.Drawing.Size(37, 20);
            this.lbl_heightsave.TabIndex = 0;
            this.lbl_heightsave.Text = "保存";
            this.lbl_heightsave.Click += new System.EventHandler(this.lbl_heightsave_Click);
            // 
            // pan_back_heightset
            // 
            this.pan_back_heightset.BackColor = System.Drawing.Color.White;
            this.pan_back_heightset.Controls.Add(this.lbx_heightmoreset);
            this.pan_back_heightset.Location = new System.Drawing.Point(290, 47);
            this.pan_back_heightset.Name = "pan_back_heightset";
            this.pan_back_heightset.Size = new System.Drawing.Size(120, 130);
            this.pan_back_heightset.TabIndex = 16;
            this.pan_back_heightset.Visible = false;
            this.pan_back_heightset.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_back_heightset_Paint);
            // 
            // lbx_heightmoreset
            // 
            this.lbx_heightmoreset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_heightmoreset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_heightmoreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbx_heightmoreset.FormattingEnabled = true;
            this.lbx_heightmoreset.Location = new System.Drawing.Point(8, 8);
            this.lbx_heightmoreset.Name = "lbx_heightmoreset";
            this.lbx_heightmoreset.Size = new System.Drawing.Size(103, 117);
            this.lbx_heightmoreset.TabIndex = 0;
            this.lbx_heightmoreset.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_heightmoreset_DrawItem);
            this.lbx_heightmoreset.SelectedIndexChanged += new System.EventHandler(this.lbx_heightmoreset_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::EldaRen.Properties.Resources.ruler;
            this.panel1.Controls.Add(this.pan_heightbar);
            this.panel1.Controls.Add(this.lbl_title_heighthuman);
            this.panel1.Controls.Add(this.lbl_unit_heighthuman);
            this.panel1.Controls.Add(this.lbl_heighthuman);
            this.panel1.Controls.Add(this.rpan_btn_hideheighthuman);
            this.panel1.Location = new System.Drawing.Point(462, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 188);
            this.panel1.TabIndex = 15;
            // 
            // lbl_title_heighthuman
            // 
            this.lbl_title_heighthuman.AutoSize = true;
            this.lbl_title_heighthuman.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_title_heighthuman.ForeColor = System.Drawing.Color.White;
            this.lbl_title_heighthuman.Location = new System.Drawing.Point(102, 19);
            this.lbl_title_heighthuman.Name = "lbl_title_heighthuman";
            this.lbl_title_heighthuman.Size = new System.Drawing.Size(42, 21);
            this.lbl_title_heighthuman.TabIndex = 14;
            this.lbl_title_heighthuman.Text = "身高";
            // 
            // lbl_unit_heighthuman
            // 
            this.lbl_unit_heighthuman.AutoSize = true;
            this.lbl_unit_heighthuman.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_unit_heighthuman.ForeColor = System.Drawing.Color.White;
            this.lbl_unit_heighthuman.Location = new System.Drawing.Point(177, 147);
            this.lbl_unit_heighthuman.Name = "lbl_unit_heighthuman";
            this.lbl_unit_heighthuman.Size = new System.Drawing.Size(25, 17);
            this.lbl_unit_heighthuman.TabIndex = 13;
            this.lbl_unit_heighthuman.Text = "cm";
            // 
            // lbl_heighthuman
            // 
            this.lbl_heighthuman.AutoSize = true;
            this.lbl_heighthuman.Font = new System.Drawing.Font("微软雅黑", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_heighthuman.ForeColor = System.Drawing.Color.White;
            this.lbl_heighthuman.Location = new System.Drawing.Point(95, 123);
            this.lbl_heighthuman.Name = "lbl_heighthuman";
            this.lbl_heighthuman.Size = new System.Drawing.Size(86, 47);
            this.lbl_heighthuman.TabIndex = 12;
            this.lbl_heighthuman.Text = "178";
            this.lbl_heighthuman.TextChanged += new System.EventHandler(this.lbl_heighthuman_TextChanged);
            // 
            // rpan_btn_hideheighthuman
            // 
            this.rpan_btn_hideheighthuman._setRoundRadius = 0;
            this.rpan_btn_hideheighthuman.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_hideheighthuman.BackgroundImage = global::EldaRen.Properties.Resources.see;
            this.rpan_btn_hideheighthuman.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_hideheighthuman.Location = new System.Drawing.Point(106, 95);
            this.rpan_btn_hideheighthuman.Name = "rpan_btn_hideheighthuman";
            this.rpan_btn_hideheighthuman.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_hideheighthuman.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_hideheighthuman.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_hideheighthuman.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_hideheighthuman.TabIndex = 11;
            this.rpan_btn_hideheighthuman.Click += new System.EventHandler(this.rpan_btn_hideheighthuman_Click);
            // 
            // pan_heightbar
            // 
            this.pan_heightbar.BackgroundImage = global::EldaRen.Properties.Resources.point_p;
            this.pan_heightbar.Location = new System.Drawing.Point(4, 117);
            this.pan_heightbar.Name = "pan_heightbar";
            this.pan_heightbar.Size = new System.Drawing.Size(37, 12);
            this.pan_heightbar.TabIndex = 15;
            this.pan_heightbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_heightbar_MouseDown);
            this.pan_heightbar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pan_heightbar_MouseUp);
            // 
            // rpan_back_limitpos
            // 
            this.rpan_back_limitpos._setRoundRadius = 32;
            this.rpan_back_limitpos.BackColor = System.Drawing.Color.Transparent;
            this.rpan_back_limitpos.Controls.Add(this.rpan_icon_i);
            this.rpan_back_limitpos.Controls.Add(this.lbl_limitdown);
            this.rpan_back_limitpos.Controls.Add(this.rpan_back_down);
            this.rpan_back_limitpos.Controls.Add(this.rpan_back_up);
            this.rpan_back_limitpos.Controls.Add(this.lbl_uppos);
            this.rpan_back_limitpos.Controls.Add(this.lbl_limittitle);
            this.rpan_back_limitpos.Controls.Add(this.rpan_cbx_limitdown);
            this.rpan_back_limitpos.Controls.Add(this.rpan_cbx_limitup);
            this.rpan_back_limitpos.Controls.Add(this.rpan_btn_limitsave);
            this.rpan_back_limitpos.Controls.Add(this.rpan_icon_limit);
            this.rpan_back_limitpos.Location = new System.Drawing.Point(254, 244);
            this.rpan_back_limitpos.Name = "rpan_back_limitpos";
            this.rpan_back_limitpos.setEndColor = System.Drawing.Color.White;
            this.rpan_back_limitpos.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_limitpos.setStartColor = System.Drawing.Color.White;
            this.rpan_back_limitpos.Size = new System.Drawing.Size(442, 124);
            this.rpan_back_limitpos.TabIndex = 3;
            // 
            // rpan_icon_i
            // 
            this.rpan_icon_i._setRoundRadius = 0;
            this.rpan_icon_i.BackColor = System.Drawing.Color.White;
            this.rpan_icon_i.BackgroundImage = global::EldaRen.Properties.Resources.i;
            this.rpan_icon_i.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_icon_i.Location = new System.Drawing.Point(114, 18);
            this.rpan_icon_i.Name = "rpan_icon_i";
            this.rpan_icon_i.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_i.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_i.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_i.Size = new System.Drawing.Size(24, 24);
            this.rpan_icon_i.TabIndex = 9;
            // 
            // lbl_limitdown
            // 
            this.lbl_limitdown.AutoSize = true;
            this.lbl_limitdown.BackColor = System.Drawing.Color.White;
            this.lbl_limitdown.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_limitdown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_limitdown.Location = new System.Drawing.Point(264, 76);
            this.lbl_limitdown.Name = "lbl_limitdown";
            this.lbl_limitdown.Size = new System.Drawing.Size(58, 21);
            this.lbl_limitdown.TabIndex = 8;
            this.lbl_limitdown.Text = "下限位";
            // 
            // rpan_back_down
            // 
            this.rpan_back_down._setRoundRadius = 16;
            this.rpan_back_down.BackColor = System.Drawing.Color.White;
            this.rpan_back_down.Controls.Add(this.tbx_limitdown);
            this.rpan_back_down.Location = new System.Drawing.Point(342, 72);
            this.rpan_back_down.Name = "rpan_back_down";
            this.rpan_back_down.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_down.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_down.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_down.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_down.TabIndex = 7;
            // 
            // tbx_limitdown
            // 
            this.tbx_limitdown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_limitdown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_limitdown.Enabled = false;
            this.tbx_limitdown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_limitdown.Location = new System.Drawing.Point(5, 6);
            this.tbx_limitdown.Name = "tbx_limitdown";
            this.tbx_limitdown.Size = new System.Drawing.Size(62, 19);
            this.tbx_limitdown.TabIndex = 1;
            this.tbx_limitdown.Text = "0";
            this.tbx_limitdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_limitdown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_limitdown_KeyPress);
            // 
            // rpan_back_up
            // 
            this.rpan_back_up._setRoundRadius = 16;
            this.rpan_back_up.BackColor = System.Drawing.Color.White;
            this.rpan_back_up.Controls.Add(this.tbx_limitup);
            this.rpan_back_up.Location = new System.Drawing.Point(126, 72);
            this.rpan_back_up.Name = "rpan_back_up";
            this.rpan_back_up.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_up.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_up.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_up.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_up.TabIndex = 6;
            // 
            // tbx_limitup
            // 
            this.tbx_limitup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_limitup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_limitup.Enabled = false;
            this.tbx_limitup.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_limitup.Location = new System.Drawing.Point(5, 6);
            this.tbx_limitup.Name = "tbx_limitup";
            this.tbx_limitup.Size = new System.Drawing.Size(62, 19);
            this.tbx_limitup.TabIndex = 1;
            this.tbx_limitup.Text = "0";
            this.tbx_limitup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_limitup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_limitup_KeyPress);
            // 
            // lbl_uppos
            // 
            this.lbl_uppos.AutoSize = true;
            this.lbl_uppos.BackColor = System.Drawing.Color.White;
            this.lbl_uppos.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_uppos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_uppos.Location = new System.Drawing.Point(48, 76);
            this.lbl_uppos.Name = "lbl_uppos";
            this.lbl_uppos.Size = new System.Drawing.Size(58, 21);
            this.lbl_uppos.TabIndex = 5;
            this.lbl_uppos.Text = "上限位";
            // 
            // lbl_limittitle
            // 
            this.lbl_limittitle.AutoSize = true;
            this.lbl_limittitle.BackColor = System.Drawing.Color.White;
            this.lbl_limittitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_limittitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_limittitle.Location = new System.Drawing.Point(48, 19);
            this.lbl_limittitle.Name = "lbl_limittitle";
            this.lbl_limittitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_limittitle.TabIndex = 4;
            this.lbl_limittitle.Text = "上下限位";
            // 
            // rpan_cbx_limitdown
            // 
            this.rpan_cbx_limitdown._setRoundRadius = 0;
            this.rpan_cbx_limitdown.BackColor = System.Drawing.Color.White;
            this.rpan_cbx_limitdown.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.rpan_cbx_limitdown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_cbx_limitdown.Location = new System.Drawing.Point(232, 75);
            this.rpan_cbx_limitdown.Name = "rpan_cbx_limitdown";
            this.rpan_cbx_limitdown.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_limitdown.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_cbx_limitdown.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_limitdown.Size = new System.Drawing.Size(24, 24);
            this.rpan_cbx_limitdown.TabIndex = 3;
            this.rpan_cbx_limitdown.Click += new System.EventHandler(this.rpan_cbx_limitdown_Click);
            // 
            // rpan_cbx_limitup
            // 
            this.rpan_cbx_limitup._setRoundRadius = 0;
            this.rpan_cbx_limitup.BackColor = System.Drawing.Color.White;
            this.rpan_cbx_limitup.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.rpan_cbx_limitup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_cbx_limitup.Location = new System.Drawing.Point(16, 75);
            this.rpan_cbx_limitup.Name = "rpan_cbx_limitup";
            this.rpan_cbx_limitup.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_limitup.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_cbx_limitup.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_limitup.Size = new System.Drawing.Size(24, 24);
            this.rpan_cbx_limitup.TabIndex = 2;
            this.rpan_cbx_limitup.Click += new System.EventHandler(this.rpan_cbx_limitup_Click);
            // 
            // rpan_btn_limitsave
            // 
            this.rpan_btn_limitsave._setRoundRadius = 0;
            this.rpan_btn_limitsave.BackColor = System.Drawing.Color.White;
            this.rpan_btn_limitsave.BackgroundImage = global::EldaRen.Properties.Resources.save_n;
            this.rpan_btn_limitsave.Controls.Add(this.lbl_limitsave);
            this.rpan_btn_limitsave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_limitsave.Location = new System.Drawing.Point(342, 14);
            this.rpan_btn_limitsave.Name = "rpan_btn_limitsave";
            this.rpan_btn_limitsave.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_limitsave.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_limitsave.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_limitsave.Size = new System.Drawing.Size(72, 32);
            this.rpan_btn_limitsave.TabIndex = 1;
            this.rpan_btn_limitsave.Click += new System.EventHandler(this.rpan_btn_limitsave_Click);
            // 
            // lbl_limitsave
            // 
            this.lbl_limitsave.AutoSize = true;
            this.lbl_limitsave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_limitsave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_limitsave.ForeColor = System.Drawing.Color.White;
            this.lbl_limitsave.Location = new System.Drawing.Point(18, 6);
            this.lbl_limitsave.Name = "lbl_limitsave";
            this.lbl_limitsave.Size = new System.Drawing.Size(37, 20);
            this.lbl_limitsave.TabIndex = 1;
            this.lbl_limitsave.Text = "保存";
            this.lbl_limitsave.Click += new System.EventHandler(this.lbl_limitsave_Click);
            // 
            // rpan_icon_limit
            // 
            this.rpan_icon_limit._setRoundRadius = 10;
            this.rpan_icon_limit.BackColor = System.Drawing.Color.White;
            this.rpan_icon_limit.BackgroundImage = global::EldaRen.Properties.Resources.limit;
            this.rpan_icon_limit.Location = new System.Drawing.Point(16, 18);
            this.rpan_icon_limit.Name = "rpan_icon_limit";
            this.rpan_icon_limit.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_limit.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_limit.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_limit.Size = new System.Drawing.Size(24, 24);
            this.rpan_icon_limit.TabIndex = 0;
            // 
            // rpan_back_memory
            // 
            this.rpan_back_memory._setRoundRadius = 32;
            this.rpan_back_memory.BackColor = System.Drawing.Color.Transparent;
            this.rpan_back_memory.Controls.Add(this.panel5);
            this.rpan_back_memory.Controls.Add(this.lbl_memoryheighttitle);
            this.rpan_back_memory.Controls.Add(this.lbl_memorypos2);
            this.rpan_back_memory.Controls.Add(this.rpan_back_memorypos2);
            this.rpan_back_memory.Controls.Add(this.rpan_back_memorypos1);
            this.rpan_back_memory.Controls.Add(this.lbl_memorypos1);
            this.rpan_back_memory.Controls.Add(this.rpan_icon_memory);
            this.rpan_back_memory.Location = new System.Drawing.Point(254, 52);
            this.rpan_back_memory.Name = "rpan_back_memory";
            this.rpan_back_memory.setEndColor = System.Drawing.Color.White;
            this.rpan_back_memory.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_memory.setStartColor = System.Drawing.Color.White;
            this.rpan_back_memory.Size = new System.Drawing.Size(442, 172);
            this.rpan_back_memory.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.lbl_memorypos4);
            this.panel5.Controls.Add(this.lbl_memorypos3);
            this.panel5.Controls.Add(this.rpan_back_memorypos4);
            this.panel5.Controls.Add(this.rpan_back_memorypos3);
            this.panel5.Controls.Add(this.rpan_btn_memorysave);
            this.panel5.Controls.Add(this.pan_back_mainsetlbx);
            this.panel5.Location = new System.Drawing.Point(258, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(175, 169);
            this.panel5.TabIndex = 14;
            // 
            // lbl_memorypos4
            // 
            this.lbl_memorypos4.AutoSize = true;
            this.lbl_memorypos4.BackColor = System.Drawing.Color.White;
            this.lbl_memorypos4.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_memorypos4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_memorypos4.Location = new System.Drawing.Point(6, 124);
            this.lbl_memorypos4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_memorypos4.Name = "lbl_memorypos4";
            this.lbl_memorypos4.Size = new System.Drawing.Size(51, 21);
            this.lbl_memorypos4.TabIndex = 9;
            this.lbl_memorypos4.Text = "位置4";
            // 
            // lbl_memorypos3
            // 
            this.lbl_memorypos3.AutoSize = true;
            this.lbl_memorypos3.BackColor = System.Drawing.Color.White;
            this.lbl_memorypos3.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_memorypos3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_memorypos3.Location = new System.Drawing.Point(6, 74);
            this.lbl_memorypos3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_memorypos3.Name = "lbl_memorypos3";
            this.lbl_memorypos3.Size = new System.Drawing.Size(51, 21);
            this.lbl_memorypos3.TabIndex = 8;
            this.lbl_memorypos3.Text = "位置3";
            // 
            // rpan_back_memorypos4
            // 
            this.rpan_back_memorypos4._setRoundRadius = 16;
            this.rpan_back_memorypos4.BackColor = System.Drawing.Color.White;
            this.rpan_back_memorypos4.Controls.Add(this.tbx_memorypos4);
            this.rpan_back_memorypos4.Location = new System.Drawing.Point(84, 120);
            this.rpan_back_memorypos4.Name = "rpan_back_memorypos4";
            this.rpan_back_memorypos4.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos4.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_memorypos4.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos4.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_memorypos4.TabIndex = 6;
            // 
            // tbx_memorypos4
            // 
            this.tbx_memorypos4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_memorypos4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_memorypos4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_memorypos4.Location = new System.Drawing.Point(5, 6);
            this.tbx_memorypos4.Name = "tbx_memorypos4";
            this.tbx_memorypos4.Size = new System.Drawing.Size(62, 19);
            this.tbx_memorypos4.TabIndex = 1;
            this.tbx_memorypos4.Text = "0";
            this.tbx_memorypos4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_memorypos4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_memorypos4_KeyPress);
            // 
            // rpan_back_memorypos3
            // 
            this.rpan_back_memorypos3._setRoundRadius = 16;
            this.rpan_back_memorypos3.BackColor = System.Drawing.Color.White;
            this.rpan_back_memorypos3.Controls.Add(this.tbx_memorypos3);
            this.rpan_back_memorypos3.Location = new System.Drawing.Point(84, 70);
            this.rpan_back_memorypos3.Name = "rpan_back_memorypos3";
            this.rpan_back_memorypos3.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos3.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_memorypos3.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos3.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_memorypos3.TabIndex = 5;
            // 
            // tbx_memorypos3
            // 
            this.tbx_memorypos3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_memorypos3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_memorypos3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_memorypos3.Location = new System.Drawing.Point(5, 5);
            this.tbx_memorypos3.Name = "tbx_memorypos3";
            this.tbx_memorypos3.Size = new System.Drawing.Size(62, 19);
            this.tbx_memorypos3.TabIndex = 0;
            this.tbx_memorypos3.Text = "0";
            this.tbx_memorypos3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_memorypos3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_memorypos3_KeyPress);
            // 
            // rpan_btn_memorysave
            // 
            this.rpan_btn_memorysave._setRoundRadius = 0;
            this.rpan_btn_memorysave.BackColor = System.Drawing.Color.White;
            this.rpan_btn_memorysave.BackgroundImage = global::EldaRen.Properties.Resources.save_n;
            this.rpan_btn_memorysave.Controls.Add(this.lbl_memorysave);
            this.rpan_btn_memorysave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_memorysave.Location = new System.Drawing.Point(84, 12);
            this.rpan_btn_memorysave.Name = "rpan_btn_memorysave";
            this.rpan_btn_memorysave.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorysave.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_memorysave.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorysave.Size = new System.Drawing.Size(72, 32);
            this.rpan_btn_memorysave.TabIndex = 1;
            this.rpan_btn_memorysave.Click += new System.EventHandler(this.rpan_btn_memorysave_Click);
            // 
            // lbl_memorysave
            // 
            this.lbl_memorysave.AutoSize = true;
            this.lbl_memorysave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_memorysave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_memorysave.ForeColor = System.Drawing.Color.White;
            this.lbl_memorysave.Location = new System.Drawing.Point(18, 6);
            this.lbl_memorysave.Name = "lbl_memorysave";
            this.lbl_memorysave.Size = new System.Drawing.Size(37, 20);
            this.lbl_memorysave.TabIndex = 1;
            this.lbl_memorysave.Text = "保存";
            this.lbl_memorysave.Click += new System.EventHandler(this.lbl_memorysave_Click);
            // 
            // pan_back_mainsetlbx
            // 
            this.pan_back_mainsetlbx.BackColor = System.Drawing.Color.White;
            this.pan_back_mainsetlbx.Controls.Add(this.lbx_mainset);
            this.pan_back_mainsetlbx.Location = new System.Drawing.Point(69, 1);
            this.pan_back_mainsetlbx.Name = "pan_back_mainsetlbx";
            this.pan_back_mainsetlbx.Size = new System.Drawing.Size(98, 242);
            this.pan_back_mainsetlbx.TabIndex = 13;
            this.pan_back_mainsetlbx.Visible = false;
            this.pan_back_mainsetlbx.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_back_mainsetlbx_Paint);
            // 
            // lbx_mainset
            // 
            this.lbx_mainset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_mainset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_mainset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbx_mainset.FormattingEnabled = true;
            this.lbx_mainset.ItemHeight = 12;
            this.lbx_mainset.Location = new System.Drawing.Point(18, 6);
            this.lbx_mainset.Name = "lbx_mainset";
            this.lbx_mainset.Size = new System.Drawing.Size(78, 228);
            this.lbx_mainset.TabIndex = 0;
            this.lbx_mainset.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_mainset_DrawItem);
            this.lbx_mainset.SelectedIndexChanged += new System.EventHandler(this.lbx_mainset_SelectedIndexChanged);
            // 
            // lbl_memoryheighttitle
            // 
            this.lbl_memoryheighttitle.AutoSize = true;
            this.lbl_memoryheighttitle.BackColor = System.Drawing.Color.White;
            this.lbl_memoryheighttitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_memoryheighttitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_memoryheighttitle.Location = new System.Drawing.Point(48, 19);
            this.lbl_memoryheighttitle.Name = "lbl_memoryheighttitle";
            this.lbl_memoryheighttitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_memoryheighttitle.TabIndex = 10;
            this.lbl_memoryheighttitle.Text = "记忆位置";
            // 
            // lbl_memorypos2
            // 
            this.lbl_memorypos2.AutoSize = true;
            this.lbl_memorypos2.BackColor = System.Drawing.Color.White;
            this.lbl_memorypos2.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_memorypos2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_memorypos2.Location = new System.Drawing.Point(48, 126);
            this.lbl_memorypos2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_memorypos2.Name = "lbl_memorypos2";
            this.lbl_memorypos2.Size = new System.Drawing.Size(51, 21);
            this.lbl_memorypos2.TabIndex = 7;
            this.lbl_memorypos2.Text = "位置2";
            // 
            // rpan_back_memorypos2
            // 
            this.rpan_back_memorypos2._setRoundRadius = 16;
            this.rpan_back_memorypos2.BackColor = System.Drawing.Color.White;
            this.rpan_back_memorypos2.Controls.Add(this.tbx_memorypos2);
            this.rpan_back_memorypos2.Location = new System.Drawing.Point(126, 122);
            this.rpan_back_memorypos2.Name = "rpan_back_memorypos2";
            this.rpan_back_memorypos2.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos2.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_memorypos2.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos2.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_memorypos2.TabIndex = 4;
            // 
            // tbx_memorypos2
            // 
            this.tbx_memorypos2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_memorypos2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_memorypos2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_memorypos2.Location = new System.Drawing.Point(5, 6);
            this.tbx_memorypos2.Name = "tbx_memorypos2";
            this.tbx_memorypos2.Size = new System.Drawing.Size(62, 19);
            this.tbx_memorypos2.TabIndex = 1;
            this.tbx_memorypos2.Text = "0";
            this.tbx_memorypos2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_memorypos2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_memorypos2_KeyPress);
            // 
            // rpan_back_memorypos1
            // 
            this.rpan_back_memorypos1._setRoundRadius = 16;
            this.rpan_back_memorypos1.BackColor = System.Drawing.Color.White;
            this.rpan_back_memorypos1.Controls.Add(this.tbx_memorypos1);
            this.rpan_back_memorypos1.Location = new System.Drawing.Point(126, 72);
            this.rpan_back_memorypos1.Name = "rpan_back_memorypos1";
            this.rpan_back_memorypos1.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos1.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_memorypos1.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_back_memorypos1.Size = new System.Drawing.Size(72, 30);
            this.rpan_back_memorypos1.TabIndex = 3;
            // 
            // tbx_memorypos1
            // 
            this.tbx_memorypos1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_memorypos1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_memorypos1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_memorypos1.Location = new System.Drawing.Point(5, 6);
            this.tbx_memorypos1.Name = "tbx_memorypos1";
            this.tbx_memorypos1.Size = new System.Drawing.Size(62, 19);
            this.tbx_memorypos1.TabIndex = 1;
            this.tbx_memorypos1.Text = "0";
            this.tbx_memorypos1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_memorypos1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_memorypos1_KeyPress);
            // 
            // lbl_memorypos1
            // 
            this.lbl_memorypos1.AutoSize = true;
            this.lbl_memorypos1.BackColor = System.Drawing.Color.White;
            this.lbl_memorypos1.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_memorypos1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_memorypos1.Location = new System.Drawing.Point(48, 76);
            this.lbl_memorypos1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_memorypos1.Name = "lbl_memorypos1";
            this.lbl_memorypos1.Size = new System.Drawing.Size(48, 21);
            this.lbl_memorypos1.TabIndex = 2;
            this.lbl_memorypos1.Text = "位置1";
            // 
            // rpan_icon_memory
            // 
            this.rpan_icon_memory._setRoundRadius = 0;
            this.rpan_icon_memory.BackColor = System.Drawing.Color.White;
            this.rpan_icon_memory.BackgroundImage = global::EldaRen.Properties.Resources.memory;
            this.rpan_icon_memory.Location = new System.Drawing.Point(16, 18);
            this.rpan_icon_memory.Name = "rpan_icon_memory";
            this.rpan_icon_memory.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_icon_memory.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_icon_memory.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_icon_memory.Size = new System.Drawing.Size(24, 24);
            this.rpan_icon_memory.TabIndex = 0;
            // 
            // rpan_back_notice
            // 
            this.rpan_back_notice._setRoundRadius = 32;
            this.rpan_back_notice.BackColor = System.Drawing.Color.Transparent;
            this.rpan_back_notice.Controls.Add(this.lbl_noticetimeremain);
            this.rpan_back_notice.Controls.Add(this.pan_back_noticeicon);
            this.rpan_back_notice.Controls.Add(this.switch_notice);
            this.rpan_back_notice.Controls.Add(this.rpan_noticedivide);
            this.rpan_back_notice.Controls.Add(this.lbl_noticetitle);
            this.rpan_back_notice.Controls.Add(this.rpan_btn_remindsetting);
            this.rpan_back_notice.Controls.Add(this.epan_icon_notice);
            this.rpan_back_notice.Location = new System.Drawing.Point(24, 52);
            this.rpan_back_notice.Name = "rpan_back_notice";
            this.rpan_back_notice.setEndColor = System.Drawing.Color.White;
            this.rpan_back_notice.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_notice.setStartColor = System.Drawing.Color.White;
            this.rpan_back_notice.Size = new System.Drawing.Size(210, 316);
            this.rpan_back_notice.TabIndex = 0;
            // 
            // lbl_noticetimeremain
            // 
            this.lbl_noticetimeremain.AutoSize = true;
            this.lbl_noticetimeremain.BackColor = System.Drawing.Color.White;
            this.lbl_noticetimeremain.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
            this.lbl_noticetimeremain.Location = new System.Drawing.Point(82, 113);
            this.lbl_noticetimeremain.Name = "lbl_noticetimeremain";
            this.lbl_noticetimeremain.Size = new System.Drawing.Size(60, 21);
            this.lbl_noticetimeremain.TabIndex = 6;
            this.lbl_noticetimeremain.Text = "--:--:--";
            // 
            // pan_back_noticeicon
            // 
            this.pan_back_noticeicon.BackColor = System.Drawing.Color.White;
            this.pan_back_noticeicon.BackgroundImage = global::EldaRen.Properties.Resources.sit;
            this.pan_back_noticeicon.Location = new System.Drawing.Point(91, 153);
            this.pan_back_noticeicon.Name = "pan_back_noticeicon";
            this.pan_back_noticeicon.Size = new System.Drawing.Size(36, 36);
            this.pan_back_noticeicon.TabIndex = 5;
            // 
            // switch_notice
            // 
            this.switch_notice.BackColor = System.Drawing.Color.White;
            this.switch_notice.Checked = false;
            this.switch_notice.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(126)))));
            this.switch_notice.Location = new System.Drawing.Point(75, 258);
            this.switch_notice.Name = "switch_notice";
            this.switch_notice.Size = new System.Drawing.Size(72, 30);
            this.switch_notice.SwitchType = EldaRen.cuscontrols.SwitchType.Line;
            this.switch_notice.TabIndex = 4;
            this.switch_notice.Texts = null;
            this.switch_notice.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(163)))), ((int)(((byte)(169)))));
            this.switch_notice.CheckedChanged += new System.EventHandler(this.switch_notice_CheckedChanged);
            // 
            // rpan_noticedivide
            // 
            this.rpan_noticedivide.BackColor = System.Drawing.Color.White;
            this.rpan_noticedivide.BackEllipseColor = System.Drawing.Color.Transparent;
            this.rpan_noticedivide.CoreEllipseColor = System.Drawing.Color.Transparent;
            this.rpan_noticedivide.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.rpan_noticedivide.ForeColor = System.Drawing.Color.White;
            this.rpan_noticedivide.IsShowCoreEllipseBorder = true;
            this.rpan_noticedivide.Location = new System.Drawing.Point(35, 74);
            this.rpan_noticedivide.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.rpan_noticedivide.MaxValue = 100;
            this.rpan_noticedivide.Name = "rpan_noticedivide";
            this.rpan_noticedivide.Size = new System.Drawing.Size(148, 148);
            this.rpan_noticedivide.TabIndex = 3;
            this.rpan_noticedivide.Value = 100;
            this.rpan_noticedivide.ValueColor = System.Drawing.Color.White;
            this.rpan_noticedivide.ValueMargin = 8;
            this.rpan_noticedivide.ValueWidth = 12;
            // 
            // lbl_noticetitle
            // 
            this.lbl_noticetitle.AutoSize = true;
            this.lbl_noticetitle.BackColor = System.Drawing.Color.White;
            this.lbl_noticetitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticetitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_noticetitle.Location = new System.Drawing.Point(48, 19);
            this.lbl_noticetitle.Name = "lbl_noticetitle";
            this.lbl_noticetitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_noticetitle.TabIndex = 2;
            this.lbl_noticetitle.Text = "久坐提醒";
            // 
            // rpan_btn_remindsetting
            // 
            this.rpan_btn_remindsetting._setRoundRadius = 0;
            this.rpan_btn_remindsetting.BackColor = System.Drawing.Color.White;
            this.rpan_btn_remindsetting.BackgroundImage = global::EldaRen.Properties.Resources.remind_set;
            this.rpan_btn_remindsetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_remindsetting.Location = new System.Drawing.Point(170, 18);
            this.rpan_btn_remindsetting.Name = "rpan_btn_remindsetting";
            this.rpan_btn_remindsetting.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_remindsetting.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_remindsetting.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_remindsetting.Size = new System.Drawing.Size(24, 24);
            this.rpan_btn_remindsetting.TabIndex = 1;
            this.rpan_btn_remindsetting.Click += new System.EventHandler(this.rpan_btn_remindsetting_Click);
            // 
            // epan_icon_notice
            // 
            this.epan_icon_notice.BackColor = System.Drawing.Color.White;
            this.epan_icon_notice.BackgroundImage = global::EldaRen.Properties.Resources.remind;
            this.epan_icon_notice.Location = new System.Drawing.Point(16, 18);
            this.epan_icon_notice.Name = "epan_icon_notice";
            this.epan_icon_notice.Size = new System.Drawing.Size(24, 24);
            this.epan_icon_notice.TabIndex = 0;
            // 
            // panelEnhanced1
            // 
            this.panelEnhanced1.BackColor = System.Drawing.Color.White;
            this.panelEnhanced1.BackgroundImage = global::EldaRen.Properties.Resources.back_b;
            this.panelEnhanced1.Controls.Add(this.rpan_tip_hotkey);
            this.panelEnhanced1.Controls.Add(this.lbl_memorytitle);
            this.panelEnhanced1.Controls.Add(this.lbl_showhotkey);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeymemorypos4);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeymemorypos3);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeymemorypos2);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeymemorypos1);
            this.panelEnhanced1.Controls.Add(this.lbl_numunit);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeystop);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeydown);
            this.panelEnhanced1.Controls.Add(this.lbl_hotkeyup);
            this.panelEnhanced1.Controls.Add(this.lbl_upheight);
            this.panelEnhanced1.Controls.Add(this.lbl_downheight);
            this.panelEnhanced1.Controls.Add(this.lbl_deskheight);
            this.panelEnhanced1.Controls.Add(this.rpan_cbx_showhotkey);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_memorypos4);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_memorypos3);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_memorypos2);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_memorypos1);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_reset);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_stop);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_down);
            this.panelEnhanced1.Controls.Add(this.rpan_btn_up);
            this.panelEnhanced1.Controls.Add(this.rpan_maxicon);
            this.panelEnhanced1.Controls.Add(this.rpan_minicon);
            this.panelEnhanced1.Controls.Add(this.rpan_blemacaddress);
            this.panelEnhanced1.Controls.Add(this.rpan_back_hotkeylist);
            this.panelEnhanced1.Controls.Add(this.pan_back_macinputset);
            this.panelEnhanced1.Location = new System.Drawing.Point(0, 0);
            this.panelEnhanced1.Name = "panelEnhanced1";
            this.panelEnhanced1.Size = new System.Drawing.Size(250, 600);
            this.panelEnhanced1.TabIndex = 0;
            this.panelEnhanced1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEnhanced1_MouseDown);
            // 
            // rpan_tip_hotkey
            // 
            this.rpan_tip_hotkey._setRoundRadius = 0;
            this.rpan_tip_hotkey.BackColor = System.Drawing.Color.Transparent;
            this.rpan_tip_hotkey.BackgroundImage = global::EldaRen.Properties.Resources.气泡4;
            this.rpan_tip_hotkey.Controls.Add(this.lbl_tip_heightshow);
            this.rpan_tip_hotkey.Location = new System.Drawing.Point(182, 396);
            this.rpan_tip_hotkey.Name = "rpan_tip_hotkey";
            this.rpan_tip_hotkey.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_tip_hotkey.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_tip_hotkey.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_tip_hotkey.Size = new System.Drawing.Size(60, 44);
            this.rpan_tip_hotkey.TabIndex = 25;
            this.rpan_tip_hotkey.Visible = false;
            this.rpan_tip_hotkey.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rpan_tip_hotkey_MouseClick);
            // 
            // lbl_tip_heightshow
            // 
            this.lbl_tip_heightshow.AutoSize = true;
            this.lbl_tip_heightshow.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tip_heightshow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(103)))), ((int)(((byte)(252)))));
            this.lbl_tip_heightshow.Location = new System.Drawing.Point(6, 9);
            this.lbl_tip_heightshow.MaximumSize = new System.Drawing.Size(60, 0);
            this.lbl_tip_heightshow.Name = "lbl_tip_heightshow";
            this.lbl_tip_heightshow.Size = new System.Drawing.Size(48, 17);
            this.lbl_tip_heightshow.TabIndex = 0;
            this.lbl_tip_heightshow.Text = "75.0cm";
            // 
            // lbl_memorytitle
            // 
            this.lbl_memorytitle.AutoSize = true;
            this.lbl_memorytitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_memorytitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_memorytitle.ForeColor = System.Drawing.Color.White;
            this.lbl_memorytitle.Location = new System.Drawing.Point(11, 424);
            this.lbl_memorytitle.Name = "lbl_memorytitle";
            this.lbl_memorytitle.Size = new System.Drawing.Size(56, 17);
            this.lbl_memorytitle.TabIndex = 24;
            this.lbl_memorytitle.Text = "记忆位置";
            // 
            // lbl_showhotkey
            // 
            this.lbl_showhotkey.AutoSize = true;
            this.lbl_showhotkey.BackColor = System.Drawing.Color.Transparent;
            this.lbl_showhotkey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_showhotkey.ForeColor = System.Drawing.Color.White;
            this.lbl_showhotkey.Location = new System.Drawing.Point(114, 569);
            this.lbl_showhotkey.Name = "lbl_showhotkey";
            this.lbl_showhotkey.Size = new System.Drawing.Size(56, 17);
            this.lbl_showhotkey.TabIndex = 23;
            this.lbl_showhotkey.Text = "显示热键";
            // 
            // lbl_hotkeymemorypos4
            // 
            this.lbl_hotkeymemorypos4.AutoSize = true;
            this.lbl_hotkeymemorypos4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeymemorypos4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeymemorypos4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeymemorypos4.Location = new System.Drawing.Point(190, 501);
            this.lbl_hotkeymemorypos4.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeymemorypos4.Name = "lbl_hotkeymemorypos4";
            this.lbl_hotkeymemorypos4.Size = new System.Drawing.Size(39, 17);
            this.lbl_hotkeymemorypos4.TabIndex = 22;
            this.lbl_hotkeymemorypos4.Text = "Alt+4";
            this.lbl_hotkeymemorypos4.Visible = false;
            // 
            // lbl_hotkeymemorypos3
            // 
            this.lbl_hotkeymemorypos3.AutoSize = true;
            this.lbl_hotkeymemorypos3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeymemorypos3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeymemorypos3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeymemorypos3.Location = new System.Drawing.Point(132, 501);
            this.lbl_hotkeymemorypos3.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeymemorypos3.Name = "lbl_hotkeymemorypos3";
            this.lbl_hotkeymemorypos3.Size = new System.Drawing.Size(39, 17);
            this.lbl_hotkeymemorypos3.TabIndex = 21;
            this.lbl_hotkeymemorypos3.Text = "Alt+3";
            this.lbl_hotkeymemorypos3.Visible = false;
            // 
            // lbl_hotkeymemorypos2
            // 
            this.lbl_hotkeymemorypos2.AutoSize = true;
            this.lbl_hotkeymemorypos2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeymemorypos2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeymemorypos2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeymemorypos2.Location = new System.Drawing.Point(74, 501);
            this.lbl_hotkeymemorypos2.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeymemorypos2.Name = "lbl_hotkeymemorypos2";
            this.lbl_hotkeymemorypos2.Size = new System.Drawing.Size(39, 17);
            this.lbl_hotkeymemorypos2.TabIndex = 20;
            this.lbl_hotkeymemorypos2.Text = "Alt+2";
            this.lbl_hotkeymemorypos2.Visible = false;
            // 
            // lbl_hotkeymemorypos1
            // 
            this.lbl_hotkeymemorypos1.AutoSize = true;
            this.lbl_hotkeymemorypos1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeymemorypos1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeymemorypos1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeymemorypos1.Location = new System.Drawing.Point(16, 501);
            this.lbl_hotkeymemorypos1.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeymemorypos1.Name = "lbl_hotkeymemorypos1";
            this.lbl_hotkeymemorypos1.Size = new System.Drawing.Size(39, 17);
            this.lbl_hotkeymemorypos1.TabIndex = 19;
            this.lbl_hotkeymemorypos1.Text = "Alt+1";
            this.lbl_hotkeymemorypos1.Visible = false;
            // 
            // lbl_numunit
            // 
            this.lbl_numunit.AutoSize = true;
            this.lbl_numunit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_numunit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_numunit.ForeColor = System.Drawing.Color.White;
            this.lbl_numunit.Location = new System.Drawing.Point(198, 188);
            this.lbl_numunit.Name = "lbl_numunit";
            this.lbl_numunit.Size = new System.Drawing.Size(25, 17);
            this.lbl_numunit.TabIndex = 18;
            this.lbl_numunit.Text = "cm";
            // 
            // lbl_hotkeystop
            // 
            this.lbl_hotkeystop.AutoSize = true;
            this.lbl_hotkeystop.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeystop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeystop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeystop.Location = new System.Drawing.Point(132, 376);
            this.lbl_hotkeystop.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeystop.Name = "lbl_hotkeystop";
            this.lbl_hotkeystop.Size = new System.Drawing.Size(41, 17);
            this.lbl_hotkeystop.TabIndex = 17;
            this.lbl_hotkeystop.Text = "Alt+D";
            this.lbl_hotkeystop.Visible = false;
            // 
            // lbl_hotkeydown
            // 
            this.lbl_hotkeydown.AutoSize = true;
            this.lbl_hotkeydown.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeydown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeydown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeydown.Location = new System.Drawing.Point(74, 376);
            this.lbl_hotkeydown.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeydown.Name = "lbl_hotkeydown";
            this.lbl_hotkeydown.Size = new System.Drawing.Size(39, 17);
            this.lbl_hotkeydown.TabIndex = 16;
            this.lbl_hotkeydown.Text = "Alt+S";
            this.lbl_hotkeydown.Visible = false;
            // 
            // lbl_hotkeyup
            // 
            this.lbl_hotkeyup.AutoSize = true;
            this.lbl_hotkeyup.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeyup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_hotkeyup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(182)))), ((int)(((byte)(255)))));
            this.lbl_hotkeyup.Location = new System.Drawing.Point(16, 376);
            this.lbl_hotkeyup.MaximumSize = new System.Drawing.Size(44, 0);
            this.lbl_hotkeyup.Name = "lbl_hotkeyup";
            this.lbl_hotkeyup.Size = new System.Drawing.Size(40, 17);
            this.lbl_hotkeyup.TabIndex = 15;
            this.lbl_hotkeyup.Text = "Alt+A";
            this.lbl_hotkeyup.Visible = false;
            // 
            // lbl_upheight
            // 
            this.lbl_upheight.AutoSize = true;
            this.lbl_upheight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_upheight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_upheight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(219)))), ((int)(((byte)(250)))));
            this.lbl_upheight.Location = new System.Drawing.Point(155, 237);
            this.lbl_upheight.Name = "lbl_upheight";
            this.lbl_upheight.Size = new System.Drawing.Size(48, 17);
            this.lbl_upheight.TabIndex = 14;
            this.lbl_upheight.Text = "---.-cm";
            // 
            // lbl_downheight
            // 
            this.lbl_downheight.AutoSize = true;
            this.lbl_downheight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_downheight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_downheight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(219)))), ((int)(((byte)(250)))));
            this.lbl_downheight.Location = new System.Drawing.Point(68, 237);
            this.lbl_downheight.Name = "lbl_downheight";
            this.lbl_downheight.Size = new System.Drawing.Size(43, 17);
            this.lbl_downheight.TabIndex = 13;
            this.lbl_downheight.Text = "--.-cm";
            // 
            // lbl_deskheight
            // 
            this.lbl_deskheight.AutoSize = true;
            this.lbl_deskheight.BackColor = System.Drawing.Color.Transparent;
            this.lbl_deskheight.Font = new System.Drawing.Font("微软雅黑", 45F);
            this.lbl_deskheight.ForeColor = System.Drawing.Color.White;
            this.lbl_deskheight.Location = new System.Drawing.Point(29, 141);
            this.lbl_deskheight.MaximumSize = new System.Drawing.Size(190, 0);
            this.lbl_deskheight.Name = "lbl_deskheight";
            this.lbl_deskheight.Size = new System.Drawing.Size(151, 78);
            this.lbl_deskheight.TabIndex = 12;
            this.lbl_deskheight.Text = "---.-";
            this.lbl_deskheight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_deskheight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_deskheight_MouseClick);
            // 
            // rpan_cbx_showhotkey
            // 
            this.rpan_cbx_showhotkey._setRoundRadius = 0;
            this.rpan_cbx_showhotkey.BackColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_showhotkey.BackgroundImage = global::EldaRen.Properties.Resources.select;
            this.rpan_cbx_showhotkey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_cbx_showhotkey.Location = new System.Drawing.Point(88, 565);
            this.rpan_cbx_showhotkey.Name = "rpan_cbx_showhotkey";
            this.rpan_cbx_showhotkey.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_showhotkey.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_cbx_showhotkey.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_cbx_showhotkey.Size = new System.Drawing.Size(24, 24);
            this.rpan_cbx_showhotkey.TabIndex = 11;
            this.rpan_cbx_showhotkey.Click += new System.EventHandler(this.rpan_cbx_showhotkey_Click);
            // 
            // rpan_btn_memorypos4
            // 
            this.rpan_btn_memorypos4._setRoundRadius = 0;
            this.rpan_btn_memorypos4.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos4.BackgroundImage = global::EldaRen.Properties.Resources.P4;
            this.rpan_btn_memorypos4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_memorypos4.Location = new System.Drawing.Point(190, 449);
            this.rpan_btn_memorypos4.Name = "rpan_btn_memorypos4";
            this.rpan_btn_memorypos4.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos4.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_memorypos4.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos4.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_memorypos4.TabIndex = 10;
            this.rpan_btn_memorypos4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_memorypos4_MouseDown);
            this.rpan_btn_memorypos4.MouseEnter += new System.EventHandler(this.rpan_btn_memorypos4_MouseEnter);
            this.rpan_btn_memorypos4.MouseLeave += new System.EventHandler(this.rpan_btn_memorypos4_MouseLeave);
            // 
            // rpan_btn_memorypos3
            // 
            this.rpan_btn_memorypos3._setRoundRadius = 0;
            this.rpan_btn_memorypos3.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos3.BackgroundImage = global::EldaRen.Properties.Resources.P3;
            this.rpan_btn_memorypos3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_memorypos3.Location = new System.Drawing.Point(132, 449);
            this.rpan_btn_memorypos3.Name = "rpan_btn_memorypos3";
            this.rpan_btn_memorypos3.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos3.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_memorypos3.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos3.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_memorypos3.TabIndex = 9;
            this.rpan_btn_memorypos3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_memorypos3_MouseDown);
            this.rpan_btn_memorypos3.MouseEnter += new System.EventHandler(this.rpan_btn_memorypos3_MouseEnter);
            this.rpan_btn_memorypos3.MouseLeave += new System.EventHandler(this.rpan_btn_memorypos3_MouseLeave);
            // 
            // rpan_btn_memorypos2
            // 
            this.rpan_btn_memorypos2._setRoundRadius = 10;
            this.rpan_btn_memorypos2.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos2.BackgroundImage = global::EldaRen.Properties.Resources.P2;
            this.rpan_btn_memorypos2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_memorypos2.Location = new System.Drawing.Point(74, 449);
            this.rpan_btn_memorypos2.Name = "rpan_btn_memorypos2";
            this.rpan_btn_memorypos2.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos2.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_memorypos2.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos2.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_memorypos2.TabIndex = 8;
            this.rpan_btn_memorypos2.Click += new System.EventHandler(this.rpan_btn_memorypos2_Click);
            this.rpan_btn_memorypos2.MouseEnter += new System.EventHandler(this.rpan_btn_memorypos2_MouseEnter);
            this.rpan_btn_memorypos2.MouseLeave += new System.EventHandler(this.rpan_btn_memorypos2_MouseLeave);
            // 
            // rpan_btn_memorypos1
            // 
            this.rpan_btn_memorypos1._setRoundRadius = 0;
            this.rpan_btn_memorypos1.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos1.BackgroundImage = global::EldaRen.Properties.Resources.P1;
            this.rpan_btn_memorypos1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_memorypos1.Location = new System.Drawing.Point(16, 449);
            this.rpan_btn_memorypos1.Name = "rpan_btn_memorypos1";
            this.rpan_btn_memorypos1.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos1.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_memorypos1.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_memorypos1.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_memorypos1.TabIndex = 7;
            this.rpan_btn_memorypos1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_memorypos1_MouseDown);
            this.rpan_btn_memorypos1.MouseEnter += new System.EventHandler(this.rpan_btn_memorypos1_MouseEnter);
            this.rpan_btn_memorypos1.MouseLeave += new System.EventHandler(this.rpan_btn_memorypos1_MouseLeave);
            // 
            // rpan_btn_reset
            // 
            this.rpan_btn_reset._setRoundRadius = 46;
            this.rpan_btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_reset.BackgroundImage = global::EldaRen.Properties.Resources.reset;
            this.rpan_btn_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_reset.Location = new System.Drawing.Point(190, 324);
            this.rpan_btn_reset.Name = "rpan_btn_reset";
            this.rpan_btn_reset.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_reset.setMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.rpan_btn_reset.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_reset.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_reset.TabIndex = 6;
            this.rpan_btn_reset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_reset_MouseClick);
            // 
            // rpan_btn_stop
            // 
            this.rpan_btn_stop._setRoundRadius = 0;
            this.rpan_btn_stop.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_stop.BackgroundImage = global::EldaRen.Properties.Resources.stop;
            this.rpan_btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_stop.Location = new System.Drawing.Point(132, 324);
            this.rpan_btn_stop.Name = "rpan_btn_stop";
            this.rpan_btn_stop.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_stop.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_stop.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_stop.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_stop.TabIndex = 5;
            this.rpan_btn_stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_stop_MouseDown);
            // 
            // rpan_btn_down
            // 
            this.rpan_btn_down._setRoundRadius = 10;
            this.rpan_btn_down.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_down.BackgroundImage = global::EldaRen.Properties.Resources.down;
            this.rpan_btn_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_down.Location = new System.Drawing.Point(74, 324);
            this.rpan_btn_down.Name = "rpan_btn_down";
            this.rpan_btn_down.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_down.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_down.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_down.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_down.TabIndex = 4;
            this.rpan_btn_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_down_MouseDown);
            this.rpan_btn_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_down_MouseUp);
            // 
            // rpan_btn_up
            // 
            this.rpan_btn_up._setRoundRadius = 10;
            this.rpan_btn_up.BackColor = System.Drawing.Color.Transparent;
            this.rpan_btn_up.BackgroundImage = global::EldaRen.Properties.Resources.up;
            this.rpan_btn_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpan_btn_up.Location = new System.Drawing.Point(16, 324);
            this.rpan_btn_up.Name = "rpan_btn_up";
            this.rpan_btn_up.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_btn_up.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_btn_up.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_btn_up.Size = new System.Drawing.Size(44, 44);
            this.rpan_btn_up.TabIndex = 3;
            this.rpan_btn_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_up_MouseDown);
            this.rpan_btn_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rpan_btn_up_MouseUp);
            // 
            // rpan_maxicon
            // 
            this.rpan_maxicon._setRoundRadius = 0;
            this.rpan_maxicon.BackColor = System.Drawing.Color.Transparent;
            this.rpan_maxicon.BackgroundImage = global::EldaRen.Properties.Resources.max;
            this.rpan_maxicon.Location = new System.Drawing.Point(129, 233);
            this.rpan_maxicon.Name = "rpan_maxicon";
            this.rpan_maxicon.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_maxicon.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_maxicon.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_maxicon.Size = new System.Drawing.Size(24, 24);
            this.rpan_maxicon.TabIndex = 2;
            // 
            // rpan_minicon
            // 
            this.rpan_minicon._setRoundRadius = 0;
            this.rpan_minicon.BackColor = System.Drawing.Color.Transparent;
            this.rpan_minicon.BackgroundImage = global::EldaRen.Properties.Resources.min;
            this.rpan_minicon.Location = new System.Drawing.Point(42, 233);
            this.rpan_minicon.Name = "rpan_minicon";
            this.rpan_minicon.setEndColor = System.Drawing.Color.Transparent;
            this.rpan_minicon.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_minicon.setStartColor = System.Drawing.Color.Transparent;
            this.rpan_minicon.Size = new System.Drawing.Size(24, 24);
            this.rpan_minicon.TabIndex = 1;
            // 
            // rpan_blemacaddress
            // 
            this.rpan_blemacaddress._setRoundRadius = 16;
            this.rpan_blemacaddress.BackColor = System.Drawing.Color.Transparent;
            this.rpan_blemacaddress.Controls.Add(this.panel6);
            this.rpan_blemacaddress.Controls.Add(this.pan_blemacset);
            this.rpan_blemacaddress.Controls.Add(this.pan_blestatusicon);
            this.rpan_blemacaddress.Location = new System.Drawing.Point(15, 64);
            this.rpan_blemacaddress.Name = "rpan_blemacaddress";
            this.rpan_blemacaddress.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(233)))));
            this.rpan_blemacaddress.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_blemacaddress.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(233)))));
            this.rpan_blemacaddress.Size = new System.Drawing.Size(220, 36);
            this.rpan_blemacaddress.TabIndex = 0;
            // 
            // lbl_macaddressconnect
            // 
            this.lbl_macaddressconnect.AutoSize = true;
            this.lbl_macaddressconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(231)))));
            this.lbl_macaddressconnect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_macaddressconnect.ForeColor = System.Drawing.Color.White;
            this.lbl_macaddressconnect.Location = new System.Drawing.Point(7, 5);
            this.lbl_macaddressconnect.Name = "lbl_macaddressconnect";
            this.lbl_macaddressconnect.Size = new System.Drawing.Size(0, 20);
            this.lbl_macaddressconnect.TabIndex = 2;
            // 
            // pan_blemacset
            // 
            this.pan_blemacset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(233)))));
            this.pan_blemacset.BackgroundImage = global::EldaRen.Properties.Resources.MAC_set;
            this.pan_blemacset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_blemacset.Location = new System.Drawing.Point(187, 6);
            this.pan_blemacset.Name = "pan_blemacset";
            this.pan_blemacset.Size = new System.Drawing.Size(24, 24);
            this.pan_blemacset.TabIndex = 1;
            this.pan_blemacset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pan_blemacset_MouseClick);
            // 
            // pan_blestatusicon
            // 
            this.pan_blestatusicon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(233)))));
            this.pan_blestatusicon.BackgroundImage = global::EldaRen.Properties.Resources.offline;
            this.pan_blestatusicon.Location = new System.Drawing.Point(2, 6);
            this.pan_blestatusicon.Name = "pan_blestatusicon";
            this.pan_blestatusicon.Size = new System.Drawing.Size(24, 24);
            this.pan_blestatusicon.TabIndex = 0;
            // 
            // rpan_back_hotkeylist
            // 
            this.rpan_back_hotkeylist._setRoundRadius = 16;
            this.rpan_back_hotkeylist.BackColor = System.Drawing.Color.Transparent;
            this.rpan_back_hotkeylist.Controls.Add(this.panel2);
            this.rpan_back_hotkeylist.Location = new System.Drawing.Point(125, 183);
            this.rpan_back_hotkeylist.Name = "rpan_back_hotkeylist";
            this.rpan_back_hotkeylist.setEndColor = System.Drawing.Color.White;
            this.rpan_back_hotkeylist.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_back_hotkeylist.setStartColor = System.Drawing.Color.White;
            this.rpan_back_hotkeylist.Size = new System.Drawing.Size(120, 200);
            this.rpan_back_hotkeylist.TabIndex = 26;
            this.rpan_back_hotkeylist.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbx_hotkey);
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 190);
            this.panel2.TabIndex = 0;
            // 
            // lbx_hotkey
            // 
            this.lbx_hotkey.BackColor = System.Drawing.Color.White;
            this.lbx_hotkey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_hotkey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_hotkey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbx_hotkey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbx_hotkey.FormattingEnabled = true;
            this.lbx_hotkey.Location = new System.Drawing.Point(5, 4);
            this.lbx_hotkey.Name = "lbx_hotkey";
            this.lbx_hotkey.Size = new System.Drawing.Size(99, 65);
            this.lbx_hotkey.TabIndex = 0;
            this.lbx_hotkey.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_hotkey_DrawItem);
            this.lbx_hotkey.SelectedIndexChanged += new System.EventHandler(this.lbx_hotkey_SelectedIndexChanged);
            // 
            // pan_back_macinputset
            // 
            this.pan_back_macinputset.BackColor = System.Drawing.Color.Transparent;
            this.pan_back_macinputset.Controls.Add(this.lbx_macinputset);
            this.pan_back_macinputset.Location = new System.Drawing.Point(131, 106);
            this.pan_back_macinputset.Name = "pan_back_macinputset";
            this.pan_back_macinputset.Size = new System.Drawing.Size(98, 100);
            this.pan_back_macinputset.TabIndex = 3;
            this.pan_back_macinputset.Visible = false;
            this.pan_back_macinputset.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_back_macinputset_Paint);
            // 
            // lbx_macinputset
            // 
            this.lbx_macinputset.BackColor = System.Drawing.Color.White;
            this.lbx_macinputset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbx_macinputset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbx_macinputset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbx_macinputset.FormattingEnabled = true;
            this.lbx_macinputset.Location = new System.Drawing.Point(7, 7);
            this.lbx_macinputset.Name = "lbx_macinputset";
            this.lbx_macinputset.Size = new System.Drawing.Size(88, 91);
            this.lbx_macinputset.TabIndex = 0;
            this.lbx_macinputset.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbx_macinputset_DrawItem);
            this.lbx_macinputset.SelectedIndexChanged += new System.EventHandler(this.lbx_macinputset_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(147)))), ((int)(((byte)(233)))));
            this.panel6.Controls.Add(this.lbl_macaddressconnect);
            this.panel6.Location = new System.Drawing.Point(34, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(144, 31);
            this.panel6.TabIndex = 3;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(970, 600);
            this.Controls.Add(this.panelEnhanced2);
            this.Controls.Add(this.panelEnhanced1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EldaRen";
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.panelEnhanced2.ResumeLayout(false);
            this.rpan_back_height.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.rpan_back_heightstand.ResumeLayout(false);
            this.rpan_back_heightstand.PerformLayout();
            this.rpan_back_heightsit.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.rpan_btn_heightsave.ResumeLayout(false);
            this.rpan_btn_heightsave.PerformLayout();
            this.pan_back_heightset.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.rpan_back_limitpos.ResumeLayout(false);
            this.rpan_back_limitpos.PerformLayout();
            this.rpan_back_down.ResumeLayout(false);
            this.rpan_back_down.PerformLayout();
            this.rpan_back_up.ResumeLayout(false);
            this.rpan_back_up.PerformLayout();
            this.rpan_btn_limitsave.ResumeLayout(false);
            this.rpan_btn_limitsave.PerformLayout();
            this.rpan_back_memory.ResumeLayout(false);
            this.rpan_back_memory.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.rpan_back_memorypos4.ResumeLayout(false);
            this.rpan_back_memorypos4.PerformLayout();
            this.rpan_back_memorypos3.ResumeLayout(false);
            this.rpan_back_memorypos3.PerformLayout();
            this.rpan_btn_memorysave.ResumeLayout(false);
            this.rpan_btn_memorysave.PerformLayout();
            this.pan_back_mainsetlbx.ResumeLayout(false);
            this.rpan_back_memorypos2.ResumeLayout(false);
            this.rpan_back_memorypos2.PerformLayout();
            this.rpan_back_memorypos1.ResumeLayout(false);
            this.rpan_back_memorypos1.PerformLayout();
            this.rpan_back_notice.ResumeLayout(false);
            this.rpan_back_notice.PerformLayout();
            this.panelEnhanced1.ResumeLayout(false);
            this.panelEnhanced1.PerformLayout();
            this.rpan_tip_hotkey.ResumeLayout(false);
            this.rpan_tip_hotkey.PerformLayout();
            this.rpan_blemacaddress.ResumeLayout(false);
            this.rpan_back_hotkeylist.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pan_back_macinputset.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
