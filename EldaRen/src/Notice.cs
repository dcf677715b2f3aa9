/*
 * A borderless settings dialog for reminder mode, tip style, a height threshold and two
 * whole-number times. The constructor reads the current values from the static NoticeTime class
 * into two bool fields and three text boxes, then replaces control texts from
 * Language.DicLanguage. The four radio panels flip both bool fields together and redraw their
 * images from disk. A save click validates all three boxes, writes the values back to NoticeTime
 * and calls updatexml before closing. Loss of focus or the close button closes without writing.
 * The window outline is clipped to a rounded rectangle on every resize.
 */
namespace EldaRen
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Settings dialog. Choices are edited on local copies and written to NoticeTime only by the
    /// save handlers; any other close discards them.
    /// </summary>
    public class Notice : Form
    {
        private Label lbl_noticeformtitle;
        private Panel pan_btn_close;
        private Label lbl_Modetitle;
        private Panel pan_cbx_modenotice;
        private Panel pan_cbx_modeaction;
        private Label lbl_tiptitle;
        private Panel pan_cbx_tipmsgbox;
        private Panel pan_cbx_tipbubble;
        private Label lbl_noticeheighttitle;
        private Label lbl_dividetitle;
        private Label lbl_noticedivide;
        private Label lbl_delaydivide;
        private Label lbl_timetitle;
        private Label lbl_modenotice;
        private Label lbl_modeaction;
        private Label lbl_tipmsgbox;
        private Label lbl_tipbubble;
        /// <summary>
        /// Each of the three text boxes is the only child of its RoundPanel, so formbinding reaches
        /// the boxes on its second level.
        /// </summary>
        private cuscontrols.RoundPanel rpan_sitdivide;
        private TextBox tbx_sitdivide;
        private cuscontrols.RoundPanel rpan_noticedivide;
        private TextBox tbx_noticedivide;
        private cuscontrols.RoundPanel rpan_delaydivide;
        private TextBox tbx_delaydivide;
        private Panel pan_btn_save;
        private Label lbl_save;
        private Label lbl_heightdesc;
        private Panel pan_icon_height;
        private Panel pan_icon_time;
        private cuscontrols.RoundPanel rpan_heightdesc;
        private cuscontrols.RoundPanel rpan_timedesc;
        private Label lbl_timedesc;

        /// <summary>
        /// Local copies of the NoticeTime flags, changed by the radio panels and committed on save.
        /// </summary>
        private bool ismodenotice = NoticeTime.isNotice; // true:notice only false:notice + action
        /// <summary>
        /// Both fields are set from NoticeTime when the form is created, so they match what the
        /// constructor draws.
        /// </summary>
        private bool isnoticemsgbox = NoticeTime.noticemode; // true:msgbox false:bubble
        private System.ComponentModel.IContainer components = null;

        public Notice()
        {
            // InitializeComponent must run first, because every line after it reads or writes
            // controls it creates.
            this.InitializeComponent();
            // Any loss of focus closes the dialog, which makes it behave like a pop-up.
            this.LostFocus += Notice_LostFocus;
            this.backimgchange(this.pan_cbx_modenotice, this.pan_cbx_modeaction, NoticeTime.isNotice);
            this.backimgchange(this.pan_cbx_tipmsgbox, this.pan_cbx_tipbubble, NoticeTime.noticemode);
            // ToString and the later double.Parse both use the current culture, so a value written
            // here parses back on save.
            this.tbx_sitdivide.Text = NoticeTime.customerdivideheight.ToString();
            this.tbx_noticedivide.Text = NoticeTime.dividetime.ToString();
            this.tbx_delaydivide.Text = NoticeTime.delaytime.ToString();
            // Runs after the boxes are filled, so any control whose Name is a dictionary key ends
            // up with the dictionary text.
            this.formbinding();
        }

        /// <summary>
        /// Closes this dialog and also the first open form whose Text is "layout".
        /// </summary>
        private void Notice_LostFocus(object sender, EventArgs e)
        {
            Close();
            // Marks the result as Cancel for a caller that reads DialogResult after the dialog
            // closes.
            DialogResult = DialogResult.Cancel;
            foreach (Form item in Application.OpenForms)
            {
                // The match is on the window's Text, so renaming that form's title stops it from
                // being closed here.
                if (item.Text == "layout")
                {
                    item.Close();
                    // Close can remove the form from OpenForms, so the loop stops before moving on
                    // in that collection.
                    break;
                }
            }
        }

        public void bindingtext(Control con)
        {
            // The indexer throws for a name with no entry, so callers check ContainsKey first.
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Replaces designer text with the translated text. It visits top-level controls and their
        /// direct children only; deeper controls and names with no entry keep their designer text.
        /// </summary>
        public void formbinding()
        {
            foreach (Control c in Controls)
            {
                if (c is MenuStrip || c is ContextMenuStrip)
                {
                    continue;
                }

                if (Language.DicLanguage.ContainsKey(c.Name))
                {
                    this.bindingtext(c);
                }

                // For example, lbl_save inside pan_btn_save and lbl_heightdesc inside
                // rpan_heightdesc are reached here.
                if (c.Controls.Count != 0)
                {
                    foreach (Control con in c.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(con.Name))
                        {
                            this.bindingtext(con);
                        }
                    }
                }
            }
        }

        public void SetWindowRegion()
        {
            GraphicsPath FormPath = new GraphicsPath();
            // Starts 22 px down, so the top 22 px strip of the form is clipped away. For the
            // 340x480 client this gives the rectangle (0, 22, 340, 458).
            Rectangle rect = new Rectangle(0, 22, Width, Height - 22);
            FormPath = GetRoundedRectPath(rect, 32);
            // Parts of the form outside the region are neither drawn nor clicked, so the clipped
            // strip and corners go away.
            Region = new Region(FormPath);
        }

        /// <summary>
        /// Each arc box is diameter pixels wide, so the drawn corner has half that radius: 32 gives
        /// 16 px corners.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            // With rect (0, 22, 340, 458) and 32, the first box is (0, 22, 32, 32).
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            // Corners are added clockwise from top-left. arcRect is moved in place, so each step
            // depends on the X/Y set by the step before.
            path.AddArc(arcRect, 180, 90);

            // Continuing the example: X becomes 340 - 32 = 308 for the top-right corner, and the
            // next step sets Y to 480 - 32 = 448.
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // CloseFigure draws the left edge from the last arc back up to the first one.
            path.CloseFigure();
            return path;
        }

        protected override void OnResize(EventArgs e)
        {
            // The region is rebuilt on every resize so the rounded outline follows the new size.
            Region = null;
            // Setting ClientSize in InitializeComponent raises a resize, so the region is already
            // in place before the form is shown.
            this.SetWindowRegion();
        }

        private void Notice_Leave(object sender, EventArgs e)
        {
            // Like the close button, this drops any unsaved choices.
            Close();
        }

        private void pan_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pan_icon_height_MouseEnter(object sender, EventArgs e)
        {
            // The tip panel overlaps nearby fields, so it must be brought to the front to be seen.
            this.rpan_heightdesc.BringToFront();
            this.rpan_heightdesc.Visible = true;
        }

        private void pan_icon_height_MouseLeave(object sender, EventArgs e)
        {
            // Hiding and sending back undoes the enter step, so the tip no longer covers the
            // fields beneath it.
            this.rpan_heightdesc.SendToBack();
            this.rpan_heightdesc.Visible = false;
        }

        private void pan_icon_time_MouseEnter(object sender, EventArgs e)
        {
            this.rpan_timedesc.BringToFront();
            this.rpan_timedesc.Visible = true;
        }

        private void pan_icon_time_MouseLeave(object sender, EventArgs e)
        {
            this.rpan_timedesc.SendToBack();
            this.rpan_timedesc.Visible = false;
        }

        /// <summary>
        /// When firstselected is true, p1 shows selectc.png and p2 shows selectc-p.png; when false,
        /// the images swap.
        /// </summary>
        private void backimgchange(Panel p1, Panel p2, bool firstselected)
        {
            // Image.FromFile keeps its file open until the image is disposed, so the old images
            // are released before new ones load.
            p1.BackgroundImage?.Dispose();
            p2.BackgroundImage?.Dispose();
            if (firstselected)
            {
                // The resource path is joined directly to the file name, so getresourcepath must
                // end with a separator; a missing file makes FromFile throw.
                p1.BackgroundImage = System.Drawing.Image.FromFile(NoticeTime.getresourcepath() + "selectc.png");
                p2.BackgroundImage = System.Drawing.Image.FromFile(NoticeTime.getresourcepath() + "selectc-p.png");
            }
            else
            {
                p1.BackgroundImage = System.Drawing.Image.FromFile(NoticeTime.getresourcepath() + "selectc-p.png");
                p2.BackgroundImage = System.Drawing.Image.FromFile(NoticeTime.getresourcepath() + "selectc.png");
            }
        }

        /// <summary>
        /// The two radio pairs are coupled. Notice-only always pairs with bubble, and desk action
        /// always pairs with pop-up, so each click sets both pairs.
        /// </summary>
        private void pan_cbx_modenotice_Click(object sender, EventArgs e)
        {
            // Clicking the option that is already selected does nothing, so no images are
            // reloaded.
            if (!this.ismodenotice)
            {
                this.ismodenotice = true;
                this.backimgchange(this.pan_cbx_modenotice, this.pan_cbx_modeaction, true);
                this.isnoticemsgbox = false;
                this.backimgchange(this.pan_cbx_tipmsgbox, this.pan_cbx_tipbubble, false);
            }
        }

        private void pan_cbx_modeaction_Click(object sender, EventArgs e)
        {
            // Example: with notice-only selected, this click leaves ismodenotice false and
            // isnoticemsgbox true, showing action and pop-up as selected.
            if (this.ismodenotice)
            {
                this.ismodenotice = false;
                this.backimgchange(this.pan_cbx_modenotice, this.pan_cbx_modeaction, false);
                this.isnoticemsgbox = true;
                this.backimgchange(this.pan_cbx_tipmsgbox, this.pan_cbx_tipbubble, true);
            }
        }

        private void pan_cbx_tipmsgbox_Click(object sender, EventArgs e)
        {
            if (!this.isnoticemsgbox)
            {
                this.isnoticemsgbox = true;
                this.backimgchange(this.pan_cbx_tipmsgbox, this.pan_cbx_tipbubble, true);
                this.ismodenotice = false;
                this.backimgchange(this.pan_cbx_modenotice, this.pan_cbx_modeaction, false);
            }
        }

        private void pan_cbx_tipbubble_Click(object sender, EventArgs e)
        {
            if (this.isnoticemsgbox)
            {
                this.isnoticemsgbox = false;
                this.backimgchange(this.pan_cbx_tipmsgbox, this.pan_cbx_tipbubble, false);
                this.ismodenotice = true;
                this.backimgchange(this.pan_cbx_modenotice, this.pan_cbx_modeaction, true);
            }
        }

        private void tbx_sitdivide_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only backspace (8), the digits 48–57 and at most one '.', checked against the
            // current text.
            if (e.KeyChar != 8 && !((e.KeyChar >= 48) && (e.KeyChar <= 57)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // With "1.5" already in the box, another '.' is refused, while "12" still takes one.
            if (e.KeyChar == '.')
            {
                // KeyPress does not see pasted text, so the box can still hold anything; the
                // TryParse checks on save catch that.
                if (this.tbx_sitdivide.Text.Contains('.'))
                {
                    e.Handled = true;
                }
            }
        }

        private void tbx_noticedivide_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Whole minutes only: digits and backspace.
            if (e.KeyChar != 8 && !((e.KeyChar >= 48) && (e.KeyChar <= 57)))
            {
                e.Handled = true;
            }
        }

        private void tbx_delaydivide_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digits-only rule; an empty box or a number too large for int, such as
            // "99999999999", still fails the int.TryParse in save.
            if (e.KeyChar != 8 && !((e.KeyChar >= 48) && (e.KeyChar <= 57)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// All values are assigned before updatexml, so the file written holds the new settings. An
        /// empty time or a height that is no number changes nothing and leaves the dialog open.
        /// </summary>
        private void pan_btn_save_Click(object sender, EventArgs e)
        {
            // The parsed values are discarded here; once TryParse succeeds, the int.Parse and
            // double.Parse calls below cannot throw on the same text.
            if (!int.TryParse(this.tbx_noticedivide.Text, out _) || !int.TryParse(this.tbx_delaydivide.Text, out _) || !double.TryParse(this.tbx_sitdivide.Text, out _))
            {
                return;
            }
            // noticemode takes the pop-up flag and isNotice takes the notice-only flag, matching
            // how the constructor reads them.
            NoticeTime.noticemode = this.isnoticemsgbox;
            NoticeTime.isNotice = this.ismodenotice;
            NoticeTime.dividetime = int.Parse(this.tbx_noticedivide.Text);
            NoticeTime.delaytime = int.Parse(this.tbx_delaydivide.Text);
            NoticeTime.customerdivideheight = double.Parse(this.tbx_sitdivide.Text);
            NoticeTime.updatexml();
            // If updatexml throws, Close is not reached and the dialog stays open with NoticeTime
            // already changed.
            Close();
        }

        /// <summary>
        /// This label sits on top of the save panel and takes its clicks, so it repeats the same
        /// save. Keep both handlers in step.
        /// </summary>
        private void lbl_save_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(this.tbx_noticedivide.Text, out _) || !int.TryParse(this.tbx_delaydivide.Text, out _) || !double.TryParse(this.tbx_sitdivide.Text, out _))
            {
                return;
            }
            NoticeTime.noticemode = this.isnoticemsgbox;
            NoticeTime.isNotice = this.ismodenotice;
            NoticeTime.dividetime = int.Parse(this.tbx_noticedivide.Text);
            NoticeTime.delaytime = int.Parse(this.tbx_delaydivide.Text);
            NoticeTime.customerdivideheight = double.Parse(this.tbx_sitdivide.Text);
            NoticeTime.updatexml();
            Close();
        }

        /// <summary>
        /// The designer container is disposed only when it exists and disposing is true;
        /// base.Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// All four radio panels start with the same selectc_p image; the constructor then replaces
        /// those images from disk to match NoticeTime.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_noticeformtitle = new System.Windows.Forms.Label();
            this.lbl_Modetitle = new System.Windows.Forms.Label();
            this.lbl_tiptitle = new System.Windows.Forms.Label();
            this.lbl_noticeheighttitle = new System.Windows.Forms.Label();
            this.lbl_dividetitle = new System.Windows.Forms.Label();
            this.lbl_noticedivide = new System.Windows.Forms.Label();
            this.lbl_delaydivide = new System.Windows.Forms.Label();
            this.lbl_timetitle = new System.Windows.Forms.Label();
            this.lbl_modenotice = new System.Windows.Forms.Label();
            this.lbl_modeaction = new System.Windows.Forms.Label();
            this.lbl_tipmsgbox = new System.Windows.Forms.Label();
            this.lbl_tipbubble = new System.Windows.Forms.Label();
            this.pan_icon_time = new System.Windows.Forms.Panel();
            this.pan_icon_height = new System.Windows.Forms.Panel();
            this.pan_btn_save = new System.Windows.Forms.Panel();
            this.lbl_save = new System.Windows.Forms.Label();
            this.pan_cbx_tipbubble = new System.Windows.Forms.Panel();
            this.pan_cbx_tipmsgbox = new System.Windows.Forms.Panel();
            this.pan_cbx_modeaction = new System.Windows.Forms.Panel();
            this.pan_cbx_modenotice = new System.Windows.Forms.Panel();
            this.pan_btn_close = new System.Windows.Forms.Panel();
            this.rpan_sitdivide = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_sitdivide = new System.Windows.Forms.TextBox();
            this.rpan_delaydivide = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_delaydivide = new System.Windows.Forms.TextBox();
            this.rpan_noticedivide = new EldaRen.cuscontrols.RoundPanel();
            this.tbx_noticedivide = new System.Windows.Forms.TextBox();
            this.rpan_heightdesc = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_heightdesc = new System.Windows.Forms.Label();
            this.rpan_timedesc = new EldaRen.cuscontrols.RoundPanel();
            this.lbl_timedesc = new System.Windows.Forms.Label();
            this.pan_btn_save.SuspendLayout();
            this.rpan_sitdivide.SuspendLayout();
            this.rpan_delaydivide.SuspendLayout();
            this.rpan_noticedivide.SuspendLayout();
            this.rpan_heightdesc.SuspendLayout();
            this.rpan_timedesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_noticeformtitle
            // 
            this.lbl_noticeformtitle.AutoSize = true;
            this.lbl_noticeformtitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticeformtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl_noticeformtitle.Location = new System.Drawing.Point(127, 31);
            this.lbl_noticeformtitle.Name = "lbl_noticeformtitle";
            this.lbl_noticeformtitle.Size = new System.Drawing.Size(74, 21);
            this.lbl_noticeformtitle.TabIndex = 0;
            this.lbl_noticeformtitle.Text = "久坐提醒";
            // 
            // lbl_Modetitle
            // 
            this.lbl_Modetitle.AutoSize = true;
            this.lbl_Modetitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_Modetitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_Modetitle.Location = new System.Drawing.Point(41, 74);
            this.lbl_Modetitle.Name = "lbl_Modetitle";
            this.lbl_Modetitle.Size = new System.Drawing.Size(65, 20);
            this.lbl_Modetitle.TabIndex = 2;
            this.lbl_Modetitle.Text = "模式选择";
            // 
            // lbl_tiptitle
            // 
            this.lbl_tiptitle.AutoSize = true;
            this.lbl_tiptitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_tiptitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_tiptitle.Location = new System.Drawing.Point(41, 146);
            this.lbl_tiptitle.Name = "lbl_tiptitle";
            this.lbl_tiptitle.Size = new System.Drawing.Size(79, 20);
            this.lbl_tiptitle.TabIndex = 5;
            this.lbl_tiptitle.Text = "提醒框模式";
            // 
            // lbl_noticeheighttitle
            // 
            this.lbl_noticeheighttitle.AutoSize = true;
            this.lbl_noticeheighttitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_noticeheighttitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_noticeheighttitle.Location = new System.Drawing.Point(41, 218);
            this.lbl_noticeheighttitle.Name = "lbl_noticeheighttitle";
            this.lbl_noticeheighttitle.Size = new System.Drawing.Size(65, 20);
            this.lbl_noticeheighttitle.TabIndex = 8;
            this.lbl_noticeheighttitle.Text = "高度设置";
            // 
            // lbl_dividetitle
            // 
            this.lbl_dividetitle.AutoSize = true;
            this.lbl_dividetitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_dividetitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_dividetitle.Location = new System.Drawing.Point(41, 255);
            this.lbl_dividetitle.Name = "lbl_dividetitle";
            this.lbl_dividetitle.Size = new System.Drawing.Size(90, 21);
            this.lbl_dividetitle.TabIndex = 9;
            this.lbl_dividetitle.Text = "站坐临界值";
            // 
            // lbl_noticedivide
            // 
            this.lbl_noticedivide.AutoSize = true;
            this.lbl_noticedivide.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_noticedivide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_noticedivide.Location = new System.Drawing.Point(41, 340);
            this.lbl_noticedivide.Name = "lbl_noticedivide";
            this.lbl_noticedivide.Size = new System.Drawing.Size(74, 21);
            this.lbl_noticedivide.TabIndex = 10;
            this.lbl_noticedivide.Text = "提醒间隔";
            // 
            // lbl_delaydivide
            // 
            this.lbl_delaydivide.AutoSize = true;
            this.lbl_delaydivide.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_delaydivide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_delaydivide.Location = new System.Drawing.Point(41, 381);
            this.lbl_delaydivide.Name = "lbl_delaydivide";
            this.lbl_delaydivide.Size = new System.Drawing.Size(74, 21);
            this.lbl_delaydivide.TabIndex = 11;
            this.lbl_delaydivide.Text = "延迟间隔";
            // 
            // lbl_timetitle
            // 
            this.lbl_timetitle.AutoSize = true;
            this.lbl_timetitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_timetitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbl_timetitle.Location = new System.Drawing.Point(41, 304);
            this.lbl_timetitle.Name = "lbl_timetitle";
            this.lbl_timetitle.Size = new System.Drawing.Size(65, 20);
            this.lbl_timetitle.TabIndex = 12;
            this.lbl_timetitle.Text = "时间设置";
            // 
            // lbl_modenotice
            // 
            this.lbl_modenotice.AutoSize = true;
            this.lbl_modenotice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_modenotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_modenotice.Location = new System.Drawing.Point(75, 107);
            this.lbl_modenotice.Name = "lbl_modenotice";
            this.lbl_modenotice.Size = new System.Drawing.Size(58, 21);
            this.lbl_modenotice.TabIndex = 13;
            this.lbl_modenotice.Text = "只提醒";
            // 
            // lbl_modeaction
            // 
            this.lbl_modeaction.AutoSize = true;
            this.lbl_modeaction.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_modeaction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_modeaction.Location = new System.Drawing.Point(206, 107);
            this.lbl_modeaction.Name = "lbl_modeaction";
            this.lbl_modeaction.Size = new System.Drawing.Size(74, 21);
            this.lbl_modeaction.TabIndex = 14;
            this.lbl_modeaction.Text = "升降动作";
            // 
            // lbl_tipmsgbox
            // 
            this.lbl_tipmsgbox.AutoSize = true;
            this.lbl_tipmsgbox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_tipmsgbox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_tipmsgbox.Location = new System.Drawing.Point(75, 182);
            this.lbl_tipmsgbox.Name = "lbl_tipmsgbox";
            this.lbl_tipmsgbox.Size = new System.Drawing.Size(42, 21);
            this.lbl_tipmsgbox.TabIndex = 15;
            this.lbl_tipmsgbox.Text = "弹框";
            // 
            // lbl_tipbubble
            // 
            this.lbl_tipbubble.AutoSize = true;
            this.lbl_tipbubble.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl_tipbubble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lbl_tipbubble.Location = new System.Drawing.Point(206, 182);
            this.lbl_tipbubble.Name = "lbl_tipbubble";
            this.lbl_tipbubble.Size = new System.Drawing.Size(42, 21);
            this.lbl_tipbubble.TabIndex = 16;
            this.lbl_tipbubble.Text = "气泡";
            // 
            // pan_icon_time
            // 
            this.pan_icon_time.BackgroundImage = global::EldaRen.Properties.Resources.i;
            this.pan_icon_time.Location = new System.Drawing.Point(105, 304);
            this.pan_icon_time.Name = "pan_icon_time";
            this.pan_icon_time.Size = new System.Drawing.Size(24, 24);
            this.pan_icon_time.TabIndex = 22;
            this.pan_icon_time.MouseEnter += new System.EventHandler(this.pan_icon_time_MouseEnter);
            this.pan_icon_time.MouseLeave += new System.EventHandler(this.pan_icon_time_MouseLeave);
            // 
            // pan_icon_height
            // 
            this.pan_icon_height.BackgroundImage = global::EldaRen.Properties.Resources.i;
            this.pan_icon_height.Location = new System.Drawing.Point(107, 218);
            this.pan_icon_height.Name = "pan_icon_height";
            this.pan_icon_height.Size = new System.Drawing.Size(24, 24);
            this.pan_icon_height.TabIndex = 21;
            this.pan_icon_height.MouseEnter += new System.EventHandler(this.pan_icon_height_MouseEnter);
            this.pan_icon_height.MouseLeave += new System.EventHandler(this.pan_icon_height_MouseLeave);
            // 
            // pan_btn_save
            // 
            this.pan_btn_save.BackgroundImage = global::EldaRen.Properties.Resources.button3;
            this.pan_btn_save.Controls.Add(this.lbl_save);
            this.pan_btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_btn_save.Location = new System.Drawing.Point(97, 432);
            this.pan_btn_save.Name = "pan_btn_save";
            this.pan_btn_save.Size = new System.Drawing.Size(144, 36);
            this.pan_btn_save.TabIndex = 20;
            this.pan_btn_save.Click += new System.EventHandler(this.pan_btn_save_Click);
            // 
            // lbl_save
            // 
            this.lbl_save.AutoSize = true;
            this.lbl_save.BackColor = System.Drawing.Color.Transparent;
            this.lbl_save.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl_save.ForeColor = System.Drawing.Color.White;
            this.lbl_save.Location = new System.Drawing.Point(53, 8);
            this.lbl_save.Name = "lbl_save";
            this.lbl_save.Size = new System.Drawing.Size(37, 20);
            this.lbl_save.TabIndex = 0;
            this.lbl_save.Text = "保存";
            this.lbl_save.Click += new System.EventHandler(this.lbl_save_Click);
            // 
            // pan_cbx_tipbubble
            // 
            this.pan_cbx_tipbubble.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_tipbubble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_tipbubble.Location = new System.Drawing.Point(176, 181);
            this.pan_cbx_tipbubble.Name = "pan_cbx_tipbubble";
            this.pan_cbx_tipbubble.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_tipbubble.TabIndex = 7;
            this.pan_cbx_tipbubble.Click += new System.EventHandler(this.pan_cbx_tipbubble_Click);
            // 
            // pan_cbx_tipmsgbox
            // 
            this.pan_cbx_tipmsgbox.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_tipmsgbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_tipmsgbox.Location = new System.Drawing.Point(45, 181);
            this.pan_cbx_tipmsgbox.Name = "pan_cbx_tipmsgbox";
            this.pan_cbx_tipmsgbox.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_tipmsgbox.TabIndex = 6;
            this.pan_cbx_tipmsgbox.Click += new System.EventHandler(this.pan_cbx_tipmsgbox_Click);
            // 
            // pan_cbx_modeaction
            // 
            this.pan_cbx_modeaction.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_modeaction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_modeaction.Location = new System.Drawing.Point(176, 106);
            this.pan_cbx_modeaction.Name = "pan_cbx_modeaction";
            this.pan_cbx_modeaction.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_modeaction.TabIndex = 4;
            this.pan_cbx_modeaction.Click += new System.EventHandler(this.pan_cbx_modeaction_Click);
            // 
            // pan_cbx_modenotice
            // 
            this.pan_cbx_modenotice.BackgroundImage = global::EldaRen.Properties.Resources.selectc_p;
            this.pan_cbx_modenotice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_cbx_modenotice.Location = new System.Drawing.Point(45, 106);
            this.pan_cbx_modenotice.Name = "pan_cbx_modenotice";
            this.pan_cbx_modenotice.Size = new System.Drawing.Size(24, 24);
            this.pan_cbx_modenotice.TabIndex = 3;
            this.pan_cbx_modenotice.Click += new System.EventHandler(this.pan_cbx_modenotice_Click);
            // 
            // pan_btn_close
            // 
            this.pan_btn_close.BackgroundImage = global::EldaRen.Properties.Resources.close;
            this.pan_btn_close.Location = new System.Drawing.Point(302, 31);
            this.pan_btn_close.Name = "pan_btn_close";
            this.pan_btn_close.Size = new System.Drawing.Size(24, 24);
            this.pan_btn_close.TabIndex = 1;
            this.pan_btn_close.Click += new System.EventHandler(this.pan_btn_close_Click);
            // 
            // rpan_sitdivide
            // 
            this.rpan_sitdivide._setRoundRadius = 16;
            this.rpan_sitdivide.BackColor = System.Drawing.Color.Transparent;
            this.rpan_sitdivide.Controls.Add(this.tbx_sitdivide);
            this.rpan_sitdivide.Location = new System.Drawing.Point(176, 250);
            this.rpan_sitdivide.Name = "rpan_sitdivide";
            this.rpan_sitdivide.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_sitdivide.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_sitdivide.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_sitdivide.Size = new System.Drawing.Size(88, 30);
            this.rpan_sitdivide.TabIndex = 17;
            // 
            // tbx_sitdivide
            // 
            this.tbx_sitdivide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_sitdivide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_sitdivide.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_sitdivide.Location = new System.Drawing.Point(3, 6);
            this.tbx_sitdivide.Name = "tbx_sitdivide";
            this.tbx_sitdivide.Size = new System.Drawing.Size(82, 19);
            this.tbx_sitdivide.TabIndex = 0;
            this.tbx_sitdivide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_sitdivide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_sitdivide_KeyPress);
            // 
            // rpan_delaydivide
            // 
            this.rpan_delaydivide._setRoundRadius = 16;
            this.rpan_delaydivide.BackColor = System.Drawing.Color.Transparent;
            this.rpan_delaydivide.Controls.Add(this.tbx_delaydivide);
            this.rpan_delaydivide.Location = new System.Drawing.Point(176, 377);
            this.rpan_delaydivide.Name = "rpan_delaydivide";
            this.rpan_delaydivide.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_delaydivide.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_delaydivide.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_delaydivide.Size = new System.Drawing.Size(88, 30);
            this.rpan_delaydivide.TabIndex = 19;
            // 
            // tbx_delaydivide
            // 
            this.tbx_delaydivide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_delaydivide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_delaydivide.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_delaydivide.Location = new System.Drawing.Point(3, 6);
            this.tbx_delaydivide.Name = "tbx_delaydivide";
            this.tbx_delaydivide.Size = new System.Drawing.Size(82, 19);
            this.tbx_delaydivide.TabIndex = 0;
            this.tbx_delaydivide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_delaydivide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_delaydivide_KeyPress);
            // 
            // rpan_noticedivide
            // 
            this.rpan_noticedivide._setRoundRadius = 16;
            this.rpan_noticedivide.BackColor = System.Drawing.Color.Transparent;
            this.rpan_noticedivide.Controls.Add(this.tbx_noticedivide);
            this.rpan_noticedivide.Location = new System.Drawing.Point(176, 338);
            this.rpan_noticedivide.Name = "rpan_noticedivide";
            this.rpan_noticedivide.setEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_noticedivide.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_noticedivide.setStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.rpan_noticedivide.Size = new System.Drawing.Size(88, 30);
            this.rpan_noticedivide.TabIndex = 18;
            // 
            // tbx_noticedivide
            // 
            this.tbx_noticedivide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.tbx_noticedivide.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_noticedivide.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tbx_noticedivide.Location = new System.Drawing.Point(3, 6);
            this.tbx_noticedivide.Name = "tbx_noticedivide";
            this.tbx_noticedivide.Size = new System.Drawing.Size(82, 19);
            this.tbx_noticedivide.TabIndex = 0;
            this.tbx_noticedivide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_noticedivide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_noticedivide_KeyPress);
            // 
            // rpan_heightdesc
            // 
            this.rpan_heightdesc._setRoundRadius = 16;
            this.rpan_heightdesc.BackColor = System.Drawing.Color.Transparent;
            this.rpan_heightdesc.Controls.Add(this.lbl_heightdesc);
            this.rpan_heightdesc.Location = new System.Drawing.Point(137, 227);
            this.rpan_heightdesc.Name = "rpan_heightdesc";
            this.rpan_heightdesc.setEndColor = System.Drawing.Color.White;
            this.rpan_heightdesc.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_heightdesc.setStartColor = System.Drawing.Color.White;
            this.rpan_heightdesc.Size = new System.Drawing.Size(168, 48);
            this.rpan_heightdesc.TabIndex = 23;
            this.rpan_heightdesc.Visible = false;
            // 
            // lbl_heightdesc
            // 
            this.lbl_heightdesc.AutoSize = true;
            this.lbl_heightdesc.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_heightdesc.Location = new System.Drawing.Point(6, 7);
            this.lbl_heightdesc.MaximumSize = new System.Drawing.Size(160, 0);
            this.lbl_heightdesc.Name = "lbl_heightdesc";
            this.lbl_heightdesc.Size = new System.Drawing.Size(156, 34);
            this.lbl_heightdesc.TabIndex = 0;
            this.lbl_heightdesc.Text = "若不设置站坐临界值，默认 为站姿与坐姿的中间位置。";
            // 
            // rpan_timedesc
            // 
            this.rpan_timedesc._setRoundRadius = 16;
            this.rpan_timedesc.BackColor = System.Drawing.Color.Transparent;
            this.rpan_timedesc.Controls.Add(this.lbl_timedesc);
            this.rpan_timedesc.Location = new System.Drawing.Point(137, 313);
            this.rpan_timedesc.Name = "rpan_timedesc";
            this.rpan_timedesc.setEndColor = System.Drawing.Color.White;
            this.rpan_timedesc.setMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rpan_timedesc.setStartColor = System.Drawing.Color.White;
            this.rpan_timedesc.Size = new System.Drawing.Size(168, 48);
            this.rpan_timedesc.TabIndex = 24;
            this.rpan_timedesc.Visible = false;
            // 
            // lbl_timedesc
            // 
            this.lbl_timedesc.AutoSize = true;
            this.lbl_timedesc.Font = new System.Drawing.Font("微软雅黑 Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_timedesc.Location = new System.Drawing.Point(6, 7);
            this.lbl_timedesc.MaximumSize = new System.Drawing.Size(160, 0);
            this.lbl_timedesc.Name = "lbl_timedesc";
            this.lbl_timedesc.Size = new System.Drawing.Size(156, 34);
            this.lbl_timedesc.TabIndex = 0;
            this.lbl_timedesc.Text = "我们建议您将提醒间隔设置 为40分钟。";
            // 
            // Notice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 480);
            this.Controls.Add(this.rpan_sitdivide);
            this.Controls.Add(this.pan_icon_time);
            this.Controls.Add(this.pan_icon_height);
            this.Controls.Add(this.pan_btn_save);
            this.Controls.Add(this.rpan_delaydivide);
            this.Controls.Add(this.rpan_noticedivide);
            this.Controls.Add(this.lbl_tipbubble);
            this.Controls.Add(this.lbl_tipmsgbox);
            this.Controls.Add(this.lbl_modeaction);
            this.Controls.Add(this.lbl_modenotice);
            this.Controls.Add(this.lbl_timetitle);
            this.Controls.Add(this.lbl_delaydivide);
            this.Controls.Add(this.lbl_noticedivide);
            this.Controls.Add(this.lbl_dividetitle);
            this.Controls.Add(this.lbl_noticeheighttitle);
            this.Controls.Add(this.pan_cbx_tipbubble);
            this.Controls.Add(this.pan_cbx_tipmsgbox);
            this.Controls.Add(this.lbl_tiptitle);
            this.Controls.Add(this.pan_cbx_modeaction);
            this.Controls.Add(this.pan_cbx_modenotice);
            this.Controls.Add(this.lbl_Modetitle);
            this.Controls.Add(this.pan_btn_close);
            this.Controls.Add(this.lbl_noticeformtitle);
            this.Controls.Add(this.rpan_heightdesc);
            this.Controls.Add(this.rpan_timedesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Notice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Notice";
            this.Leave += new System.EventHandler(this.Notice_Leave);
            this.pan_btn_save.ResumeLayout(false);
            this.pan_btn_save.PerformLayout();
            this.rpan_sitdivide.ResumeLayout(false);
            this.rpan_sitdivide.PerformLayout();
            this.rpan_delaydivide.ResumeLayout(false);
            this.rpan_delaydivide.PerformLayout();
            this.rpan_noticedivide.ResumeLayout(false);
            this.rpan_noticedivide.PerformLayout();
            this.rpan_heightdesc.ResumeLayout(false);
            this.rpan_heightdesc.PerformLayout();
            this.rpan_timedesc.ResumeLayout(false);
            this.rpan_timedesc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
