namespace EldaRen
{
    partial class Ctm_min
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
            this.lbl_ctmmin_showmain = new System.Windows.Forms.Label();
            this.lbl_ctmmin_exit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_ctmmin_showmain
            // 
            this.lbl_ctmmin_showmain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ctmmin_showmain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ctmmin_showmain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_ctmmin_showmain.Location = new System.Drawing.Point(0, 10);
            this.lbl_ctmmin_showmain.Name = "lbl_ctmmin_showmain";
            this.lbl_ctmmin_showmain.Size = new System.Drawing.Size(120, 30);
            this.lbl_ctmmin_showmain.TabIndex = 0;
            this.lbl_ctmmin_showmain.Text = "显示主界面";
            this.lbl_ctmmin_showmain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ctmmin_showmain.Click += new System.EventHandler(this.lbl_ctmmin_showmain_Click);
            // 
            // lbl_ctmmin_exit
            // 
            this.lbl_ctmmin_exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ctmmin_exit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ctmmin_exit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbl_ctmmin_exit.Location = new System.Drawing.Point(0, 40);
            this.lbl_ctmmin_exit.Name = "lbl_ctmmin_exit";
            this.lbl_ctmmin_exit.Size = new System.Drawing.Size(120, 30);
            this.lbl_ctmmin_exit.TabIndex = 1;
            this.lbl_ctmmin_exit.Text = "退出程序";
            this.lbl_ctmmin_exit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ctmmin_exit.Click += new System.EventHandler(this.lbl_ctmmin_exit_Click);
            // 
            // Ctm_min
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(120, 80);
            this.Controls.Add(this.lbl_ctmmin_exit);
            this.Controls.Add(this.lbl_ctmmin_showmain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Ctm_min";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ctm_min";
            this.Deactivate += new System.EventHandler(this.Ctm_min_Deactivate);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_ctmmin_showmain;
        private System.Windows.Forms.Label lbl_ctmmin_exit;
    }
}
