/*
 * Lets the user choose between the point mode (hold the button) and the continuous mode (click
 * once) for the lift function. The choice is kept in the local ispoint and is only written to
 * NoticeTime.ispoint on save. Save persists it with updatexml, raises ActionmodeChanged, closes
 * the form and then raises Actionmodeclosed. Closing with the close button discards the choice.
 * Two image panels act as a radio pair whose images backimgchange swaps, and the dialog translates
 * its labels and closes on layout.closeformchanged, like About.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class ActionMode : Form
    {
        public delegate void ActionmodeHandle();
        /// <summary>
        /// Both events are static, so their handlers are shared by all ActionMode instances.
        /// </summary>
        public static event ActionmodeHandle ActionmodeChanged;

        public delegate void Actionmodeclose();
        public static event Actionmodeclose Actionmodeclosed;
        /// <summary>
        /// The field initializer copies the global mode at construction; the edits made in this
        /// dialog stay local until save.
        /// </summary>
        private bool ispoint = NoticeTime.ispoint;
        public ActionMode()
        {
            InitializeComponent();
            // This runs before formbinding and replaces the designer images with files loaded to
            // match the current mode.
            backimgchange(this.pan_cbx_point, this.pan_cbx_continuous, NoticeTime.ispoint);
            formbinding();
            layout.closeformchanged += Layout_closeformchanged;
            // Without this, the event would keep a reference to the disposed form and later call
            // Close on it.
            this.Disposed += (sender, e) => layout.closeformchanged -= Layout_closeformchanged;
        }

        private void Layout_closeformchanged()
        {
            Close();
        }
        /// <summary>
        /// 使用区域实现Form窗体圆角
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // The rectangle starts 22 pixels down and is 22 pixels shorter, so the top strip of
            // the form falls outside the region. For a height of 294 the visible area spans y from
            // 22 to 294, which still holds the title at 28 and the close button at 27.
            Rectangle rect = new Rectangle(0, 22, this.Width, this.Height - 22);
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);

        }
        /// <summary>
        /// 获取要剪取的圆角区域
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="diameter"></param>
        /// <returns></returns>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            //左上角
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
            this.Region = null; // 释放圆角区域  
            SetWindowRegion();
        }
        /// <summary>
        /// If isfirstselected, p1 gets selectc.png and p2 gets selectc-p.png; otherwise the two are
        /// swapped. The paths resolve against the working directory, two levels up.
        /// </summary>
        private void backimgchange(Panel p1, Panel p2, bool isfirstselected)
        {
            // The old bitmaps are disposed first. Image.FromFile keeps its file open until the
            // image is disposed, so otherwise each swap would leave handles and memory held.
            p1.BackgroundImage?.Dispose();
            p2.BackgroundImage?.Dispose();
            if (isfirstselected)
            {
                p1.BackgroundImage = Image.FromFile(NoticeTime.getresourcepath() + "selectc.png");
                p2.BackgroundImage = Image.FromFile(NoticeTime.getresourcepath() + "selectc-p.png");
            }
            else
            {
                p1.BackgroundImage = Image.FromFile(NoticeTime.getresourcepath() + "selectc-p.png");
                p2.BackgroundImage = Image.FromFile(NoticeTime.getresourcepath() + "selectc.png");
            }
        }

        private void pan_cbx_point_Click(object sender, EventArgs e)
        {
            // The click acts only when the mode changes, so clicking the already selected box does
            // not reload the images.
            if (ispoint == false)
            {
                ispoint = true;
                backimgchange(this.pan_cbx_point, this.pan_cbx_continuous, true);
            }
            
        }
        private void pan_cbx_continuous_Click(object sender, EventArgs e)
        {
            if (ispoint == true)
            {
                ispoint = false;
                backimgchange(this.pan_cbx_point, this.pan_cbx_continuous, false);
            }
        }

        private void pan_btn_close_Click(object sender, EventArgs e)
        {
            // Closing here leaves NoticeTime.ispoint untouched, so a changed selection is
            // discarded.
            this.Close();
            Actionmodeclosed();
        }
        public void bindingtext(Control con)
        {
            // The indexer throws if the name is not a key, which is why formbinding checks
            // ContainsKey first.
            con.Text = Language.DicLanguage[con.Name];
        }
        public void formbinding()
        {
            // Only two levels are translated: the direct children and their children, such as
            // lbl_actionmodesave inside pan_actionmodesave.
            foreach (Control con in this.Controls)
            {
                if ((con is MenuStrip) || (con is ContextMenuStrip))
                {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(con.Name))
                {
                    bindingtext(con);
                }
                if (con.Controls.Count != 0)
                {
                    foreach (Control c in con.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(c.Name))
                        {
                            bindingtext(c);
                        }
                    }
                }

            }
        }
        //保存运动方式
        private void pan_actionmodesave_Click(object sender, EventArgs e)
        {
            // Order matters: the global value is set and persisted before ActionmodeChanged is
            // raised, so its handlers already read the new mode.
            NoticeTime.ispoint = ispoint;
            NoticeTime.updatexml();
            ActionmodeChanged();
            Close();
            Actionmodeclosed();
        }

        private void lbl_actionmodesave_Click(object sender, EventArgs e)
        {
            // The label sits on top of the save panel and takes the clicks inside its own bounds,
            // so it repeats the panel's save sequence.
            NoticeTime.ispoint = ispoint;
            NoticeTime.updatexml();
            ActionmodeChanged();
            Close();
            Actionmodeclosed();
        }
    }
}
