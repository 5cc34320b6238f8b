/*
 * Lists the agenda contacts returned by MyWSUtilidades.getDataSetBusquedaAgenda, filtered by name,
 * DNI text, the active combo and the section. From the list the user can add, edit, deactivate,
 * print or send to the selected contact. Every action that changes a contact reloads the list
 * through CargarDatos, the only place where the list data is set. In Busqueda mode the list loads
 * on construction and Aceptar returns the selected contact's id through AgeId. In Normal mode
 * nothing loads until Buscar is pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalriRia.ShowControl;
using ObdeTro.Clases;
using static WSCliente.WS.Servicios;
using RalriRia.Formularios;
using ObdeTro;

namespace ValdaRio.Agenda
{
    /// <summary>
    /// Búsqueda de contactos de la agenda (tipo Agenda), como BusquedaDatosFacturacion para los
    /// datos de facturación: Agenda es su ficha. En modo Busqueda carga al abrir, muestra
    /// Cancelar y con Aceptar deja en AgeId el contacto elegido.
    /// </summary>
    public partial class BusquedaAgenda : GnFormBase
    {
        /// <summary>
        /// Fixed at construction; it only decides whether Cancelar is shown and whether the list
        /// loads at once.
        /// </summary>
        private readonly BusquedaAgendaTipo _modoPantalla;
        /// <summary>
        /// Stays 0 unless Aceptar runs with a row selected, so callers should check for
        /// DialogResult.OK before reading AgeId.
        /// </summary>
        private int _ageId;

        public int AgeId => _ageId;

        public BusquedaAgenda(BusquedaAgendaTipo modoPantalla)
        {
            InitializeComponent();

            _modoPantalla = modoPantalla;

            // Valor por defecto "Activos"
            comboActivo.SelectedIndex = 1;

            gnToolStripButtonCancelar1.Visible = false;

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            if (_modoPantalla == BusquedaAgendaTipo.Busqueda)
            {
                gnToolStripButtonCancelar1.Visible = true;
                CargarDatos();
            }
        }

        private void gnToolStripButtonEnvio1_OnEnvio(object sender, RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio e)
        {
            var dictionaryProperties = new Dictionary<string, string>
            {
                {"AgeNombre","Nombre"}
            };
            var envio = new Envios(this);
            envio.Run(e, () => ((DataSet)bS.DataSource).Tables[0], (t) =>
            {
                // The recipient is built from the grid's selected row, and the phone is whatever
                // Comun.DameMovil picks from the two phone columns.
                var row = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                return new Destinatario()
                {
                    Nombre = row["AgeNombre"].ToString(),
                    EMail = row["AgeEmail"].ToString(),
                    Telefono = Comun.DameMovil(new[] { row["ageTelefono1"].ToString(), row["AgeTelefono2"].ToString() })
                };
            }, dictionaryProperties);
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).Agendas((DataSet)bS.DataSource);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Without a loaded list or a selected row the form still closes, but not with OK, and
            // AgeId keeps its value.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                _ageId = Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeId"]);
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // Stops without any message of its own when the privilege check fails, before any
            // confirmation is asked.
            if (!Privilegios.ShowPrivilegios(32)) return;

            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    var ageId = Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeId"]);
                    MyWSAlumnos.DesactivaAgenda(ageId);
                    // Reloads with the current filters so the list reflects the deactivation.
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            AbrirAgenda(0, "");
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler; the null event args are never read there.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                var ageId = Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeId"]);
                var ageNom = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeNombre"].ToString();
                AbrirAgenda(ageId, ageNom);
            }
        }

        private void CargarDatos()
        {
            // The combo's SelectedIndex itself is sent as the active filter, so reordering the
            // combo items changes what is requested.
            bS.DataSource = MyWSUtilidades.getDataSetBusquedaAgenda(textNombre.Text, comboActivo.SelectedIndex,
                (int)PanelControlAgenda.eTipoAgenda.Agenda, textDni.Text, comboSec.IdSeccion);
            // Selects the table named "Table" in the returned DataSet; the row handlers check that
            // DataMember is not empty before reading the selected row.
            bS.DataMember = "Table";
        }

        /// <summary>
        /// Abre la ficha del contacto (0 = nuevo) y recarga la lista al cerrarla.
        /// </summary>
        private void AbrirAgenda(int ageId, string ageNombre)
        {
            var agenda = new Agenda();
            agenda.TipoAgenda = PanelControlAgenda.eTipoAgenda.Agenda;
            agenda.SetAgenda(ageId, ageNombre);
            // The id and name are set before CargarDatos so the form loads that contact; id 0 with
            // an empty name opens a new one.
            agenda.CargarDatos(false);
            agenda.ShowDialog(this);
            agenda.Close();
            agenda.Dispose();
            // Reloads after the dialog closes, whether or not the user saved, so new or edited
            // contacts show.
            CargarDatos();
        }

        public enum BusquedaAgendaTipo
        {
            Normal = 0,
            Busqueda = 1
        }
    }
}
