/*
 * Edits a dashboard widget's grid cell and the number of columns and rows it spans. The
 * constructor loads the widget's current cell, shifted to 1-based, and its span into the numeric
 * boxes. Accept runs ValidateValues, which checks bounds, minimum spans and overlap with other
 * widgets through ExistsWidgetAtCell, and sets DialogResult to OK only if every check passes.
 * Nothing here moves or resizes the widget; the entered values stay in the public text boxes.
 */
using RalriRia;
using RalriRia.Formularios;
using RalriRia.Paneles;
using RalriRia.TextBoxes;
using RalriRia.Widgets;
using System;
using System.Drawing;
using System.Windows.Forms;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Dashboard
{
    public partial class ConfigWidget : GnFormBase
    {
        /// <summary>
        /// The widget being edited; ExistsWidgetAtCell skips it so it never collides with its own
        /// current cells.
        /// </summary>
        GnWidget _widget;
        DashboardPanel _dashboard;

        public ConfigWidget(GnWidget widget, DashboardPanel dashboard)
        {
            this.InitializeComponent();
            this._widget = widget;
            this._dashboard = dashboard;

            // GetCellPosition is zero-based, so 1 is added for display: a widget at column 0, row
            // 2 shows as column 1, row 3.
            TableLayoutPanelCellPosition posCelda = dashboard.gridWidgets.GetCellPosition(widget);
            posColumnaTextBox.Value = posCelda.Column + 1;
            posFilaTextBox.Value = posCelda.Row + 1;
            tamColumnasTextBox.Value = widget.Columnas;
            tamFilasTextBox.Value = widget.Filas;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult closes it.
        /// </summary>
        private void gnButton3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void gnButton1_Click(object sender, EventArgs e)
        {
            // On failure DialogResult is left unset, so the dialog stays open for correction.
            if (this.ValidateValues())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// x0 and y0 are the 1-based column and row; x1 and y1 are spans (widths), not end
        /// coordinates.
        /// </summary>
        private bool ExistsWidgetAtCell(int x0, int y0, int x1, int y1)
        {

            foreach (GnWidget item in _dashboard.gridWidgets.Controls)
            {
                if (item != _widget)
                {
                    TableLayoutPanelCellPosition posCelda = _dashboard.gridWidgets.GetCellPosition(item);

                    // Converts to zero-based: column 2, row 1, span 3×2 gives (1,0,3,2), covering
                    // columns 1–3 and rows 0–1; a widget at (3,1) with span 1×1 intersects it,
                    // while one starting at column 4 only touches it and does not.
                    Rectangle ren1 = new Rectangle(x0 - 1, y0 - 1, x1, y1);
                    Rectangle ren2 = new Rectangle(posCelda.Column, posCelda.Row, item.Columnas, item.Filas);
                    if (ren2.IntersectsWith(ren1))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks run in order; the first failure shows its warning and returns false.
        /// </summary>
        private bool ValidateValues()
        {
            if (posColumnaTextBox.Value <= 0 || posColumnaTextBox.Value > _dashboard.gridWidgets.ColumnCount)
            {
                ShowControl.ShowWarning.Show("El valor de la posición columna no puede ser menor 1 o mayor que el número de columnas de la rejilla");
                return false;
            }

            if (posFilaTextBox.Value <= 0 || posFilaTextBox.Value > _dashboard.gridWidgets.RowCount)
            {
                ShowControl.ShowWarning.Show("El valor de la posición fila no puede ser menor 1 o mayor que el número de filas de la rejilla");
                return false;
            }

            if (tamColumnasTextBox.Value < _widget.minColumnas)
            {
                ShowControl.ShowWarning.Show(string.Format("El valor mínimo del tamaño para las columnas es de: {0}", _widget.minColumnas));
                return false;
            }

            if (tamFilasTextBox.Value < _widget.minFilas)
            {
                ShowControl.ShowWarning.Show(string.Format("El valor mínimo del tamaño para las filas es de: {0}", _widget.minFilas));
                return false;
            }


            if (this.ExistsWidgetAtCell((int)posColumnaTextBox.Value, (int)posFilaTextBox.Value, (int)tamColumnasTextBox.Value, (int)tamFilasTextBox.Value))
            {
                ShowControl.ShowWarning.Show("Se produce una colisión con un elemento ya configurado en alguna de las celdas, por favor reconfigure de nuevo");
                return false;
            }

            return true;
        }

    }
}
