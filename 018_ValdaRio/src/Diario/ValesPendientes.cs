/*
 * Fetches a filtered summary from the diary web service, binds it to the main grid through bS and
 * shows a single total row in the lower grid. Opening the form runs the search once with the
 * default filters. Printing runs the search again, builds a text description of the active filters
 * and hands both data sources to ClsReportes. A toolbar button or a double-click on a row opens
 * the selected client's record on its balances page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using ObdeTro;
using ObdeTro.Controles.Combos;
using static WSCliente.WS;

namespace ValdaRio.Diario
{
    /// <summary>
    /// Listado de vales pendientes
    /// </summary>
    public partial class ValesPendientes : GnFormBase
    {
        /// <summary>
        /// El constructor reinicia las propiedades que no se han puesto en el diseñador de Visual Studio
        /// </summary>
        public ValesPendientes()
        {
            InitializeComponent();
            this.dataGridResumen.AutoGenerateColumns = false;
            this.dataGridResumenTotal.AutoGenerateColumns = false;
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            // Replaces the designer's -1 so the first search on Load sends index 0 as the first
            // filter argument.
            comboPendientes.SelectedIndex = 0;
        }
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Re-querying first means the report matches the current filter values even if they
            // changed after the last search.
            toolStripBuscar_Click(null, null);
            SendKeys.Flush();
            string datosConsulta = "";
            datosConsulta += comboPendientes.Text;
            // Index 0 and no selection (-1) add nothing to the description, so only narrowed
            // filters are listed.
            if (comboPermiso.SelectedIndex > 0)
            {
                datosConsulta += " Permiso: " + comboPermiso.Text;
            }
            if (comboCon.SelectedIndex > 0)
            {
                datosConsulta += " Clase: " + comboCon.Text;
            }
            if (comboSeccion.SelectedIndex > 0)
            {
                datosConsulta += " Sección del cliente: " + comboSeccion.Text;
            }
            if (comboTipo.SelectedIndex > 0)
            {
                datosConsulta += " Tipo de cliente: " + comboTipo.Text;
            }
            // The state filter's text is always appended, whatever its selection.
            datosConsulta += " Estado: " + comboActivo.Text;
            new ClsReportes(sender).ValesPendientes((DataSet)bS.DataSource, (DataTable)dataGridResumenTotal.DataSource, datosConsulta);
        }

        private void toolStripDisponibles_Click(object sender, EventArgs e)
        {
            if (dataGridResumen.SelectedRows.Count == 0)
                return;
            DataSet ds = (DataSet)bS.DataSource;
            int AluId = (int)ds.Tables[0].Rows[bS.PositionSource]["AluId"];
            // Only the first row returned for that AluId is used to build the Alumno.
            Alumno Alum = new Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(AluId).Tables[0].Rows[0]);
            DatosCompartidos.Aplicacion.MostrarAlumno(Alum, PaginaAlumnos.Saldos);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
                string IdPermiso = "-1";
            // An empty IdPermiso is sent as "0"; the initial "-1" is always overwritten.
            if (comboPermiso.IdPermiso == "")
                IdPermiso = "0";
            else
                IdPermiso = comboPermiso.IdPermiso;

            
            var ds = WSCliente.WS.Servicios.MyWSDiario.getDataSetValesPendientes(
                comboPendientes.SelectedIndex,
                IdPermiso,
                comboCon.IdConcepto,
                comboSeccion.IdSeccion.ToString(),
                comboTipo.Value,
                comboTarifa.IdTarifa,
                comboActivo.SelectedIndex);

            bS.DataSource = ds;
            bS.DataMember = "Table";

            // Clone copies the columns but no rows, so the total table keeps the column names the
            // total grid binds to.
            DataTable DtTotal = ds.Tables[0].Clone();
            DataRow Nuevafila = DtTotal.NewRow();

            //Recorre las filas de la consulta y hace el sumatorio de todo para hacer la fila final
            foreach (DataRow DtRow in ds.Tables[0].Rows)
            {
                // Only int columns are summed; other columns stay empty. For example, Adquiridas
                // values 3 and 5 give 8.
                foreach (DataColumn DtColumn in DtTotal.Columns)
                    if (DtColumn.DataType == typeof(int))
                        Nuevafila[DtColumn.ColumnName] = Comun.StrToInt(Nuevafila[DtColumn.ColumnName], 0) + (int)DtRow[DtColumn.ColumnName];
            }
            // The total row is added even when the query returns no rows.
            DtTotal.Rows.Add(Nuevafila);

            dataGridResumenTotal.DataSource = DtTotal;
        }

        private void dataGridResumen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same path as the toolbar button, so nothing happens without a selected row.
            toolStripDisponibles_Click(null, null);
        }

        private void ValesPendientes_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }
    }
}
