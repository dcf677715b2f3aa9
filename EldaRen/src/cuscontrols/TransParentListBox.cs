using System.Windows.Forms;

namespace EldaRen.cuscontrols
{
    public class TransParentListBox : ListBox
    {
        public TransParentListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Draws the item's text in ForeColor, then raises DrawItem, so the items show even when
        /// the DrawItem handler draws nothing.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            base.OnDrawItem(e);
        }
    }
}
