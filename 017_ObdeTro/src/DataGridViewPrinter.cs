/*
 * Meant to be called once per page with that page's Graphics; a true result means another page is
 * needed. The row cursor filaActual carries the position between calls and is reset when the
 * document begins printing and again after the last row. Every page repeats the column header,
 * scaled so that all visible columns fit the printable width.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ObdeTro
{
    /// <summary>
    /// Imprime las filas visibles de un DataGridView en las páginas de un PrintDocument, con el
    /// título arriba y la cabecera de columnas en cada página.
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView grid;
        private readonly PrintDocument documento;
        private readonly bool centrar;
        private readonly bool conTitulo;
        private readonly string titulo;
        private readonly Font fuenteTitulo;
        private readonly Color colorTitulo;
        private readonly bool paginar;
        private int filaActual;

        public DataGridViewPrinter(DataGridView grid, PrintDocument documento, bool centrar, bool conTitulo,
            string titulo, Font fuenteTitulo, Color colorTitulo, bool paginar)
        {
            this.grid = grid;
            this.documento = documento;
            this.centrar = centrar;
            this.conTitulo = conTitulo;
            this.titulo = titulo;
            this.fuenteTitulo = fuenteTitulo;
            this.colorTitulo = colorTitulo;
            this.paginar = paginar;
            documento.BeginPrint += (s, e) => filaActual = 0;
        }

        /// <summary>
        /// Dibuja una página. Devuelve true si quedan filas para otra página.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            Rectangle pagina = documento.DefaultPageSettings.Bounds;
            Margins m = documento.DefaultPageSettings.Margins;
            // In points (a hundredth of an inch, the page settings' unit, is 0.72 pt): Mono's printer surface
            // (libgdiplus) places text in points whatever the page unit.
            g.PageUnit = GraphicsUnit.Point;
            // Example: margins of 100 hundredths become 72 pt, and a page 850 wide leaves ancho =
            // 650 × 0.72 = 468 pt.
            const float k = 0.72f;
            float izquierda = m.Left * k, y = m.Top * k;
            float ancho = (pagina.Width - m.Left - m.Right) * k;
            float fondo = (pagina.Height - m.Bottom) * k;

            var columnas = new System.Collections.Generic.List<DataGridViewColumn>();
            float total = 0;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) { columnas.Add(c); total += c.Width * k; }
            // Columns only shrink: a 600 pt total on a 468 pt width gives escala 0.78, applied to
            // every cell width.
            float escala = total > ancho ? ancho / total : 1f;
            // Centring shifts the table by half the spare width; for example, 300 pt of columns on
            // 468 pt moves it 84 pt to the right.
            if (centrar && total * escala < ancho)
                izquierda += (ancho - total * escala) / 2;

            // The title is drawn on the first page only, unless paginar asks for it on every page;
            // it is centred on the printable width, not on the table.
            if (conTitulo && (filaActual == 0 || paginar))
            {
                using (var pincel = new SolidBrush(colorTitulo))
                {
                    SizeF tam = g.MeasureString(titulo, fuenteTitulo);
                    g.DrawString(titulo, fuenteTitulo, pincel, m.Left * k + (ancho - tam.Width) / 2, y);
                    y += tam.Height + 5;
                }
            }

            Font fuente = grid.Font;
            // Header and rows share this height, one line of the grid font plus 6 units of
            // padding, so longer text is clipped to the cell.
            float alto = fuente.GetHeight(g) + 6;
            float x = izquierda;
            foreach (var c in columnas)
            {
                var celda = new RectangleF(x, y, c.Width * k * escala, alto);
                g.FillRectangle(Brushes.LightGray, celda);
                g.DrawRectangle(Pens.Black, celda.X, celda.Y, celda.Width, celda.Height);
                g.DrawString(c.HeaderText, fuente, Brushes.Black, celda);
                x += celda.Width;
            }
            y += alto;

            while (filaActual < grid.Rows.Count)
            {
                DataGridViewRow fila = grid.Rows[filaActual];
                // Skipped rows, including the grid's new-row placeholder, advance the cursor
                // without using space.
                if (fila.IsNewRow || !fila.Visible) { filaActual++; continue; }
                // Checked before drawing, so a row that does not fit stays at filaActual and opens
                // the next page.
                if (y + alto > fondo) return true;
                x = izquierda;
                foreach (var c in columnas)
                {
                    var celda = new RectangleF(x, y, c.Width * k * escala, alto);
                    g.DrawRectangle(Pens.Black, celda.X, celda.Y, celda.Width, celda.Height);
                    g.DrawString(Convert.ToString(fila.Cells[c.Index].FormattedValue), fuente, Brushes.Black, celda);
                    x += celda.Width;
                }
                y += alto;
                filaActual++;
            }
            // Reset after the last row so that a later print starts again from the top.
            filaActual = 0;
            return false;
        }
    }
}
