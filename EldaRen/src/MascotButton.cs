/*
 * A borderless strip of four image panels (up, down, memory, notice) that shows no taskbar entry.
 * Holding the up or down panel raises a static press event and a static release event, and isrun
 * is set for the length of the hold. The memory and notice panels each open a new popup just below
 * the strip. The notice panel opens either a reminder panel or a switch popup, depending on
 * NoticeTime.functionopen. Handlers on the other forms' static events close the sibling popups, so
 * usually only one stays open, and losing focus raises closeFormed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotButton : Form
    {
        /// <summary>
        /// Handlers go onto static events of other forms until the bar is disposed.
        /// </summary>
        public MascotButton()
        {
            InitializeComponent();
           
     
            // The same near-white (255,255,254) is used as the background and as the
            // TransparencyKey, so the bare form area is see-through and only the panel images
            // show. Pure white (255,255,255) in an image does not match the key and stays visible.
            BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            this.LostFocus += MascotButton_LostFocus;
            // Action-mode changes copy NoticeTime.ispoint into the ispoint field.
            ActionMode.ActionmodeChanged += ActionmodeChanged;
            // Each of these popup events comes from one popup, and its handler closes the other
            // popups this bar holds.
            MascotMemoryButton.MascotButtonClosed += MascotMemoryButton_MascotButtonClosed;
            MascotNoticeCheck.MascotButtonChecked += MascotNoticeCheck_MascotButtonChecked;
            MascotNoticeMain.MascotButtonMainChecked += MascotNoticeMain_MascotButtonMainChecked;
            Mascot.MascotClosed += Mascot_MascotClosed;
            Mascot.MascotButtonClosed += Mascot_MascotButtonClosed;
            // A static event keeps a reference to every handler added to it. Without the removals
            // in MascotButton_Disposed, a disposed bar would still be reachable and would keep
            // getting these events.
            this.Disposed += MascotButton_Disposed;
        }

        /// <summary>
        /// Removes the same six static subscriptions the constructor added. The LostFocus and
        /// Disposed subscriptions are on this instance, so they are not removed here.
        /// </summary>
        private void MascotButton_Disposed(object sender, EventArgs e)
        {
            ActionMode.ActionmodeChanged -= ActionmodeChanged;
            MascotMemoryButton.MascotButtonClosed -= MascotMemoryButton_MascotButtonClosed;
            MascotNoticeCheck.MascotButtonChecked -= MascotNoticeCheck_MascotButtonChecked;
            MascotNoticeMain.MascotButtonMainChecked -= MascotNoticeMain_MascotButtonMainChecked;
            Mascot.MascotClosed -= Mascot_MascotClosed;
            Mascot.MascotButtonClosed -= Mascot_MascotButtonClosed;
        }
        
        /// <summary>
        /// Raised by Mascot. Targets all three popup fields: the switch popup, the reminder panel
        /// and the memory popup.
        /// </summary>
        private void Mascot_MascotButtonClosed()
        {
            if (switchpopup != null || !switchpopup.IsDisposed)
            {
                switchpopup.Close();
            }
            if (reminderpanel != null || !reminderpanel.IsDisposed)
            {
                reminderpanel.Close();
            }
            if (memorypopup != null || !memorypopup.IsDisposed)
            {
                memorypopup.Close();
            }
        }

        /// <summary>
        /// Runs when the mascot closes, and targets the same three popups as above.
        /// </summary>
        private void Mascot_MascotClosed()
        {
            if (memorypopup != null || !memorypopup.IsDisposed)
            {
              memorypopup.Close();
            }
            if (switchpopup != null || !switchpopup.IsDisposed)
            {
                switchpopup.Close();
            }
            if (reminderpanel != null || !reminderpanel.IsDisposed)
            {
                reminderpanel.Close();
            }
        }

        /// <summary>
        /// Raised from the reminder panel, so only the memory and switch popups are targeted and
        /// the reminder panel stays open.
        /// </summary>
        private void MascotNoticeMain_MascotButtonMainChecked()
        {
            if (memorypopup != null || !memorypopup.IsDisposed)
            {
               memorypopup.Close();
            }
            if (switchpopup != null || !switchpopup.IsDisposed)
            {
                switchpopup.Close();
            }
        }

        /// <summary>
        /// Raised by the switch popup after it has already closed itself, so only the memory popup
        /// and the reminder panel are targeted.
        /// </summary>
        private void MascotNoticeCheck_MascotButtonChecked()
        {
            if (memorypopup != null || !memorypopup.IsDisposed)
            {
              memorypopup.Close();
            }
            if (reminderpanel != null || !reminderpanel.IsDisposed)
            {
                reminderpanel.Close();
            }
        }

        /// <summary>
        /// Raised after a memory slot is picked, and targets the switch popup and the reminder
        /// panel.
        /// </summary>
        private void MascotMemoryButton_MascotButtonClosed()
        {
            if (switchpopup != null || !switchpopup.IsDisposed)
            {
              switchpopup.Close();
            }
            if (reminderpanel != null || !reminderpanel.IsDisposed)
            {
               reminderpanel.Close();
            }
        }

        private void ActionmodeChanged()
        {
            ispoint = NoticeTime.ispoint;
        }
        bool ispoint = false;
        /// <summary>
        /// These field initializers create hidden popup instances, so MascotButton_LostFocus can
        /// read CanFocus before any panel has been clicked.
        /// </summary>
        private MascotMemoryButton memorypopup = new MascotMemoryButton();
        /// <summary>
        /// True from MouseDown to MouseUp on the up or down panel.
        /// </summary>
        bool isrun = false;
        /// <summary>
        /// CanFocus is false for a form that is hidden or closed. So closeFormed(true) is raised
        /// only when no tracked popup is showing and no up/down hold is in progress. For example,
        /// after a memory click the new popup is visible, this test fails, and the bar stays.
        /// </summary>
        private void MascotButton_LostFocus(object sender, EventArgs e)
        {
            if (!memorypopup.CanFocus && !switchpopup.CanFocus&&!reminderpanel.CanFocus&&!isrun)
            {
                closeFormed(true);
            }
        }
        public delegate void closeForm(bool isclose);

        public static event closeForm closeFormed;
        /// <summary>
        /// Each click builds a new popup and overwrites the field, so the handlers in this bar
        /// refer only to the most recent memory popup.
        /// </summary>
        private void pan_MBbtnmemory_Click(object sender, EventArgs e)
        {
            memorypopup = new MascotMemoryButton();
            // The offset of 104 equals the memory panel's X inside the bar. The popup sits 6 px
            // below the bar's bottom edge. Example: a bar at (500,300) with height 40 places the
            // popup at (604,346).
            memorypopup.Left = this.Left+104;
            memorypopup.Top = this.Top+ this.Height + 6;
            memorypopup.Show();
          
        }
        public delegate void MascotUpKeyUp();

        public static event MascotUpKeyUp MascotUpKeyUpChanged;


        public delegate void MascotUpKeyDown();

        public static event MascotUpKeyDown MascotUpKeyDownChanged;
        /// <summary>
        /// isrun is set before the event is raised, so a focus loss caused by a subscriber during
        /// the hold does not raise closeFormed.
        /// </summary>
        private void pan_MBbtnup_MouseDown(object sender, MouseEventArgs e)
        {
            isrun = true;
            MascotUpKeyDownChanged();
        }


        /// <summary>
        /// The release event is raised while isrun is still true, and the flag is cleared only
        /// after the subscribers have run.
        /// </summary>
        private void pan_MBbtnup_MouseUp(object sender, MouseEventArgs e)
        {
            MascotUpKeyUpChanged();
            isrun = false;

        }

        public delegate void MascotDownKeyUp();


        public static event MascotDownKeyUp MascotDownKeyUpChanged;
        public delegate void MascotDownKeyDown();


        public static event MascotDownKeyDown MascotDownKeyDownChanged;
        /// <summary>
        /// Mirrors the up panel: isrun goes up first, then the press event is raised.
        /// </summary>
        private void pan_MBbtndown_MouseDown(object sender, MouseEventArgs e)
        {
            isrun = true;
            MascotDownKeyDownChanged();

        }

        /// <summary>
        /// The release event fires before isrun is cleared, the same as the up panel.
        /// </summary>
        private void pan_MBbtndown_MouseUp(object sender, MouseEventArgs e)
        {
            MascotDownKeyUpChanged();
            isrun = false;
        }
        MascotNoticeMain reminderpanel = new MascotNoticeMain();
        MascotNoticeCheck switchpopup = new MascotNoticeCheck();
        /// <summary>
        /// When functionopen is true, the reminder panel opens; otherwise the switch popup opens.
        /// Both are placed at Left+146, which is 10 px left of the notice panel's X of 156.
        /// Example: a bar at Left 500 puts either popup at 646.
        /// </summary>
        private void pan_MBbtnnotice_MouseDown(object sender, MouseEventArgs e)
        {
            if (NoticeTime.functionopen)
            {
                reminderpanel = new MascotNoticeMain();
                reminderpanel.Left = this.Left + 146;
                reminderpanel.Top = this.Top + this.Height + 6;
                reminderpanel.Show();
            }
            else
            {
                switchpopup = new MascotNoticeCheck();
                switchpopup.Left =this.Left + 146;
                switchpopup.Top = this.Top + this.Height + 6;
                switchpopup.Show();
            }
        }

        /// <summary>
        /// The handler is empty; focus loss is handled through MascotButton_LostFocus instead.
        /// </summary>
        private void MascotButton_Deactivate(object sender, EventArgs e)
        {
     
        }
    }
}
