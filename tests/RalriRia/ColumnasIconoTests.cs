/*
 * Binds a one-row table to a DataGridView holding the three icon column types. One bool column
 * holds true; the object column and the second bool hold DBNull. The form is shown and the grid
 * drawn to a bitmap so every cell paints. The test passes if painting both a true value and null
 * values throws nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Grid.Columnas;
using Xunit;

namespace Tests.RalriRiaControles
{
    [Collection("WsStandIn")]
    public class ColumnasIconoTests
    {
        [Fact]
        public void LasColumnasDeIconoPintanSusFilas()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("Activo", typeof(bool));
            tabla.Columns.Add("Foto", typeof(object));
            tabla.Columns.Add("Pagado", typeof(bool));
            tabla.Rows.Add(true, DBNull.Value, DBNull.Value);
            using (var form = new Form { ClientSize = new Size(300, 100) })
            using (var grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false })
            using (var bmp = new Bitmap(300, 100))
            {
                grid.Columns.Add(new GnDataGridViewBool2SvgColumn { DataPropertyName = "Activo" });
                grid.Columns.Add(new GnDataGridViewSvgColumn { DataPropertyName = "Foto" });
                grid.Columns.Add(new GnDataGridViewBool2ImageColumn { DataPropertyName = "Pagado" });
                form.Controls.Add(grid);
                grid.DataSource = tabla;
                form.Show();
                // DrawToBitmap makes every cell paint now, without waiting for window messages.
                grid.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 100));
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
