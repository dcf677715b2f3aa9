namespace EldaRen
{
    partial class Hotkey
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_hotkettitle;
        private System.Windows.Forms.Panel pan_hotkeyicontitle;
        private System.Windows.Forms.Panel pan_hotkeyclose;
        private System.Windows.Forms.Label lbl_hotkeysettingup;
        private cuscontrols.RoundPanel rpan_hotkeyup;
        private System.Windows.Forms.TextBox tbx_hotkeyup;
        private cuscontrols.RoundPanel rpan_hotkeydown;
        private System.Windows.Forms.TextBox tbx_hotkeydown;
        private System.Windows.Forms.Label lbl_hotkeysettingdown;
        private cuscontrols.RoundPanel rpan_hotkeystop;
        private System.Windows.Forms.TextBox tbx_hotkeystop;
        private System.Windows.Forms.Label lbl_hotkeysettingstop;
        private cuscontrols.RoundPanel rpan_hotkeymemory1;
        private System.Windows.Forms.TextBox tbx_hotkeymemory1;
        private System.Windows.Forms.Label lbl_hotkeysettingmemorypos1;
        private cuscontrols.RoundPanel rpan_hotkeymemory2;
        private System.Windows.Forms.TextBox tbx_hotkeymemory2;
        private System.Windows.Forms.Label lbl_hotkeysettingmemory2;
        private cuscontrols.RoundPanel rpan_hotkeymemory3;
        private System.Windows.Forms.TextBox tbx_hotkeymemory3;
        private System.Windows.Forms.Label lbl_hotkeysettingmemory3;
        private cuscontrols.RoundPanel rpan_hotkeymemory4;
        private System.Windows.Forms.TextBox tbx_hotkeymemory4;
        private System.Windows.Forms.Label lbl_hotkeysettingmemory4;
        private System.Windows.Forms.Panel pan_btn_hotkeysave;
        private System.Windows.Forms.Label lbl_hotkeysave;
        private System.Windows.Forms.Panel pan_btn_hotkeydelete;
        private System.Windows.Forms.Label lbl_hotkeydelete;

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
            this.lbl_hotkettitle = new System.Windows.Forms.Label();
            this.pan_hotkeyicontitle = new System.Windows.Forms.Panel();
            this.pan_hotkeyclose = new System.Windows.Forms.Panel();
            this.lbl_hotkeysettingup = new System.Windows.Forms.Label();
            this.rpan_hotkeyup = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeyup = new System.Windows.Forms.TextBox();
            this.rpan_hotkeydown = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeydown = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingdown = new System.Windows.Forms.Label();
            this.rpan_hotkeystop = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeystop = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingstop = new System.Windows.Forms.Label();
            this.rpan_hotkeymemory1 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeymemory1 = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingmemorypos1 = new System.Windows.Forms.Label();
            this.rpan_hotkeymemory2 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeymemory2 = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingmemory2 = new System.Windows.Forms.Label();
            this.rpan_hotkeymemory3 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeymemory3 = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingmemory3 = new System.Windows.Forms.Label();
            this.rpan_hotkeymemory4 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_hotkeymemory4 = new System.Windows.Forms.TextBox();
            this.lbl_hotkeysettingmemory4 = new System.Windows.Forms.Label();
            this.pan_btn_hotkeysave = new System.Windows.Forms.Panel();
            this.lbl_hotkeysave = new System.Windows.Forms.Label();
            this.pan_btn_hotkeydelete = new System.Windows.Forms.Panel();
            this.lbl_hotkeydelete = new System.Windows.Forms.Label();
            this.rpan_hotkeyup.SuspendLayout();
            this.rpan_hotkeydown.SuspendLayout();
            this.rpan_hotkeystop.SuspendLayout();
            this.rpan_hotkeymemory1.SuspendLayout();
            this.rpan_hotkeymemory2.SuspendLayout();
            this.rpan_hotkeymemory3.SuspendLayout();
            this.rpan_hotkeymemory4.SuspendLayout();
            this.pan_btn_hotkeysave.SuspendLayout();
            this.pan_btn_hotkeydelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_hotkettitle
            // 
            this.lbl_hotkettitle.AutoSize = true;
            this.lbl_hotkettitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_hotkettitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_hotkettitle.Location = new System.Drawing.Point(116, 47);
            this.lbl_hotkettitle.Name = "lbl_hotkettitle";
            this.lbl_hotkettitle.Size = new System.Drawing.Size(74, 22);
            this.lbl_hotkettitle.TabIndex = 0;
            this.lbl_hotkettitle.Text = "热键设置";
            // 
            // pan_hotkeyicontitle
            // 
            this.pan_hotkeyicontitle.BackgroundImage = global::EldaRen.Properties.Resources.i;
            this.pan_hotkeyicontitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_hotkeyicontitle.Location = new System.Drawing.Point(186, 46);
            this.pan_hotkeyicontitle.Name = "pan_hotkeyicontitle";
            this.pan_hotkeyicontitle.Size = new System.Drawing.Size(24, 24);
            this.pan_hotkeyicontitle.TabIndex = 1;
            // 
            // pan_hotkeyclose
            // 
            this.pan_hotkeyclose.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_hotkeyclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_hotkeyclose.Location = new System.Drawing.Point(302, 46);
            this.pan_hotkeyclose.Name = "pan_hotkeyclose";
            this.pan_hotkeyclose.Size = new System.Drawing.Size(24, 24);
            this.pan_hotkeyclose.TabIndex = 2;
            this.pan_hotkeyclose.Click += new System.EventHandler(this.pan_hotkeyclose_Click);
            // 
            // lbl_hotkeysettingup
            // 
            this.lbl_hotkeysettingup.AutoSize = true;
            this.lbl_hotkeysettingup.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingup.Location = new System.Drawing.Point(28, 102);
            this.lbl_hotkeysettingup.Name = "lbl_hotkeysettingup";
            this.lbl_hotkeysettingup.Size = new System.Drawing.Size(37, 20);
            this.lbl_hotkeysettingup.TabIndex = 3;
            this.lbl_hotkeysettingup.Text = "上升";
            // 
            // rpan_hotkeyup
            // 
            this.rpan_hotkeyup._setRoundRadius = 16;
            this.rpan_hotkeyup.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeyup.Controls.Add(this.tbx_hotkeyup);
            this.rpan_hotkeyup.Location = new System.Drawing.Point(102, 98);
            this.rpan_hotkeyup.Name = "rpan_hotkeyup";
            this.rpan_hotkeyup.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeyup.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeyup.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeyup.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeyup.TabIndex = 4;
            // 
            // tbx_hotkeyup
            // 
            this.tbx_hotkeyup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeyup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeyup.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeyup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeyup.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeyup.Name = "tbx_hotkeyup";
            this.tbx_hotkeyup.ReadOnly = true;
            this.tbx_hotkeyup.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeyup.TabIndex = 0;
            this.tbx_hotkeyup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeyup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeyup_KeyDown);
            // 
            // rpan_hotkeydown
            // 
            this.rpan_hotkeydown._setRoundRadius = 16;
            this.rpan_hotkeydown.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeydown.Controls.Add(this.tbx_hotkeydown);
            this.rpan_hotkeydown.Location = new System.Drawing.Point(102, 144);
            this.rpan_hotkeydown.Name = "rpan_hotkeydown";
            this.rpan_hotkeydown.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeydown.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeydown.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeydown.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeydown.TabIndex = 6;
            // 
            // tbx_hotkeydown
            // 
            this.tbx_hotkeydown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeydown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeydown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeydown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeydown.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeydown.Name = "tbx_hotkeydown";
            this.tbx_hotkeydown.ReadOnly = true;
            this.tbx_hotkeydown.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeydown.TabIndex = 0;
            this.tbx_hotkeydown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeydown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeydown_KeyDown);
            // 
            // lbl_hotkeysettingdown
            // 
            this.lbl_hotkeysettingdown.AutoSize = true;
            this.lbl_hotkeysettingdown.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingdown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingdown.Location = new System.Drawing.Point(28, 148);
            this.lbl_hotkeysettingdown.Name = "lbl_hotkeysettingdown";
            this.lbl_hotkeysettingdown.Size = new System.Drawing.Size(37, 20);
            this.lbl_hotkeysettingdown.TabIndex = 5;
            this.lbl_hotkeysettingdown.Text = "下降";
            // 
            // rpan_hotkeystop
            // 
            this.rpan_hotkeystop._setRoundRadius = 16;
            this.rpan_hotkeystop.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeystop.Controls.Add(this.tbx_hotkeystop);
            this.rpan_hotkeystop.Location = new System.Drawing.Point(102, 191);
            this.rpan_hotkeystop.Name = "rpan_hotkeystop";
            this.rpan_hotkeystop.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeystop.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeystop.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeystop.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeystop.TabIndex = 8;
            // 
            // tbx_hotkeystop
            // 
            this.tbx_hotkeystop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeystop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeystop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeystop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeystop.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeystop.Name = "tbx_hotkeystop";
            this.tbx_hotkeystop.ReadOnly = true;
            this.tbx_hotkeystop.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeystop.TabIndex = 0;
            this.tbx_hotkeystop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeystop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeystop_KeyDown);
            // 
            // lbl_hotkeysettingstop
            // 
            this.lbl_hotkeysettingstop.AutoSize = true;
            this.lbl_hotkeysettingstop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingstop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingstop.Location = new System.Drawing.Point(28, 195);
            this.lbl_hotkeysettingstop.Name = "lbl_hotkeysettingstop";
            this.lbl_hotkeysettingstop.Size = new System.Drawing.Size(37, 20);
            this.lbl_hotkeysettingstop.TabIndex = 7;
            this.lbl_hotkeysettingstop.Text = "停止";
            // 
            // rpan_hotkeymemory1
            // 
            this.rpan_hotkeymemory1._setRoundRadius = 16;
            this.rpan_hotkeymemory1.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeymemory1.Controls.Add(this.tbx_hotkeymemory1);
            this.rpan_hotkeymemory1.Location = new System.Drawing.Point(102, 236);
            this.rpan_hotkeymemory1.Name = "rpan_hotkeymemory1";
            this.rpan_hotkeymemory1.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory1.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeymemory1.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory1.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeymemory1.TabIndex = 10;
            // 
            // tbx_hotkeymemory1
            // 
            this.tbx_hotkeymemory1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeymemory1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeymemory1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeymemory1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeymemory1.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeymemory1.Name = "tbx_hotkeymemory1";
            this.tbx_hotkeymemory1.ReadOnly = true;
            this.tbx_hotkeymemory1.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeymemory1.TabIndex = 0;
            this.tbx_hotkeymemory1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeymemory1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeymemory1_KeyDown);
            // 
            // lbl_hotkeysettingmemorypos1
            // 
            this.lbl_hotkeysettingmemorypos1.AutoSize = true;
            this.lbl_hotkeysettingmemorypos1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingmemorypos1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingmemorypos1.Location = new System.Drawing.Point(28, 240);
            this.lbl_hotkeysettingmemorypos1.Name = "lbl_hotkeysettingmemorypos1";
            this.lbl_hotkeysettingmemorypos1.Size = new System.Drawing.Size(45, 20);
            this.lbl_hotkeysettingmemorypos1.TabIndex = 9;
            this.lbl_hotkeysettingmemorypos1.Text = "位置1";
            // 
            // rpan_hotkeymemory2
            // 
            this.rpan_hotkeymemory2._setRoundRadius = 16;
            this.rpan_hotkeymemory2.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeymemory2.Controls.Add(this.tbx_hotkeymemory2);
            this.rpan_hotkeymemory2.Location = new System.Drawing.Point(102, 283);
            this.rpan_hotkeymemory2.Name = "rpan_hotkeymemory2";
            this.rpan_hotkeymemory2.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory2.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeymemory2.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory2.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeymemory2.TabIndex = 12;
            // 
            // tbx_hotkeymemory2
            // 
            this.tbx_hotkeymemory2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeymemory2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeymemory2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeymemory2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeymemory2.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeymemory2.Name = "tbx_hotkeymemory2";
            this.tbx_hotkeymemory2.ReadOnly = true;
            this.tbx_hotkeymemory2.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeymemory2.TabIndex = 0;
            this.tbx_hotkeymemory2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeymemory2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeymemory2_KeyDown);
            // 
            // lbl_hotkeysettingmemory2
            // 
            this.lbl_hotkeysettingmemory2.AutoSize = true;
            this.lbl_hotkeysettingmemory2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingmemory2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingmemory2.Location = new System.Drawing.Point(28, 287);
            this.lbl_hotkeysettingmemory2.Name = "lbl_hotkeysettingmemory2";
            this.lbl_hotkeysettingmemory2.Size = new System.Drawing.Size(45, 20);
            this.lbl_hotkeysettingmemory2.TabIndex = 11;
            this.lbl_hotkeysettingmemory2.Text = "位置2";
            // 
            // rpan_hotkeymemory3
            // 
            this.rpan_hotkeymemory3._setRoundRadius = 16;
            this.rpan_hotkeymemory3.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeymemory3.Controls.Add(this.tbx_hotkeymemory3);
            this.rpan_hotkeymemory3.Location = new System.Drawing.Point(102, 327);
            this.rpan_hotkeymemory3.Name = "rpan_hotkeymemory3";
            this.rpan_hotkeymemory3.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory3.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeymemory3.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory3.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeymemory3.TabIndex = 14;
            // 
            // tbx_hotkeymemory3
            // 
            this.tbx_hotkeymemory3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeymemory3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeymemory3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeymemory3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeymemory3.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeymemory3.Name = "tbx_hotkeymemory3";
            this.tbx_hotkeymemory3.ReadOnly = true;
            this.tbx_hotkeymemory3.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeymemory3.TabIndex = 0;
            this.tbx_hotkeymemory3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeymemory3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeymemory3_KeyDown);
            // 
            // lbl_hotkeysettingmemory3
            // 
            this.lbl_hotkeysettingmemory3.AutoSize = true;
            this.lbl_hotkeysettingmemory3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingmemory3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingmemory3.Location = new System.Drawing.Point(28, 331);
            this.lbl_hotkeysettingmemory3.Name = "lbl_hotkeysettingmemory3";
            this.lbl_hotkeysettingmemory3.Size = new System.Drawing.Size(45, 20);
            this.lbl_hotkeysettingmemory3.TabIndex = 13;
            this.lbl_hotkeysettingmemory3.Text = "位置3";
            // 
            // rpan_hotkeymemory4
            // 
            this.rpan_hotkeymemory4._setRoundRadius = 16;
            this.rpan_hotkeymemory4.BackColor = System.Drawing.Color.Transparent;
            this.rpan_hotkeymemory4.Controls.Add(this.tbx_hotkeymemory4);
            this.rpan_hotkeymemory4.Location = new System.Drawing.Point(102, 373);
            this.rpan_hotkeymemory4.Name = "rpan_hotkeymemory4";
            this.rpan_hotkeymemory4.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory4.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_hotkeymemory4.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_hotkeymemory4.Size = new System.Drawing.Size(210, 30);
            this.rpan_hotkeymemory4.TabIndex = 16;
            // 
            // tbx_hotkeymemory4
            // 
            this.tbx_hotkeymemory4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_hotkeymemory4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_hotkeymemory4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_hotkeymemory4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.tbx_hotkeymemory4.Location = new System.Drawing.Point(3, 5);
            this.tbx_hotkeymemory4.Name = "tbx_hotkeymemory4";
            this.tbx_hotkeymemory4.ReadOnly = true;
            this.tbx_hotkeymemory4.Size = new System.Drawing.Size(204, 19);
            this.tbx_hotkeymemory4.TabIndex = 0;
            this.tbx_hotkeymemory4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_hotkeymemory4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_hotkeymemory4_KeyDown);
            // 
            // lbl_hotkeysettingmemory4
            // 
            this.lbl_hotkeysettingmemory4.AutoSize = true;
            this.lbl_hotkeysettingmemory4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysettingmemory4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_hotkeysettingmemory4.Location = new System.Drawing.Point(28, 377);
            this.lbl_hotkeysettingmemory4.Name = "lbl_hotkeysettingmemory4";
            this.lbl_hotkeysettingmemory4.Size = new System.Drawing.Size(45, 20);
            this.lbl_hotkeysettingmemory4.TabIndex = 15;
            this.lbl_hotkeysettingmemory4.Text = "位置4";
            // 
            // pan_btn_hotkeysave
            // 
            this.pan_btn_hotkeysave.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_hotkeysave.Controls.Add(this.lbl_hotkeysave);
            this.pan_btn_hotkeysave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_hotkeysave.Location = new System.Drawing.Point(15, 422);
            this.pan_btn_hotkeysave.Name = "pan_btn_hotkeysave";
            this.pan_btn_hotkeysave.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_hotkeysave.TabIndex = 17;
            this.pan_btn_hotkeysave.Click += new System.EventHandler(this.pan_btn_hotkeysave_Click);
            // 
            // lbl_hotkeysave
            // 
            this.lbl_hotkeysave.AutoSize = true;
            this.lbl_hotkeysave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeysave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeysave.ForeColor = System.Drawing.Color.White;
            this.lbl_hotkeysave.Location = new System.Drawing.Point(53, 8);
            this.lbl_hotkeysave.Name = "lbl_hotkeysave";
            this.lbl_hotkeysave.Size = new System.Drawing.Size(37, 20);
            this.lbl_hotkeysave.TabIndex = 0;
            this.lbl_hotkeysave.Text = "保存";
            this.lbl_hotkeysave.Click += new System.EventHandler(this.lbl_hotkeysave_Click);
            // 
            // pan_btn_hotkeydelete
            // 
            this.pan_btn_hotkeydelete.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_hotkeydelete.Controls.Add(this.lbl_hotkeydelete);
            this.pan_btn_hotkeydelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_hotkeydelete.Location = new System.Drawing.Point(185, 422);
            this.pan_btn_hotkeydelete.Name = "pan_btn_hotkeydelete";
            this.pan_btn_hotkeydelete.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_hotkeydelete.TabIndex = 18;
            this.pan_btn_hotkeydelete.Click += new System.EventHandler(this.pan_btn_hotkeydelete_Click);
            // 
            // lbl_hotkeydelete
            // 
            this.lbl_hotkeydelete.AutoSize = true;
            this.lbl_hotkeydelete.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hotkeydelete.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_hotkeydelete.ForeColor = System.Drawing.Color.White;
            this.lbl_hotkeydelete.Location = new System.Drawing.Point(42, 8);
            this.lbl_hotkeydelete.Name = "lbl_hotkeydelete";
            this.lbl_hotkeydelete.Size = new System.Drawing.Size(65, 20);
            this.lbl_hotkeydelete.TabIndex = 0;
            this.lbl_hotkeydelete.Text = "关闭热键";
            this.lbl_hotkeydelete.Click += new System.EventHandler(this.lbl_hotkeydelete_Click);
            // 
            // Hotkey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 480);
            this.Controls.Add(this.pan_btn_hotkeydelete);
            this.Controls.Add(this.pan_btn_hotkeysave);
            this.Controls.Add(this.rpan_hotkeymemory4);
            this.Controls.Add(this.lbl_hotkeysettingmemory4);
            this.Controls.Add(this.rpan_hotkeymemory3);
            this.Controls.Add(this.lbl_hotkeysettingmemory3);
            this.Controls.Add(this.rpan_hotkeymemory2);
            this.Controls.Add(this.lbl_hotkeysettingmemory2);
            this.Controls.Add(this.rpan_hotkeymemory1);
            this.Controls.Add(this.lbl_hotkeysettingmemorypos1);
            this.Controls.Add(this.rpan_hotkeystop);
            this.Controls.Add(this.lbl_hotkeysettingstop);
            this.Controls.Add(this.rpan_hotkeydown);
            this.Controls.Add(this.lbl_hotkeysettingdown);
            this.Controls.Add(this.rpan_hotkeyup);
            this.Controls.Add(this.lbl_hotkeysettingup);
            this.Controls.Add(this.pan_hotkeyclose);
            this.Controls.Add(this.pan_hotkeyicontitle);
            this.Controls.Add(this.lbl_hotkettitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Hotkey";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hotkey";
            this.rpan_hotkeyup.ResumeLayout(false);
            this.rpan_hotkeyup.PerformLayout();
            this.rpan_hotkeydown.ResumeLayout(false);
            this.rpan_hotkeydown.PerformLayout();
            this.rpan_hotkeystop.ResumeLayout(false);
            this.rpan_hotkeystop.PerformLayout();
            this.rpan_hotkeymemory1.ResumeLayout(false);
            this.rpan_hotkeymemory1.PerformLayout();
            this.rpan_hotkeymemory2.ResumeLayout(false);
            this.rpan_hotkeymemory2.PerformLayout();
            this.rpan_hotkeymemory3.ResumeLayout(false);
            this.rpan_hotkeymemory3.PerformLayout();
            this.rpan_hotkeymemory4.ResumeLayout(false);
            this.rpan_hotkeymemory4.PerformLayout();
            this.pan_btn_hotkeysave.ResumeLayout(false);
            this.pan_btn_hotkeysave.PerformLayout();
            this.pan_btn_hotkeydelete.ResumeLayout(false);
            this.pan_btn_hotkeydelete.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
