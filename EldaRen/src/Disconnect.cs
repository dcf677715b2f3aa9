/*
 * Shows a borderless, rounded confirmation dialog whose texts are swapped for translations at
 * construction. It announces a confirmed disconnect through one static parameterless event. The OK
 * panel and its label lead to the confirm handler. The Cancel panel, its label and the close icon
 * lead to the cancel handler, which only closes the form, so subscribers learn nothing when the
 * user backs out.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// Asks to confirm disconnecting the desk. Disconnectchanged is raised only on confirm.
    /// </summary>
    public partial class Disconnect : Form
    {
        public delegate void Disconnectchange();
        /// <summary>
        /// Static: handlers attached on the class hear every dialog instance, and the ?. call does
        /// nothing when none is attached.
        /// </summary>
        public static event Disconnectchange Disconnectchanged;

        public Disconnect()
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
            // Diameter 32 gives 16-pixel corners; at the 340x180 designer size the arc boxes sit
            // at (0,0), (308,0), (308,148) and (0,148).
            FormPath = GetRoundedRectPath(rect, 32);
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
            // Each arc sweeps 90 degrees clockwise, and AddArc links it to the previous arc with a
            // straight edge.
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
            // The clip is rebuilt from the current Width and Height, so it follows every size
            // change.
            this.Region = null;
            SetWindowRegion();
        }

        //多语言实现
        public void bindingtext(Control con)
        {
            // The indexer throws when the Name is absent, so callers check ContainsKey first.
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Translates the form's children and their direct children (the button labels sit inside
        /// their panels), as the other dialogs do.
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
                // Only one nested level is visited; deeper controls keep their designer text.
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

        //确定断开
        private void disconnectconfirm_Click(object sender, EventArgs e)
        {
            // Raised before Close, so handlers run while the dialog is still shown.
            Disconnectchanged?.Invoke();
            this.Close();
        }

        //取消
        private void disconnectcancel_Click(object sender, EventArgs e)
        {
            // The close icon is wired here too, so dismissing by icon is the same as Cancel.
            this.Close();
        }
    }
}
