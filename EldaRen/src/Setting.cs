/*
 * Runs a borderless settings form with three dropdown rows for language, startup and Chloe. They
 * share one hidden owner-drawn list box, which is refilled and moved under whichever arrow icon is
 * clicked, and openmenu records which row it belongs to. A selection updates the static NoticeTime
 * values, saves them with NoticeTime.updatexml, relabels the rows through descbinding and raises
 * the static events that other code listens to. Control texts come from Language.DicLanguage,
 * keyed by control Name. The form's outline is cut to a rounded rectangle on every resize, and the
 * three row panels draw their own rounded borders.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EldaRen
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Order matters here: controls must exist before the list and labels are filled, and
        /// formbinding runs after descbinding, so any control whose Name is a DicLanguage key ends
        /// up with the dictionary text.
        /// </summary>
        public Setting()
        {
            InitializeComponent();
            lbxlanguageadd();//初始化后进行添加，避免选项值跳动

            descbinding();
            formbinding();

            // LanguageChanged is static, so every open Setting instance rebinds its texts when any
            // instance raises it. A disposed instance takes its handlers off both events.
            LanguageChanged += new LanguageChangeHandle(languagechange);
            layout.closeformchanged += Layout_closeformchanged;
            this.Disposed += (sender, e) =>
            {
                LanguageChanged -= languagechange;
                layout.closeformchanged -= Layout_closeformchanged;
            };
        }

        /// <summary>
        /// Closes this form whenever closeformchanged is raised; the Disposed handler in the
        /// constructor then removes this subscription.
        /// </summary>
        private void Layout_closeformchanged()
        {
            this.Close();
        }

        /// <summary>
        /// Labels first take the raw stored values. They get display text only when both cuslang
        /// and cuslangtext are "cn" or "en". bool.Parse accepts only "True"/"False" (any case) and
        /// throws on anything else, including null; a mascot setting that is neither shows as off.
        /// </summary>
        private void descbinding()
        {
            lbl_languagesettingdesc.Text = NoticeTime.cuslangtext;
            lbl_runsettingdesc.Text = NoticeTime.cusrun;
            lbl_chloesettingdesc.Text = NoticeTime.cuschloe;
            // When cuslang is neither "cn" nor "en", the labels keep the raw stored strings
            // assigned just above.
            if (NoticeTime.cuslang == "cn" || NoticeTime.cuslang == "en")
            {
                if (NoticeTime.cuslangtext == "cn")
                {
                    lbl_languagesettingdesc.Text = "中文";
                    if (bool.Parse(NoticeTime.cusrun))
                    {
                        lbl_runsettingdesc.Text = "开机启动";
                    }
                    else
                    {
                        lbl_runsettingdesc.Text = "手动开启";
                    }
                    if (bool.TryParse(NoticeTime.cuschloe, out bool chloe) && chloe)
                    {
                        lbl_chloesettingdesc.Text = "开启";
                    }
                    else
                    {
                        lbl_chloesettingdesc.Text = "关闭";
                    }
                }
                else if (NoticeTime.cuslangtext == "en")
                {
                    lbl_languagesettingdesc.Text = "English";
                    if (bool.Parse(NoticeTime.cusrun))
                    {
                        lbl_runsettingdesc.Text = "Boot";
                    }
                    else
                    {
                        lbl_runsettingdesc.Text = "Manual";
                    }
                    if (bool.TryParse(NoticeTime.cuschloe, out bool chloe) && chloe)
                    {
                        lbl_chloesettingdesc.Text = "Enable";
                    }
                    else
                    {
                        lbl_chloesettingdesc.Text = "Disable";
                    }
                }
            }
        }

        /// <summary>
        /// 设置窗体为圆角
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // The region starts 22 px down, so the top strip of the form is cut off; for a 340x396
            // form the kept rectangle is (0, 22, 340, 374).
            Rectangle rect = new Rectangle(0, 22, this.Width, this.Height - 22);
            // GetRoundedRectPath treats this value as the arc diameter, so the corners have a 16
            // px radius.
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            // The Region is built from the path's outline, so the path can be disposed once the
            // Region exists.
            FormPath.Dispose();

        }

        /// <summary>
        /// 根据preferRect区域生成圆角路径
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The radius argument is used as the arc box size, so corners come out with half that
            // radius.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // Arcs are added clockwise: top-left, top-right, bottom-right, bottom-left. AddArc
            // joins each arc to the previous one with a straight edge, and CloseFigure adds the
            // final left edge.
            path.AddArc(arcRect, 180, 90);

            // The same arc box is moved rather than rebuilt: first to the right edge, then down to
            // the bottom, then back to the left.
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
        /// Shared by the three row panels' Paint handlers, so all rows get the same light blue
        /// rounded border.
        /// </summary>
        private void paneldrawpath(Control panel, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int penw = 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Width and height are reduced by the 1 px pen so that the right and bottom strokes
            // stay inside the panel. For a 160x36 panel, the path spans 159x35 with 16 px corner
            // arcs, however little of it is repainted.
            using (Pen pen = new Pen(Color.FromArgb(205, 217, 239)))
            using (GraphicsPath path = DrawRoundRect(0, 0, panel.Width - penw, panel.Height - 1, 16))
            {
                g.DrawPath(pen, path);
            }
        }
        /// <summary>
        /// 创建一个画圆角矩形按钮边框的GraphicsPath类
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="width">按钮的宽度</param>
        /// <param name="height">按钮的高度</param>
        /// <param name="radius">圆角半径</param>
        /// <returns>GraphicsPath类</returns>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            // Width and height are used as the right and bottom coordinates. With x and y at 0, as
            // in paneldrawpath with 159, 35 and 16, the arcs sit at (0,0), (143,0), (143,19) and
            // (0,19), each 16 px square.
            GraphicsPath gp = new GraphicsPath();
            // A radius of zero or less gives a plain rectangle instead of arcs.
            if (radius > 0)
            {
                gp.AddArc(x, y, radius, radius, 180, 90);
                gp.AddArc(width - radius, y, radius, radius, 270, 90);
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                gp.AddArc(x, height - radius, radius, radius, 90, 90);
                gp.CloseAllFigures();
            }
            else
            {
                gp.AddRectangle(new Rectangle(x, y, x + width, y + height));
                gp.CloseAllFigures();
            }
            return gp;
        }
        /// <summary>
        /// 创建一个画圆角矩形按钮边框的GraphicsPath类
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="width">按钮的宽度</param>
        /// <param name="height">按钮的高度</param>
        /// <param name="radius">圆角半径</param>
        /// <returns>GraphicsPath类</returns>
        public static GraphicsPath DrawRoundRect2(int x, int y, int width, int height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            if (radius > 0)
            {
                // The top edge is a straight line with square corners, and only the bottom two
                // corners get arcs; CloseAllFigures joins the last arc back to the line's start.
                gp.AddLine(x, y, x + width, y);
                gp.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                gp.AddArc(x, height - radius, radius, radius, 90, 90);
                gp.CloseAllFigures();
            }
            else
            {
                gp.AddRectangle(new Rectangle(x, y, x + width, y + height));
                gp.CloseAllFigures();
            }
            return gp;
        }

        #region 绑定语言

        /// <summary>
        /// 语言改变事件
        /// </summary>
        public static event LanguageChangeHandle LanguageChanged;
        /// <summary>
        /// Handler for LanguageChanged. It only reruns formbinding; the three description labels
        /// are not rebuilt here.
        /// </summary>
        public void languagechange()
        {
            formbinding();
        }

        /// <summary>
        /// 添加语言控件绑定
        /// </summary>
        /// <param name="con"></param>
        public void bindingtext(Control con)
        {
            // The dictionary indexer throws for a Name that is not a key, which is why formbinding
            // checks ContainsKey first.
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// 窗体语言绑定
        /// </summary>
        public void formbinding()
        {
            // 非静态设置语言
            foreach (Control item in this.Controls)
            {
                // Menu strips are skipped, so their texts are never looked up by Name.
                if (item is System.Windows.Forms.MenuStrip || item is ContextMenuStrip)
                {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(item.Name))
                {
                    bindingtext(item);
                }
                // Only one level of nesting is visited: a panel's direct children are rebound, but
                // controls nested deeper are not.
                if (item.Controls.Count == 0)
                {
                    continue;
                }
                else
                {
                    foreach (Control child in item.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(child.Name))
                        {
                            bindingtext(child);
                        }
                    }
                }
            }
        }
        #endregion
        // 填充颜色测试
        private void paneldrawfillpath(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int penw = 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The path is built from e.ClipRectangle, so only the repainted area is filled, offset
            // to that area's origin.
            g.FillPath(new SolidBrush(Color.FromArgb(225, 225, 225)), DrawRoundRect(e.ClipRectangle.X, e.ClipRectangle.Y, e.ClipRectangle.Width - penw, e.ClipRectangle.Height - 1, 16));
        }
        protected override void OnResize(EventArgs e)
        {
            // Clearing the old region before rebuilding means the new outline is computed from the
            // current Width and Height, before base.OnResize raises Resize.
            this.Region = null;
            SetWindowRegion();//自定义
            base.OnResize(e);
        }
        private void pan_languagesetting_Paint(object sender, PaintEventArgs e)
        {
            // Uses sender rather than a fixed field, so the same body can serve any panel.
            paneldrawpath((Control)sender, e);
        }

        /// <summary>
        /// 语言lbx绘制
        /// </summary>
        private void lbxlanguageadd()
        {
            // Index 0 must be Chinese and index 1 English, to match the branches for openmenu 1 in
            // the selection handler.
            lbx_appsettting.Items.Clear();
            lbx_appsettting.Items.Add("中文");
            lbx_appsettting.Items.Add("English");
        }
        /// <summary>
        /// 开机启动lbx绘制
        /// </summary>
        private void lbxrunadd()
        {
            lbx_appsettting.Items.Clear();
            // Index 0 means start at boot and index 1 means manual, matching runstart(true) and
            // runstart(false); if cuslang is neither "cn" nor "en" the list stays empty.
            if (NoticeTime.cuslang == "cn")
            {
                lbx_appsettting.Items.Add("开机启动");
                lbx_appsettting.Items.Add("手动启动");
            }
            else if(NoticeTime.cuslang=="en")
            {
                lbx_appsettting.Items.Add("Boot");
                lbx_appsettting.Items.Add("Manual");
            }
        }
        /// <summary>
        /// 声音lbx绘制
        /// </summary>
        private void lbxchloeadd()
        {
            lbx_appsettting.Items.Clear();
            // Index 0 enables and index 1 disables, matching ChloeChanged(true) and
            // ChloeChanged(false) in the selection handler.
            if (NoticeTime.cuslang == "cn")
            {
                lbx_appsettting.Items.Add("启用");
                lbx_appsettting.Items.Add("禁用");
            }
            else if (NoticeTime.cuslang == "en")
            {
                lbx_appsettting.Items.Add("Enable");
                lbx_appsettting.Items.Add("Disable");
            }
        }

        /// <summary>
        /// 更改块语言
        /// </summary>
        /// <param name="str"></param>
        private void labelchange(string str)
        {
            // Only label texts that exactly equal one of the list item strings are translated; any
            // other text is left as is.
            if (str == "en")
            {
                if (lbl_runsettingdesc.Text == "手动启动")
                {
                    lbl_runsettingdesc.Text = "Manual";
                }
                else if (lbl_runsettingdesc.Text == "开机启动")
                {
                    lbl_runsettingdesc.Text = "Boot";
                }
                if (lbl_chloesettingdesc.Text == "启用")
                {
                    lbl_chloesettingdesc.Text = "Enable";
                }
                else if (lbl_chloesettingdesc.Text == "禁用")
                {
                    lbl_chloesettingdesc.Text = "Disable";
                }
            }
            else if (str == "cn")
            {
                if (lbl_runsettingdesc.Text == "Manual")
                {
                    lbl_runsettingdesc.Text = "手动启动";
                }
                else if (lbl_runsettingdesc.Text == "Boot")
                {
                    lbl_runsettingdesc.Text = "开机启动";
                }
                if (lbl_chloesettingdesc.Text == "Enable")
                {
                    lbl_chloesettingdesc.Text = "启用";
                }
                else if (lbl_chloesettingdesc.Text == "Disable")
                {
                    lbl_chloesettingdesc.Text = "禁用";
                }
            }
        }

        private void lbx_appsettting_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // An empty list can draw with index -1. Items[-1] then throws, the empty catch
                // swallows it, and nothing is drawn.
                int iIndex = e.Index;
                // Item height is forced to 25 px on each draw, so the heights of 80 and 60 set
                // when opening give room for about three and two rows.
                lbx_appsettting.ItemHeight = 25;
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.HighQuality;
                System.Drawing.Rectangle rect = e.Bounds;
                String text = lbx_appsettting.Items[iIndex].ToString();
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    g.DrawRectangle(Pens.White, rect.Left, rect.Top, rect.Width, rect.Height);
                    Rectangle re = new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);
                    // The fill is one pixel larger than the rectangle drawn above, so it also
                    // covers the outline.
                    g.FillRectangle(Brushes.White, re.X, re.Y, re.Width+1, re.Height+1);
                    // Text is drawn with the form's Font rather than the list box's 8 pt font; a
                    // selected item shows in blue on white.
                    TextRenderer.DrawText(g, text, Font, re, Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter );
                }
                else
                {
                    g.FillRectangle(Brushes.White, rect);      //奇怪，设置这个才正常默认背景
                    //越选框颜色未选中色
                    TextRenderer.DrawText(g, text, Font, rect, Color.FromArgb(0, 0, 0), TextFormatFlags.VerticalCenter);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The single list box serves three menus. openmenu records which menu is open (1 language, 2
        /// startup, 3 Chloe) so the selection handler knows what the index means. A left click
        /// opens the menu and any other button hides it.
        /// </summary>
        private void pan_langugaeicon_MouseClick(object sender, MouseEventArgs e)
        {
            openmenu = 1;
            lbx_appsettting.ClearSelected();
            if (e.Button == MouseButtons.Left)
            {
                lbxlanguageadd();
                // The list is placed just under its row panel: left 146 is the panel's 136 plus
                // 10, and top 118 is one pixel below the panel's bottom edge at 81 + 36.
                lbx_appsettting.Left = 146;
                lbx_appsettting.Top = 118;
                lbx_appsettting.Height = 80;
                lbx_appsettting.BringToFront();
                lbx_appsettting.Visible = true;
            }
            else
            {
                lbx_appsettting.SendToBack();
                lbx_appsettting.Visible = false;
            }
        }

        /// <summary>
        /// Raised after this form closes. It has no null check, so a subscriber must be attached
        /// before the close icon is clicked.
        /// </summary>
        public static event SettingClose SettingClosed;
        //关闭
        private void pan_appsettingclose_Click(object sender, EventArgs e)
        {
            this.Close();
            SettingClosed.Invoke();
        }

        private void pan_back_chloesetting_Paint(object sender, PaintEventArgs e)
        {
            paneldrawpath((Control)sender, e);
        }

        private void pan_back_runsetting_Paint(object sender, PaintEventArgs e)
        {
            paneldrawpath((Control)sender, e);
        }

        #region 启动设置

        private void pan_runsetting_MouseClick(object sender, MouseEventArgs e)
        {
            openmenu = 2;
            lbx_appsettting.ClearSelected();
            if (e.Button == MouseButtons.Left)
            {
                lbxrunadd();
                lbx_appsettting.Left = 146;
                // Top 234 sits one pixel below the startup panel, which ends at 197 + 36.
                lbx_appsettting.Top = 234;
                lbx_appsettting.Height = 60;
                lbx_appsettting.BringToFront();
                lbx_appsettting.Visible = true;
            }
            else
            {
                lbx_appsettting.SendToBack();
                lbx_appsettting.Visible = false;
            }
        }
        #endregion

        private void pan_chloesetting_MouseClick(object sender, MouseEventArgs e)
        {
            openmenu = 3;
            lbx_appsettting.ClearSelected();
            if (e.Button == MouseButtons.Left)
            {
                lbxchloeadd();
                lbx_appsettting.Left = 146;
                // Top 325 places the list just below the Chloe panel, which ends at 286 + 36.
                lbx_appsettting.Top = 325;
                lbx_appsettting.Height = 60;
                lbx_appsettting.BringToFront();
                lbx_appsettting.Visible = true;
            }
            else
            {
                lbx_appsettting.SendToBack();
                lbx_appsettting.Visible = false;
            }
        }
        /// <summary>
        /// 0 means no menu is open. A selection seen while openmenu is 0 updates nothing, but the choice
        /// is still written to the XML and the labels are rebound.
        /// </summary>
        int openmenu = 0;

        public static event RunChangeHandle RunChanged;
        public static event ChloeChangeHandle ChloeChanged;
        private void lbx_appsettting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearSelected at the end of this handler raises it again with nothing selected; this
            // check makes that second call only reset and hide the list.
            if (lbx_appsettting.SelectedItems.Count != 0)
            {
                if (openmenu == 1)
                {
                    if (lbx_appsettting.SelectedIndex == 0)
                    {
                        // cuslang and cuslangtext are both set, so descbinding and the list
                        // builders follow the new language.
                        NoticeTime.cuslang = "cn";
                        NoticeTime.cuslangtext = "cn";
                        NoticeTime.iscustomedlang = true;
                        Language.DicLanguage.Clear();
                        new Language();
                        // LanguageChanged must be raised after the dictionary is rebuilt, because
                        // each open Setting reads DicLanguage in formbinding.
                        LanguageChanged?.Invoke();
                        labelchange("cn");
                    }
                    else if (lbx_appsettting.SelectedIndex == 1)
                    {
                        NoticeTime.cuslang = "en";
                        NoticeTime.cuslangtext = "en";
                        NoticeTime.iscustomedlang = true;
                        Language.DicLanguage.Clear();
                        new Language();
                        LanguageChanged?.Invoke();
                        labelchange("en");
                    }
                    LanguageChanged?.Invoke();
                }
                //运行启动
                else if (openmenu == 2)
                {
                    if (lbx_appsettting.SelectedIndex == 0)
                    {
                        // cusrun changes only when the registry write succeeds; the label and
                        // RunChanged below still follow the selection either way.
                        if (runstart(true))
                        {
                            NoticeTime.cusrun = true.ToString();
                        }
                    }
                    else if (lbx_appsettting.SelectedIndex == 1)
                    {
                        if (runstart(false))
                        {
                            NoticeTime.cusrun = false.ToString();
                        }
                    }
                    // This is temporary: descbinding at the end of the handler replaces it
                    // whenever cuslang is "cn" or "en".
                    lbl_runsettingdesc.Text = lbx_appsettting.SelectedItem.ToString();
                    RunChanged?.Invoke();
                }
                else if (openmenu == 3)
                {
                    if (lbx_appsettting.SelectedIndex == 0)
                    {
                        // Listeners are notified before cuschloe is stored, so a handler that
                        // reads NoticeTime.cuschloe sees the previous value.
                        ChloeChanged?.Invoke(true);
                        NoticeTime.cuschloe = true.ToString();
                    }
                    else if (lbx_appsettting.SelectedIndex == 1)
                    {
                        ChloeChanged?.Invoke(false);
                        NoticeTime.cuschloe = false.ToString();
                    }
                    lbl_chloesettingdesc.Text = lbx_appsettting.SelectedItem.ToString();
                }
                NoticeTime.updatexml();
                descbinding();
            }
            // Resetting openmenu to 0 and hiding the list closes the menu whether or not anything
            // was selected.
            openmenu = 0;
            lbx_appsettting.ClearSelected();
            lbx_appsettting.SendToBack();
            lbx_appsettting.Visible = false;
        }

        /// <summary>
        /// Writes or removes the "EldaRen.exe" value under the current user's Run key.
        /// CreateSubKey opens the key, or creates it if it is missing. DeleteValue with false does
        /// not throw when the value is absent. A registry error returns false, so the caller keeps
        /// the stored choice.
        /// </summary>
        private bool runstart(bool enable)
        {
            try
            {
                //开机启动
                if (enable == true)
                {
                    RegistryKey local = Registry.CurrentUser;
                    RegistryKey runs = local.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    // The value is the full path of the running executable, so startup launches
                    // the same file from where it was when the option was set.
                    runs.SetValue("EldaRen.exe", System.Windows.Forms.Application.ExecutablePath);
                    runs.Close();
                    local.Close();
                }
                //开机取消
                else
                {
                    RegistryKey local = Registry.CurrentUser;
                    RegistryKey runs = local.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    runs.DeleteValue("EldaRen.exe",false);
                    runs.Close();
                    local.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// LanguageChangeHandle and RunChangeHandle carry no data, so listeners must read the
        /// NoticeTime values themselves.
        /// </summary>
        public delegate void LanguageChangeHandle();
        public delegate void RunChangeHandle();
        public delegate void SettingClose();
        /// <summary>
        /// isopen is true for the first list item, Enable, and false for the second, Disable.
        /// </summary>
        public delegate void ChloeChangeHandle(bool isopen);
    }
}
