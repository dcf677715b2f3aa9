/*
 * Drives the sit/stand reminder end to end through a connected Main window. Each test opens the
 * settings dialog through its click handler, fills the fields and picks a mode. It then backdates
 * NoticeTime's start so the countdown looks expired, waits for the pop-up, bubble or mascot form,
 * and answers it with raised OnClick events. NoticeTime's static fields are state shared across
 * tests and written directly here, so the class joins the "App" collection, whose tests xUnit does
 * not run in parallel.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The sit/stand reminder: its settings in Notice, the countdown and its answers.</summary>
    [Collection("App")]
    public class ReminderTests
    {
        private static void Click(Form form, string control)
        {
            // The control is looked up by name in the form and its OnClick is raised, so its Click
            // handlers run as they would for a user click.
            App.Raise(App.Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Saves the reminder settings in Notice: every minute, the threshold, and the mode.</summary>
        private static void SaveReminder(Main main, string mode, string threshold = "0")
        {
            // The handler is posted rather than awaited, and the dialog is then polled for, so the
            // test thread does not block on the handler that opens it.
            App.Post(() => App.Call(main, "rpan_btn_remindsetting_Click", main, EventArgs.Empty));
            App.Until(() => App.OpenForm<Notice>() != null, "the reminder settings");
            Form notice = App.OpenForm<Notice>();
            App.Ui(() =>
            {
                // Both intervals are set to one minute, which is what the later 61-second
                // backdating relies on.
                App.Get<TextBox>(notice, "tbx_noticedivide").Text = "1";
                App.Get<TextBox>(notice, "tbx_delaydivide").Text = "1";
                App.Get<TextBox>(notice, "tbx_sitdivide").Text = threshold;
            });
            // The mode and the fields must be set before the save click, which reads them.
            Click(notice, mode);
            Click(notice, "pan_btn_save");
        }

        /// <summary>Switches the reminder on and lets its minute pass.</summary>
        private static void StartAndLetTheTimePass(Main main)
        {
            App.Ui(() => App.Get<cuscontrols.UCSwitch>(main, "switch_notice").Checked = true);
            // With a one-minute interval, a start 61 seconds back makes the countdown already due,
            // so the timer acts on its next tick.
            NoticeTime.StartTime = DateTime.Now.AddSeconds(-61);
        }

        private static void WaitCountdownRestarted(Main main)
        {
            // A restart shows as the timer running again with StartTime reset to under 30 seconds
            // ago; the backdated value, 61 seconds old, fails this check.
            App.Until(() => App.Get<Timer>(main, "remindertimer").Enabled && (DateTime.Now - NoticeTime.StartTime).TotalSeconds < 30, "the countdown's restart");
        }

        [Fact]
        public void PopupOkMovesTheDeskToTheOtherPostureWithinItsLimit()
        {
            // A desk limit of 1100 is expected back as a desktoplimit of 110, one tenth of the
            // desk's value.
            Main main = App.ConnectedMain(() => App.DeskA.UpLimit = 1100);
            var ble = App.Get<DraleNo.BleHelper>(main, "ble");
            // The range reply also resets the limit and replies are handled in no set order, so the limit is asked again.
            App.Until(() =>
            {
                ble.Write(ble.PostCommandGetDeskAllLimitPos);
                return App.Get<double>(main, "desktoplimit") == 110;
            }, "the desk's upper limit");
            SaveReminder(main, "pan_cbx_modeaction", "100");
            // A stand height of 130 is above the 110 limit, so the move should stop at the limit,
            // 1100.
            NoticeTime.customerstandheight = 130;
            // The stop command makes the desk report its height; 72 against the threshold of 100
            // reads as sitting.
            ble.Write(ble.PostCommandStop);
            App.Until(() => !NoticeTime.isstand, "72 cm read as sitting");

            StartAndLetTheTimePass(main);
            App.Until(() => App.OpenForm<NoticeForm>() != null, "the reminder pop-up");
            Click(App.OpenForm<NoticeForm>(), "lbl_noticeformok");

            // Moving the desk takes time, so this wait allows 30 instead of the default.
            App.Until(() => App.DeskA.Height == 1100, "the desk at its upper limit", 30);
            WaitCountdownRestarted(main);
        }

        [Fact]
        public void SavingAnEmptyTimeKeepsTheSettingsAndTheDialog()
        {
            Main main = App.ConnectedMain();
            App.Post(() => App.Call(main, "rpan_btn_remindsetting_Click", main, EventArgs.Empty));
            App.Until(() => App.OpenForm<Notice>() != null, "the reminder settings");
            Form notice = App.OpenForm<Notice>();
            int divide = NoticeTime.dividetime;
            bool mode = NoticeTime.isNotice;
            App.Ui(() => App.Get<TextBox>(notice, "tbx_noticedivide").Text = "");
            // Clicking the mode opposite the current one would flip isNotice if the save went
            // through.
            Click(notice, mode ? "pan_cbx_modeaction" : "pan_cbx_modenotice");
            Click(notice, "lbl_save");
            // Both values unchanged and the dialog still open show that the empty time was
            // rejected.
            Assert.Equal(divide, NoticeTime.dividetime);
            Assert.Equal(mode, NoticeTime.isNotice);
            Assert.False(App.Ui(() => notice.IsDisposed));
            App.Ui(() => notice.Close());
        }

        [Fact]
        public void BubbleAppearsClosesAndRestartsTheCountdown()
        {
            Main main = App.ConnectedMain();
            SaveReminder(main, "pan_cbx_tipbubble");
            StartAndLetTheTimePass(main);
            App.Until(() => App.OpenForm<NoticeTip>() != null, "the reminder bubble");
            // Bubble mode shows only the tip, never the full pop-up.
            Assert.Null(App.OpenForm<NoticeForm>());
            App.Raise(App.OpenForm<NoticeTip>(), "OnClick", EventArgs.Empty);
            WaitCountdownRestarted(main);
        }

        [Fact]
        public void PopupLaterRemindsAgainAfterTheDelay()
        {
            Main main = App.ConnectedMain();
            SaveReminder(main, "pan_cbx_modeaction");
            StartAndLetTheTimePass(main);
            App.Until(() => App.OpenForm<NoticeForm>() != null, "the reminder pop-up");
            Click(App.OpenForm<NoticeForm>(), "lbl_noticeformdelay");
            Assert.Null(App.OpenForm<NoticeForm>());

            // The delay is also one minute, so backdating it 61 seconds makes the reminder due
            // again.
            NoticeTime.DelayStartTime = DateTime.Now.AddSeconds(-61);
            App.Until(() => App.OpenForm<NoticeForm>() != null, "the reminder after the delay");
        }

        [Fact]
        public void MascotLaterInBubbleModeRemindsOnceAfterTheDelay()
        {
            // The setting is applied before Main is built, so bubble mode shows the mascot form
            // instead.
            Main main = App.ConnectedMain(() => App.Setting("cuschloe", "True"));
            SaveReminder(main, "pan_cbx_tipbubble");
            StartAndLetTheTimePass(main);
            App.Until(() => App.OpenForm<MascotNoticeChange>() != null, "the mascot's reminder");
            Click(App.OpenForm<MascotNoticeChange>(), "lbl_mncdelaycontent");

            NoticeTime.DelayStartTime = DateTime.Now.AddSeconds(-61);
            App.Until(() => App.OpenForm<MascotNoticeChange>() != null, "the mascot's reminder after the delay");
            Click(App.OpenForm<MascotNoticeChange>(), "lbl_mnccontent");
            WaitCountdownRestarted(main);
            // The pause gives the timer time to show the mascot again, if it were going to remind
            // a second time.
            System.Threading.Thread.Sleep(2500);
            Assert.Null(App.OpenForm<MascotNoticeChange>());
        }
    }
}
