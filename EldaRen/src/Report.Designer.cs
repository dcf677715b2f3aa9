namespace EldaRen
{
    partial class Report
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
            this.lbl_title_report = new System.Windows.Forms.Label();
            this.pan_close_report = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_title_report
            // 
            this.lbl_title_report.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_title_report.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_title_report.Location = new System.Drawing.Point(40, 18);
            this.lbl_title_report.Name = "lbl_title_report";
            this.lbl_title_report.Size = new System.Drawing.Size(400, 26);
            this.lbl_title_report.TabIndex = 0;
            this.lbl_title_report.Text = "报告";
            this.lbl_title_report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pan_close_report
            // 
            this.pan_close_report.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_close_report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_close_report.Location = new System.Drawing.Point(438, 19);
            this.pan_close_report.Name = "pan_close_report";
            this.pan_close_report.Size = new System.Drawing.Size(24, 24);
            this.pan_close_report.TabIndex = 1;
            this.pan_close_report.Click += new System.EventHandler(this.pan_close_report_Click);
            // 
            // Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.Controls.Add(this.pan_close_report);
            this.Controls.Add(this.lbl_title_report);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Report";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Report";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title_report;
        private System.Windows.Forms.Panel pan_close_report;
    }
}
