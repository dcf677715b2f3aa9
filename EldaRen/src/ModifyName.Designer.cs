namespace EldaRen
{
    partial class ModifyName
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
            this.lbl_modifynametitle = new System.Windows.Forms.Label();
            this.pan_modifynameicon = new System.Windows.Forms.Panel();
            this.pan_close = new System.Windows.Forms.Panel();
            this.lbl_modifynamesave = new System.Windows.Forms.Label();
            this.lbl_maciserrortext = new System.Windows.Forms.Label();
            this.roundPanel1 = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_macinputname = new System.Windows.Forms.TextBox();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_modifynametitle
            // 
            this.lbl_modifynametitle.AutoSize = true;
            this.lbl_modifynametitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_modifynametitle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_modifynametitle.Location = new System.Drawing.Point(128, 20);
            this.lbl_modifynametitle.Name = "lbl_modifynametitle";
            this.lbl_modifynametitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_modifynametitle.TabIndex = 0;
            this.lbl_modifynametitle.Text = "修改名称";
            // 
            // pan_modifynameicon
            // 
            this.pan_modifynameicon.BackgroundImage = global::EldaRen.Properties.Resources.i;
            this.pan_modifynameicon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_modifynameicon.Location = new System.Drawing.Point(203, 20);
            this.pan_modifynameicon.Name = "pan_modifynameicon";
            this.pan_modifynameicon.Size = new System.Drawing.Size(24, 24);
            this.pan_modifynameicon.TabIndex = 1;
            // 
            // pan_close
            // 
            this.pan_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_close.Location = new System.Drawing.Point(298, 19);
            this.pan_close.Name = "pan_close";
            this.pan_close.Size = new System.Drawing.Size(24, 24);
            this.pan_close.TabIndex = 2;
            this.pan_close.Click += new System.EventHandler(this.pan_close_Click);
            // 
            // lbl_modifynamesave
            // 
            this.lbl_modifynamesave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_modifynamesave.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_modifynamesave.ForeColor = System.Drawing.Color.White;
            this.lbl_modifynamesave.Image = global::EldaRen.Properties.Resources.button3;
            this.lbl_modifynamesave.Location = new System.Drawing.Point(98, 234);
            this.lbl_modifynamesave.Name = "lbl_modifynamesave";
            this.lbl_modifynamesave.Size = new System.Drawing.Size(144, 36);
            this.lbl_modifynamesave.TabIndex = 4;
            this.lbl_modifynamesave.Text = "保存";
            this.lbl_modifynamesave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_modifynamesave.Click += new System.EventHandler(this.lbl_modifynamesave_Click);
            // 
            // lbl_maciserrortext
            // 
            this.lbl_maciserrortext.AutoSize = true;
            this.lbl_maciserrortext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_maciserrortext.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_maciserrortext.Location = new System.Drawing.Point(132, 211);
            this.lbl_maciserrortext.Name = "lbl_maciserrortext";
            this.lbl_maciserrortext.Size = new System.Drawing.Size(80, 17);
            this.lbl_maciserrortext.TabIndex = 5;
            this.lbl_maciserrortext.Text = "名称不能为空";
            this.lbl_maciserrortext.Visible = false;
            // 
            // roundPanel1
            // 
            this.roundPanel1._setRoundRadius = 16;
            this.roundPanel1.BackColor = System.Drawing.Color.Transparent;
            this.roundPanel1.Controls.Add(this.tbx_macinputname);
            this.roundPanel1.Location = new System.Drawing.Point(38, 113);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.setEndColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.roundPanel1.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundPanel1.setStartColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.roundPanel1.Size = new System.Drawing.Size(264, 48);
            this.roundPanel1.TabIndex = 3;
            // 
            // tbx_macinputname
            // 
            this.tbx_macinputname.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.tbx_macinputname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_macinputname.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbx_macinputname.Location = new System.Drawing.Point(34, 12);
            this.tbx_macinputname.Name = "tbx_macinputname";
            this.tbx_macinputname.Size = new System.Drawing.Size(189, 22);
            this.tbx_macinputname.TabIndex = 0;
            this.tbx_macinputname.Text = "My Desk";
            this.tbx_macinputname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_macinputname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbx_macinputname_KeyDown);
            // 
            // ModifyName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 294);
            this.Controls.Add(this.lbl_maciserrortext);
            this.Controls.Add(this.lbl_modifynamesave);
            this.Controls.Add(this.roundPanel1);
            this.Controls.Add(this.pan_close);
            this.Controls.Add(this.pan_modifynameicon);
            this.Controls.Add(this.lbl_modifynametitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModifyName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ModifyName";
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_modifynametitle;
        private System.Windows.Forms.Panel pan_modifynameicon;
        private System.Windows.Forms.Panel pan_close;
        private EldaRen.cuscontrols.RoundPanel roundPanel1;
        private System.Windows.Forms.TextBox tbx_macinputname;
        private System.Windows.Forms.Label lbl_modifynamesave;
        private System.Windows.Forms.Label lbl_maciserrortext;
    }
}
