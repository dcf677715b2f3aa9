/*
 * Shows a borderless, rounded pop-up menu of seven labels whose texts come from
 * Language.DicLanguage when it is built. A click on a label passes that label's enum value, as an
 * int, to every handler of the static Itemselected event and then closes the menu. Losing the
 * focus closes it as well, so clicking anywhere outside it dismisses it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// Settings menu opened under the gear button of the main window. Each item raises
    /// Itemselected with its MainSetFormSetIndex value and closes the menu.
    /// </summary>
    public partial class MainSetForm : Form
    {
        /// <summary>
        /// Menu items; Main's MainSetForm_Itemselected compares the index against these values.
        /// </summary>
        public enum MainSetFormSetIndex
        {
            /// <summary>
            /// Handlers get the ordinal, from ActionMode = 0 down to report = 6, in the same
            /// top-to-bottom order as the labels; inserting or reordering members changes the
            /// numbers they receive.
            /// </summary>
            ActionMode,
            Hotkey,
            noviceguide,
            mainsetting,
            about,
            quit,
            report
        }

        public delegate void Itemselect(int index);
        /// <summary>
        /// Being static, handlers stay attached across every menu instance, so a subscriber must
        /// add itself only once.
        /// </summary>
        public static event Itemselect Itemselected;

        public MainSetForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the labels to exist, and it replaces
            // the designer's texts where a translation is found.
            formbinding();
        }

        //设置窗体的圆角效果
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // A diameter of 16 gives corners with an 8 px radius; the rectangle uses the current
            // Width and Height, 98 by 226 as laid out.
            FormPath = GetRoundedRectPath(rect, 16);
            this.Region = new Region(FormPath);
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            // The arc box is a diameter-sized square moved into each corner in turn, each arc
            // sweeping 90 degrees, so the path runs clockwise from the top left.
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
            // The old region is cleared before the new one is cut from the resized bounds.
            this.Region = null;
            SetWindowRegion();
        }

        //多语言实现
        public void bindingtext(Control con)
        {
            // The indexer throws when the name has no entry; formbinding only calls this after
            // ContainsKey succeeds.
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Translates the form's children and their direct children, as the other dialogs do.
        /// </summary>
        public void formbinding()
        {
            foreach (Control con in this.Controls)
            {
                if (con is MenuStrip || con is ContextMenuStrip)
                {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(con.Name))
                {
                    bindingtext(con);
                }
                // Only one level of nesting is translated; deeper controls keep their designer
                // text.
                if (con.Controls.Count != 0)
                {
                    foreach (Control con1 in con.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(con1.Name))
                        {
                            bindingtext(con1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the event first, then closes the menu (it may already be closed by Deactivate
        /// when the handler opened another window).
        /// </summary>
        private void itemclick(MainSetFormSetIndex index)
        {
            Itemselected?.Invoke((int)index);
            // Close on a disposed form throws ObjectDisposedException, hence the check.
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        private void lbl_mainset_actionmode_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.ActionMode);
        }

        private void lbl_mainset_hotkey_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.Hotkey);
        }

        private void lbl_mainset_noviceguide_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.noviceguide);
        }

        private void lbl_mainset_mainsetting_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.mainsetting);
        }

        private void lbl_mainset_about_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.about);
        }

        private void lbl_mainset_quit_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.quit);
        }

        private void lbl_mainset_report_Click(object sender, EventArgs e)
        {
            itemclick(MainSetFormSetIndex.report);
        }

        //失去焦点时关闭菜单
        private void MainSetForm_Deactivate(object sender, EventArgs e)
        {
            // Clicking elsewhere, or opening another window from a handler, ends the menu here.
            this.Close();
        }
    }
}
