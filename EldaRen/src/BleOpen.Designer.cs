using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
    partial class BleOpen
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BleOpen));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pan_btn_close = new System.Windows.Forms.Panel();
            this.lbl_bleopencontent = new System.Windows.Forms.Label();
            this.pan_btn_open = new System.Windows.Forms.Panel();
            this.lbl_bleopenok = new System.Windows.Forms.Label();
            this.pan_btn_bleopencancel = new System.Windows.Forms.Panel();
            this.lbl_bleopencancel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pan_btn_open.SuspendLayout();
            this.pan_btn_bleopencancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::EldaRen.Properties.Resources.back_bb;
            this.panel1.Controls.Add(this.pan_btn_close);
            this.panel1.Controls.Add(this.lbl_bleopencontent);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 88);
            this.panel1.TabIndex = 0;
            // 
            // pan_btn_close
            // 
            this.pan_btn_close.BackColor = System.Drawing.Color.Transparent;
            this.pan_btn_close.BackgroundImage = global::EldaRen.Properties.Resources.X_w;
            this.pan_btn_close.Location = new System.Drawing.Point(302, 12);
            this.pan_btn_close.Name = "pan_btn_close";
            this.pan_btn_close.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_close.TabIndex = 1;
            this.pan_btn_close.Click += new System.EventHandler(this.pan_btn_close_Click);
            // 
            // lbl_bleopencontent
            // 
            this.lbl_bleopencontent.AutoSize = true;
            this.lbl_bleopencontent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bleopencontent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_bleopencontent.ForeColor = System.Drawing.Color.White;
            this.lbl_bleopencontent.Location = new System.Drawing.Point(56, 39);
            this.lbl_bleopencontent.Name = "lbl_bleopencontent";
            this.lbl_bleopencontent.Size = new System.Drawing.Size(238, 21);
            this.lbl_bleopencontent.TabIndex = 0;
            this.lbl_bleopencontent.Text = "AiDesk需要开启您的电脑蓝牙。";
            // 
            // pan_btn_open
            // 
            this.pan_btn_open.BackgroundImage = global::EldaRen.Properties.Resources.button1;
            this.pan_btn_open.Controls.Add(this.lbl_bleopenok);
            this.pan_btn_open.Location = new System.Drawing.Point(64, 120);
            this.pan_btn_open.Name = "pan_btn_open";
            this.pan_btn_open.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_open.TabIndex = 1;
            this.pan_btn_open.Click += new System.EventHandler(this.pan_btn_open_Click);
            // 
            // lbl_bleopenok
            // 
            this.lbl_bleopenok.AutoSize = true;
            this.lbl_bleopenok.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bleopenok.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_bleopenok.ForeColor = System.Drawing.Color.White;
            this.lbl_bleopenok.Location = new System.Drawing.Point(18, 7);
            this.lbl_bleopenok.Name = "lbl_bleopenok";
            this.lbl_bleopenok.Size = new System.Drawing.Size(51, 20);
            this.lbl_bleopenok.TabIndex = 0;
            this.lbl_bleopenok.Text = "去开启";
            this.lbl_bleopenok.Click += new System.EventHandler(this.lbl_bleopenok_Click);
            // 
            // pan_btn_bleopencancel
            // 
            this.pan_btn_bleopencancel.BackgroundImage = global::EldaRen.Properties.Resources.button2;
            this.pan_btn_bleopencancel.Controls.Add(this.lbl_bleopencancel);
            this.pan_btn_bleopencancel.Location = new System.Drawing.Point(188, 120);
            this.pan_btn_bleopencancel.Name = "pan_btn_bleopencancel";
            this.pan_btn_bleopencancel.Size = new System.Drawing.Size(88, 36);
            this.pan_btn_bleopencancel.TabIndex = 2;
            this.pan_btn_bleopencancel.Click += new System.EventHandler(this.pan_btn_bleopencancel_Click);
            // 
            // lbl_bleopencancel
            // 
            this.lbl_bleopencancel.AutoSize = true;
            this.lbl_bleopencancel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_bleopencancel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_bleopencancel.ForeColor = System.Drawing.Color.White;
            this.lbl_bleopencancel.Location = new System.Drawing.Point(18, 7);
            this.lbl_bleopencancel.Name = "lbl_bleopencancel";
            this.lbl_bleopencancel.Size = new System.Drawing.Size(51, 20);
            this.lbl_bleopencancel.TabIndex = 0;
            this.lbl_bleopencancel.Text = "已开启";
            this.lbl_bleopencancel.Click += new System.EventHandler(this.lbl_bleopencancel_Click);
            // 
            // BleOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.pan_btn_bleopencancel);
            this.Controls.Add(this.pan_btn_open);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BleOpen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BleOpen";
            this.Deactivate += new System.EventHandler(this.BleOpen_Deactivate);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pan_btn_open.ResumeLayout(false);
            this.pan_btn_open.PerformLayout();
            this.pan_btn_bleopencancel.ResumeLayout(false);
            this.pan_btn_bleopencancel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pan_btn_close;
        private System.Windows.Forms.Label lbl_bleopencontent;
        private System.Windows.Forms.Panel pan_btn_open;
        private System.Windows.Forms.Label lbl_bleopenok;
        private System.Windows.Forms.Panel pan_btn_bleopencancel;
        private System.Windows.Forms.Label lbl_bleopencancel;
    }
}
