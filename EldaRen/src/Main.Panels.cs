/*
 * Handles the main window's hotkeys, pop-up menus and connection-dependent controls for up and
 * down motion, stop and four memory positions. bindingbtnhandle reads the key pairs captured for
 * each hotkey label, builds each hotkey with gethotkey, and copies the key names and label texts
 * into NoticeTime before NoticeTime.updatexml saves them. The pop-up menus are filled in Chinese
 * or English according to NoticeTime.cuslang and are owner-drawn with white backgrounds. One tip
 * panel, rpan_tip_hotkey, is shared: hovering a memory button moves it above that button with the
 * saved height, and right-clicking it places the hotkey list. Up and down hotkeys start uptimer or
 * downtimer at 200 ms, and ispoint decides whether a second key press or the key release ends the
 * motion.
 */
using EldaRen.cuscontrols;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class Main : Form    // 主窗口
    {
        /// <summary>
        /// Rebuilds the hotkeys from the seven labels and their first and last keys. A slot is kept
        /// only when its label has text and at least one of its two keys is set. Up and stop are
        /// compared with no other label; down is compared with up; each memory slot is compared
        /// with up, down and the memory slots before it. The comparison uses label text, even when
        /// the earlier slot was itself skipped. A skipped slot keeps its previous Hotkey field and
        /// NoticeTime values.
        /// </summary>
        public void bindingbtnhandle()   // 绑定快捷键按钮
        {
            //绑定热键前先解绑之前绑定的热键
            if (keyIDs.Count != 0)
            {
                // Old registrations are released only when keyIDs shows that some were made.
                // upanddownlist is cleared at the same point so the up/down entries below are not
                // added on top of stale ones.
                hotkey.UnregisterHotkeys();
                upanddownlist.Clear();
            }
            // keyIDs is emptied in every case, so the next call sees an empty list until new keys
            // are registered.
            keyIDs.Clear();

            //上限位
            if (!string.IsNullOrEmpty(lbl_hotkeyup.Text) && (upfirstkey != Keys.None || uplastkey != Keys.None))
            {
                // Keys.ControlKey is the code of the Ctrl key itself, while Keys.Control is the
                // modifier flag. The flag is what gethotkey receives. For Ctrl+A, upfirstkey
                // becomes Keys.Control and uplastkey stays Keys.A.
                if (upfirstkey == Keys.ControlKey)  //如果是Ctrl就改为Control,格式上好看
                {
                    upfirstkey = Keys.Control;
                }
                // Hotkeyup holds the result of gethotkey until the next rebuild.
                Hotkeyup = gethotkey(upfirstkey, uplastkey);
                // Only the up and down hotkeys go into upanddownlist; stop and the memory hotkeys
                // live only in their own fields.
                upanddownlist.Add(Hotkeyup);
                NoticeTime.upfirstkey = upfirstkey.ToString();
                // Keys.Control.ToString() gives "Control", so the saved name is turned back into
                // "ControlKey". For Ctrl+A, NoticeTime stores "ControlKey" and "A", while the
                // field upfirstkey itself stays Keys.Control.
                if(NoticeTime.upfirstkey=="Control")
                {
                    NoticeTime.upfirstkey = "ControlKey";
                }
                NoticeTime.uplastkey = uplastkey.ToString();
                // The label text is saved as well, so the key names and the text shown to the user
                // are stored together.
                NoticeTime.uptext = lbl_hotkeyup.Text;
            }

            //下限位
            if (!string.IsNullOrEmpty(lbl_hotkeydown.Text) && (downfirstkey != Keys.None || downlastkey != Keys.None))
            {
                // Down is dropped when its label shows the same text as up. That keeps one key
                // combination from being bound to both directions.
                if (lbl_hotkeydown.Text != lbl_hotkeyup.Text)
                {
                    if (downfirstkey == Keys.ControlKey)    //如果是Ctrl就改为Control,格式上好看
                    {
                        downfirstkey = Keys.Control;
                    }
                    Hotkeydown = gethotkey(downfirstkey, downlastkey);
                    // Down joins upanddownlist after up, so when both are set the list holds up
                    // first and down second.
                    upanddownlist.Add(Hotkeydown);
                    NoticeTime.downfirstkey = downfirstkey.ToString();
                    // Same name mapping as for up: the field keeps Keys.Control, and the saved
                    // text reads "ControlKey".
                    if (NoticeTime.downfirstkey == "Control")
                    {
                        NoticeTime.downfirstkey = "ControlKey";
                    }
                    NoticeTime.downlastkey = downlastkey.ToString();
                    NoticeTime.downtext = lbl_hotkeydown.Text;
                }
            }

            //停止
            if (!string.IsNullOrEmpty(lbl_hotkeystop.Text) && (stopfirstkey != Keys.None || stoplastkey != Keys.None))
            {
                // Stop gets the same Ctrl handling but no duplicate check, so it is built even
                // when its text matches another label.
                if (stopfirstkey == Keys.ControlKey)
                {
                    stopfirstkey = Keys.Control;
                }
                // Stop is not added to upanddownlist; Hotkeystop is its only store.
                Hotkeystop = gethotkey(stopfirstkey, stoplastkey);
                NoticeTime.stopfirstkey = stopfirstkey.ToString();
                if (NoticeTime.stopfirstkey == "Control")
                {
                    NoticeTime.stopfirstkey = "ControlKey";
                }
                NoticeTime.stoplastkey = stoplastkey.ToString();
                NoticeTime.stoptext = lbl_hotkeystop.Text;
            }

            //记忆位置一
            if (!string.IsNullOrEmpty(lbl_hotkeymemorypos1.Text) && (memorypos1firstkey != Keys.None || memorypos1lastkey != Keys.None))
            {
                // Memory slot 1 must differ from the up and down labels only.
                if (lbl_hotkeymemorypos1.Text != lbl_hotkeyup.Text && lbl_hotkeymemorypos1.Text != lbl_hotkeydown.Text)
                {
                    if (memorypos1firstkey == Keys.ControlKey)  //如果是Ctrl就改为Control,格式上好看
                    {
                        memorypos1firstkey = Keys.Control;
                    }

                    // Each memory hotkey is kept in its own field and not added to upanddownlist.
                    Hotkeymemorypos1 = gethotkey(memorypos1firstkey, memorypos1lastkey);
                    NoticeTime.memorypos1firstkey = memorypos1firstkey.ToString();
                    if (NoticeTime.memorypos1firstkey == "Control")
                    {
                        NoticeTime.memorypos1firstkey = "ControlKey";
                    }
                    NoticeTime.memorypos1lastkey = memorypos1lastkey.ToString();
                    NoticeTime.memorypos1text = lbl_hotkeymemorypos1.Text;
                }
            }

            //记忆位置二
            if (!string.IsNullOrEmpty(lbl_hotkeymemorypos2.Text) && (memorypos2firstkey != Keys.None || memorypos2lastkey != Keys.None))
            {
                // Memory slot 2 must also differ from slot 1.
                if (lbl_hotkeymemorypos2.Text != lbl_hotkeyup.Text && lbl_hotkeymemorypos2.Text != lbl_hotkeydown.Text && lbl_hotkeymemorypos2.Text != lbl_hotkeymemorypos1.Text)
                {
                    if (memorypos2firstkey == Keys.ControlKey)  //如果是Ctrl就改为Control,格式上好看
                    {
                        memorypos2firstkey = Keys.Control;
                    }

                    Hotkeymemorypos2 = gethotkey(memorypos2firstkey, memorypos2lastkey);
                    NoticeTime.memorypos2firstkey = memorypos2firstkey.ToString();
                    if (NoticeTime.memorypos2firstkey == "Control")
                    {
                        NoticeTime.memorypos2firstkey = "ControlKey";
                    }
                    NoticeTime.memorypos2lastkey = memorypos2lastkey.ToString();
                    NoticeTime.memorypos2text = lbl_hotkeymemorypos2.Text;
                }
            }

            //记忆位置三
            if (!string.IsNullOrEmpty(lbl_hotkeymemorypos3.Text) && (memorypos3firstkey != Keys.None || memorypos3lastkey != Keys.None))
            {
                // Memory slot 3 must differ from up, down and slots 1 and 2.
                if (lbl_hotkeymemorypos3.Text != lbl_hotkeyup.Text && lbl_hotkeymemorypos3.Text != lbl_hotkeydown.Text && lbl_hotkeymemorypos3.Text != lbl_hotkeymemorypos1.Text && lbl_hotkeymemorypos3.Text != lbl_hotkeymemorypos2.Text)
                {
                    if (memorypos3firstkey == Keys.ControlKey)  //如果是Ctrl就改为Control,格式上好看
                    {
                        memorypos3firstkey = Keys.Control;
                    }

                    Hotkeymemorypos3 = gethotkey(memorypos3firstkey, memorypos3lastkey);
                    NoticeTime.memorypos3firstkey = memorypos3firstkey.ToString();
                    if (NoticeTime.memorypos3firstkey == "Control")
                    {
                        NoticeTime.memorypos3firstkey = "ControlKey";
                    }
                    NoticeTime.memorypos3lastkey = memorypos3lastkey.ToString();
                    NoticeTime.memorypos3text = lbl_hotkeymemorypos3.Text;
                }
            }

            //记忆位置四
            if (!string.IsNullOrEmpty(lbl_hotkeymemorypos4.Text) && (memorypos4firstkey != Keys.None || memorypos4lastkey != Keys.None))
            {
                // Memory slot 4 must differ from up, down and slots 1 to 3; the stop label is not
                // part of the comparison.
                if (lbl_hotkeymemorypos4.Text != lbl_hotkeyup.Text && lbl_hotkeymemorypos4.Text != lbl_hotkeydown.Text && lbl_hotkeymemorypos4.Text != lbl_hotkeymemorypos1.Text && lbl_hotkeymemorypos4.Text != lbl_hotkeymemorypos2.Text && lbl_hotkeymemorypos4.Text != lbl_hotkeymemorypos3.Text)
                {
                    if (memorypos4firstkey == Keys.ControlKey)  //如果是Ctrl就改为Control,格式上好看
                    {
                        memorypos4firstkey = Keys.Control;
                    }

                    Hotkeymemorypos4 = gethotkey(memorypos4firstkey, memorypos4lastkey);
                    NoticeTime.memorypos4firstkey = memorypos4firstkey.ToString();
                    if (NoticeTime.memorypos4firstkey == "Control")
                    {
                        NoticeTime.memorypos4firstkey = "ControlKey";
                    }
                    NoticeTime.memorypos4lastkey = memorypos4lastkey.ToString();
                    NoticeTime.memorypos4text = lbl_hotkeymemorypos4.Text;
                }
            }

            //保存文本 成功会自动启动热键
            NoticeTime.updatexml();
        }

        /// <summary>
        /// Tip shows the shared tip panel and None hides it. Any other value, such as Listbox,
        /// matches neither branch and leaves its visibility unchanged.
        /// </summary>
        private void hotformshow( tipstatus t)
        {
            if(t==tipstatus.Tip)
            {
                rpan_tip_hotkey.Visible = true;
            }
            else if(t==tipstatus.None)
            {
                rpan_tip_hotkey.Visible = false;
            }
        }

        /// <summary>
        /// Passes the flag straight to lblvisible, so the key text on all seven buttons appears or
        /// disappears at once.
        /// </summary>
        private void hotkeytext(bool show)  // 按钮里的快捷按键显示
        {
            if(show)
            {
                lblvisible(true);
            }
            else
            {
                lblvisible(false);
            }
        }

        /// <summary>
        /// The seven key labels are always shown or hidden together.
        /// </summary>
        private void lblvisible(bool show)
        {
            lbl_hotkeyup.Visible = show;
            lbl_hotkeydown.Visible = show;
            lbl_hotkeymemorypos1.Visible = show;
            lbl_hotkeymemorypos2.Visible = show;
            lbl_hotkeymemorypos3.Visible = show;
            lbl_hotkeymemorypos4.Visible = show;
            lbl_hotkeystop.Visible = show;
        }

        /// <summary>
        /// Clears the list first, so repeated calls never duplicate entries. Both language branches
        /// add the same six actions in the same order: index 0 is up limit, 1 is down limit, and 2
        /// to 5 are memory slots 1 to 4. A cuslang other than "cn" or "en" leaves the list empty.
        /// </summary>
        private void addhotkeylist()
        {
            lbx_hotkey.Items.Clear();

            if(NoticeTime.cuslang== "cn")
            {
                lbx_hotkey.Items.Add("设为上限位");
                lbx_hotkey.Items.Add("设为下限位");
                lbx_hotkey.Items.Add("设为记忆位置1");
                lbx_hotkey.Items.Add("设为记忆位置2");
                lbx_hotkey.Items.Add("设为记忆位置3");
                lbx_hotkey.Items.Add("设为记忆位置4");
            }
            else if (NoticeTime.cuslang == "en")
            {
                lbx_hotkey.Items.Add("Uplimit");
                lbx_hotkey.Items.Add("Downlimit");
                lbx_hotkey.Items.Add("Memorypos1");
                lbx_hotkey.Items.Add("Memorypos2");
                lbx_hotkey.Items.Add("Memorypos3");
                lbx_hotkey.Items.Add("Memorypos4");
            }

        }

        /// <summary>
        /// Four memory-slot entries: index 0 to 3 stand for slots 1 to 4 in either language. Any
        /// other cuslang leaves the list empty.
        /// </summary>
        private void addheightmoresetlist()
        {
            lbx_heightmoreset.Items.Clear();

            if (NoticeTime.cuslang == "cn")
            {
                lbx_heightmoreset.Items.Add("设为记忆位置1");
                lbx_heightmoreset.Items.Add("设为记忆位置2");
                lbx_heightmoreset.Items.Add("设为记忆位置3");
                lbx_heightmoreset.Items.Add("设为记忆位置4");
            }
            else if (NoticeTime.cuslang == "en")
            {
                lbx_heightmoreset.Items.Add("Memorypos1");
                lbx_heightmoreset.Items.Add("Memorypos2");
                lbx_heightmoreset.Items.Add("Memorypos3");
                lbx_heightmoreset.Items.Add("Memorypos4");
            }
        }

        /// <summary>
        /// Seven entries in matching order for both languages, from motion mode at index 0 to exit
        /// at index 6. Any other cuslang leaves the list empty.
        /// </summary>
        private void addmainsetlist()
        {
            lbx_mainset.Items.Clear();

            if (NoticeTime.cuslang == "cn")
            {
                lbx_mainset.Items.Add("运动方式");
                lbx_mainset.Items.Add("高度单位");
                lbx_mainset.Items.Add("热键设置");
                lbx_mainset.Items.Add("新手教学");
                lbx_mainset.Items.Add("应用设置");
                lbx_mainset.Items.Add("关于应用");
                lbx_mainset.Items.Add("退出程序");
            }
            else if (NoticeTime.cuslang == "en")
            {
                lbx_mainset.Items.Add("Mode");
                lbx_mainset.Items.Add("HeightUnit");
                lbx_mainset.Items.Add("Hotkey");
                lbx_mainset.Items.Add("Novice");
                lbx_mainset.Items.Add("Settings");
                lbx_mainset.Items.Add("About");
                lbx_mainset.Items.Add("Exit");
            }
        }

        /// <summary>
        /// Three entries: index 0 renames, 1 switches device and 2 disconnects, as
        /// lbx_macinputset_SelectedIndexChanged relies on.
        /// </summary>
        private void addmacinputlist()
        {
            lbx_macinputset.Items.Clear();

            if(NoticeTime.cuslang=="cn")
            {
                lbx_macinputset.Items.Add("修改名称");
                lbx_macinputset.Items.Add("切换设备");
                lbx_macinputset.Items.Add("断开设备");
            }
            else if(NoticeTime.cuslang=="en")
            {
                lbx_macinputset.Items.Add("Name Modify");
                lbx_macinputset.Items.Add("ChangeDevice");
                lbx_macinputset.Items.Add("Disconnect");
            }
        }

        /// <summary>
        /// Always moves the tip to rpan and rewrites its text before changing visibility, so a
        /// MouseLeave call also repositions the tip and resets its text while hiding it.
        /// </summary>
        private void rpanlefttipshow(RoundPanel rpan,string str ,tipstatus t)
        {
            rpantipshow(rpan, str);
            hotformshow(t);
        }

        private void rpantipshow(RoundPanel rpan, string str)
        {
            // For a button at Left 100, Top 300, Height 40, the tip goes to Left 92 and Top 251.
            // The vertical offset uses the button's height, not the tip's.
            rpan_tip_hotkey.Left = rpan.Left - 8;
            rpan_tip_hotkey.Top = rpan.Top - 9 - rpan.Height;
            lbl_tip_heightshow.Text = str;
        }

        private void rpan_btn_memorypos4_MouseEnter(object sender, EventArgs e)
        {
            // The text is the stored height for slot 4 with "cm" appended; a value of 75 reads
            // "75cm".
            rpanlefttipshow(rpan_btn_memorypos4,deskmemorypos4.ToString()+"cm", tipstatus.Tip);
        }

        private void rpan_btn_memorypos4_MouseLeave(object sender, EventArgs e)
        {
            // Same text as on enter, but None hides the tip.
            rpanlefttipshow(rpan_btn_memorypos4, deskmemorypos4.ToString()+"cm", tipstatus.None);
        }

        private void rpan_btn_memorypos3_MouseEnter(object sender, EventArgs e)
        {
            rpanlefttipshow(rpan_btn_memorypos3, deskmemorypos3.ToString() + "cm", tipstatus.Tip);
        }

        private void rpan_btn_memorypos3_MouseLeave(object sender, EventArgs e)
        {
            rpanlefttipshow(rpan_btn_memorypos3, deskmemorypos3.ToString() + "cm", tipstatus.None);
        }

        private void rpan_btn_memorypos2_MouseEnter(object sender, EventArgs e)
        {
            rpanlefttipshow(rpan_btn_memorypos2, deskmemorypos2.ToString() + "cm", tipstatus.Tip);
        }

        private void rpan_btn_memorypos2_MouseLeave(object sender, EventArgs e)
        {
            rpanlefttipshow(rpan_btn_memorypos2, deskmemorypos2.ToString() + "cm", tipstatus.None);
        }

        private void rpan_btn_memorypos1_MouseEnter(object sender, EventArgs e)
        {
            // The tipstatus values are written with the Main. prefix here; it names the same enum
            // as the other handlers.
            rpanlefttipshow(rpan_btn_memorypos1, deskmemorypos1.ToString()+"cm", Main.tipstatus.Tip);
        }

        private void rpan_btn_memorypos1_MouseLeave(object sender, EventArgs e)
        {
            rpanlefttipshow(rpan_btn_memorypos1, deskmemorypos1.ToString()+"cm", Main.tipstatus.None);
        }

        /// <summary>
        /// 画path
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius">越大越圆滑</param>
        /// <returns></returns>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            // The caller owns the returned path and must dispose it; both callers in this class do
            // so with using blocks.
            GraphicsPath gp = new GraphicsPath();

            // radius is used as both the width and the height of each corner arc's bounding box,
            // so the visible corner radius is half of it: 16 gives 8-pixel corners.
            if (radius > 0)
            {
                // The arcs run clockwise: top-left starts at 180°, top-right at 270°, bottom-right
                // at 0° and bottom-left at 90°. CloseAllFigures joins their ends with the straight
                // edges.
                gp.AddArc(x, y, radius, radius, 180, 90);
                gp.AddArc(x + width - radius, y, radius, radius, 270, 90);
                gp.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
                gp.AddArc(x, y + height - radius, radius, radius, 90, 90);
                gp.CloseAllFigures();
            }
            else
            {
                // A radius of zero or less gives a plain rectangle with square corners.
                gp.AddRectangle(new Rectangle(x, y, width, height));
                gp.CloseAllFigures();
            }

            return gp;
        }

        private void paneldrawpath(Control panel, PaintEventArgs e) // 主要用于画panel
        {
            Graphics gh = e.Graphics; // 创建画笔
            // One pixel is taken off the width and height so the 1-pixel stroke on the right and
            // bottom edges stays inside the panel, however little of it is repainted.
            int thicklines = 1; // 设定出来的线大小我设置为1
            // The second assignment replaces the first, so HighQuality is the mode that is used.
            gh.SmoothingMode = SmoothingMode.AntiAlias;
            gh.SmoothingMode = SmoothingMode.HighQuality;
            //画Path
            using (Pen pen = new System.Drawing.Pen(Color.FromArgb(10, 10, 24, 62)))
            using (GraphicsPath path = DrawRoundRect(0, 0, panel.Width - thicklines, panel.Height - 1, 16))
            {
                // The pen's alpha is 10 out of 255, so the outline is very faint. The pen and the
                // path are both disposed when the using blocks end.
                gh.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Uses the same rounded outline as paneldrawpath but fills it solid white and draws no
        /// border. Brushes.White is a shared system brush and is not disposed.
        /// </summary>
        private void paneldrawfillpath(Control panel, PaintEventArgs e) // 主要用于画panel
        {
            Graphics gh = e.Graphics; // 创建画笔
            int thicklines = 1; // 设定出来的线大小我设置为1
            gh.SmoothingMode = SmoothingMode.AntiAlias;
            gh.SmoothingMode = SmoothingMode.HighQuality;
            using (GraphicsPath path = DrawRoundRect(0, 0, panel.Width - thicklines, panel.Height - 1, 16))
            {
                gh.FillPath(Brushes.White, path);
            }
        }

        /// <summary>
        /// Every listed control follows the connection state together, so motion, memory, limit and
        /// reminder inputs only work while connected.
        /// </summary>
        private void status(bool connect) // 控制部分功能的可用
        {
            rpan_btn_up.Enabled = connect;
            rpan_btn_down.Enabled = connect;
            rpan_btn_stop.Enabled = connect;
            rpan_btn_reset.Enabled = connect;
            rpan_btn_memorypos1.Enabled = connect;
            rpan_btn_memorypos2.Enabled = connect;
            rpan_btn_memorypos3.Enabled = connect;
            rpan_btn_memorypos4.Enabled = connect;
            rpan_cbx_showhotkey.Enabled = connect;
            switch_notice.Enabled = connect;
            rpan_cbx_limitup.Enabled = connect;
            rpan_cbx_limitdown.Enabled = connect;
            rpan_btn_heightsitmore.Enabled = connect;
            rpan_btn_heightstandmore.Enabled = connect;
            rpan_btn_remindsetting.Enabled = connect;
            tbx_memorypos1.Enabled = connect;
            tbx_memorypos2.Enabled = connect;
            tbx_memorypos3.Enabled = connect;
            tbx_memorypos4.Enabled = connect;
            tbx_limitup.Enabled = connect;
            tbx_limitdown.Enabled = connect;

            // On disconnect the status icon becomes offline.png and three save buttons get
            // save-n.png. On connect only the status icon changes, so the save buttons keep
            // whatever image was set elsewhere.
            if (connect == false)
            {
                //状态显示为蓝色
                pan_blestatusicon.BackgroundImage?.Dispose();
                // The old image is disposed first because Image.FromFile keeps its file open until
                // the image is disposed. Disposing also frees the previous bitmap on every swap.
                pan_blestatusicon.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "offline.png");
                //4个保存按钮样式改变
                rpan_btn_limitsave.BackgroundImage?.Dispose();
                rpan_btn_limitsave.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "save-n.png");
                rpan_btn_memorysave.BackgroundImage?.Dispose();
                rpan_btn_memorysave.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "save-n.png");
                rpan_btn_heightsave.BackgroundImage?.Dispose();
                rpan_btn_heightsave.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "save-n.png");
            }
            else
            {
                //状态显示为绿色
                pan_blestatusicon.BackgroundImage?.Dispose();
                // Connected state only swaps the status icon.
                pan_blestatusicon.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "online.png");
            }
        }

        private void rpan_btn_minsize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 绘制热键选择listbox
        /// </summary>
        private void lbx_hotkey_DrawItem(object sender, DrawItemEventArgs e)
        {
            // e.Index picks which item's text is drawn into e.Bounds.
            int index = e.Index;
            // The item height is set to 30 inside the draw handler.
            this.lbx_hotkey.ItemHeight = 30;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            //填充矩形的背景色
            System.Drawing.Rectangle rec = e.Bounds;
            string text = this.lbx_hotkey.Items[index].ToString();
            // Selected items get a white border and a white fill one pixel larger than the bounds,
            // so only the blue text (43, 103, 252) marks the selection. Unselected items get white
            // backgrounds with black text.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//绘制SelectedItem状态
            {
                //绘制边框颜色
                g.DrawRectangle(Pens.White, rec.Left, rec.Top, rec.Width, rec.Height);
                //绘制背景色
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(rec.Left, rec.Top, rec.Width, rec.Height);
                g.FillRectangle(Brushes.White, r.X, r.Y, r.Width + 1, r.Height + 1);
                //绘制文字
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, r, System.Drawing.Color.FromArgb(43,103,252), TextFormatFlags.VerticalCenter);
            }
            else
            {
                //填白底色
                g.FillRectangle(new System.Drawing.SolidBrush(Color.White), rec);
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, rec, System.Drawing.Color.Black, TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Returns the index of the first item whose rectangle contains the point, or 999 when none
        /// does. X and Y are in the list box's client coordinates. For three items 30 pixels high,
        /// Y = 45 gives index 1.
        /// </summary>
        private int GetItemAt(ListBox listBox, int X, int Y)
        {
            int index = 999;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (listBox.GetItemRectangle(i).Contains(new Point(X, Y)))
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        private void rpan_tip_hotkey_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click places the hotkey list relative to the tip; any other button shows the
            // tip again.
            if(e.Button== System.Windows.Forms.MouseButtons.Right)
            {
                // The test reduces to X > 57. At X = 100 the list goes 60 pixels left, to Left 40.
                // At X = 50 it goes only 3 pixels left, to Left 47. Top is always 213 above the
                // tip.
                if(rpan_tip_hotkey.Location.X+60+3-120>0)
                {
                    rpan_back_hotkeylist.Left = rpan_tip_hotkey.Location.X - 60;
                    rpan_back_hotkeylist.Top = rpan_tip_hotkey.Location.Y - 13 - 200;
                }
                else
                {
                    rpan_back_hotkeylist.Left = rpan_tip_hotkey.Location.X - 3;
                    rpan_back_hotkeylist.Top = rpan_tip_hotkey.Location.Y - 13 - 200;
                }
                
                // Listbox matches neither branch of hotformshow, so the tip's visibility is left
                // as it was and only the list panel has been moved.
                hotformshow(tipstatus.Listbox);
            }
            else
            {
                hotformshow(tipstatus.Tip);
            }
        }

        private void rpan_cbx_showhotkey_Click(object sender, EventArgs e)
        {
            // Each click flips isshowhotkeytext and shows the checked image (select-p.png) or the
            // unchecked one (select.png).
            if (!isshowhotkeytext)
            {
                isshowhotkeytext = true;
                rpan_cbx_showhotkey.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "select-p.png");
            }
            else
            {
                isshowhotkeytext = false;
                rpan_cbx_showhotkey.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "select.png");
            }
            // Applies the new state to all seven key labels at once.
            hotkeytext(isshowhotkeytext);
        }

        /// <summary>
        /// 绘制高度单位选择listbox
        /// </summary>
        private void lbx_heightmoreset_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same drawing scheme as the hotkey list, with 29-pixel items.
            int index = e.Index;
            this.lbx_heightmoreset.ItemHeight = 29;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            //填充矩形的背景色
            System.Drawing.Rectangle rec = e.Bounds;
            string text = this.lbx_heightmoreset.Items[index].ToString();
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//绘制SelectedItem状态
            {
                //绘制边框颜色
                g.DrawRectangle(Pens.White, rec.Left, rec.Top, rec.Width, rec.Height);
                //绘制背景色
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(rec.Left, rec.Top, rec.Width, rec.Height);
                g.FillRectangle(Brushes.White, r.X, r.Y, r.Width+1, r.Height+1);
                //绘制文字
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, r, System.Drawing.Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter);
            }
            else
            {
                //填白底色
                g.FillRectangle(new System.Drawing.SolidBrush(Color.White), rec);
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, rec, System.Drawing.Color.Black, TextFormatFlags.VerticalCenter);
            }
        }

        private void rpan_btn_heightstandmore_MouseClick(object sender, MouseEventArgs e)
        {
            // 1 marks the stand-height button and 2 the sit-height button. The value is set even
            // on a right click that only closes the menu.
            // Clearing the selection lets the same memory slot be chosen again from this menu. It
            // comes first, since a cleared pick resets heightmore to 0.
            lbx_heightmoreset.ClearSelected();
            heightmore = 1;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                pan_back_heightset.BringToFront();
                // The menu opens 4 pixels to the right of the button and 97 pixels above its top.
                // A button at Left 200 with Width 40 puts the menu at Left 244.
                pan_back_heightset.Left = rpan_btn_heightstandmore.Left + 4 + rpan_btn_heightstandmore.Width;
                pan_back_heightset.Top = rpan_btn_heightstandmore.Top -97;
                pan_back_heightset.Visible = true;
            }
            else
            {
                // Any non-left click hides the menu and sends it behind other controls.
                pan_back_heightset.SendToBack();
                pan_back_heightset.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the stand-height handler with heightmore = 2 and the menu aligned to the
        /// sit-height button.
        /// </summary>
        private void rpan_btn_heightsitmore_MouseClick(object sender, MouseEventArgs e)
        {
            lbx_heightmoreset.ClearSelected();
            heightmore = 2;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                pan_back_heightset.BringToFront();
                pan_back_heightset.Left = rpan_btn_heightsitmore.Left + 4 + rpan_btn_heightsitmore.Width;
                pan_back_heightset.Top = rpan_btn_heightsitmore.Top - 97;
                pan_back_heightset.Visible = true;
            }
            else
            {
                pan_back_heightset.SendToBack();
                pan_back_heightset.Visible = false;
            }
        }


        /// <summary>
        /// 绘制主功能listbox
        /// </summary>
        private void lbx_mainset_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same drawing scheme with 23-pixel items for the main settings menu.
            int index = e.Index;
            this.lbx_mainset.ItemHeight = 23;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            //填充矩形的背景色
            System.Drawing.Rectangle rec = e.Bounds;
            string text = this.lbx_mainset.Items[index].ToString();
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//绘制SelectedItem状态
            {
                //绘制边框颜色
                g.DrawRectangle(Pens.White, rec.Left, rec.Top, rec.Width, rec.Height);
                //绘制背景色
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(rec.Left, rec.Top, rec.Width, rec.Height);
                g.FillRectangle(Brushes.White, r.X, r.Y, r.Width + 1, r.Height + 1);
                //绘制文字
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, r, System.Drawing.Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter);
            }
            else
            {
                //填白底色
                g.FillRectangle(new System.Drawing.SolidBrush(Color.White), rec);
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, rec, System.Drawing.Color.Black, TextFormatFlags.VerticalCenter);
            }
        }

        private void rpan_btn_setting_MouseClick(object sender, MouseEventArgs e)
        {
            // Only one settings window is kept. A new one is created only when none exists or the
            // old one was closed and disposed; otherwise the existing one is raised.
            if (msf == null || msf.IsDisposed)
            {
                msf = new MainSetForm();
                // The offsets are relative to the main window's screen position: a main window at
                // (100, 50) puts the settings window at (931, 95).
                msf.Left = this.Left + 831;
                msf.Top = this.Top + 45;
                msf.BringToFront();
                msf.Show();
            }
            else
            {
                msf.BringToFront();
                msf.Activate();
            }
        }

        private void pan_back_mainsetlbx_Paint(object sender, PaintEventArgs e)
        {
            // The main-set and height-set menu backgrounds get only the faint rounded outline.
            paneldrawpath((Control)sender, e);
        }

        private void pan_back_heightset_Paint(object sender, PaintEventArgs e)
        {
            paneldrawpath((Control)sender, e);
        }

        private void pan_back_macinputset_Paint(object sender, PaintEventArgs e)    // 蓝牙设备选择框绘制
        {
            // The device menu background gets the filled white rounded shape.
            paneldrawfillpath((Control)sender, e);
        }

        private void lbx_macinputset_DrawItem(object sender, DrawItemEventArgs e)   // ListBox改写
        {
            int index = e.Index;
            // Same drawing scheme with 29-pixel items for the device menu.
            this.lbx_macinputset.ItemHeight = 29;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            //填充矩形的背景色
            System.Drawing.Rectangle rec = e.Bounds;
            string text = this.lbx_macinputset.Items[index].ToString();
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//绘制SelectedItem状态
            {
                //绘制边框颜色
                g.DrawRectangle(Pens.White, rec.Left, rec.Top, rec.Width, rec.Height);
                //绘制背景色
                System.Drawing.Rectangle r = new System.Drawing.Rectangle(rec.Left, rec.Top, rec.Width, rec.Height);
                g.FillRectangle(Brushes.White, r.X, r.Y, r.Width + 1, r.Height + 1);
                //绘制文字
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, r, System.Drawing.Color.FromArgb(43, 103, 252), TextFormatFlags.VerticalCenter);
            }
            else
            {
                //填白底色
                g.FillRectangle(new System.Drawing.SolidBrush(Color.White), rec);
                System.Windows.Forms.TextRenderer.DrawText(g, text, this.Font, rec, System.Drawing.Color.Black, TextFormatFlags.VerticalCenter);
            }
        }

        private void pan_blemacset_MouseClick(object sender, MouseEventArgs e) // 点击蓝牙设备选择标签
        {
            // A left click opens the device window or activates the one already open. Any other
            // button closes it.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (macinput == null || macinput.IsDisposed)
                {
                    macinput = new MACinputset();
                    // The window is placed 124 pixels right of and 92 pixels below the main
                    // window's top-left corner.
                    macinput.Left = this.Left + 124;
                    macinput.Top = this.Top + 92;
                    macinput.Show();
                    macinput.Activate();
                }
                else
                {
                    macinput.Activate();
                }
            }
            else
            {
                // The null check only skips the case where the window was never created.
                if (macinput != null)
                {
                    macinput.Close();
                }
            }
        }

        private void lbx_macinputset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 opens Connect without blocking. Index 2 opens Disconnect modally, so the
            // code below runs only after that dialog closes. Index 0 does nothing here.
            if(lbx_macinputset.SelectedIndex==1)
            {
                new Connect().Show();
            }
            else if(lbx_macinputset.SelectedIndex==2)
            {
                new Disconnect().ShowDialog();
            }

            // Every choice ends with the selection cleared and the menu hidden, so the same entry
            // can be picked again next time. If clearing raises this event again, SelectedIndex is
            // -1 and neither branch runs.
            lbx_macinputset.ClearSelected();
            pan_back_macinputset.SendToBack();
            pan_back_macinputset.Visible = false;
        }

        private void allpicinit()
        {
            // Resets the up, down and four memory buttons to their unpressed images before one of
            // them is shown as pressed.
            rpan_btn_up.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "up.png");
            rpan_btn_down.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "down.png");
            rpan_btn_memorypos1.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "P1.png");
            rpan_btn_memorypos2.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "P2.png");
            rpan_btn_memorypos3.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "P3.png");
            rpan_btn_memorypos4.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "P4.png");
        }

        /// <summary>
        /// 上运动热键按下(键按下后持续触发)
        /// </summary>
        private void upKeyDownMotion()
        {
            // Without ispoint, each key press toggles. The first press starts uptimer and the next
            // press stops it. Every other motion timer is switched off first, so only one motion
            // runs at a time.
            if (!ispoint)
            {
                downtimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;

                // Starting resets all button images, sets the 200 ms interval and shows up-p.png
                // on the up button.
                if (!uptimer.Enabled)
                {
                    allpicinit();
                    uptimer.Interval = 200;
                    uptimer.Enabled = true;
                    rpan_btn_up.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "up-p.png");
                }
                else
                {
                    uptimer.Enabled = false;
                    // A press while moving stops the timer and sends ble.PostCommandStop through
                    // ble.Write.
                    ble.Write(ble.PostCommandStop);
                    //恢复默认图片
                    rpan_btn_up.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "up.png");
                }
            }
            else
            {
                // With ispoint set, the press only starts motion. Repeated key-down events while
                // the key is held find uptimer already running and change nothing, and release is
                // left to upKeyUpMotion.
                downtimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;

                if (!uptimer.Enabled)
                {
                    allpicinit();
                    uptimer.Interval = 200;
                    uptimer.Enabled = true;
                    rpan_btn_up.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "up-p.png");
                }
            }
        }

        /// <summary>
        /// 上运动热键抬起
        /// </summary>
        private void upKeyUpMotion()
        {
            // A release only acts when ispoint is set. It stops uptimer and restores the image but
            // writes no stop command itself. Without ispoint, releasing the key leaves the motion
            // running.
            if (ispoint)
            {
                uptimer.Enabled = false;
                rpan_btn_up.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "up.png");
            }
        }

        /// <summary>
        /// 下运动热键按下
        /// </summary>
        private void downKeyDownMotion()
        {
            // Mirrors upKeyDownMotion for downward motion: uptimer and the memory timers are
            // switched off, and downtimer is toggled or started.
            if (!ispoint)
            {
                uptimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;

                if (!downtimer.Enabled)
                {
                    allpicinit();
                    downtimer.Interval = 200;
                    downtimer.Enabled = true;
                    rpan_btn_down.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "down-p.png");
                }
                else
                {
                    downtimer.Enabled = false;
                    // As for up, stopping downward motion by a second press sends
                    // ble.PostCommandStop.
                    ble.Write(ble.PostCommandStop);
                    //恢复默认图片
                    rpan_btn_down.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "down.png");
                }
            }
            else
            {
                // With ispoint set, the press only starts downtimer, and held-key repeats change
                // nothing.
                uptimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;

                if (!downtimer.Enabled)
                {
                    allpicinit();
                    downtimer.Interval = 200;
                    downtimer.Enabled = true;
                    rpan_btn_down.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "down-p.png");
                }
            }
        }

        /// <summary>
        /// 下运动按键抬起
        /// </summary>
        private void downKeyUpMotion()
        {
            // As for up, only the ispoint mode ends motion on release, and no stop command is
            // written here.
            if (ispoint)
            {
                downtimer.Enabled = false;
                rpan_btn_down.BackgroundImage = System.Drawing.Image.FromFile(resourcepath + "down.png");
            }
        }
    }
}
