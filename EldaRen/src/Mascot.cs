using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EldaRen
{
    /// <summary>
    /// The desktop mascot: a small borderless window, see-through around its picture, that
    /// Main.ChloeChanged creates, shows and disposes. It owns the mascot pop-ups that nobody else
    /// opens: the button bar (MascotButton) below it, the speech bubble (MascotTip) above it, the
    /// reminder answer (MascotNoticeChange) to its right and the error prompt (MascotError) to its
    /// left.
    /// </summary>
    public partial class Mascot : Form
    {
        /// <summary>
        /// Raised when Main closes the mascot; each MascotButton closes its pop-ups.
        /// </summary>
        public delegate void MascotClose();

        public static event MascotClose MascotClosed;

        /// <summary>
        /// Raised right after MascotClosed; each MascotButton closes its pop-ups.
        /// </summary>
        public delegate void MascotButtonClose();

        public static event MascotButtonClose MascotButtonClosed;

        /// <summary>
        /// Carries the bubble text to MascotTip, which subscribes itself when it is created.
        /// </summary>
        public delegate void MascotTipTextChange(string str);

        public static event MascotTipTextChange MascotTipTextChanged;

        // MascotButton and MascotTip subscribe to static events in their constructors and never
        // unsubscribe, so each is created once per mascot and then only shown and hidden.
        private MascotButton buttonbar;
        private MascotTip bubble;
        private MascotNoticeChange reminderanswer;
        private MascotError errorprompt;
        /// <summary>
        /// When closeFormed last hid the bar. A press on the mascot first takes the focus from the
        /// bar, which hides it; the same press must not show it again.
        /// </summary>
        private DateTime buttonHiddenAt = DateTime.MinValue;
        private bool subformsclosed = false;

        public Mascot()
        {
            InitializeComponent();
            // As in the other Mascot forms, the back colour is also the transparency key, so only
            // the picture shows.
            BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            formbinding();
            // Main shows the mascot without placing it: it starts at the bottom right of the
            // primary screen's working area, with room to the right for the reminder answer (4 +
            // 175 px as laid out) and below for the bar and its memory pop-up (6 + 47 + 6 + 145).
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Left = area.Right - this.Width - 179;
            this.Top = area.Bottom - this.Height - 204;
            Main.MascotClosed += Main_MascotClosed;
            Main.ChloeNoticeChanged += Main_ChloeNoticeChanged;
            Main.NoticeTimeChanged += Main_NoticeTimeChanged;
            Main.MascotHeightChanged += Main_MascotHeightChanged;
            Main.ErrorChanged += Main_ErrorChanged;
            MascotButton.closeFormed += MascotButton_closeFormed;
            MascotNoticeChange.MascotTipChanged += MascotNoticeChange_MascotTipChanged;
            Setting.LanguageChanged += languagechange;
            this.Disposed += Mascot_Disposed;
        }

        /// <summary>
        /// A language chosen in Setting: the mascot's texts, and those of the pop-ups it keeps, are
        /// bound again, as Main does its own.
        /// </summary>
        private void languagechange()
        {
            formbinding();
            if (reminderanswer != null && !reminderanswer.IsDisposed)
            {
                reminderanswer.formbinding();
            }
            if (errorprompt != null && !errorprompt.IsDisposed)
            {
                errorprompt.formbinding();
            }
        }

        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Same lookup as the other Mascot forms: top level and one level of children, only names
        /// found in DicLanguage.
        /// </summary>
        public void formbinding()
        {
            foreach (Control c in this.Controls)
            {
                if (c is MenuStrip || c is ContextMenuStrip)
                    continue;

                if (Language.DicLanguage.ContainsKey(c.Name))
                {
                    bindingtext(c);
                }

                if (c.Controls.Count != 0)
                {
                    foreach (Control s in c.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(s.Name))
                        {
                            bindingtext(s);
                        }
                    }
                }
            }
        }

        #region ---拖动---
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// A press starts the title-bar drag loop as in Connect.cs; it returns when the button is
        /// released. If the window did not move, the press was a click, which shows or hides the
        /// button bar.
        /// </summary>
        private void lbl_mascotpicture_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Read before the drag loop, which returns only when the button is released.
            bool baropen = (buttonbar != null && !buttonbar.IsDisposed && buttonbar.Visible)
                || (DateTime.Now - buttonHiddenAt).TotalMilliseconds < 300;
            Point before = this.Location;
            ReleaseCapture(); //释放鼠标
            SendMessage(this.Handle, 0x0112, 0xF012, 0); //发送标题栏定义事件
            if (!this.IsDisposed && this.Location == before)
            {
                ToggleButton(baropen);
            }
        }
        #endregion

        /// <summary>
        /// baropen: the bar was showing when the press began (or closeFormed hid it for this very
        /// press), so the click hides it; otherwise the click shows it.
        /// </summary>
        private void ToggleButton(bool baropen)
        {
            if (baropen)
            {
                if (buttonbar != null && !buttonbar.IsDisposed && buttonbar.Visible)
                {
                    buttonbar.Hide();
                }
                return;
            }
            if (buttonbar == null || buttonbar.IsDisposed)
            {
                buttonbar = new MascotButton();
            }
            PlaceSubforms();
            buttonbar.Show();
            buttonbar.Activate();
        }

        /// <summary>
        /// The bar raises closeFormed when it loses the focus while none of its pop-ups is open.
        /// </summary>
        private void MascotButton_closeFormed(bool isclose)
        {
            if (this.IsDisposed || !isclose)
            {
                return;
            }
            if (buttonbar != null && !buttonbar.IsDisposed && buttonbar.Visible)
            {
                buttonbar.Hide();
                buttonHiddenAt = DateTime.Now;
            }
        }

        /// <summary>
        /// Bar centred below, bubble centred above, reminder answer to the right and error prompt
        /// to the left, both level with the mascot's bottom edge.
        /// </summary>
        private void PlaceSubforms()
        {
            if (buttonbar != null && !buttonbar.IsDisposed)
            {
                buttonbar.Location = new Point(this.Left + (this.Width - buttonbar.Width) / 2, this.Bottom + 6);
            }
            if (bubble != null && !bubble.IsDisposed)
            {
                bubble.Location = new Point(this.Left + (this.Width - bubble.Width) / 2, this.Top - bubble.Height - 4);
            }
            if (reminderanswer != null && !reminderanswer.IsDisposed)
            {
                reminderanswer.Location = new Point(this.Right + 4, this.Bottom - reminderanswer.Height);
            }
            if (errorprompt != null && !errorprompt.IsDisposed)
            {
                errorprompt.Location = new Point(this.Left - errorprompt.Width - 4, this.Bottom - errorprompt.Height);
            }
        }

        /// <summary>
        /// Sets the bubble text through MascotTipTextChanged and shows the bubble if it is hidden.
        /// </summary>
        private void ShowTip(string text)
        {
            if (bubble == null || bubble.IsDisposed)
            {
                bubble = new QuietTip();
            }
            if (MascotTipTextChanged != null)
            {
                MascotTipTextChanged(text);
            }
            PlaceSubforms();
            if (!bubble.Visible)
            {
                bubble.Show();
            }
        }

        /// <summary>
        /// The bubble appears on its own (the desk height, the reminder state), so it is shown
        /// without taking the focus from whatever the user is doing, and stays on top like the
        /// mascot. Topmost comes from the window style: setting TopMost would activate it.
        /// </summary>
        private sealed class QuietTip : MascotTip
        {
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            /// <summary>
            /// Mono focuses every form it shows, whatever ShowWithoutActivation says; a disabled
            /// form can't take the focus, so the bubble is enabled again once it is up.
            /// </summary>
            protected override void SetVisibleCore(bool value)
            {
                Enabled = false;
                base.SetVisibleCore(value);
                Enabled = true;
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    cp.ExStyle |= 0x00000008; // WS_EX_TOPMOST
                    return cp;
                }
            }
        }

        /// <summary>
        /// Runs action on this window's thread, where Main raises its events. wait uses Invoke
        /// instead of BeginInvoke. Once the mascot is disposed, nothing runs.
        /// </summary>
        private void OnUiThread(MethodInvoker action, bool wait)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                MethodInvoker guarded = delegate
                {
                    if (!this.IsDisposed && !this.Disposing)
                    {
                        action();
                    }
                };
                try
                {
                    if (wait)
                    {
                        this.Invoke(guarded);
                    }
                    else
                    {
                        this.BeginInvoke(guarded);
                    }
                }
                catch (InvalidOperationException)
                {
                    // The handle went away in between (ObjectDisposedException is one of these).
                }
            }
            else
            {
                action();
            }
        }

        private void Main_NoticeTimeChanged(bool isnoticetime)
        {
            OnUiThread(delegate
            {
                ShowTip(isnoticetime ? lbl_mascotnoticeon.Text : lbl_mascotnoticeoff.Text);
            }, false);
        }

        private void Main_MascotHeightChanged(string str)
        {
            OnUiThread(delegate
            {
                ShowTip(str);
            }, false);
        }

        /// <summary>
        /// A reminder is due: the bubble says so and MascotNoticeChange offers "OK" and "later".
        /// Either answer raises MascotTipChanged, which hides the bubble.
        /// </summary>
        private void Main_ChloeNoticeChanged()
        {
            OnUiThread(delegate
            {
                ShowTip(lbl_mascotnoticedue.Text);
                if (reminderanswer == null || reminderanswer.IsDisposed)
                {
                    reminderanswer = new MascotNoticeChange();
                    PlaceSubforms();
                    reminderanswer.Show();
                }
                else
                {
                    reminderanswer.Activate();
                }
            }, false);
        }

        private void MascotNoticeChange_MascotTipChanged()
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (bubble != null && !bubble.IsDisposed)
            {
                bubble.Hide();
            }
        }

        /// <summary>
        /// An error shows MascotError, whose button has Main reset the desk; the all-clear closes
        /// it. The table itself is not read here.
        /// </summary>
        private void Main_ErrorChanged(Hashtable hst, bool iserror)
        {
            OnUiThread(delegate
            {
                if (iserror)
                {
                    if (errorprompt == null || errorprompt.IsDisposed)
                    {
                        errorprompt = new MascotError();
                        PlaceSubforms();
                        errorprompt.Show();
                    }
                    else
                    {
                        errorprompt.Activate();
                    }
                }
                else if (errorprompt != null && !errorprompt.IsDisposed)
                {
                    errorprompt.Close();
                }
            }, false);
        }

        /// <summary>
        /// Main raises this just before it disposes the mascot, so it runs at once (Invoke, not
        /// BeginInvoke).
        /// </summary>
        private void Main_MascotClosed()
        {
            OnUiThread(CloseSubforms, true);
        }

        /// <summary>
        /// Runs once: tells the button bars to close their pop-ups, then closes the mascot's own.
        /// </summary>
        private void CloseSubforms()
        {
            if (subformsclosed)
            {
                return;
            }
            subformsclosed = true;
            if (MascotClosed != null)
            {
                MascotClosed();
            }
            if (MascotButtonClosed != null)
            {
                MascotButtonClosed();
            }
            Form[] subforms = { buttonbar, bubble, reminderanswer, errorprompt };
            foreach (Form f in subforms)
            {
                if (f != null && !f.IsDisposed)
                {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// However the mascot ends (Main's Dispose, or closed directly), its pop-ups are closed
        /// first, while the handlers are still attached (a closing bar may still raise
        /// closeFormed), and then every handler on another class's static event is removed, so a
        /// later mascot does not get each call twice.
        /// </summary>
        private void Mascot_Disposed(object sender, EventArgs e)
        {
            CloseSubforms();
            Main.MascotClosed -= Main_MascotClosed;
            Main.ChloeNoticeChanged -= Main_ChloeNoticeChanged;
            Main.NoticeTimeChanged -= Main_NoticeTimeChanged;
            Main.MascotHeightChanged -= Main_MascotHeightChanged;
            Main.ErrorChanged -= Main_ErrorChanged;
            MascotButton.closeFormed -= MascotButton_closeFormed;
            MascotNoticeChange.MascotTipChanged -= MascotNoticeChange_MascotTipChanged;
            Setting.LanguageChanged -= languagechange;
        }
    }
}
