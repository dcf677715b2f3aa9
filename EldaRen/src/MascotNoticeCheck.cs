/*
 * A small popup holding one switch, clipped to a rounded 60×32 shape whenever the form resizes.
 * Any change of the switch sets NoticeTime.functionopen to true, raises WorkStatusChanged(true),
 * closes the popup, and then raises MascotButtonChecked. Deactivation also closes it, without
 * raising either event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotNoticeCheck : Form
    {
        public MascotNoticeCheck()
        {
            InitializeComponent();
        }
        public void SetWindowRegion()
        {
            GraphicsPath FormPath;
            // The rectangle matches the 60×32 client size. The diameter of 32 equals the height,
            // so each end is a full semicircle, with arcs spanning x 0–32 and 28–60.
            Rectangle rect = new Rectangle(0, 0,60, 32);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            // The Region keeps its own copy of the shape, so the path can be disposed right away.
            FormPath.Dispose();
        }
        /// <summary>
        /// 绘制GraphicsPath
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            // Arcs are added clockwise: top-left 180–270°, top-right 270–360°, bottom-right 0–90°,
            // bottom-left 90–180°. The path draws a straight line between consecutive arcs, and
            // CloseFigure joins the last arc back to the first.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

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
        /// <summary>
        /// The region is cleared and rebuilt on every resize. Because the rectangle is fixed, it
        /// stays 60×32.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Region = null;
            SetWindowRegion();
        }
        public delegate void WorkStatusChange(bool isnotice);

        public static event WorkStatusChange WorkStatusChanged;

        public delegate void MascotButtonCheck();

        public static event MascotButtonCheck MascotButtonChecked;
        /// <summary>
        /// The handler does not read Checked, so either toggle direction turns the function on. The
        /// form closes before MascotButtonChecked is raised.
        /// </summary>
        private void ucSwitch1_CheckedChanged(object sender, EventArgs e)
        {

            NoticeTime.functionopen = true;
            WorkStatusChanged(true);
            this.Close();
            MascotButtonChecked();
        }

        /// <summary>
        /// Activating another window closes the popup with functionopen left unchanged.
        /// </summary>
        private void MascotNoticeCheck_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
