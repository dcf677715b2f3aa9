/*
 * A vertical popup of four slot images. A MouseDown on any slot closes the popup, raises that
 * slot's own static event, and then raises MascotButtonClosed, which MascotButton uses to close
 * its other popups. Losing activation closes the popup without raising any event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class MascotMemoryButton : Form
    {
        public delegate void MascotButtonClose();

        public static event MascotButtonClose MascotButtonClosed;
        public MascotMemoryButton()
        {
            InitializeComponent();
            BackColor = Color.FromArgb(255, 255, 254);
            this.TransparencyKey = Color.FromArgb(255, 255, 254);
            // This starting Left is overwritten by MascotButton before Show.
            this.Left = 1000;
        }
        public delegate void MascotMemorypos1();

        public static event MascotMemorypos1 MascotMemorypos1Changed;
        /// <summary>
        /// Close runs first, so the slot and closed events reach their subscribers after this popup
        /// is gone. The events are static, so they still fire.
        /// </summary>
        private void pbx_mmbmemory1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            MascotMemorypos1Changed();
            MascotButtonClosed();
        }
        public delegate void MascotMemorypos2();

        public static event MascotMemorypos2 MascotMemorypos2Changed;
        private void pbx_mmbmemory2_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            MascotMemorypos2Changed();
            MascotButtonClosed();
        }
        public delegate void MascotMemorypos3();

        public static event MascotMemorypos3 MascotMemorypos3Changed;
        private void pbx_mmbmemory3_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            MascotMemorypos3Changed();
            MascotButtonClosed();
        }
        public delegate void MascotMemorypos4();

        public static event MascotMemorypos4 MascotMemorypos4Changed;
        private void pbx_mmbmemory4_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
            MascotMemorypos4Changed();
            MascotButtonClosed();
        }

        /// <summary>
        /// Activating any other window closes the popup silently: no slot is chosen and
        /// MascotButtonClosed is not raised.
        /// </summary>
        private void MascotMemoryButton_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
