namespace EldaRen
{
    partial class MascotButton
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
            this.pan_MBbtnnotice = new System.Windows.Forms.Panel();
            this.pan_MBbtnmemory = new System.Windows.Forms.Panel();
            this.pan_MBbtndown = new System.Windows.Forms.Panel();
            this.pan_MBbtnup = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pan_MBbtnnotice
            // 
            this.pan_MBbtnnotice.BackColor = System.Drawing.Color.Transparent;
            this.pan_MBbtnnotice.BackgroundImage = global::EldaRen.Properties.Resources.remind1;
            this.pan_MBbtnnotice.Location = new System.Drawing.Point(156, 0);
            this.pan_MBbtnnotice.Name = "pan_MBbtnnotice";
            this.pan_MBbtnnotice.Size = new System.Drawing.Size(40, 40);
            this.pan_MBbtnnotice.TabIndex = 3;
            this.pan_MBbtnnotice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_MBbtnnotice_MouseDown);
            // 
            // pan_MBbtnmemory
            // 
            this.pan_MBbtnmemory.BackColor = System.Drawing.Color.Transparent;
            this.pan_MBbtnmemory.BackgroundImage = global::EldaRen.Properties.Resources.memory1;
            this.pan_MBbtnmemory.Location = new System.Drawing.Point(104, 0);
            this.pan_MBbtnmemory.Name = "pan_MBbtnmemory";
            this.pan_MBbtnmemory.Size = new System.Drawing.Size(40, 40);
            this.pan_MBbtnmemory.TabIndex = 2;
            this.pan_MBbtnmemory.Click += new System.EventHandler(this.pan_MBbtnmemory_Click);
            // 
            // pan_MBbtndown
            // 
            this.pan_MBbtndown.BackColor = System.Drawing.Color.Transparent;
            this.pan_MBbtndown.BackgroundImage = global::EldaRen.Properties.Resources.down1;
            this.pan_MBbtndown.Location = new System.Drawing.Point(52, 0);
            this.pan_MBbtndown.Name = "pan_MBbtndown";
            this.pan_MBbtndown.Size = new System.Drawing.Size(40, 40);
            this.pan_MBbtndown.TabIndex = 1;
            this.pan_MBbtndown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_MBbtndown_MouseDown);
            this.pan_MBbtndown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pan_MBbtndown_MouseUp);
            // 
            // pan_MBbtnup
            // 
            this.pan_MBbtnup.BackColor = System.Drawing.Color.Transparent;
            this.pan_MBbtnup.BackgroundImage = global::EldaRen.Properties.Resources.up1;
            this.pan_MBbtnup.Location = new System.Drawing.Point(0, 0);
            this.pan_MBbtnup.Name = "pan_MBbtnup";
            this.pan_MBbtnup.Size = new System.Drawing.Size(40, 40);
            this.pan_MBbtnup.TabIndex = 0;
            this.pan_MBbtnup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pan_MBbtnup_MouseDown);
            this.pan_MBbtnup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pan_MBbtnup_MouseUp);
            // 
            // MascotButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(196, 40);
            this.Controls.Add(this.pan_MBbtnnotice);
            this.Controls.Add(this.pan_MBbtnmemory);
            this.Controls.Add(this.pan_MBbtndown);
            this.Controls.Add(this.pan_MBbtnup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotButton";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotButton";
            this.Deactivate += new System.EventHandler(this.MascotButton_Deactivate);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pan_MBbtnup;
        private System.Windows.Forms.Panel pan_MBbtndown;
        private System.Windows.Forms.Panel pan_MBbtnmemory;
        private System.Windows.Forms.Panel pan_MBbtnnotice;
    }
}
