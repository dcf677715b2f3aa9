/*
 * Shows a borderless popup with a standing reminder near the bottom-right of the primary screen's
 * working area, with rounded corners and label text localized from Language.DicLanguage. The
 * constructor records the open time and starts a timer whose ticks close the form once enough time
 * has passed; a click also closes it. Closing stamps NoticeTime.StartTime and raises the static
 * TimerRestarted event so listeners learn the reminder has ended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public class NoticeTip : Form
    {
        public NoticeTip()
        {
            this.InitializeComponent();
            // Adding 10 pushes the form 10 pixels past the right and bottom working-area edges;
            // e.g. a 1920-wide area with a 180-wide form gives x = 1920 - 180 + 10 = 1750.
            int x = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width + 10;
            int y = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height + 10;

            Point position = new Point(x, y);
            this.PointToScreen(position);
            this.Location = position;

            opentime = DateTime.Now;

            closetimer.Start();
            formbinding();
        }

        //圆角功能
        public void SetWindowRegion()//设置窗体圆角
        {
            GraphicsPath FormPath;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // 32 is the arc diameter, so each corner has a 16-pixel radius.
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            FormPath.Dispose();
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)//获取圆角路径
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            // Corner arcs go clockwise from top-left, starting at 180, 270, 0 and 90 degrees, each
            // sweeping 90; CloseFigure joins them with straight edges.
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

        /// <summary>
        /// The region is rebuilt from the current Width and Height so the rounded corners follow
        /// every size change.
        /// </summary>
        protected override void OnResize(System.EventArgs e)//窗体尺寸调整时调整区域
        {
            this.Region = null;
            SetWindowRegion();
        }
        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }
        public void formbinding()
        {
            // Only two levels are walked: top-level controls and their direct children; menu
            // strips are skipped along with their children.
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
                    foreach (Control child in c.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(child.Name))
                        {
                            bindingtext(child);
                        }
                    }
                }
            }
        }




        private DateTime opentime = new DateTime();
        private void closetimer_Tick(object sender, EventArgs e)
        {
            // The cast truncates, so the form closes on the first tick at 46 or more elapsed
            // seconds.
            if ((int)(DateTime.Now - opentime).TotalSeconds > 45)
            {
                this.Close();
            }
        }

        private void NoticeTip_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public delegate void TimerRestart();
        public static event TimerRestart TimerRestarted;
        private void NoticeTip_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The start time is stamped before the event is raised, so handlers already see the
            // new value.
            NoticeTime.StartTime = DateTime.Now;
            TimerRestarted();
        }

        private Label lbl_noticetiptitle;
        private Label lbl_noticetipdesc;
        private Timer closetimer;
        private IContainer components = null;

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
            this.components = new Container();
            this.lbl_noticetiptitle = new Label();
            this.lbl_noticetipdesc = new Label();
            this.closetimer = new Timer(this.components);
            this.SuspendLayout();

            this.lbl_noticetiptitle.AutoSize = true;
            this.lbl_noticetiptitle.Font = new Font("微软雅黑", 12F);
            this.lbl_noticetiptitle.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbl_noticetiptitle.Location = new Point(26, 7);
            this.lbl_noticetiptitle.Name = "lbl_noticetiptitle";
            this.lbl_noticetiptitle.Size = new Size(74, 21);
            this.lbl_noticetiptitle.TabIndex = 0;
            this.lbl_noticetiptitle.Text = "久坐提醒";

            this.lbl_noticetipdesc.AutoSize = true;
            this.lbl_noticetipdesc.Font = new Font("微软雅黑", 9F);
            this.lbl_noticetipdesc.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbl_noticetipdesc.Location = new Point(26, 28);
            this.lbl_noticetipdesc.Name = "lbl_noticetipdesc";
            this.lbl_noticetipdesc.Size = new Size(140, 17);
            this.lbl_noticetipdesc.TabIndex = 1;
            this.lbl_noticetipdesc.Text = "时间到了，站一会儿吧！";

            this.closetimer.Tick += new EventHandler(this.closetimer_Tick);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(180, 56);
            this.Controls.Add(this.lbl_noticetipdesc);
            this.Controls.Add(this.lbl_noticetiptitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "NoticeTip";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "NoticeTip";
            this.FormClosing += new FormClosingEventHandler(this.NoticeTip_FormClosing);
            this.Click += new EventHandler(this.NoticeTip_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
