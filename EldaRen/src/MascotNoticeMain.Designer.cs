namespace EldaRen
{
    partial class MascotNoticeMain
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
            this.components = new System.ComponentModel.Container();
            this.roundProcess1 = new EldaRen.cuscontrols.RoundProcess();
            this.lbl_mnmtime = new System.Windows.Forms.Label();
            this.ucSwitch1 = new EldaRen.cuscontrols.UCSwitch();
            this.countdowntimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // roundProcess1
            // 
            this.roundProcess1.BackEllipseColor = System.Drawing.Color.Transparent;
            this.roundProcess1.CoreEllipseColor = System.Drawing.Color.Transparent;
            this.roundProcess1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.roundProcess1.ForeColor = System.Drawing.Color.White;
            this.roundProcess1.IsShowCoreEllipseBorder = false;
            this.roundProcess1.Location = new System.Drawing.Point(12, 12);
            this.roundProcess1.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.roundProcess1.MaxValue = 100;
            this.roundProcess1.Name = "roundProcess1";
            this.roundProcess1.Size = new System.Drawing.Size(35, 39);
            this.roundProcess1.TabIndex = 0;
            this.roundProcess1.Value = 100;
            this.roundProcess1.ValueColor = System.Drawing.Color.Red;
            this.roundProcess1.ValueMargin = 5;
            this.roundProcess1.ValueWidth = 5;
            // 
            // lbl_mnmtime
            // 
            this.lbl_mnmtime.AutoSize = true;
            this.lbl_mnmtime.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mnmtime.ForeColor = System.Drawing.Color.FromArgb(43, 103, 252);
            this.lbl_mnmtime.Location = new System.Drawing.Point(2, 49);
            this.lbl_mnmtime.MaximumSize = new System.Drawing.Size(60, 0);
            this.lbl_mnmtime.Name = "lbl_mnmtime";
            this.lbl_mnmtime.Size = new System.Drawing.Size(56, 17);
            this.lbl_mnmtime.TabIndex = 1;
            this.lbl_mnmtime.Text = "00:60:00";
            // 
            // ucSwitch1
            // 
            this.ucSwitch1.Checked = true;
            this.ucSwitch1.FalseColor = System.Drawing.Color.FromArgb(111, 122, 126);
            this.ucSwitch1.Location = new System.Drawing.Point(5, 69);
            this.ucSwitch1.Name = "ucSwitch1";
            this.ucSwitch1.Size = new System.Drawing.Size(49, 24);
            this.ucSwitch1.SwitchType = EldaRen.cuscontrols.SwitchType.Line;
            this.ucSwitch1.TabIndex = 2;
            this.ucSwitch1.Texts = null;
            this.ucSwitch1.TrueColor = System.Drawing.Color.FromArgb(34, 163, 169);
            this.ucSwitch1.CheckedChanged += new System.EventHandler(this.ucSwitch1_CheckedChanged);
            // 
            // countdowntimer
            // 
            this.countdowntimer.Tick += new System.EventHandler(this.countdowntimer_Tick);
            // 
            // MascotNoticeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(60, 100);
            this.Controls.Add(this.ucSwitch1);
            this.Controls.Add(this.lbl_mnmtime);
            this.Controls.Add(this.roundProcess1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotNoticeMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotNoticeMain";
            this.Deactivate += new System.EventHandler(this.MascotNoticeMain_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EldaRen.cuscontrols.RoundProcess roundProcess1;
        private System.Windows.Forms.Label lbl_mnmtime;
        private EldaRen.cuscontrols.UCSwitch ucSwitch1;
        private System.Windows.Forms.Timer countdowntimer;
    }
}
