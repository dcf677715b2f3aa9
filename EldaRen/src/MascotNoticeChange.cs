/*
 * A two-choice prompt with a see-through background. Clicking lbl_mnccontent raises NoticeChanged,
 * then MascotTipChanged. Clicking lbl_mncdelaycontent first stores a delay in NoticeTime, then
 * raises NoticeDelayChanged and MascotTipChanged. Either choice closes the form after its events
 * have run, and control texts are localised from Language.DicLanguage by control Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotNoticeChange : Form
    {
        public MascotNoticeChange()
        {
            InitializeComponent();
            BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            formbinding();
        }

        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }
        /// <summary>
        /// Like the other forms, this walks only the top-level controls and their direct children,
        /// skips menu strips, and leaves unlisted names unchanged.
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
        public delegate void Noticechange();

        public static event Noticechange NoticeChanged;

        public delegate void MascotTipChange();

        public static event MascotTipChange MascotTipChanged;
        /// <summary>
        /// NoticeChanged is raised before MascotTipChanged, and the form closes only after both
        /// have run.
        /// </summary>
        private void lbl_mnccontent_Click(object sender, EventArgs e)
        {

            NoticeChanged();
            MascotTipChanged();
            this.Close();
        }


        public delegate void NoticeDelaychange();

        public static event NoticeDelaychange NoticeDelayChanged;
        private void lbl_mncdelaycontent_Click(object sender, EventArgs e)
        {
            // DelayTime is set to now plus NoticeTime.delaytime minutes. For example, with
            // delaytime 5, DelayTime lands five minutes after the DelayStartTime set on the next
            // line. The two reads of DateTime.Now can differ slightly.
            NoticeTime.DelayTime = DateTime.Now.AddMinutes(NoticeTime.delaytime);
            NoticeTime.DelayStartTime = DateTime.Now;
            NoticeDelayChanged();
            MascotTipChanged();
            this.Close();
        }
    }
}
