/*
 * A borderless reminder popup that replaces its controls' text with Language.DicLanguage entries
 * keyed by control name, clips itself to a rounded outline on every resize, and reports the user's
 * choice through three static events. Confirming raises NoticeAction. Postponing sets NoticeTime's
 * delay fields and then raises NoticeDelay(true). The close icon resets NoticeTime.StartTime and
 * then raises NoticeCancel. Each handler closes the form after raising its event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class NoticeForm : Form
    {
        public NoticeForm()
        {
            InitializeComponent();
            // formbinding has to run after InitializeComponent, because it looks up the Name of
            // each control that method creates.
            formbinding();
        }

        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Only top-level controls and their direct children are visited. The button captions sit
        /// inside their panels, so they are reached, but anything nested deeper is not. A control
        /// whose name has no dictionary entry keeps its designer text, and menu strips are skipped.
        /// </summary>
        public void formbinding()
        {
            foreach (Control item in this.Controls)
            {
                if((item is MenuStrip) || (item is ContextMenuStrip))
                {
                     
                }
                else
                {
                    if(Language.DicLanguage.ContainsKey(item.Name))
                    {
                        bindingtext(item);
                    }

                    if (item.Controls.Count!=0)
                    {
                        foreach (Control cons in item.Controls)
                        {
                            if (Language.DicLanguage.ContainsKey(cons.Name))
                            {
                                bindingtext(cons);
                            }
                        }
                    }
                }
            }
        }

        public void SetWindowRegion()
        {
            GraphicsPath FormPath;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            FormPath.Dispose();
        }
        /// <summary>
        /// Each corner's arc is drawn inside a square whose side equals radius, so passing 32 gives
        /// corners of 16-pixel radius. The arcs are added clockwise, starting top-left, at 180,
        /// 270, 0 and 90 degrees. CloseFigure then joins them with straight edges.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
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
        protected override void OnResize(EventArgs e)
        {
            // The old region is cleared and rebuilt from the current Width and Height, so the clip
            // follows the new size.
            this.Region = null;
            SetWindowRegion();
            base.OnResize(e);
        }

        public static event NoticeActionHandle NoticeAction;
        public delegate void NoticeActionHandle();
        private void pan_btn_ok_Click(object sender, EventArgs e)
        {
            NoticeAction();

            this.Close();
        }

        /// <summary>
        /// The label covers the middle of its panel, so both get the same handler. That way a click
        /// on the caption acts like a click on the button.
        /// </summary>
        private void lbl_noticeformok_Click(object sender, EventArgs e)
        {
            NoticeAction();

            this.Close();
        }

        public static event NoticeActionDelayHandle NoticeDelay;
        public delegate void NoticeActionDelayHandle(bool isdelay);
        private void pan_btn_delay_Click(object sender, EventArgs e)
        {
            // With delaytime 5 at 10:00, DelayTime becomes 10:05 and DelayStartTime becomes 10:00.
            NoticeTime.DelayTime = DateTime.Now.AddMinutes(NoticeTime.delaytime);
            NoticeTime.DelayStartTime = DateTime.Now;
            NoticeDelay(true);
            this.Close();
        }

        private void lbl_noticeformdelay_Click(object sender, EventArgs e)
        {
            NoticeTime.DelayTime = DateTime.Now.AddMinutes(NoticeTime.delaytime);
            NoticeTime.DelayStartTime = DateTime.Now;
            NoticeDelay(true);
            this.Close();
        }

        public static event NoticeActionCancelHandle NoticeCancel;
        public delegate void NoticeActionCancelHandle();
        private void pan_noticeformclose_Click(object sender, EventArgs e)
        {
            NoticeTime.StartTime = DateTime.Now;
            NoticeCancel();
            this.Close();
        }
    }
}
