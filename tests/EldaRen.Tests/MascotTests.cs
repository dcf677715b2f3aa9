using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The desktop mascot's jobs, with the mascot switched on in the settings file.</summary>
    [Collection("App")]
    public class MascotTests
    {
        [Fact]
        public void DeskErrorFixItResetsTheDeskAndHeightsComeBack()
        {
            Main main = App.ConnectedMain(() => App.Setting("cuschloe", "True"));
            App.DeskA.ErrorCode = "01";
            var ble = App.Get<DraleNo.BleHelper>(main, "ble");
            ble.Write(ble.PostCommandUp);
            App.Until(() => App.OpenForm<MascotError>() != null, "the mascot's error window");

            App.Raise(App.Get<Control>(App.OpenForm<MascotError>(), "lbl_mascoterrormecontent"), "OnClick", EventArgs.Empty);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "RST", "RST", 30);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "62", "the height after the reset", 30);
            ble.Write(ble.PostCommandUp);
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "62.5", "a move after the reset");
        }

        [Fact]
        public void BarPopUpsAndReminderAnswerLieInsideTheWorkingArea()
        {
            App.StartMain(() => App.Setting("cuschloe", "True"));
            Form mascot = App.OpenForm<Mascot>();
            App.Raise(App.Get<Control>(mascot, "lbl_mascotpicture"), "OnMouseDown");
            Form bar = App.OpenForm<MascotButton>();
            App.Raise(App.Get<Control>(bar, "pan_MBbtnmemory"), "OnClick", EventArgs.Empty);
            foreach (bool on in new[] { false, true })
            {
                NoticeTime.functionopen = on;
                App.Raise(App.Get<Control>(bar, "pan_MBbtnnotice"), "OnMouseDown");
            }
            App.Ui(() => App.Call(mascot, "Main_CholeNoticeChanged"));
            App.Ui(() => App.Call(mascot, "Main_ErrorChanged", null, true));

            var forms = App.Ui(() => Application.OpenForms.Cast<Form>().ToDictionary(f => f.Name, f => f.Bounds));
            Assert.Equal(9, forms.Count); // Main and the mascot's eight
            Assert.All(forms, f => Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(f.Value), f.Key + " " + f.Value));
        }
    }
}
