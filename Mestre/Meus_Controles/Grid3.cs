using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// DataGridView com cabeçalhos em degradê, cor de linha alternada, texto digitado em maiúsculas
    /// (texto_maiusculo) e Tamanho(), que ajusta as colunas à largura da grade.
    /// </summary>
    public class Grid3 : DataGridView
    {
        public int Max_de_linhas { get; set; }
        public string[] colunas_decimais { get; set; }
        public string[] colunas_numerico { get; set; }
        public bool texto_maiusculo { get; set; }
        public Color ColumnHeaderCor_Inicial { get; set; } = Color.DodgerBlue;
        public Color ColumnHeaderCor_Final { get; set; } = Color.Lavender;
        public Color RowHeaderCor_Inicial { get; set; } = Color.DodgerBlue;
        public Color RowHeaderCor_Final { get; set; } = Color.Lavender;

        public Color AlternateRowColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public Color ColumnHeaderForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        /// <summary>Reparte a largura visível da grade entre as colunas visíveis, na proporção das larguras atuais.</summary>
        public void Tamanho()
        {
            DataGridViewColumn[] colunas = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToArray();
            if (colunas.Length == 0)
                return;

            int largura = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0) - (BorderStyle == BorderStyle.None ? 0 : 2);
            int total = colunas.Sum(c => c.Width);
            int restante = largura;
            for (int i = 0; i < colunas.Length; i++)
            {
                int nova = i == colunas.Length - 1 ? restante : colunas[i].Width * largura / total;
                colunas[i].Width = System.Math.Max(colunas[i].MinimumWidth, nova);
                restante -= colunas[i].Width;
            }
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox caixa)
                caixa.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
            base.OnEditingControlShowing(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            bool cabecalhoColuna = e.RowIndex == -1;
            bool cabecalhoLinha = e.ColumnIndex == -1 && e.RowIndex >= 0;
            if (e.Handled || (!cabecalhoColuna && !cabecalhoLinha) || e.CellBounds.Width == 0 || e.CellBounds.Height == 0)
                return;

            Color inicio = cabecalhoColuna ? ColumnHeaderCor_Inicial : RowHeaderCor_Inicial;
            Color fim = cabecalhoColuna ? ColumnHeaderCor_Final : RowHeaderCor_Final;
            using (LinearGradientBrush pincel = new LinearGradientBrush(e.CellBounds, inicio, fim, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(pincel, e.CellBounds);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }
    }
}
