/*
 * Lets the user rename the connected device in a borderless dialog with rounded corners. The
 * constructor first applies translated texts looked up by control name, then fills the box with
 * NoticeTime.bleconnectname. Saving a non-empty name raises MacnameChanged, stores the name in
 * NoticeTime, passes it with NoticeTime.macaddress to modifybleinit, calls getbleinit on nt and
 * closes the dialog. An empty name shows the error label, and any key pressed in the box hides it
 * again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class ModifyName : Form
    {
        public ModifyName()
        {
            InitializeComponent();
            formbinding();
            // This replaces the designer placeholder, or its translation, with the current device
            // name.
            tbx_macinputname.Text = NoticeTime.bleconnectname;
        }
        /// <summary>
        /// Kept as an instance because getbleinit is called on an object, unlike the static
        /// NoticeTime members used elsewhere.
        /// </summary>
        NoticeTime nt = new NoticeTime();
        //设置窗体的圆角效果
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // Uses the current size, so at the designed 340x294 the corner squares sit at (0,0),
            // (308,0), (308,262) and (0,262).
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);//必须 要这个参数0，0，否则会有小小的图像的一部分显示异常（不知道为什么会显示一部分白色的区域）
            FormPath = GetRoundedRectPath(rect, 32);//设置blog那把椭圆的大小
            this.Region = new Region(FormPath);
            FormPath.Dispose();
        }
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
            base.OnResize(e);
        }

        //多语言实现
        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }

        public void formbinding()
        {
            // Only two levels are visited: the form's controls and their direct children, so
            // tbx_macinputname inside roundPanel1 is reached by the inner loop. Menu strips are
            // skipped together with their children.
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


        private void pan_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public delegate void MacnameChange(string str);
        public static event MacnameChange MacnameChanged;
        private void lbl_modifynamesave_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected here, so a name made only of spaces is accepted.
            if (!String.IsNullOrEmpty(tbx_macinputname.Text))
            {
                // The event is raised before NoticeTime.bleconnectname is updated, so a handler
                // that reads that field during the event still sees the old name.
                MacnameChanged(tbx_macinputname.Text);
                NoticeTime.bleconnectname = tbx_macinputname.Text;
                NoticeTime.modifybleinit(tbx_macinputname.Text, NoticeTime.macaddress);
                nt.getbleinit();
                this.Close();
                
            }
            else
            {
                lbl_maciserrortext.Visible = true;
            }
        }

        private void tbx_macinputname_KeyDown(object sender, KeyEventArgs e)
        {
            lbl_maciserrortext.Visible = false;
        }
    }
}
