/*
 * Lets the user pick a client for a class date and hour. The constructor stores the date, hour,
 * teacher id and weekday, shows them, and searches at once. Each search sends them with the four
 * combo filters to the web service and binds the result to the grid. Accept or a grid double-click
 * stores the row's AluId in BusquedaId and closes.
 */
using DatosCompartidos;
using RalriRia.Formularios;
using System;
using System.Data;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Diario
{
    public partial class DisponibilidadHora : GnFormBase
    {
        /// <summary>
        /// Read by the caller after the form closes; Cancel sets it to 0.
        /// </summary>
        public int BusquedaId;
        DateTime Fecha;
        string Hora;
        int PrfId;
        int DiaSemana;
        public DisponibilidadHora(DateTime Fecha,string Hora,int PrfId,int DiaSemana,string Profesor)
        {
            InitializeComponent();
            this.Fecha = Fecha;
            this.Hora = Hora;
            this.PrfId = PrfId;
            this.DiaSemana = DiaSemana;
            textFecha.Text = Fecha.ToShortDateString();
            textHora.Text = Hora;
            // Fills the grid before the form is shown, using the combos' initial filter values.
            toolStripBuscar_Click(null, null);
        }
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            dataGridAlumnos.AutoGenerateColumns = false;
            dataGridAlumnos.DataSource = MyWSDiario.getDataSetDisponibilidadHora(Fecha, Hora, PrfId, DiaSemana,
                            comboTipo.Value, comboSeccion.IdSeccion, comboPermiso.IdPermiso, comboTarifa.IdTarifa);
            dataGridAlumnos.DataMember = "Table";
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView fila = (DataRowView)dataGridAlumnos.SelectedRows[0].DataBoundItem;
                BusquedaId = (int)fila["AluId"];
            }
            catch { }
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            BusquedaId = 0;
            this.Close();
        }
    }
}
