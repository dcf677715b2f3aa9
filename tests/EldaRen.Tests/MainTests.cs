/*
 * Checks Main's own panels on a window connected to desk A: the hotkey labels, memory slots filled
 * from sit and stand heights, up and down limits sent to the desk, and the saved heights. Input
 * goes in through Click and Text on the UI thread. RangedMain waits for the desk's range before a
 * test starts, because the limit boxes and the range checks depend on it. Results are read from
 * Main's fields, NoticeTime, the simulated desk and heightsave.xml.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>Main's own panels: hotkey labels, sit/stand heights and height limits.</summary>
    [Collection("App")]
    public class MainTests
    {
        private static void Click(Main main, string control)
        {
            App.Raise(App.Get<Control>(main, control), "OnClick", System.EventArgs.Empty);
        }

        private static void Text(Main main, string box, string text)
        {
            // Setting Text on the UI thread fires the control's TextChanged handlers there, as
            // typing would.
            App.Ui(() => App.Get<Control>(main, box).Text = text);
        }

        /// <summary>Desk A's main, once the desk's range has come (it fills the limit boxes).</summary>
        private static Main RangedMain()
        {
            Main main = App.ConnectedMain();
            // desktoppos reaching 127 marks the desk's range as received.
            App.Until(() => App.Get<double>(main, "desktoppos") == 127, "the desk's range");
            return main;
        }

        [Fact]
        public void ShowHotkeysShowsTheStopLabelToo()
        {
            Main main = App.StartMain();
            Click(main, "rpan_cbx_showhotkey");
            Assert.True(App.Ui(() => App.Get<Label>(main, "lbl_hotkeyup").Visible));
            Assert.True(App.Ui(() => App.Get<Label>(main, "lbl_hotkeystop").Visible));
        }

        [Fact]
        public void EachSitOrStandPickFillsItsMemorySlot()
        {
            Main main = RangedMain();
            Text(main, "tbx_heightstand", "110");
            Text(main, "tbx_heightdown", "72");
            var list = App.Get<ListBox>(main, "lbx_heightmoreset");
            // The stand pick with index 2 fills memory 3, and the sit pick with index 1 fills
            // memory 2, so each slot is the selected index plus one.
            App.Raise(App.Get<Control>(main, "rpan_btn_heightstandmore"), "OnMouseClick");
            App.Ui(() => list.SelectedIndex = 2);
            App.Raise(App.Get<Control>(main, "rpan_btn_heightsitmore"), "OnMouseClick");
            App.Ui(() => list.SelectedIndex = 1);
            Assert.Equal("110", App.Ui(() => App.Get<TextBox>(main, "tbx_memorypos3").Text));
            Assert.Equal("72", App.Ui(() => App.Get<TextBox>(main, "tbx_memorypos2").Text));
        }

        [Fact]
        public void LimitSaveTextSetsAndCancelsBothLimits()
        {
            Main main = RangedMain();
            // Ticks both limit boxes. The desk stores tenths, so 100 and 70 reach it as 1000 and
            // 700.
            Click(main, "rpan_cbx_limitup");
            Click(main, "rpan_cbx_limitdown");
            Text(main, "tbx_limitup", "100");
            Text(main, "tbx_limitdown", "70");
            Click(main, "lbl_limitsave");
            App.Until(() => App.DeskA.UpLimit == 1000 && App.DeskA.DownLimit == 700, "both limits set");

            // Unticking both and saving again clears each limit to null.
            Click(main, "rpan_cbx_limitup");
            Click(main, "rpan_cbx_limitdown");
            Click(main, "lbl_limitsave");
            App.Until(() => App.DeskA.UpLimit == null && App.DeskA.DownLimit == null, "both limits cancelled");
        }

        /// <summary>A click on the ruler's knob without a drag: no tick of the drag timer comes in between.</summary>
        private static void ClickKnob(Main main)
        {
            var knob = App.Get<Panel>(main, "pan_heightbar");
            var press = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            App.Ui(() =>
            {
                // Both events run in one UI call, so no drag-timer tick can come between press and
                // release.
                App.Call(knob, "OnMouseDown", press);
                App.Call(knob, "OnMouseUp", press);
            });
        }

        [Fact]
        public void SavingOrClickingTheKnobWithTheBodyHeightHiddenKeepsTheStoredOne()
        {
            Main main = RangedMain();
            // The shipped body height puts the ruler's knob on its panel.
            var knob = App.Get<Panel>(main, "pan_heightbar");
            // The knob's Top must lie between 0 and 177.
            Assert.InRange(App.Ui(() => knob.Top), 0, 177);
            Click(main, "rpan_btn_hideheighthuman");
            // With the body height hidden, a knob click leaves customerheight at 170.
            ClickKnob(main);
            Assert.Equal(170, NoticeTime.customerheight);
            Text(main, "tbx_heightdown", "72");
            Text(main, "tbx_heightstand", "110");
            Click(main, "lbl_heightsave");
            Assert.Equal(72, NoticeTime.customersitheight);

            // Out of the desk's range: the range dialog clamps and saves.
            Text(main, "tbx_heightstand", "130");
            // A stand height of 130 is above the range top of 127. The range dialog's OK stores
            // 127 instead, and the file gets height 170 and standheight 127.
            Click(main, "rpan_btn_heightsave");
            App.Raise(App.Get<Control>(App.OpenForm<DeskRangeForm>(), "lbl_ok_deskrange"), "OnClick", System.EventArgs.Empty);
            Assert.Equal(127, NoticeTime.customerstandheight);
            var saved = new XmlDocument();
            saved.Load(Path.Combine(App.StartupPath, "heightsave.xml"));
            Assert.Equal("170", saved.SelectSingleNode("main/height").InnerText);
            Assert.Equal("127", saved.SelectSingleNode("main/standheight").InnerText);
        }

        [Fact]
        public void SavingWithAnEmptyBoxKeepsTheStoredValues()
        {
            Main main = RangedMain();
            // A chain of saves with an empty box, or a lone ".", none of which may change a stored
            // value, open the range dialog or set an up limit.
            Text(main, "tbx_memorypos1", "");
            Click(main, "rpan_btn_memorysave");
            // An empty memory box keeps the stored value, so the customer value still matches
            // deskmemorypos1.
            Assert.Equal(App.Get<double>(main, "deskmemorypos1"), App.Get<double>(main, "customerdeskmemorypos1"));
            Click(main, "rpan_cbx_limitup");
            Text(main, "tbx_limitup", "");
            Click(main, "lbl_limitsave");
            Text(main, "tbx_heightdown", ".");
            Text(main, "tbx_heightstand", "110");
            Click(main, "rpan_btn_heightsave");
            Click(main, "lbl_heightsave");
            Text(main, "tbx_heightdown", "");
            ClickKnob(main);
            Assert.NotEqual(110, NoticeTime.customerstandheight);
            Assert.Null(App.OpenForm<DeskRangeForm>());
            Assert.Null(App.DeskA.UpLimit);

            // The sit box emptied while the range dialog is open.
            Text(main, "tbx_heightdown", "72");
            // A stand height of 130 opens the range dialog. The sit box is emptied before OK, and
            // the clamped 127 must then not be stored.
            Text(main, "tbx_heightstand", "130");
            Click(main, "rpan_btn_heightsave");
            Text(main, "tbx_heightdown", "");
            App.Raise(App.Get<Control>(App.OpenForm<DeskRangeForm>(), "lbl_ok_deskrange"), "OnClick", System.EventArgs.Empty);
            Assert.NotEqual(127, NoticeTime.customerstandheight);
        }

        [Fact]
        public void MemoryButtonGoesToTheHeightLastSavedByRightClick()
        {
            Main main = RangedMain();
            Text(main, "tbx_memorypos1", "85");
            Click(main, "rpan_btn_memorysave");
            // A right click on the height opens lbx_hotkey. Its third entry stores the current 720
            // into the desk's first memory.
            App.Raise(App.Get<Control>(main, "lbl_deskheight"), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            App.Ui(() => App.Get<ListBox>(main, "lbx_hotkey").SelectedIndex = 2);
            App.Until(() => App.DeskA.Memory[0] == 720, "the desk storing 72");

            // The memory 1 button goes to 720, the height the desk stored last, not the 85 typed
            // and saved before.
            App.Raise(App.Get<Control>(main, "rpan_btn_memorypos1"), "OnMouseDown");
            App.Until(() => !App.Get<System.Timers.Timer>(main, "memorypos1timer").Enabled, "the move to memory 1 ended");
            Assert.Equal(720, App.DeskA.Height);
            Assert.Equal(720, App.DeskA.Memory[0]);
        }
    }
}
