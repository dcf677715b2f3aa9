/*
 * Shows a borderless 498 by 188 dialog with rounded corners, a hint text with a small icon set
 * into it, a picture on the right, and skip and next links. The constructor lays out the controls
 * and then overwrites the texts of any whose Name is a key in Language.DicLanguage. Resizes
 * rebuild the window region from a rounded path of the current size, and the click handlers report
 * the user's choice through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// Alternative second step, on a light grey background, with the same OK and Cancel results as
    /// the other guide steps.
    /// </summary>
    public class Novice2ext : Form
    {
        public Novice2ext()
        {
            // Runs first so formbinding finds the controls; the reverse order would leave the
            // designer texts in place.
            this.InitializeComponent();
            formbinding();
        }
        public void bindingtext(Control con)
        {
            // Copies the entry for this control's Name over its Text; it is reached only after a
            // ContainsKey check.
            con.Text = Language.DicLanguage[con.Name];
        }
        public void formbinding()
        {
            foreach (Control c in this.Controls)
            {
                if (c is MenuStrip || c is ContextMenuStrip)
                {
                    continue;
                }

                if (Language.DicLanguage.ContainsKey(c.Name))
                {
                    bindingtext(c);
                }
                // None of this form's controls hold children, so this branch does nothing here.
                if (c.Controls.Count != 0)
                {
                    foreach (Control s in c.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(s.Name))
                        {
                            bindingtext(s);
                        }
                    }
                }
            }
        }


        //圆角功能
        public void SetWindowRegion()//设置窗体圆角
        {
            GraphicsPath FormPath;
            // Uses the whole form's Width and Height; with no border they match ClientSize, 498 by
            // 188 unless scaled.
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            FormPath.Dispose();
        }

        /// <summary>
        /// AddArc joins each arc to the previous one with a straight edge, going clockwise from top
        /// left at 180, 270, 0 and 90 degrees. CloseFigure adds the left edge.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)//获取圆角路径
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90);
            // For 498 by 188 the boxes sit at 0,0, then 466,0, then 466,156 and last 0,156.
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Runs on each size change, so a scaled or resized form still gets 16 px corners fitted to
        /// its new size.
        /// </summary>
        protected override void OnResize(System.EventArgs e)//窗体尺寸调整时调整区域
        {
            this.Region = null;
            SetWindowRegion();
        }

        private void lbl_novice2extnext_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void panel2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// If the form is shown with ShowDialog, closing it any other way also yields Cancel.
        /// </summary>
        private void lbl_novice2extskip_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Image-only label filling the right 279 px at full height.
        /// </summary>
        private Label label1;
        private Label lbl_novice2extskip;
        private Label lbl_novice2extcontent;
        /// <summary>
        /// Icon panel placed over the gap in the content text; clicking it does nothing.
        /// </summary>
        private Panel panel1;
        private Label lbl_novice2extnext;
        private Panel panel2;
        /// <summary>
        /// InitializeComponent never assigns a container, so this stays null and Dispose goes
        /// straight to the base.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The more icon at 112,74 fills the gap left by the spaces in the content text. It is
        /// added before the label so it draws on top. The text wraps at 176 px, so a translation
        /// that moves the gap leaves the icon over other words.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lbl_novice2extskip = new Label();
            this.lbl_novice2extcontent = new Label();
            this.panel1 = new Panel();
            this.lbl_novice2extnext = new Label();
            this.panel2 = new Panel();
            this.SuspendLayout();

            this.label1.Image = Properties.Resources.xs2_2;
            this.label1.Location = new Point(221, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(279, 188);
            this.label1.TabIndex = 0;

            this.lbl_novice2extskip.AutoSize = true;
            this.lbl_novice2extskip.Cursor = Cursors.Hand;
            this.lbl_novice2extskip.Font = new Font("微软雅黑", 12F);
            this.lbl_novice2extskip.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice2extskip.Location = new Point(168, 12);
            this.lbl_novice2extskip.Name = "lbl_novice2extskip";
            this.lbl_novice2extskip.Size = new Size(42, 21);
            this.lbl_novice2extskip.TabIndex = 1;
            this.lbl_novice2extskip.Text = "跳过";
            this.lbl_novice2extskip.Click += new EventHandler(this.lbl_novice2extskip_Click);

            this.lbl_novice2extcontent.AutoSize = true;
            this.lbl_novice2extcontent.Font = new Font("微软雅黑", 12F);
            this.lbl_novice2extcontent.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbl_novice2extcontent.Location = new Point(23, 54);
            this.lbl_novice2extcontent.MaximumSize = new Size(176, 0);
            this.lbl_novice2extcontent.Name = "lbl_novice2extcontent";
            this.lbl_novice2extcontent.Size = new Size(173, 63);
            this.lbl_novice2extcontent.TabIndex = 2;
            this.lbl_novice2extcontent.Text = "您也可以自主调整站坐高度。点击       发现更多设置！";

            this.panel1.BackgroundImage = Properties.Resources.more;
            this.panel1.Location = new Point(112, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(24, 24);
            this.panel1.TabIndex = 3;

            this.lbl_novice2extnext.AutoSize = true;
            this.lbl_novice2extnext.Cursor = Cursors.Hand;
            this.lbl_novice2extnext.Font = new Font("微软雅黑", 12F);
            this.lbl_novice2extnext.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice2extnext.Location = new Point(23, 142);
            this.lbl_novice2extnext.Name = "lbl_novice2extnext";
            this.lbl_novice2extnext.Size = new Size(58, 21);
            this.lbl_novice2extnext.TabIndex = 4;
            this.lbl_novice2extnext.Text = "下一步";
            this.lbl_novice2extnext.Click += new EventHandler(this.lbl_novice2extnext_Click);

            this.panel2.BackgroundImage = Properties.Resources.next;
            this.panel2.Cursor = Cursors.Hand;
            this.panel2.Location = new Point(80, 140);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(24, 24);
            this.panel2.TabIndex = 5;
            this.panel2.Click += new EventHandler(this.panel2_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(248, 248, 248);
            this.ClientSize = new Size(498, 188);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_novice2extnext);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_novice2extcontent);
            this.Controls.Add(this.lbl_novice2extskip);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Novice2ext";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Novice2ext";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
