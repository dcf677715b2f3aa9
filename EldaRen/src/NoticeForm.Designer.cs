using System.ComponentModel;
using System.Windows.Forms;

namespace EldaRen
{
    
    partial class NoticeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private Panel pan_noticeformicon;
        private Label lbl_noticeformicontitle;
        private Panel pan_noticeformclose;
        private Label lbl_noticeformdesctitle;
        private Label lbl_noticeformdesc;
        private Panel pan_btn_ok;
        private Label lbl_noticeformok;
        private Panel pan_btn_delay;
        private Label lbl_noticeformdelay;
        private Label label1;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm));
            this.lbl_noticeformicontitle = new System.Windows.Forms.Label();
            this.lbl_noticeformdesctitle = new System.Windows.Forms.Label();
            this.lbl_noticeformdesc = new System.Windows.Forms.Label();
            this.pan_btn_delay = new System.Windows.Forms.Panel();
            this.lbl_noticeformdelay = new System.Windows.Forms.Label();
            this.pan_btn_ok = new System.Windows.Forms.Panel();
            this.lbl_noticeformok = new System.Windows.Forms.Label();
            this.pan_noticeformclose = new System.Windows.Forms.Panel();
            this.pan_noticeformicon = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pan_btn_delay.SuspendLayout();
            this.pan_btn_ok.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_noticeformicontitle
            // 
            this.lbl_noticeformicontitle.AutoSize = true;
            this.lbl_noticeformicontitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_noticeformicontitle.Location = new System.Drawing.Point(42, 11);
            this.lbl_noticeformicontitle.Name = "lbl_noticeformicontitle";
            this.lbl_noticeformicontitle.Size = new System.Drawing.Size(143, 20);
            this.lbl_noticeformicontitle.TabIndex = 1;
            this.lbl_noticeformicontitle.Text = "EldaRen";
            // 
            // lbl_noticeformdesctitle
            // 
            this.lbl_noticeformdesctitle.AutoSize = true;
            this.lbl_noticeformdesctitle.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lbl_noticeformdesctitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_noticeformdesctitle.Location = new System.Drawing.Point(317, 118);
            this.lbl_noticeformdesctitle.Name = "lbl_noticeformdesctitle";
            this.lbl_noticeformdesctitle.Size = new System.Drawing.Size(110, 31);
            this.lbl_noticeformdesctitle.TabIndex = 3;
            this.lbl_noticeformdesctitle.Text = "久坐提醒";
            // 
            // lbl_noticeformdesc
            // 
            this.lbl_noticeformdesc.AutoSize = true;
            this.lbl_noticeformdesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticeformdesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_noticeformdesc.Location = new System.Drawing.Point(317, 163);
            this.lbl_noticeformdesc.MaximumSize = new System.Drawing.Size(235, 0);
            this.lbl_noticeformdesc.Name = "lbl_noticeformdesc";
            this.lbl_noticeformdesc.Size = new System.Drawing.Size(186, 21);
            this.lbl_noticeformdesc.TabIndex = 4;
            this.lbl_noticeformdesc.Text = "时间到了，站一会儿吧！";
            // 
            // pan_btn_delay
            // 
            this.pan_btn_delay.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_delay.Controls.Add(this.lbl_noticeformdelay);
            this.pan_btn_delay.Location = new System.Drawing.Point(310, 278);
            this.pan_btn_delay.Name = "pan_btn_delay";
            this.pan_btn_delay.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_delay.TabIndex = 6;
            this.pan_btn_delay.Click += new System.EventHandler(this.pan_btn_delay_Click);
            // 
            // lbl_noticeformdelay
            // 
            this.lbl_noticeformdelay.AutoSize = true;
            this.lbl_noticeformdelay.BackColor = System.Drawing.Color.Transparent;
            this.lbl_noticeformdelay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticeformdelay.ForeColor = System.Drawing.Color.White;
            this.lbl_noticeformdelay.Location = new System.Drawing.Point(53, 7);
            this.lbl_noticeformdelay.Name = "lbl_noticeformdelay";
            this.lbl_noticeformdelay.Size = new System.Drawing.Size(42, 21);
            this.lbl_noticeformdelay.TabIndex = 1;
            this.lbl_noticeformdelay.Text = "稍后";
            this.lbl_noticeformdelay.Click += new System.EventHandler(this.lbl_noticeformdelay_Click);
            // 
            // pan_btn_ok
            // 
            this.pan_btn_ok.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_ok.Controls.Add(this.lbl_noticeformok);
            this.pan_btn_ok.Location = new System.Drawing.Point(76, 278);
            this.pan_btn_ok.Name = "pan_btn_ok";
            this.pan_btn_ok.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_ok.TabIndex = 5;
            this.pan_btn_ok.Click += new System.EventHandler(this.pan_btn_ok_Click);
            // 
            // lbl_noticeformok
            // 
            this.lbl_noticeformok.AutoSize = true;
            this.lbl_noticeformok.BackColor = System.Drawing.Color.Transparent;
            this.lbl_noticeformok.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticeformok.ForeColor = System.Drawing.Color.White;
            this.lbl_noticeformok.Location = new System.Drawing.Point(53, 7);
            this.lbl_noticeformok.Name = "lbl_noticeformok";
            this.lbl_noticeformok.Size = new System.Drawing.Size(42, 21);
            this.lbl_noticeformok.TabIndex = 0;
            this.lbl_noticeformok.Text = "好的";
            this.lbl_noticeformok.Click += new System.EventHandler(this.lbl_noticeformok_Click);
            // 
            // pan_noticeformclose
            // 
            this.pan_noticeformclose.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_noticeformclose.Location = new System.Drawing.Point(515, 12);
            this.pan_noticeformclose.Name = "pan_noticeformclose";
            this.pan_noticeformclose.Size = new System.Drawing.Size(24, 24);
            this.pan_noticeformclose.TabIndex = 2;
            this.pan_noticeformclose.Click += new System.EventHandler(this.pan_noticeformclose_Click);
            // 
            // pan_noticeformicon
            // 
            this.pan_noticeformicon.BackgroundImage = global::EldaRen.Properties.Resources.icon_16;
            this.pan_noticeformicon.Location = new System.Drawing.Point(14, 14);
            this.pan_noticeformicon.Name = "pan_noticeformicon";
            this.pan_noticeformicon.Size = new System.Drawing.Size(16, 16);
            this.pan_noticeformicon.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Image = global::EldaRen.Properties.Resources.久坐提醒周边;
            this.label1.Location = new System.Drawing.Point(45, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 240);
            this.label1.TabIndex = 7;
            // 
            // NoticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(552, 332);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pan_btn_delay);
            this.Controls.Add(this.pan_btn_ok);
            this.Controls.Add(this.lbl_noticeformdesc);
            this.Controls.Add(this.lbl_noticeformdesctitle);
            this.Controls.Add(this.pan_noticeformclose);
            this.Controls.Add(this.lbl_noticeformicontitle);
            this.Controls.Add(this.pan_noticeformicon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NoticeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NoticeForm";
            this.pan_btn_delay.ResumeLayout(false);
            this.pan_btn_delay.PerformLayout();
            this.pan_btn_ok.ResumeLayout(false);
            this.pan_btn_ok.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
