/*
 * Checks which language the texts come up in when the UI culture is en-US and no language has been
 * chosen in Setting. The test starts Main with the mascot on and reads the hotkey list, Setting's
 * language label and the mascot's bubble. It then walks the first-use guide, using Find to wait
 * for each step's control on any open form.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The language the texts come up in while none has been chosen in Setting.</summary>
    [Collection("App")]
    public class LanguageTests
    {
        /// <summary>Waits for an open form with a control of that name and returns the control.</summary>
        private static Control Find(string name)
        {
            // Searches every open form, child controls included, and yields the first match or
            // null.
            Func<Control> control = () => Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Find(name, true)).FirstOrDefault();
            App.Until(() => control() != null, name);
            // Reads the control once more on the UI thread, now that the wait has seen it.
            return App.Ui(control);
        }

        [Fact]
        public void FirstStartOnAnEnglishSystemShowsEveryTextInEnglish()
        {
            App.Ui(() => CultureInfo.CurrentUICulture = new CultureInfo("en-US"));
            Main main = App.StartMain(() => App.Setting("cuschloe", "True"));
            Assert.Equal("Uplimit", App.Ui(() => App.Get<ListBox>(main, "lbx_hotkey").Items[0]));
            Assert.Equal("English", App.Ui(() => App.Get<Label>(new Setting(), "lbl_languagesettingdesc").Text));
            Control bubble = Find("lbl_mascotnoticeon");
            Assert.Equal("Sitting reminder started", App.Ui(() => bubble.Text));

            // The guide is started through App.Post instead of App.Ui; each step's Next control is
            // then found by polling and clicked in turn.
            App.Post(() => App.Call(main, "noviceShow"));
            foreach (string next in new[] { "lbl_novice1next", "lbl_novice2next", "lbl_novice2extnext" })
            {
                App.Raise(Find(next), "OnClick", EventArgs.Empty);
            }
            Control step3 = Find("lbl_novice3next");
            Assert.Equal("Next", App.Ui(() => step3.Text));
            // Skip at step three ends the guide once its Next text has been checked.
            App.Raise(Find("lbl_novice3skip"), "OnClick", EventArgs.Empty);
        }
    }
}
