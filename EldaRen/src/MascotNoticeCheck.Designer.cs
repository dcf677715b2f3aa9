namespace EldaRen
{
    partial class MascotNoticeCheck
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
            this.ucSwitch1 = new EldaRen.cuscontrols.UCSwitch();
            this.SuspendLayout();
            // 
            // ucSwitch1
            // 
            this.ucSwitch1.Checked = false;
            this.ucSwitch1.FalseColor = System.Drawing.Color.FromArgb(111, 122, 126);
            this.ucSwitch1.Location = new System.Drawing.Point(5, 4);
            this.ucSwitch1.Name = "ucSwitch1";
            this.ucSwitch1.Size = new System.Drawing.Size(51, 23);
            this.ucSwitch1.SwitchType = EldaRen.cuscontrols.SwitchType.Line;
            this.ucSwitch1.TabIndex = 0;
            this.ucSwitch1.Texts = null;
            this.ucSwitch1.TrueColor = System.Drawing.Color.FromArgb(34, 163, 169);
            this.ucSwitch1.CheckedChanged += new System.EventHandler(this.ucSwitch1_CheckedChanged);
            // 
            // MascotNoticeCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(60, 32);
            this.Controls.Add(this.ucSwitch1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotNoticeCheck";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotNoticeCheck";
            this.Deactivate += new System.EventHandler(this.MascotNoticeCheck_Deactivate);
            this.ResumeLayout(false);

        }

        private EldaRen.cuscontrols.UCSwitch ucSwitch1;
    }
}
