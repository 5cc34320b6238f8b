/*
 * Shows a read-only grid of student search results, bound through the binding source to the first
 * table of the shared CargaAlumnos.dsBusquedaAlumnos data set, and reports the chosen row to its
 * host. Buscar either rebinds an existing result or runs a new search (a franchise lookup by the
 * typed text when Importando is set), sorts by registration date descending and selects the first
 * row. Clicks, row entry, sorting and loading all end in the cell-click logic, which builds an
 * Alumno from the bound DataRow and raises AlumnoSeleccionado. Scrolling near the end asks
 * CargaAlumnos for the next page and rebinds while keeping the scroll position.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Alumnos
{
    public partial class PanelBusqueda : GnControlBase, IPanelAlumno
    {
        /// <summary>
        /// rowPosicion holds the grid index from the last click or row entry; -1 makes
        /// calculaPosicion do nothing. posicionGrid receives the matching index in the underlying
        /// table.
        /// </summary>
        int rowPosicion = 0;
        int posicionGrid = 0;

        /// <summary>
        /// Null whenever the binding source holds something other than a DataTable, for example
        /// while Buscar has it set to null.
        /// </summary>
        public DataTable Alumnos { get => bS.DataSource as DataTable; }
        private bool _importando;
        /// <summary>
        /// When true, Buscar runs the franchise lookup instead of a normal search and does not
        /// replay a click on the first row.
        /// </summary>
        public bool Importando { get => _importando; set => _importando = value; }
        public DatosCompartidos.Modelos.Alumno Alumno => _alumnoSeleccionado;
        public bool Cambios => false;


        // Variables para el scroll infinito
        private int currentPage = 1;

        /// <summary>
        /// isLoading stops CargarMasAlumnos from running twice at once; hasMoreData, refreshed from
        /// CargaAlumnos.HayMasDatos, stops page requests once it is false.
        /// </summary>
        private bool isLoading = false;
        private bool hasMoreData = true;

        // Variable para almacenar el DataSet con los alumnos
        private DataSet dsAlu;
        private DataRow _rowAlumnoSeleccionado;
        /// <summary>
        /// Replaced by a new Alumno on every selection; null until the first one.
        /// </summary>
        public Alumno _alumnoSeleccionado;

        public PanelBusqueda()
        {
            InitializeComponent();
        }

        private void PanelBusqueda_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so it does not read the shared search result.
            if (DesignMode) return;
            // Reuses a result from an earlier search, so a new panel shows it at once and reports
            // its current row.
            if (CargaAlumnos.dsBusquedaAlumnos != null)
            {
                bS.DataSource = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
                SimularClick();
            }
        }

        public void Actualizar()
        {
        }
        private void CargarMasAlumnos(int firstDisplayedRowIndex)
        {
            if (isLoading || !hasMoreData) return;

            isLoading = true;
            // The counter advances first, so after Buscar resets it to 1 the first extra request
            // is for page 2.
            currentPage++;

            // Cargamos más alumnos
            DataSet dsNuevos = CargaAlumnos.CargarMasAlumnos(currentPage);

            // Read before rebinding, because resetting the bindings can move the horizontal
            // offset; it is restored together with the first visible row.
            int horizontalScrollPos = dataGridView1.HorizontalScrollingOffset;

            isLoading = false;
            hasMoreData = CargaAlumnos.HayMasDatos;

            // Actualizamos el Grid en el hilo UI
            BeginInvoke((Action)(() =>
            {
                // Queued with BeginInvoke, so the rebind runs after the scroll event that
                // triggered it has returned.
                dataGridView1.SuspendLayout();
                // Binds the shared table again so the grid shows its contents after the page load,
                // then refreshes values without a schema change.
                bS.DataSource = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
                bS.ResetBindings(false);

                // The saved index is applied only if it still fits, e.g. index 150 with 200 rows
                // scrolls back to row 150; otherwise the grid keeps the position rebinding left.
                if (firstDisplayedRowIndex >= 0 && firstDisplayedRowIndex < dataGridView1.Rows.Count)
                {
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstDisplayedRowIndex;
                    dataGridView1.HorizontalScrollingOffset = horizontalScrollPos;
                }
                dataGridView1.ResumeLayout();
            }));
        }

        private void SeleccionarAlumnoPorId()
        {
            // Recorremos el DataGridView en busca del Alumno seleccionado
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Compares each row's hidden AluId with the stored id, selects the first match and
                // scrolls to it; with no match the selection is left unchanged.
                if (Convert.ToInt32(row.Cells["AluId"].Value) == CargaAlumnos.AlumnoSeleccionadoId)
                {
                    row.Selected = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
        }

        /// <summary>
        /// With recargar false and a result already present, this only rebinds and the filter is
        /// not used; otherwise paging restarts and a new query runs.
        /// </summary>
        public void Buscar(FiltrosAlumnos filtro, bool recargar = false)
        {
            // Si no queremos recargar y ya tenemos datos, los mostramos sin refrescar
            if (!recargar && CargaAlumnos.dsBusquedaAlumnos != null)
            {
                bS.DataSource = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
                bS.ResetBindings(false);
                return;
            }

            // Reiniciar variables de paginación
            currentPage = 1;
            // Dropped so no selection points into the result that is about to be replaced.
            _rowAlumnoSeleccionado = null;
            filtro.CurrentPage = currentPage;

            // Desvinculamos temporalmente el DataSource para mejorar rendimiento
            bS.DataSource = null;

            // On either warning the method returns with the binding source still null, so the grid
            // stays empty.
            if (_importando)
            {
                // Validaciones antes de importar
                if (filtro.Tipo == 0)
                {
                    RalriRia.ShowControl.ShowWarning.Show("Debe seleccionar una autoescuela franquiciada previamente");
                    return;
                }

                if (string.IsNullOrEmpty(filtro.Nombre))
                {
                    RalriRia.ShowControl.ShowWarning.Show("Debe escribir un DNI previamente");
                    return;
                }

                // Cargar datos de alumnos de franquiciado
                dsAlu = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetBuscarAlumnosFranquiciado(0, filtro.Nombre, 1);
                // Stored as the shared result so the sort and binding below, and later rebinds,
                // read it.
                CargaAlumnos.dsBusquedaAlumnos = dsAlu;
            }
            else
            {
                // Carga normal de alumnos sin importar
                CargaAlumnos.BuscarAlumnos(filtro);
            }

            // Ordenamos por fecha de alta descendente por defecto
            CargaAlumnos.dsBusquedaAlumnos.Tables[0].DefaultView.Sort = "AluFAlta desc";

            // Vincular nuevamente el DataSet y ordenar
            bS.DataSource = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
            // true tells bound controls the schema may have changed, since the source went from
            // null to a table.
            bS.ResetBindings(true); // Forzar recarga

            // Limpiar selección y establecer primera fila si existe
            dataGridView1.ClearSelection();
            // Selecting row 0 makes SelectedRows non-empty, which the click logic requires before
            // it acts.
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows[0].Selected = true;
            }

            hasMoreData = CargaAlumnos.HayMasDatos;

            // Simulamos clic para seleccionar el primer elemento y mostrar detalles
            if (dataGridView1.Rows.Count > 0 && !_importando)
            {
                // Skipped while importing, so franchise results raise no AlumnoSeleccionado.
                SimularClick();
            }
        }

        private void calculaPosicion()
        {
            // Clamps the stored row to the last grid row, e.g. rowPosicion 40 with 30 rows uses
            // 29, then scans the table rows in stored order, not the sorted view, for the same
            // student number; with no match posicionGrid keeps its old value.
            if (rowPosicion == -1) return;
            DataSet dsTemp = ((DataTable)bS.DataSource).DataSet;
            int row = rowPosicion;

            if (row >= dataGridView1.Rows.Count) row = dataGridView1.Rows.Count - 1;

            for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
            {
                if (dsTemp.Tables[0].Rows[i]["AluNalumno"].ToString() == dataGridView1.Rows[row].Cells["Nalumno"].Value.ToString())
                {
                    posicionGrid = i;
                    break;
                }
            }
        }

        private void SimularClick()
        {
            // Replays a click on column 0 of the current row; with no current cell, as in an empty
            // grid, nothing happens.
            if (dataGridView1.CurrentCell != null)
                dataGridView1_CellClick(null, new DataGridViewCellEventArgs(0, dataGridView1.CurrentCell.RowIndex));
        }

        public void GuardaDatos()
        {
        }

        public event EventHandler AlumnoSeleccionado;

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when rows exist and one is selected; null arguments or the header index -1
            // fall back to the first grid row.
            if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count > 0)
            {
                if (e == null || e.RowIndex == -1)
                    _rowAlumnoSeleccionado = ((DataRowView)dataGridView1.Rows[0].DataBoundItem).Row;
                else
                    _rowAlumnoSeleccionado = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;

                // calculaPosicion runs before rowPosicion is updated, so it uses the previously
                // stored index.
                _alumnoSeleccionado = new Alumno(_rowAlumnoSeleccionado);
                calculaPosicion();

                if (e != null)
                    rowPosicion = e.RowIndex;

                AlumnoSeleccionado?.Invoke(this, EventArgs.Empty);
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Same steps as the click handler, run when the current row changes by keyboard or by
            // code; a click on a new row raises both handlers.
            if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count > 0)
            {
                if (e == null || e.RowIndex == -1)
                    _rowAlumnoSeleccionado = ((DataRowView)dataGridView1.Rows[0].DataBoundItem).Row;
                else
                    _rowAlumnoSeleccionado = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;

                _alumnoSeleccionado = new Alumno(_rowAlumnoSeleccionado);
                calculaPosicion();

                if (e != null)
                    rowPosicion = e.RowIndex;

                AlumnoSeleccionado?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DobleClick;

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DobleClick?.Invoke(this, EventArgs.Empty);
        }

        #region Método extra usado en alumnos

        /// <summary>
        /// Sorting moves the rows, so the current row is reported again.
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            SimularClick();
        }

        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Checks run in order: an inactive student turns red and stops there; otherwise a row
            // whose AluSecId differs from AuthHeader.Seccion turns blue.
            if (dataGridView1.Rows.Count > 0)
            {
                //Miramos si está de baja
                if (dataGridView1.Rows[e.RowIndex].Cells["AluActivo"].Value is bool activo && !activo)
                {
                    dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    return;
                }

                //Miramos si pertenece a otra autoescuela
                if ((int)dataGridView1.Rows[e.RowIndex].Cells["AluSecId"].Value != Convert.ToInt32(AuthHeader.Seccion))
                {
                    dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after every binding, including those from Buscar and paging, so the row with
        /// CargaAlumnos.AlumnoSeleccionadoId is selected again each time.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SeleccionarAlumnoPorId();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Adds white-on-red selection colours for inactive rows on top of the red text; a
            // DBNull AluActivo counts as active, and errors are only written to the console.
            try
            {
                // Optimización para asegurar que no se accede a celdas inexistentes
                if (e.RowIndex < 0 || e.RowIndex >= dataGridView1.Rows.Count || dataGridView1.Rows[e.RowIndex].DataBoundItem == null)
                    return;

                DataRowView drv = dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drv != null && drv.Row.Table.Columns.Contains("AluActivo"))
                {
                    object aluActivoValue = drv["AluActivo"];
                    if (aluActivoValue != DBNull.Value && !Convert.ToBoolean(aluActivoValue))
                    {
                        e.CellStyle.ForeColor = Color.Red;
                        e.CellStyle.SelectionForeColor = Color.White;
                        e.CellStyle.SelectionBackColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error en CellFormatting: " + ex.Message);
            }
        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // Si se ha desplazado lo suficiente, cargar más datos
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // Example: 100 rows, first visible 75 and 10 visible gives 85 >= 80, so the next
                // page loads; horizontal scrolling never loads.
                int totalRows = dataGridView1.Rows.Count;
                int displayedRows = dataGridView1.DisplayedRowCount(false);
                int firstDisplayedRow = dataGridView1.FirstDisplayedScrollingRowIndex;

                // Si estamos a 20 filas del final, cargar más datos
                if (firstDisplayedRow + displayedRows >= totalRows - 20)
                {
                    CargarMasAlumnos(firstDisplayedRow);
                }
            }
        }

        /// <summary>
        /// Handling the event keeps the grid from showing its default error dialog for values it
        /// cannot display.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Esto silenciará los errores en lugar de lanzar una excepción
            return;
        }

        #endregion Método extra usado en alumnos
    }
}
