namespace EldaRen
{
    partial class MascotMemoryButton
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbx_mmbmemory4 = new System.Windows.Forms.PictureBox();
            this.pbx_mmbmemory3 = new System.Windows.Forms.PictureBox();
            this.pbx_mmbmemory2 = new System.Windows.Forms.PictureBox();
            this.pbx_mmbmemory1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbx_mmbmemory4);
            this.panel1.Controls.Add(this.pbx_mmbmemory3);
            this.panel1.Controls.Add(this.pbx_mmbmemory2);
            this.panel1.Controls.Add(this.pbx_mmbmemory1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 124);
            this.panel1.TabIndex = 0;
            // 
            // pbx_mmbmemory4
            // 
            this.pbx_mmbmemory4.BackColor = System.Drawing.Color.White;
            this.pbx_mmbmemory4.Image = global::EldaRen.Properties.Resources.P4;
            this.pbx_mmbmemory4.Location = new System.Drawing.Point(6, 91);
            this.pbx_mmbmemory4.Name = "pbx_mmbmemory4";
            this.pbx_mmbmemory4.Size = new System.Drawing.Size(24, 24);
            this.pbx_mmbmemory4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_mmbmemory4.TabIndex = 4;
            this.pbx_mmbmemory4.TabStop = false;
            this.pbx_mmbmemory4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_mmbmemory4_MouseDown);
            // 
            // pbx_mmbmemory3
            // 
            this.pbx_mmbmemory3.BackColor = System.Drawing.Color.White;
            this.pbx_mmbmemory3.Image = global::EldaRen.Properties.Resources.P3;
            this.pbx_mmbmemory3.Location = new System.Drawing.Point(6, 62);
            this.pbx_mmbmemory3.Name = "pbx_mmbmemory3";
            this.pbx_mmbmemory3.Size = new System.Drawing.Size(24, 24);
            this.pbx_mmbmemory3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_mmbmemory3.TabIndex = 3;
            this.pbx_mmbmemory3.TabStop = false;
            this.pbx_mmbmemory3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_mmbmemory3_MouseDown);
            // 
            // pbx_mmbmemory2
            // 
            this.pbx_mmbmemory2.BackColor = System.Drawing.Color.White;
            this.pbx_mmbmemory2.Image = global::EldaRen.Properties.Resources.P2;
            this.pbx_mmbmemory2.Location = new System.Drawing.Point(6, 34);
            this.pbx_mmbmemory2.Name = "pbx_mmbmemory2";
            this.pbx_mmbmemory2.Size = new System.Drawing.Size(24, 24);
            this.pbx_mmbmemory2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_mmbmemory2.TabIndex = 2;
            this.pbx_mmbmemory2.TabStop = false;
            this.pbx_mmbmemory2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_mmbmemory2_MouseDown);
            // 
            // pbx_mmbmemory1
            // 
            this.pbx_mmbmemory1.BackColor = System.Drawing.Color.White;
            this.pbx_mmbmemory1.Image = global::EldaRen.Properties.Resources.P1;
            this.pbx_mmbmemory1.Location = new System.Drawing.Point(6, 6);
            this.pbx_mmbmemory1.Name = "pbx_mmbmemory1";
            this.pbx_mmbmemory1.Size = new System.Drawing.Size(24, 24);
            this.pbx_mmbmemory1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_mmbmemory1.TabIndex = 1;
            this.pbx_mmbmemory1.TabStop = false;
            this.pbx_mmbmemory1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbx_mmbmemory1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::EldaRen.Properties.Resources.back;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 124);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MascotMemoryButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(40, 124);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MascotMemoryButton";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MascotMemoryButton";
            this.Deactivate += new System.EventHandler(this.MascotMemoryButton_Deactivate);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_mmbmemory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbx_mmbmemory1;
        private System.Windows.Forms.PictureBox pbx_mmbmemory3;
        private System.Windows.Forms.PictureBox pbx_mmbmemory2;
        private System.Windows.Forms.PictureBox pbx_mmbmemory4;
    }
}
