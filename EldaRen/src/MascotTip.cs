/*
 * Shows a borderless speech-bubble form, made see-through by setting BackColor equal to
 * TransparencyKey, whose label shows text pushed through the static Mascot.MascotTipTextChanged
 * event.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotTip : Form
    {
        public MascotTip()
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            Mascot.MascotTipTextChanged += Mascot_MascotTipTextChanged;
        }

        private void Mascot_MascotTipTextChanged(string str)
        {
            lbl_mtcontent.Text = str;
        }
    }
}
