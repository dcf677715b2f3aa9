/*
 * Shows a borderless guide window whose constructor builds six controls and then swaps in
 * translated texts from Language.DicLanguage, looked up by control name. Each resize rebuilds the
 * clip region from four 32-pixel corner arcs, giving the window rounded corners. The next label
 * and the arrow panel both close the form with OK, and the skip label closes it with Cancel, so
 * the user's choice is left in DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// Third guide step, about the reminder panel (its switch and the countdown ring). Same
    /// contract as the steps before: OK for next, Cancel for skip. Main.Buttons.cs noviceShow places it.
    /// </summary>
    public class Novice3 : Form
    {
        public Novice3()
        {
            // InitializeComponent must come first: formbinding walks this.Controls, which is empty
            // until the designer code adds the controls, and the designer's Text assignments would
            // overwrite any translation set earlier.
            this.InitializeComponent();
            formbinding();
        }
        public void bindingtext(Control con)
        {
            // Throws if the name has no entry, so formbinding checks ContainsKey before calling
            // this.
            con.Text = Language.DicLanguage[con.Name];
        }
        public void formbinding()
        {
            // Looks two levels deep: the form's children and their direct children. Here no child
            // holds controls, so only the top level is looked up.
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
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)//获取圆角路径
        {
            // For the 498x188 form and diameter 32, the arcs sit in 32x32 squares at (0,0),
            // (466,0), (466,156) and (0,156), going clockwise from the top-left; the path joins
            // consecutive arcs with straight edges.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90);
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void OnResize(System.EventArgs e)//窗体尺寸调整时调整区域
        {
            // Drops the old clip, then rebuilds it from the current Width and Height so the
            // corners follow the new size.
            this.Region = null;
            SetWindowRegion();
        }

        /// <summary>
        /// The arrow panel sits at x = 24 + 58 - 2 = 80, overlapping the next label's right edge by
        /// two pixels; because the label is AutoSize, a translated text of another width leaves a
        /// gap or runs under the arrow.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void lbl_novice3next_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void lbl_novice3skip_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private Label lbl_novicegif;
        private Label lbl_novice3skip;
        private Label lbl_novice3content;
        private Panel panel1;
        private Label lbl_novice3next;
        private Panel panel2;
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
        /// Laid out like Novice2: the run of spaces in the content text leaves a gap for panel1's
        /// pointer image, which is added before the label and so drawn over it. A translated text
        /// needs a gap at the same spot, or the image covers words.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_novice3skip = new Label();
            this.lbl_novice3content = new Label();
            this.panel1 = new Panel();
            this.lbl_novicegif = new Label();
            this.lbl_novice3next = new Label();
            this.panel2 = new Panel();
            this.SuspendLayout();

            this.lbl_novice3skip.AutoSize = true;
            this.lbl_novice3skip.Cursor = Cursors.Hand;
            this.lbl_novice3skip.Font = new Font("微软雅黑", 12F);
            this.lbl_novice3skip.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice3skip.Location = new Point(167, 12);
            this.lbl_novice3skip.Name = "lbl_novice3skip";
            this.lbl_novice3skip.Size = new Size(42, 21);
            this.lbl_novice3skip.TabIndex = 1;
            this.lbl_novice3skip.Text = "跳过";
            this.lbl_novice3skip.Click += new EventHandler(this.lbl_novice3skip_Click);

            this.lbl_novice3content.AutoSize = true;
            this.lbl_novice3content.Font = new Font("微软雅黑", 12F);
            this.lbl_novice3content.Location = new Point(24, 55);
            this.lbl_novice3content.MaximumSize = new Size(176, 0);
            this.lbl_novice3content.Name = "lbl_novice3content";
            this.lbl_novice3content.Size = new Size(176, 63);
            this.lbl_novice3content.TabIndex = 2;
            this.lbl_novice3content.Text = "点击开关              开启久坐提醒，圆环会倒计时显示距下次提醒的时间。";

            this.panel1.BackgroundImage = Properties.Resources.point;
            this.panel1.Location = new Point(102, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(48, 30);
            this.panel1.TabIndex = 3;

            this.lbl_novicegif.Image = Properties.Resources.久坐提醒周边;
            this.lbl_novicegif.Location = new Point(228, 0);
            this.lbl_novicegif.Name = "lbl_novicegif";
            this.lbl_novicegif.Size = new Size(270, 188);
            this.lbl_novicegif.TabIndex = 0;

            this.lbl_novice3next.AutoSize = true;
            this.lbl_novice3next.Cursor = Cursors.Hand;
            this.lbl_novice3next.Font = new Font("微软雅黑", 12F);
            this.lbl_novice3next.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice3next.Location = new Point(24, 142);
            this.lbl_novice3next.Name = "lbl_novice3next";
            this.lbl_novice3next.Size = new Size(58, 21);
            this.lbl_novice3next.TabIndex = 4;
            this.lbl_novice3next.Text = "下一步";
            this.lbl_novice3next.Click += new EventHandler(this.lbl_novice3next_Click);

            this.panel2.BackgroundImage = Properties.Resources.next;
            this.panel2.Cursor = Cursors.Hand;
            this.panel2.Location = new Point(80, 140);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(24, 24);
            this.panel2.TabIndex = 5;
            this.panel2.Click += new EventHandler(this.panel2_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(498, 188);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_novice3next);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_novice3content);
            this.Controls.Add(this.lbl_novice3skip);
            this.Controls.Add(this.lbl_novicegif);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Novice3";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Novice3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
