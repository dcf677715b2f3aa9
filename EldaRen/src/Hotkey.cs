/*
 * Lets the user record a modifier-plus-key combination for seven slots, each shown in a read-only
 * text box. The constructor parses each slot's stored key strings from NoticeTime into a pair of
 * Keys fields, fills the boxes with NoticeTime's display text, and translates control texts
 * through Language.DicLanguage. Each KeyDown handler overwrites its slot's pair and text once a
 * modifier is held with a non-modifier key. Saving copies every non-empty slot back to NoticeTime
 * as strings, raises the static HotkeyChanged, closes the form, then raises HotkeyClosed; the
 * delete button raises CancelHotkeyChanged instead and saves nothing.
 */
using EldaRen.cuscontrols;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class Hotkey : Form
    {
        /// <summary>
        /// KeyCode names that Windows Forms reports when a modifier key itself goes down (Ctrl,
        /// Alt, Shift). The KeyDown handlers compare e.KeyCode.ToString() against them so a bare
        /// modifier press is not recorded as the main key.
        /// </summary>
        ArrayList modifierkeynames = new ArrayList { "ControlKey", "Menu", "ShiftKey" };
        /// <summary>
        /// Each slot keeps two values: "firstkey" holds the modifier flags (e.Modifiers) and
        /// "lastkey" holds the non-modifier key code. Both stay Keys.None until hotkeyinit parses a
        /// stored value or a KeyDown handler records one.
        /// </summary>
        Keys upfirstkey = Keys.None;
        Keys uplastkey = Keys.None;
        Keys downfirstkey = Keys.None;
        Keys downlastkey = Keys.None;
        Keys stopfirstkey = Keys.None;
        Keys stoplastkey = Keys.None;
        Keys memorypos1firstkey = Keys.None;
        Keys memorypos1lastkey = Keys.None;
        Keys memorypos2firstkey = Keys.None;
        Keys memorypos2lastkey = Keys.None;
        Keys memorypos3firstkey = Keys.None;
        Keys memorypos3lastkey = Keys.None;
        Keys memorypos4firstkey = Keys.None;
        Keys memorypos4lastkey = Keys.None;

        /// <summary>
        /// The events are static, so subscribers attach to the class and hear these raises from any
        /// Hotkey instance.
        /// </summary>
        public delegate void HotkeyHandle();//定义委托
        public static event HotkeyHandle HotkeyChanged;//定义事件

        public delegate void HotkeyClose();//定义委托
        public static event HotkeyClose HotkeyClosed;//定义事件

        public Hotkey()
        {
            InitializeComponent();
            hotkeyinit();
            formbinding();
            // Closes this dialog whenever layout raises closeformchanged, until it is disposed.
            layout.closeformchanged += Layout_closeformchanged;
            // Removing the handler on Disposed means later raises of layout.closeformchanged no
            // longer reach this disposed form.
            this.Disposed += (sender, e) => layout.closeformchanged -= Layout_closeformchanged;
        }

        private void Layout_closeformchanged()
        {
            this.Close();
        }
        #region 多语言绑定
        //循环绑定控件Text的文本方法,如Name修改可彻底修改该方法
        public void bindingtext(Control con)
        {
            // Reads the dictionary by control Name without a key check, so callers test
            // ContainsKey first, as formbinding does.
            con.Text = Language.DicLanguage[con.Name];
        }
        //form1的绑定方法
        public void formbinding()
        {
            // Walks only two levels: top-level controls and their direct children. That reaches
            // the text boxes inside the round panels and the labels inside the two button panels;
            // anything nested deeper keeps its designer text.
            foreach (Control c in this.Controls)
            {
                // Menu strips and their children are skipped entirely, including their
                // sub-controls.
                if (c is MenuStrip || c is ContextMenuStrip)
                {
                    //菜单不参与绑定
                }
                else
                {
                    //判断是否包含了指定的控件Name值的键,是则绑定
                    if (Language.DicLanguage.ContainsKey(c.Name))
                    {
                        bindingtext(c);
                    }
                    if (c.Controls.Count != 0)
                    {
                        //绑定所有子元素的text
                        foreach (Control ctrl in c.Controls)
                        {
                            if (Language.DicLanguage.ContainsKey(ctrl.Name))
                            {
                                bindingtext(ctrl);
                            }
                        }
                    }
                }

            }
        }
        #endregion
        #region 窗体圆角
        /// <summary>
        /// 设置窗体圆角区域
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // The region starts 22 px down, so the top 22 px of the form are clipped away. With
            // the 340x480 client size this gives the rectangle (0, 22, 340, 458), whose bottom
            // edge is 480.
            Rectangle rect = new Rectangle(0, 22, this.Width, this.Height - 22);
            // The value 32 is used as the arc box size, so each corner is a quarter circle 32 px
            // across, a 16 px radius.
            FormPath = GetRoundedRectPath(rect, 32);
            this.Region = new Region(FormPath);
            FormPath.Dispose();
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The parameter is treated as a diameter: the arc bounding square is radius by radius
            // pixels.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new System.Drawing.Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            // Arcs are added clockwise: top-left (180°), top-right (270°), bottom-right (0°),
            // bottom-left (90°), moving one arc box corner each time. For (0, 22, 340, 458) and 32
            // the boxes sit at x 0 or 308 and y 22 or 448.
            path.AddArc(arcRect, 180, 90);
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // CloseFigure joins the last arc back to the first, and GraphicsPath fills in the
            // straight edges between consecutive arcs.
            path.CloseFigure();
            return path;
        }
        #endregion
        //替换键值
        public string transformctrl(string str)
        {
            // Only the exact string "Control" is changed; any other value, including null or
            // empty, is returned unchanged.
            if (str == "Control")
            {
                str = "Ctrl";
            }
            return str;
        }
        //回显初始化
        public void hotkeyinit()
        {
            // The converted string only feeds the emptiness test; since "Ctrl" is non-empty, the
            // test gives the same answer as on the stored value. Enum.Parse still receives the
            // stored string, so a stored "Control" parses to Keys.Control. A non-empty string that
            // is not a Keys name makes Enum.Parse throw, and the constructor fails with it.
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.upfirstkey)))
            {
                // Combined modifiers were saved with Keys.ToString(), which gives a
                // comma-separated name list. Enum.Parse accepts that list and rebuilds the
                // combined flags value.
                upfirstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.upfirstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.uplastkey)))
            {
                uplastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.uplastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.downfirstkey)))
            {
                downfirstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.downfirstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.downlastkey)))
            {
                downlastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.downlastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.stopfirstkey)))
            {
                stopfirstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.stopfirstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.stoplastkey)))
            {
                stoplastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.stoplastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos1firstkey)))
            {
                memorypos1firstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos1firstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos1lastkey)))
            {
                memorypos1lastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos1lastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos2firstkey)))
            {
                memorypos2firstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos2firstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos2lastkey)))
            {
                memorypos2lastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos2lastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos3firstkey)))
            {
                memorypos3firstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos3firstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos3lastkey)))
            {
                memorypos3lastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos3lastkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos4firstkey)))
            {
                memorypos4firstkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos4firstkey);
            }
            if (!string.IsNullOrEmpty(transformctrl(NoticeTime.memorypos4lastkey)))
            {
                memorypos4lastkey = (Keys)Enum.Parse(typeof(Keys), NoticeTime.memorypos4lastkey);
            }
            // The boxes show NoticeTime's saved display text, not text rebuilt from the parsed
            // keys. A slot with text but empty key strings keeps Keys.None in its fields.
            tbx_hotkeyup.Text = NoticeTime.uptext;
            tbx_hotkeydown.Text = NoticeTime.downtext;
            tbx_hotkeystop.Text = NoticeTime.stoptext;
            tbx_hotkeymemory1.Text = NoticeTime.memorypos1text;
            tbx_hotkeymemory2.Text = NoticeTime.memorypos2text;
            tbx_hotkeymemory3.Text = NoticeTime.memorypos3text;
            tbx_hotkeymemory4.Text = NoticeTime.memorypos4text;
        }
        protected override void OnResize(EventArgs e)
        {
            // The old region is dropped and a new rounded one is built on every size change, so
            // the clipping always matches the current Width and Height.
            this.Region = null;
            SetWindowRegion();
        }

        private void tbx_hotkeyup_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                // Returns when no modifier is held (a plain key such as F5 alone) or when the key
                // going down is itself Ctrl, Alt or Shift. For example, pressing Ctrl then F5
                // ignores the ControlKey event and records the F5 event.
                return;
            }
            // Because the box is read-only, the typed character is never inserted; the displayed
            // text comes only from this assignment.
            this.tbx_hotkeyup.Text = null;
            //显示热键
            this.tbx_hotkeyup.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            // Puts the caret after the last character.
            this.tbx_hotkeyup.Select(this.tbx_hotkeyup.TextLength, 0);
            // For Ctrl+F5 this stores Keys.Control and Keys.F5, and the box shows "Control+F5".
            // Nothing checks whether another slot already uses the same combination.
            upfirstkey = e.Modifiers;
            uplastkey = e.KeyCode;
        }
        private void tbx_hotkeydown_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                // Same rule as the first handler: no modifier, or only a modifier key, leaves the
                // slot unchanged.
                return;
            }
            this.tbx_hotkeydown.Text = null;
            //显示热键
            this.tbx_hotkeydown.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeydown.Select(this.tbx_hotkeydown.TextLength, 0);
            // Stores the modifier flags and the key code for this slot, in the same format as the
            // first handler.
            downfirstkey = e.Modifiers;
            downlastkey = e.KeyCode;
        }
        private void tbx_hotkeystop_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                return;
            }
            this.tbx_hotkeystop.Text = null;
            //显示热键
            this.tbx_hotkeystop.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeystop.Select(this.tbx_hotkeystop.TextLength, 0);
            // Stores this slot's pair, which the save handlers later turn into strings.
            stopfirstkey = e.Modifiers;
            stoplastkey = e.KeyCode;
        }

        private void tbx_hotkeymemory1_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                return;
            }
            this.tbx_hotkeymemory1.Text = null;
            //显示热键
            this.tbx_hotkeymemory1.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeymemory1.Select(this.tbx_hotkeymemory1.TextLength, 0);
            // Same recording as the other slots, for the first memory slot.
            memorypos1firstkey = e.Modifiers;
            memorypos1lastkey = e.KeyCode;
        }

        private void tbx_hotkeymemory2_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                return;
            }
            this.tbx_hotkeymemory2.Text = null;
            //显示热键
            this.tbx_hotkeymemory2.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeymemory2.Select(this.tbx_hotkeymemory2.TextLength, 0);
            memorypos2firstkey = e.Modifiers;
            memorypos2lastkey = e.KeyCode;
        }

        private void tbx_hotkeymemory3_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                return;
            }
            this.tbx_hotkeymemory3.Text = null;
            //显示热键
            this.tbx_hotkeymemory3.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeymemory3.Select(this.tbx_hotkeymemory3.TextLength, 0);
            memorypos3firstkey = e.Modifiers;
            memorypos3lastkey = e.KeyCode;
        }

        private void tbx_hotkeymemory4_KeyDown(object sender, KeyEventArgs e)
        {
            //没有修饰符或只按下修饰键时不处理
            if (e.Modifiers.ToString() == "None" || modifierkeynames.Contains(e.KeyCode.ToString()))
            {
                return;
            }
            this.tbx_hotkeymemory4.Text = null;
            //显示热键
            this.tbx_hotkeymemory4.Text = e.Modifiers.ToString() + "+" + e.KeyCode.ToString();
            this.tbx_hotkeymemory4.Select(this.tbx_hotkeymemory4.TextLength, 0);
            memorypos4firstkey = e.Modifiers;
            memorypos4lastkey = e.KeyCode;
        }

        //按下保存
        private void pan_btn_hotkeysave_Click(object sender, EventArgs e)
        {
            // A slot is written only when its box has text, so an empty slot leaves NoticeTime's
            // previous values in place. A slot that was loaded but never re-pressed writes back
            // its parsed keys; if those were never parsed it writes the string "None".
            if (!string.IsNullOrEmpty(this.tbx_hotkeyup.Text))
            {
                NoticeTime.upfirstkey = upfirstkey.ToString();
                NoticeTime.uplastkey = uplastkey.ToString();
                NoticeTime.uptext = this.tbx_hotkeyup.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeydown.Text))
            {
                NoticeTime.downfirstkey = downfirstkey.ToString();
                NoticeTime.downlastkey = downlastkey.ToString();
                NoticeTime.downtext = this.tbx_hotkeydown.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeystop.Text))
            {
                NoticeTime.stopfirstkey = stopfirstkey.ToString();
                NoticeTime.stoplastkey = stoplastkey.ToString();
                NoticeTime.stoptext = this.tbx_hotkeystop.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory1.Text))
            {
                NoticeTime.memorypos1firstkey = memorypos1firstkey.ToString();
                NoticeTime.memorypos1lastkey = memorypos1lastkey.ToString();
                NoticeTime.memorypos1text = this.tbx_hotkeymemory1.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory2.Text))
            {
                NoticeTime.memorypos2firstkey = memorypos2firstkey.ToString();
                NoticeTime.memorypos2lastkey = memorypos2lastkey.ToString();
                NoticeTime.memorypos2text = this.tbx_hotkeymemory2.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory3.Text))
            {
                NoticeTime.memorypos3firstkey = memorypos3firstkey.ToString();
                NoticeTime.memorypos3lastkey = memorypos3lastkey.ToString();
                NoticeTime.memorypos3text = this.tbx_hotkeymemory3.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory4.Text))
            {
                NoticeTime.memorypos4firstkey = memorypos4firstkey.ToString();
                NoticeTime.memorypos4lastkey = memorypos4lastkey.ToString();
                NoticeTime.memorypos4text = this.tbx_hotkeymemory4.Text;
            }
            // Raised before Close so subscribers can read the NoticeTime values written just
            // above. HotkeyClosed follows only after the form has closed.
            HotkeyChanged();
            this.Close();
            HotkeyClosed();
        }

        //关闭当前窗口
        private void pan_hotkeyclose_Click(object sender, EventArgs e)
        {
            // Closes without touching NoticeTime, so keys recorded in this session are discarded
            // with the form's fields.
            this.Close();
            HotkeyClosed();
        }
        //按下保存
        private void lbl_hotkeysave_Click(object sender, EventArgs e)
        {
            // Same as the panel handler. The label sits on top of the panel and receives the
            // clicks over its own area, so both controls need the save logic.
            if (!string.IsNullOrEmpty(this.tbx_hotkeyup.Text))
            {
                NoticeTime.upfirstkey = upfirstkey.ToString();
                NoticeTime.uplastkey = uplastkey.ToString();
                NoticeTime.uptext = this.tbx_hotkeyup.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeydown.Text))
            {
                NoticeTime.downfirstkey = downfirstkey.ToString();
                NoticeTime.downlastkey = downlastkey.ToString();
                NoticeTime.downtext = this.tbx_hotkeydown.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeystop.Text))
            {
                NoticeTime.stopfirstkey = stopfirstkey.ToString();
                NoticeTime.stoplastkey = stoplastkey.ToString();
                NoticeTime.stoptext = this.tbx_hotkeystop.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory1.Text))
            {
                NoticeTime.memorypos1firstkey = memorypos1firstkey.ToString();
                NoticeTime.memorypos1lastkey = memorypos1lastkey.ToString();
                NoticeTime.memorypos1text = this.tbx_hotkeymemory1.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory2.Text))
            {
                NoticeTime.memorypos2firstkey = memorypos2firstkey.ToString();
                NoticeTime.memorypos2lastkey = memorypos2lastkey.ToString();
                NoticeTime.memorypos2text = this.tbx_hotkeymemory2.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory3.Text))
            {
                NoticeTime.memorypos3firstkey = memorypos3firstkey.ToString();
                NoticeTime.memorypos3lastkey = memorypos3lastkey.ToString();
                NoticeTime.memorypos3text = this.tbx_hotkeymemory3.Text;
            }
            if (!string.IsNullOrEmpty(this.tbx_hotkeymemory4.Text))
            {
                NoticeTime.memorypos4firstkey = memorypos4firstkey.ToString();
                NoticeTime.memorypos4lastkey = memorypos4lastkey.ToString();
                NoticeTime.memorypos4text = this.tbx_hotkeymemory4.Text;
            }
            HotkeyChanged();
            this.Close();
            HotkeyClosed();
        }
        //取消设置热键
        public delegate void CancelHotkey();//定义委托
        /// <summary>
        /// Raised by both "delete" handlers before the form closes; these handlers do not change
        /// NoticeTime themselves.
        /// </summary>
        public static event CancelHotkey CancelHotkeyChanged;//定义事件

        private void pan_btn_hotkeydelete_Click(object sender, EventArgs e)
        {
            // Order is cancel notification, then Close, then HotkeyClosed, matching the save
            // path's order.
            CancelHotkeyChanged();
            this.Close();
            HotkeyClosed();
        }

        private void lbl_hotkeydelete_Click(object sender, EventArgs e)
        {
            // Duplicates the panel handler because clicks on the overlaid label do not reach the
            // panel's Click.
            CancelHotkeyChanged();
            this.Close();
            HotkeyClosed();
        }
    }
}
