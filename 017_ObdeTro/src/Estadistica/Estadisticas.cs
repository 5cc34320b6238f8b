/*
 * A form that lists the saved statistics of one kind and opens the chosen one as a chart.
 * FiltroEstadistica must be set before the form loads, because OnLoad sends its name to the server
 * to fill the list; Franquicia is handed on to the chart. Ver takes the selected row, asks the
 * server for that statistic's results between the two dates, unzips them and shows a modal
 * Graficas configured from the row's Etd columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Estadistica
{
    /// <summary>
    /// Lista las estadísticas del tipo elegido (getDataSetEstadisticas) y muestra la elegida, entre
    /// dos fechas, en Graficas con la configuración de su fila (Etd*).
    /// </summary>
    public class Estadisticas : GnFormBase
    {
        /// <summary>
        /// The member's name, not its number, is what the server receives, e.g. Examen sends
        /// "Examen".
        /// </summary>
        public enum EnumFiltroEstadistica { Alumnos, Examen, Diario, Arqueo }

        public EnumFiltroEstadistica FiltroEstadistica { get; set; }
        public bool Franquicia { get; set; }

        private readonly ListBox listEstadisticas;
        private readonly DateTimePicker dtpDesde;
        private readonly DateTimePicker dtpHasta;

        public Estadisticas()
        {
            listEstadisticas = new ListBox { Dock = DockStyle.Fill, DisplayMember = "EtdNombre" };
            // The range defaults to 1 January of the current year through today.
            dtpDesde = new DateTimePicker { Dock = DockStyle.Left, Value = new DateTime(DateTime.Today.Year, 1, 1) };
            dtpHasta = new DateTimePicker { Dock = DockStyle.Left, Value = DateTime.Today };
            var ver = new Button { Text = "Ver", Dock = DockStyle.Left };
            var panel = new Panel { Dock = DockStyle.Top, Height = 28 };
            panel.Controls.Add(ver);
            panel.Controls.Add(dtpHasta);
            panel.Controls.Add(dtpDesde);
            Controls.Add(listEstadisticas);
            Controls.Add(panel);
            ver.Click += (s, e) => Ver();
            // The Ver button and a double-click on the list both open the selected statistic.
            listEstadisticas.DoubleClick += (s, e) => Ver();
            ClientSize = new System.Drawing.Size(520, 400);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            listEstadisticas.DataSource = MyWSUtilidades.getDataSetEstadisticas(FiltroEstadistica.ToString()).Tables[0];
        }

        private void Ver()
        {
            // Does nothing when no row is selected.
            if (!(listEstadisticas.SelectedItem is DataRowView fila))
                return;
            DataRow row = fila.Row;
            // Only the statistic id, the current section and the two dates, with their time cut
            // off, carry values; the other arguments are empty or zero.
            DataSet ds = Gzip.UnzipDataSet(MyWSUtilidades.getDataSetResultEstadisticaV2Gzip(new WSCliente.WSUtilidades.sFiltro[0], "", 0,
                WSCliente.AuthHeader.Seccion, "", 0, 0, 0, (int)row["EtdId"], dtpDesde.Value.Date, dtpHasta.Value.Date, "", "", "", ""));
            // Each cast reads its column as the exact type, so a DBNull or another type in the row
            // throws before the chart opens; using disposes the dialog once it closes.
            using (var grafica = new Graficas
            {
                Text = row["EtdNombre"].ToString(),
                Filtro = "Del " + dtpDesde.Value.ToString("dd/MM/yyyy") + " al " + dtpHasta.Value.ToString("dd/MM/yyyy"),
                Cruzar = (bool)row["EtdCruzar"],
                DefectoColumnaNoPorcen = (int)row["EtdColumnaNoPorcen"],
                CampoSuma = row["EtdCampoSuma"].ToString(),
                DefectoComboPorcen = (int)row["EtdComboPorcen"],
                DefectoComboGrafico = (int)row["EtdComboGrafico"],
                DefectoMostrarNumeros = (bool)row["EtdMostrarNumeros"],
                Defecto3D = (bool)row["Etd3D"],
                DefectoPorcentaje = (bool)row["EtdPorcentaje"],
                DefectoSeriesOcultas = row["EtdSeriesOcultas"].ToString(),
            })
            {
                // Data is loaded before the modal dialog opens.
                grafica.CargaDatos(ds, Franquicia);
                grafica.ShowDialog(this);
            }
        }
    }
}
