using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>ComboBox cujos itens quebram o texto em várias linhas na largura da lista.</summary>
    public class ComboBoxMultiline : ComboBox
    {
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (e.Index >= 0)
                e.ItemHeight = TextRenderer.MeasureText(GetItemText(Items[e.Index]), Font, new Size(DropDownWidth, 0), TextFormatFlags.WordBreak).Height;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color cor = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, cor, TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
