/*
 * Shows a borderless white 432 by 258 dialog with rounded corners, a picture on the left, a hint
 * text and links to skip or go on. The constructor builds the controls, then swaps in texts from
 * Language.DicLanguage by control name. Each resize clears the window region and rebuilds it from
 * a rounded path of the current size. The skip and next clicks set DialogResult and close, which
 * is how the caller learns the choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// First guide step. The caller reads DialogResult: OK moves on, Cancel skips the rest.
    /// </summary>
    public class Novice1 : Form
    {
        public Novice1()
        {
            // Must run before formbinding: the loop only sees controls already in Controls, and
            // the reverse order would let the designer texts overwrite the translations.
            this.InitializeComponent();
            formbinding();
        }
        public void bindingtext(Control con)
        {
            // Indexing by Name throws for a key that is absent, which the ContainsKey tests in
            // formbinding keep from happening.
            con.Text = Language.DicLanguage[con.Name];
        }
        /// <summary>
        /// Walks only the form's controls and their direct children. A control whose Name has no
        /// entry keeps its designer text.
        /// </summary>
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
                // Every control in this form is added straight to the form, so this inner loop
                // finds no children here.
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
            // 32 is the side of each arc's box, so the corners have radius 16.
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
        }

        /// <summary>
        /// For the 432 by 258 form the four 32 px arc boxes sit at 0,0, then 400,0, then 400,226
        /// and last 0,226.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)//获取圆角路径
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90);
            // arcRect is moved in place, so the bottom-right arc keeps this X and the bottom-left
            // arc keeps the later Y.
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
            this.Region = null;
            SetWindowRegion();
        }

        /// <summary>
        /// The arrow panel and this label both return OK, so either one advances the guide.
        /// </summary>
        private void lbl_novice1next_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void pan_novice1next_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Cancel tells the caller to drop the remaining steps; Close also ends the form when it
        /// was shown without ShowDialog.
        /// </summary>
        private void lbl_novice1skip_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private Label label1;
        private Label lbl_novice1skip;
        private Label lbl_novice1content;
        private Label lbl_novice1next;
        private Panel pan_novice1next;
        /// <summary>
        /// InitializeComponent never creates a container here, so this stays null and Dispose only
        /// calls the base.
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
        /// The content wraps at 144 px and grows downward. Skip ends at 408 of 432, so a longer
        /// translated skip text has 24 px before the rounded edge. Nothing here sets Location, and
        /// StartPosition is Manual, so the caller places the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lbl_novice1skip = new Label();
            this.lbl_novice1content = new Label();
            this.lbl_novice1next = new Label();
            this.pan_novice1next = new Panel();
            this.SuspendLayout();

            this.label1.Image = Properties.Resources.xs1;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(240, 258);
            this.label1.TabIndex = 0;

            this.lbl_novice1skip.AutoSize = true;
            this.lbl_novice1skip.Cursor = Cursors.Hand;
            this.lbl_novice1skip.Font = new Font("微软雅黑", 12F);
            this.lbl_novice1skip.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice1skip.Location = new Point(366, 21);
            this.lbl_novice1skip.Name = "lbl_novice1skip";
            this.lbl_novice1skip.Size = new Size(42, 21);
            this.lbl_novice1skip.TabIndex = 1;
            this.lbl_novice1skip.Text = "跳过";
            this.lbl_novice1skip.Click += new EventHandler(this.lbl_novice1skip_Click);

            this.lbl_novice1content.AutoSize = true;
            this.lbl_novice1content.Font = new Font("微软雅黑", 12F);
            this.lbl_novice1content.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbl_novice1content.Location = new Point(262, 90);
            this.lbl_novice1content.MaximumSize = new Size(144, 0);
            this.lbl_novice1content.Name = "lbl_novice1content";
            this.lbl_novice1content.Size = new Size(143, 63);
            this.lbl_novice1content.TabIndex = 2;
            this.lbl_novice1content.Text = "在高度值上点击鼠标 右键，发现更多快捷 设置！";

            this.lbl_novice1next.AutoSize = true;
            this.lbl_novice1next.Cursor = Cursors.Hand;
            this.lbl_novice1next.Font = new Font("微软雅黑", 12F);
            this.lbl_novice1next.ForeColor = Color.FromArgb(43, 103, 252);
            this.lbl_novice1next.Location = new Point(262, 199);
            this.lbl_novice1next.Name = "lbl_novice1next";
            this.lbl_novice1next.Size = new Size(58, 21);
            this.lbl_novice1next.TabIndex = 3;
            this.lbl_novice1next.Text = "下一步";
            this.lbl_novice1next.Click += new EventHandler(this.lbl_novice1next_Click);

            this.pan_novice1next.BackgroundImage = Properties.Resources.next;
            this.pan_novice1next.Cursor = Cursors.Hand;
            this.pan_novice1next.Location = new Point(320, 198);
            this.pan_novice1next.Name = "pan_novice1next";
            this.pan_novice1next.Size = new Size(24, 24);
            this.pan_novice1next.TabIndex = 4;
            this.pan_novice1next.Click += new EventHandler(this.pan_novice1next_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(432, 258);
            this.Controls.Add(this.pan_novice1next);
            this.Controls.Add(this.lbl_novice1next);
            this.Controls.Add(this.lbl_novice1content);
            this.Controls.Add(this.lbl_novice1skip);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Novice1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Novice1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
