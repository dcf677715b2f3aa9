/*
 * Shows a borderless prompt asking the user to turn on Bluetooth, with each control's text
 * replaced from Language.DicLanguage by control name. The constructor builds the controls before
 * calling bindingtext, because the lookup needs the names set by the designer. Each resize clips
 * the window to a rounded rectangle. The open controls launch the Bluetooth settings page, and
 * every other control, or losing activation, closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace EldaRen
{
    public partial class BleOpen : Form
    {
        public BleOpen()
        {
            InitializeComponent();
            this.bindingtext();
        }
        /// <summary>
        /// 剪切窗体为圆角--在OnResize中调用此函数
        /// </summary>
        public void SetWindowRegion()
        {
           
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            System.Drawing.Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // With the 340 by 180 size, the corner arcs sit in 32-pixel squares at (0,0), (308,0),
            // (308,148) and (0,148).
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new System.Drawing.Region(FormPath);//重绘窗体区域
        }
        /// <summary>
        ///  创建圆角的GraphicsPath
        /// </summary>
        /// <param name="rect">GraphicsPath对象所在Rectangle</param>
        /// <param name="radius">圆角的半径</param>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The arc box is radius wide rather than twice radius, so 32 gives corners that curve
            // with a 16-pixel radius.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            //顶端左侧的圆弧
            path.AddArc(arcRect, 180, 90);
            //顶端右侧的圆弧
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            //底部右侧的圆弧
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //底部左侧的圆弧
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // The straight top, right and bottom edges come from AddArc joining each arc to the
            // previous one, and closing the figure adds the left edge.
            path.CloseFigure();
            return path;

        }
        /// <summary>
        /// 改变窗体大小
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            //释放原始Region
            this.Region = null;
            // Width and Height are read again here, so the clip follows the new size.
            SetWindowRegion();
        }
        public void bindingtext(Control con)
        {
          
            // There is no TryGetValue check here, so the name must be a key in the dictionary.
            con.Text = Language.DicLanguage[con.Name];

        }

        /// <summary>
        /// 绑定当前页窗体text属性,开启、关闭窗体时调用
        /// </summary>
        public void bindingtext()
        {
            // Only two levels are visited: the form's direct children and their children, such as
            // labels inside panels. Controls without an entry keep their designer text.
            foreach (Control ctr in this.Controls)
            {
                if (ctr is MenuStrip || ctr is ContextMenuStrip)
                {
                    continue;
                }
                else
                {
                    if (Language.DicLanguage.TryGetValue(ctr.Name, out string value))
                    {
                        ctr.Text = value;
                    }
                    if (ctr.Controls.Count != 0)
                    {
                        foreach (Control innerctr in ctr.Controls)
                        {
                            if (Language.DicLanguage.TryGetValue(innerctr.Name, out string value1))
                            {
                                innerctr.Text = value1;
                            }
                        }
                    }
                }
            }
        }

        private void pan_btn_open_Click(object sender, EventArgs e)
        {
            // Opens the Windows Bluetooth settings page through the ms-settings URI scheme. The
            // label handler does the same, so a click on the label also works.
            Process.Start("ms-settings:bluetooth");
            
        }

        private void lbl_bleopenok_Click(object sender, EventArgs e)
        {
            Process.Start("ms-settings:bluetooth");
        }

        private void pan_btn_bleopencancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lbl_bleopencancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pan_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BleOpen_Deactivate(object sender, EventArgs e)
        {
            // The form closes as soon as another window becomes active.
            Close();
        }
    }
}
