/*
 * Exercises the desktop mascot with it switched on, either by the cuschloe setting or through
 * Setting. The tests cover the error window and its fix-it reset, and the button bar's Up toggle
 * while the height bubble opens. They also check that a language change reaches pop-ups already
 * open, and that every pop-up lies inside the screen's working area. Pop-ups are opened either by
 * raising control events or by calling the mascot's private handlers on the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The desktop mascot's jobs, with the mascot switched on in the settings file.</summary>
    [Collection("App")]
    public class MascotTests
    {
        [Fact]
        public void DeskErrorFixItWhileUpRunsResetsTheDeskAndHeightsComeBack()
        {
            Main main = App.ConnectedMain(() => App.Setting("cuschloe", "True"));
            // An error code set on the simulated desk makes the next Up press open the mascot's
            // error window.
            App.DeskA.ErrorCode = "01";
            var ble = App.Get<DraleNo.BleHelper>(main, "ble");
            App.Raise(App.Get<Control>(main, "rpan_btn_up"), "OnMouseDown");
            App.Until(() => App.OpenForm<MascotError>() != null, "the mascot's error window");

            // The fix-it text starts a reset: the height label shows RST, then 62. Both waits pass
            // 30 as their third argument.
            App.Raise(App.Get<Control>(App.OpenForm<MascotError>(), "lbl_mascoterrormecontent"), "OnClick", EventArgs.Empty);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "RST", "RST", 30);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "62", "the height after the reset", 30);
            App.Until(() => App.Get<Control>(main, "rpan_btn_reset").Enabled, "the reset button back");
            // A raw Up command sent after the reset moves the desk from 62 to 62.5, so the desk
            // accepts moves again.
            ble.Write(ble.PostCommandUp);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "62.5", "a move after the reset");
        }

        [Fact]
        public void BarUpStartsAMoveThatTheBarsUpStopsWhenTheBubbleOpensMeanwhile()
        {
            Main main = App.ConnectedMain();
            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            Form setting = App.OpenForm<Setting>();
            // pan_chloesetting followed by the first list entry switches the mascot on from
            // Setting.
            App.Raise(App.Get<Control>(setting, "pan_chloesetting"), "OnMouseClick");
            App.Ui(() => App.Get<ListBox>(setting, "lbx_appsettting").SelectedIndex = 0);
            App.Until(() => App.OpenForm<Mascot>() != null, "the mascot");
            Assert.Null(App.OpenForm<MascotTip>());
            // A mouse-down on the picture opens the mascot's button bar.
            App.Raise(App.Get<Control>(App.OpenForm<Mascot>(), "lbl_mascotpicture"), "OnMouseDown");
            Form bar = App.OpenForm<MascotButton>();
            Control up = App.Get<Control>(bar, "pan_MBbtnup");
            App.Raise(up, "OnMouseDown");
            App.Raise(up, "OnMouseUp");
            // The first Up press starts a move and opens the height bubble; the bar must stay
            // visible after it.
            App.Until(() => App.OpenForm<MascotTip>() != null, "the height bubble");
            System.Threading.Thread.Sleep(500);
            Assert.True(App.Ui(() => bar.Visible));
            // The second press stops the move, so the height read after 500 ms must stay the same
            // a second later.
            App.Raise(up, "OnMouseDown");
            App.Raise(up, "OnMouseUp");
            System.Threading.Thread.Sleep(500);
            string height = App.Ui(() => App.Get<Label>(main, "lbl_deskheight").Text);
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(height, App.Ui(() => App.Get<Label>(main, "lbl_deskheight").Text));
        }

        [Fact]
        public void LanguageChosenInSettingReachesTheOpenMascotAndItsPopUps()
        {
            Main main = App.StartMain(() => App.Setting("cuschloe", "True"));
            Form mascot = App.OpenForm<Mascot>();
            // These calls open the notice-change and error pop-ups before the language changes,
            // and they show non-Chinese text.
            App.Ui(() => App.Call(mascot, "Main_ChloeNoticeChanged"));
            App.Ui(() => App.Call(mascot, "Main_ErrorChanged", null, true));
            var chinese = new XmlDocument();
            chinese.Load(Path.Combine(App.StartupPath, "text-cn.xml"));
            Func<string, string> text = name => chinese.SelectSingleNode("main/" + name).InnerText;
            Assert.NotEqual(text("lbl_mnccontent"), App.Ui(() => App.Get<Label>(App.OpenForm<MascotNoticeChange>(), "lbl_mnccontent").Text));

            App.OpenSettingsItem(main, "lbl_mainset_mainsetting");
            Form setting = App.OpenForm<Setting>();
            // The language icon and the first list entry choose the Chinese file, as ProgramTests
            // confirms through cuslang "cn".
            App.Raise(App.Get<Control>(setting, "pan_langugaeicon"), "OnMouseClick");
            App.Ui(() => App.Get<ListBox>(setting, "lbx_appsettting").SelectedIndex = 0);

            // The new bubble and both pop-ups that were already open must now show text-cn.xml's
            // texts.
            App.Ui(() => App.Call(mascot, "Main_NoticeTimeChanged", true));
            Assert.Equal(text("lbl_mascotnoticeon"), App.Ui(() => App.OpenForm<MascotTip>().Controls.Find("lbl_mtcontent", true)[0].Text));
            Assert.Equal(text("lbl_mnccontent"), App.Ui(() => App.Get<Label>(App.OpenForm<MascotNoticeChange>(), "lbl_mnccontent").Text));
            Assert.Equal(text("lbl_mascoterrormecontent"), App.Ui(() => App.Get<Label>(App.OpenForm<MascotError>(), "lbl_mascoterrormecontent").Text));
        }

        [Fact]
        public void BarPopUpsAndReminderAnswerLieInsideTheWorkingArea()
        {
            App.StartMain(() => App.Setting("cuschloe", "True"));
            Form mascot = App.OpenForm<Mascot>();
            App.Raise(App.Get<Control>(mascot, "lbl_mascotpicture"), "OnMouseDown");
            Form bar = App.OpenForm<MascotButton>();
            // Opens the memory pop-up, then the notice pop-up with functionopen false and then
            // true, then the notice-change and error pop-ups.
            App.Raise(App.Get<Control>(bar, "pan_MBbtnmemory"), "OnClick", EventArgs.Empty);
            foreach (bool on in new[] { false, true })
            {
                NoticeTime.functionopen = on;
                App.Raise(App.Get<Control>(bar, "pan_MBbtnnotice"), "OnMouseDown");
            }
            App.Ui(() => App.Call(mascot, "Main_ChloeNoticeChanged"));
            App.Ui(() => App.Call(mascot, "Main_ErrorChanged", null, true));

            // ToDictionary throws on a repeated Name, so each open form must have its own name.
            var forms = App.Ui(() => Application.OpenForms.Cast<Form>().ToDictionary(f => f.Name, f => f.Bounds));
            Assert.Equal(9, forms.Count); // Main and the mascot's eight
            // Each form's bounds must lie inside the primary screen's working area; a failure
            // message names the form and its bounds.
            Assert.All(forms, f => Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(f.Value), f.Key + " " + f.Value));
        }
    }
}
