/*
 * Exercises the main window's jobs through Main as the program starts it. The tests cover the
 * About version, a language switch that survives a restart, and settings written by updatexml and
 * read back by getnuminit. They also cover a reset confirmed mid-move, a mascot setting that is
 * not a boolean, and cleanup of the static events when Setting closes. Menus are opened through
 * App.OpenSettingsItem, and results come from labels, NoticeTime's static fields, text-cn.xml and
 * private static event fields read by reflection.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The main window's jobs, through Main as the program starts it.</summary>
    [Collection("App")]
    public class ProgramTests
    {
        [Fact]
        public void SettingsMenuOpensAboutWithTheVersionFromUpdateList()
        {
            Main main = App.StartMain();
            App.OpenSettingsItem(main, "lbl_mainset_about");
            Form about = App.OpenForm<About>();
            // Two spaces separate "Version" from the number.
            Assert.Equal("Version  1.0.0", App.Ui(() => App.Get<Label>(about, "lbl_version").Text));
        }

        [Fact]
        public void LanguageSwitchLoadsTheOtherFilesTextsAndOutlastsARestart()
        {
            Main main = App.StartMain();
            var texts = new XmlDocument();
            texts.Load(Path.Combine(App.StartupPath, "text-cn.xml"));
            // Takes the Chinese text for lbl_memorytitle, which must not be shown before the
            // switch.
            string chinese = texts.SelectSingleNode("main/lbl_memorytitle").InnerText;
            Assert.NotEqual(chinese, App.Ui(() => App.Get<Label>(main, "lbl_memorytitle").Text));

            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            Form setting = App.OpenForm<Setting>();
            App.Raise(App.Get<Control>(setting, "pan_langugaeicon"), "OnMouseClick");
            App.Ui(() => App.Get<ListBox>(setting, "lbx_appsettting").SelectedIndex = 0);

            Assert.Equal(chinese, App.Ui(() => App.Get<Label>(main, "lbl_memorytitle").Text));
            Assert.Equal("cn", NoticeTime.cuslang);

            // A new process on the same non-Chinese system keeps the saved choice.
            main = App.StartMain(() => typeof(NoticeTime).TypeInitializer.Invoke(null, null), restart: true);
            // The restart reruns NoticeTime's static initializer, so its fields return to their
            // defaults. Only the saved choice can then bring back the Chinese first hotkey entry.
            Assert.Equal("设为上限位", App.Ui(() => App.Get<ListBox>(main, "lbx_hotkey").Items[0]));
        }

        [Fact]
        public void SettingsWrittenByUpdatexmlAreReadBack()
        {
            App.StartMain();
            // Writes a double, a bool, an int and a string containing spaces, then overwrites each
            // one. getnuminit must restore every one of them from the file.
            NoticeTime.customersitheight = 70.5;
            NoticeTime.noticemode = false;
            NoticeTime.dividetime = 45;
            NoticeTime.uptext = "Ctrl + U";
            NoticeTime.updatexml();
            NoticeTime.customersitheight = 0;
            NoticeTime.noticemode = true;
            NoticeTime.dividetime = 0;
            NoticeTime.uptext = "";

            new NoticeTime().getnuminit();

            Assert.Equal(70.5, NoticeTime.customersitheight);
            Assert.False(NoticeTime.noticemode);
            Assert.Equal(45, NoticeTime.dividetime);
            Assert.Equal("Ctrl + U", NoticeTime.uptext);
        }

        [Fact]
        public void ResetConfirmedWhileTheDeskMovesDrivesItThroughRstToTheLowest()
        {
            Main main = App.ConnectedMain();
            // desklowpos 62 is the range bottom that the reset must end at.
            App.Until(() => NoticeTime.desklowpos == 62, "the desk's range");
            // The reset is confirmed while the desk is still moving up past 720.
            App.Raise(App.Get<Control>(main, "rpan_btn_up"), "OnMouseDown");
            App.Until(() => App.DeskA.Height > 720, "the desk moving up");
            App.Raise(App.Get<Control>(main, "rpan_btn_reset"), "OnMouseClick");
            Form check = App.OpenForm<ResetCheckForm>();
            App.Raise(App.Get<Control>(check, "lbl_ok_resetcheck"), "OnClick", System.EventArgs.Empty);

            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "RST", "RST", 30);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "62", "the height after the reset", 30);
            // After RST and 62, the desk has left reset mode and the reset button is enabled
            // again.
            Assert.False(App.DeskA.InReset);
            App.Until(() => App.Get<Control>(main, "rpan_btn_reset").Enabled, "the reset button back");
        }

        [Fact]
        public void AMascotSettingThatIsNoBooleanStillConnectsAndSettingOpens()
        {
            // "yes" is no boolean: the mascot stays closed, yet the connection and Setting still
            // work.
            Main main = App.ConnectedMain(() => App.Setting("cuschloe", "yes"));
            Assert.Null(App.OpenForm<Mascot>());
            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            Assert.NotNull(App.OpenForm<Setting>());
        }

        [Fact]
        public void AClosedSettingLeavesNoHandlersAndAnOverlayClosesOnAClick()
        {
            Main main = App.StartMain();
            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            // Opening Setting also opens the layout overlay. Closing Setting disposes the overlay,
            // leaves no handler on closeformchanged and exactly one on LanguageChanged.
            Form overlay = App.OpenForm<layout>();
            App.Raise(App.Get<Control>(App.OpenForm<Setting>(), "pan_appsettingclose"), "OnClick", System.EventArgs.Empty);
            Assert.True(App.Ui(() => overlay.IsDisposed));
            Assert.Null(Handlers(typeof(layout), "closeformchanged"));
            Assert.Single(Handlers(typeof(Setting), "LanguageChanged").GetInvocationList());

            // One that no dialog listens to.
            overlay = App.Ui(() => new layout());
            // An overlay shown on its own, with no dialog subscribed, still disposes itself on a
            // click.
            App.Ui(() => overlay.Show());
            App.Raise(overlay, "OnClick", System.EventArgs.Empty);
            Assert.True(App.Ui(() => overlay.IsDisposed));
        }

        private static System.Delegate Handlers(System.Type type, string staticEvent)
        {
            // Reads the private static backing field of a field-like static event. The field is
            // null when the event has no handlers.
            return (System.Delegate)type.GetField(staticEvent, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void MascotSwitchedOnInSettingShowsTheDesksError()
        {
            Main main = App.ConnectedMain();
            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            Form setting = App.OpenForm<Setting>();
            App.Raise(App.Get<Control>(setting, "pan_chloesetting"), "OnMouseClick");
            App.Ui(() => App.Get<ListBox>(setting, "lbx_appsettting").SelectedIndex = 0);
            App.Until(() => App.OpenForm<Mascot>() != null, "the mascot");

            // With the mascot switched on through Setting, an error code on the desk together with
            // a raw Up command opens the mascot's error window.
            App.DeskA.ErrorCode = "01";
            var ble = App.Get<DraleNo.BleHelper>(main, "ble");
            ble.Write(ble.PostCommandUp);
            App.Until(() => App.OpenForm<MascotError>() != null, "the mascot's error window");
        }
    }
}
