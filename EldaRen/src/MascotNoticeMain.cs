/*
 * Shows a small borderless popup that counts down the current period, which starts at
 * NoticeTime.StartTime and lasts NoticeTime.dividetime minutes. The timer started in the
 * constructor refreshes the remaining-time label and the progress ring on each tick. Switching the
 * toggle clears NoticeTime.functionopen, raises both static events and disposes the form. Losing
 * focus closes the form, and each resize clips the window to a rounded rectangle.
 */
using EldaRen.cuscontrols;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotNoticeMain : Form
    {
        public MascotNoticeMain()
        {
            InitializeComponent();
            countdowntimer.Start();
        }

        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            Rectangle rect = new Rectangle(0, 0, 60, 100);//必须 要这个参数0，0，否则会有小小的图像的一部分显示异常（不知道为什么会显示一部分白色的区域）
            FormPath = GetRoundedRectPath(rect, 32);//设置blog那把椭圆的大小
            this.Region = new Region(FormPath);
        }
        /// <summary>
        /// Joins four quarter arcs, each drawn in a diameter-sized square, clockwise from the
        /// top-left corner. For 60x100 with diameter 32, the squares sit at (0,0), (28,0), (28,68)
        /// and (0,68).
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            Rectangle arcRect = new System.Drawing.Rectangle(rect.Location, new System.Drawing.Size(diameter, diameter));

            GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();

            return path;
        }
        protected override void OnResize(EventArgs e)
        {
            this.Region = null;
            SetWindowRegion();
        }

        public delegate void WorkStatusChange(bool isnotice);
        public static event WorkStatusChange WorkStatusChanged;

        public delegate void MascotButtonMainCheck();
        public static event MascotButtonMainCheck MascotButtonMainChecked;

        /// <summary>
        /// The flag is cleared and WorkStatusChanged(false) is raised before the form is disposed,
        /// while MascotButtonMainChecked is raised only after disposal.
        /// </summary>
        private void ucSwitch1_CheckedChanged(object sender, EventArgs e)
        {
            NoticeTime.functionopen = false;
            WorkStatusChanged(false);
            this.Dispose();
            MascotButtonMainChecked();
        }
        private void countdowntimer_Tick(object sender, EventArgs e)
        {
            TimeSpan elapsed = DateTime.Now - NoticeTime.StartTime;
            TimeSpan remaining = NoticeTime.StartTime.AddMinutes(NoticeTime.dividetime)-DateTime.Now;
            TimeSpan total = NoticeTime.StartTime.AddMinutes(NoticeTime.dividetime) - NoticeTime.StartTime;
            lbl_mnmtime.Text = remaining.Hours.ToString() + ":" + remaining.Minutes.ToString() + ":" + remaining.Seconds.ToString();
            // With 60 minutes and 15 elapsed, elapsed is 900 s of 3600 s, so Value becomes 25 and
            // the label reads 0:45:0, since the fields are not zero-padded.
            roundProcess1.Value = (int)(Math.Abs(elapsed.TotalSeconds) / total.TotalSeconds * 100);
        }

        private void MascotNoticeMain_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
