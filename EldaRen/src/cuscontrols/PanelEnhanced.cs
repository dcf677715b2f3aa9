using System.Windows.Forms;

namespace EldaRen.cuscontrols
{
    public class PanelEnhanced : Panel
    {
        public PanelEnhanced()
        {
            this.DoubleBuffered = true;
        }
    }
}
