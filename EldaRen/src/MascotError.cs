/*
 * A borderless popup with a see-through background and a single clickable label. Clicking the
 * label raises the static MascotErrorChanged event and closes the form. At construction, each
 * control whose Name is a key in Language.DicLanguage has its text replaced by that entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
   public partial class MascotError : Form
    {
        public MascotError()
        {
            InitializeComponent();
            BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            formbinding();
        }

        public delegate void MascotErrorChange();

        public static event MascotErrorChange MascotErrorChanged;
        /// <summary>
        /// The event is raised before Close, so subscribers run while this form still exists.
        /// </summary>
        private void lbl_mecontent_Click(object sender, EventArgs e)
        {
            MascotErrorChanged();
            this.Close();
        }
        /// <summary>
        /// The indexer throws when con.Name is not a key, which is why formbinding calls
        /// ContainsKey first.
        /// </summary>
        public void bindingtext(Control con)
        {
            con.Text = Language.DicLanguage[con.Name];
        }

        /// <summary>
        /// Visits only the top-level controls and their direct children, and skips menu strips. A
        /// control whose Name is not a dictionary key keeps its designer text.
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
    }
}
