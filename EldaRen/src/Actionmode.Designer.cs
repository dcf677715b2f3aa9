namespace EldaRen
{
    partial class ActionMode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionMode));
            this.lbl_actionmodetitle = new System.Windows.Forms.Label();
            this.lbl_actionmodedesc = new System.Windows.Forms.Label();
            this.lbl_point = new System.Windows.Forms.Label();
            this.lbl_pointleftdesc = new System.Windows.Forms.Label();
            this.pan_pointdesc = new System.Windows.Forms.Panel();
            this.pan_cbx_continuous = new System.Windows.Forms.Panel();
            this.pan_cbx_point = new System.Windows.Forms.Panel();
            this.pan_btn_close = new System.Windows.Forms.Panel();
            this.lbl_pointrightdesc = new System.Windows.Forms.Label();
            this.lbl_continuousrightdesc = new System.Windows.Forms.Label();
            this.pan_continuousdesc = new System.Windows.Forms.Panel();
            this.lbl_continuousleftdesc = new System.Windows.Forms.Label();
            this.lbl_continuous = new System.Windows.Forms.Label();
            this.pan_actionmodesave = new System.Windows.Forms.Panel();
            this.lbl_actionmodesave = new System.Windows.Forms.Label();
            this.pan_actionmodesave.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_actionmodetitle
            // 
            this.lbl_actionmodetitle.AutoSize = true;
            this.lbl_actionmodetitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_actionmodetitle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_actionmodetitle.Location = new System.Drawing.Point(124, 28);
            this.lbl_actionmodetitle.Name = "lbl_actionmodetitle";
            this.lbl_actionmodetitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_actionmodetitle.TabIndex = 0;
            this.lbl_actionmodetitle.Text = "运动方式";
            // 
            // lbl_actionmodedesc
            // 
            this.lbl_actionmodedesc.AutoSize = true;
            this.lbl_actionmodedesc.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_actionmodedesc.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbl_actionmodedesc.Location = new System.Drawing.Point(46, 69);
            this.lbl_actionmodedesc.Name = "lbl_actionmodedesc";
            this.lbl_actionmodedesc.Size = new System.Drawing.Size(121, 20);
            this.lbl_actionmodedesc.TabIndex = 2;
            this.lbl_actionmodedesc.Text = "仅对升降功能有效";
            // 
            // lbl_point
            // 
            this.lbl_point.AutoSize = true;
            this.lbl_point.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_point.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.lbl_point.Location = new System.Drawing.Point(78, 102);
            this.lbl_point.Name = "lbl_point";
            this.lbl_point.Size = new System.Drawing.Size(42, 21);
            this.lbl_point.TabIndex = 5;
            this.lbl_point.Text = "点动";
            // 
            // lbl_pointleftdesc
            // 
            this.lbl_pointleftdesc.AutoSize = true;
            this.lbl_pointleftdesc.Font = new System.Drawing.Font("微软雅黑 Light", 10.5F);
            this.lbl_pointleftdesc.Location = new System.Drawing.Point(78, 128);
            this.lbl_pointleftdesc.Name = "lbl_pointleftdesc";
            this.lbl_pointleftdesc.Size = new System.Drawing.Size(37, 20);
            this.lbl_pointleftdesc.TabIndex = 6;
            this.lbl_pointleftdesc.Text = "长按";
            // 
            // pan_pointdesc
            // 
            this.pan_pointdesc.BackgroundImage = global::EldaRen.Properties.Resources.updown;
            this.pan_pointdesc.Location = new System.Drawing.Point(115, 130);
            this.pan_pointdesc.Name = "pan_pointdesc";
            this.pan_pointdesc.Size = new System.Drawing.Size(46, 20);
            this.pan_pointdesc.TabIndex = 7;
            // 
            // pan_cbx_continuous
            // 
            this.pan_cbx_continuous.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_continuous.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_continuous.Location = new System.Drawing.Point(46, 167);
            this.pan_cbx_continuous.Name = "pan_cbx_continuous";
            this.pan_cbx_continuous.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_continuous.TabIndex = 4;
            this.pan_cbx_continuous.Click += new System.EventHandler(this.pan_cbx_continuous_Click);
            // 
            // pan_cbx_point
            // 
            this.pan_cbx_point.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_point.Location = new System.Drawing.Point(46, 101);
            this.pan_cbx_point.Name = "pan_cbx_point";
            this.pan_cbx_point.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_point.TabIndex = 3;
            this.pan_cbx_point.Click += new System.EventHandler(this.pan_cbx_point_Click);
            // 
            // pan_btn_close
            // 
            this.pan_btn_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_close.Location = new System.Drawing.Point(302, 27);
            this.pan_btn_close.Name = "pan_btn_close";
            this.pan_btn_close.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_close.TabIndex = 1;
            this.pan_btn_close.Click += new System.EventHandler(this.pan_btn_close_Click);
            // 
            // lbl_pointrightdesc
            // 
            this.lbl_pointrightdesc.AutoSize = true;
            this.lbl_pointrightdesc.Font = new System.Drawing.Font("微软雅黑 Light", 10.5F);
            this.lbl_pointrightdesc.Location = new System.Drawing.Point(164, 128);
            this.lbl_pointrightdesc.Name = "lbl_pointrightdesc";
            this.lbl_pointrightdesc.Size = new System.Drawing.Size(121, 20);
            this.lbl_pointrightdesc.TabIndex = 8;
            this.lbl_pointrightdesc.Text = "按钮，控制升降桌";
            // 
            // lbl_continuousrightdesc
            // 
            this.lbl_continuousrightdesc.AutoSize = true;
            this.lbl_continuousrightdesc.Font = new System.Drawing.Font("微软雅黑 Light", 10.5F);
            this.lbl_continuousrightdesc.Location = new System.Drawing.Point(164, 196);
            this.lbl_continuousrightdesc.Name = "lbl_continuousrightdesc";
            this.lbl_continuousrightdesc.Size = new System.Drawing.Size(121, 20);
            this.lbl_continuousrightdesc.TabIndex = 11;
            this.lbl_continuousrightdesc.Text = "按钮，控制升降桌";
            // 
            // pan_continuousdesc
            // 
            this.pan_continuousdesc.BackgroundImage = global::EldaRen.Properties.Resources.updown;
            this.pan_continuousdesc.Location = new System.Drawing.Point(115, 198);
            this.pan_continuousdesc.Name = "pan_continuousdesc";
            this.pan_continuousdesc.Size = new System.Drawing.Size(46, 20);
            this.pan_continuousdesc.TabIndex = 10;
            // 
            // lbl_continuousleftdesc
            // 
            this.lbl_continuousleftdesc.AutoSize = true;
            this.lbl_continuousleftdesc.Font = new System.Drawing.Font("微软雅黑 Light", 10.5F);
            this.lbl_continuousleftdesc.Location = new System.Drawing.Point(78, 196);
            this.lbl_continuousleftdesc.Name = "lbl_continuousleftdesc";
            this.lbl_continuousleftdesc.Size = new System.Drawing.Size(37, 20);
            this.lbl_continuousleftdesc.TabIndex = 9;
            this.lbl_continuousleftdesc.Text = "单击";
            // 
            // lbl_continuous
            // 
            this.lbl_continuous.AutoSize = true;
            this.lbl_continuous.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_continuous.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.lbl_continuous.Location = new System.Drawing.Point(78, 168);
            this.lbl_continuous.Name = "lbl_continuous";
            this.lbl_continuous.Size = new System.Drawing.Size(42, 21);
            this.lbl_continuous.TabIndex = 12;
            this.lbl_continuous.Text = "续动";
            // 
            // pan_actionmodesave
            // 
            this.pan_actionmodesave.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_actionmodesave.Controls.Add(this.lbl_actionmodesave);
            this.pan_actionmodesave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_actionmodesave.Location = new System.Drawing.Point(97, 241);
            this.pan_actionmodesave.Name = "pan_actionmodesave";
            this.pan_actionmodesave.Size = new System.Drawing.Size(144, 36);
            this.pan_actionmodesave.TabIndex = 13;
            this.pan_actionmodesave.Click += new System.EventHandler(this.pan_actionmodesave_Click);
            // 
            // lbl_actionmodesave
            // 
            this.lbl_actionmodesave.AutoSize = true;
            this.lbl_actionmodesave.BackColor = System.Drawing.Color.Transparent;
            this.lbl_actionmodesave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_actionmodesave.ForeColor = System.Drawing.Color.White;
            this.lbl_actionmodesave.Location = new System.Drawing.Point(54, 8);
            this.lbl_actionmodesave.Name = "lbl_actionmodesave";
            this.lbl_actionmodesave.Size = new System.Drawing.Size(37, 20);
            this.lbl_actionmodesave.TabIndex = 0;
            this.lbl_actionmodesave.Text = "保存";
            this.lbl_actionmodesave.Click += new System.EventHandler(this.lbl_actionmodesave_Click);
            // 
            // ActionMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 294);
            this.Controls.Add(this.pan_actionmodesave);
            this.Controls.Add(this.lbl_continuous);
            this.Controls.Add(this.lbl_continuousrightdesc);
            this.Controls.Add(this.pan_continuousdesc);
            this.Controls.Add(this.lbl_continuousleftdesc);
            this.Controls.Add(this.lbl_pointrightdesc);
            this.Controls.Add(this.pan_pointdesc);
            this.Controls.Add(this.lbl_pointleftdesc);
            this.Controls.Add(this.lbl_point);
            this.Controls.Add(this.pan_cbx_continuous);
            this.Controls.Add(this.pan_cbx_point);
            this.Controls.Add(this.lbl_actionmodedesc);
            this.Controls.Add(this.pan_btn_close);
            this.Controls.Add(this.lbl_actionmodetitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActionMode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ActionMode";
            this.pan_actionmodesave.ResumeLayout(false);
            this.pan_actionmodesave.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_actionmodetitle;
        private System.Windows.Forms.Panel pan_btn_close;
        private System.Windows.Forms.Label lbl_actionmodedesc;
        private System.Windows.Forms.Panel pan_cbx_point;
        private System.Windows.Forms.Panel pan_cbx_continuous;
        private System.Windows.Forms.Label lbl_point;
        private System.Windows.Forms.Label lbl_pointleftdesc;
        private System.Windows.Forms.Panel pan_pointdesc;
        private System.Windows.Forms.Label lbl_pointrightdesc;
        private System.Windows.Forms.Label lbl_continuousrightdesc;
        private System.Windows.Forms.Panel pan_continuousdesc;
        private System.Windows.Forms.Label lbl_continuousleftdesc;
        private System.Windows.Forms.Label lbl_continuous;
        private System.Windows.Forms.Panel pan_actionmodesave;
        private System.Windows.Forms.Label lbl_actionmodesave;
    }
}
