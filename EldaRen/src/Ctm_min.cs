/*
 * Builds a small borderless popup with two clickable labels. One asks the subscribers of a static
 * event to bring up the main window and then closes the popup; the other ends the application. The
 * popup clips itself to a rounded outline whenever its size changes. Its constructor swaps label
 * texts for translations. Losing focus does not close the form itself; it only sends a signal to
 * subscribers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// Right-click menu of the tray icon. Leaving the menu raises MenuShowChanged(false) so Main
    /// closes it.
    /// </summary>
    public partial class Ctm_min : Form
    {
        public delegate void Showmainform();
        /// <summary>
        /// Static, so a handler attached once on the class hears every menu instance; with no
        /// handler attached, the ?. call does nothing.
        /// </summary>
        public static event Showmainform Showmainformed;

        public delegate void MenuShowChange(bool isshow);
        public static event MenuShowChange MenuShowChanged;

        public Ctm_min()
        {
            // InitializeComponent must run first, because formbinding walks the controls it
            // creates.
            InitializeComponent();
            formbinding();
        }

        //设置窗体的圆角效果
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // Diameter 16 gives 8-pixel corners; at the 120x80 designer size the 16x16 arc boxes
            // sit at (0,0), (104,0), (104,64) and (0,64).
            FormPath = GetRoundedRectPath(rect, 16);
            this.Region = new Region(FormPath);
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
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
            // AddArc joins each arc to the previous one with a straight edge, and CloseFigure adds
            // the last edge from the bottom-left arc back to the top-left one.
            path.CloseFigure();
            return path;
        }
        protected override void OnResize(EventArgs e)
        {
            // The clip is rebuilt from the current Width and Height, so it follows every size
            // change.
            this.Region = null;
            SetWindowRegion();
        }

        //多语言实现
        public void bindingtext(Control con)
        {
            // The indexer throws when the Name is absent, so formbinding checks ContainsKey before
            // calling this.
            con.Text = Language.DicLanguage[con.Name];
        }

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
                // Only one nested level is visited; controls deeper than that keep their designer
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

        //显示主界面
        private void lbl_ctmmin_showmain_Click(object sender, EventArgs e)
        {
            // Handlers run before this form is closed.
            Showmainformed?.Invoke();
            // Activating the main window usually closes this menu already (Deactivate).
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        //退出程序，与主界面设置菜单的退出相同
        private void lbl_ctmmin_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //离开菜单时通知主界面关闭菜单
        private void Ctm_min_Deactivate(object sender, EventArgs e)
        {
            // Passes false; closing the popup is left to the subscriber.
            MenuShowChanged?.Invoke(false);
        }
    }
}
