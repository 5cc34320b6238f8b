/*
 * Shows billing-data agenda entries, for purchases or sales, in a read-only grid bound to bS and
 * filtered by section, name, CIF text and active state. CargarDatos is the single loading path: it
 * asks the web service for a DataSet with the current filters and binds its "Table" member, and
 * every add, edit or deactivate ends by calling it again. The guards on Aceptar, Baja and
 * double-click need bS.DataMember to be non-empty, which only CargarDatos sets. A caller in
 * Busqueda mode reads AgeId after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalriRia.ShowControl;
using ObdeTro.Clases;
using ObdeTro.Extensiones;
using static WSCliente.WS.Servicios;
using System.ComponentModel;
using ValdaRio.Agenda;
using ValdaRio.Properties;
using RalriRia.Formularios;
using ObdeTro;

namespace ValdaRio.Facturas.DatosFacturacion
{
    public partial class BusquedaDatosFacturacion : GnFormBase
    {
        #region Constructores y destructor...
        /// <summary>
        /// Picks purchase or sale data; it is passed to every DatosFacturacion dialog opened from
        /// here and supplies the title text.
        /// </summary>
        private readonly TipoDatosFacturacion _tipoFacturacion;
        private readonly BusquedaDatosFacturaTipo _modoPantalla;
        private readonly PanelControlAgenda.eTipoAgenda _tipoAgenda;
        /// <summary>
        /// Stays 0 until Aceptar runs with a loaded, selected row.
        /// </summary>
        private int _ageId;

        public int AgeId => _ageId;

        public BusquedaDatosFacturacion(BusquedaDatosFacturaTipo modoPantalla, TipoDatosFacturacion tipoFacturacion)
        {
            InitializeComponent();

            _modoPantalla = modoPantalla;
            _tipoFacturacion = tipoFacturacion;
            // Any value other than DatosFacturacionCompra falls through to the sale agenda type.
            if (_tipoFacturacion == TipoDatosFacturacion.DatosFacturacionCompra)
            {
                _tipoAgenda = PanelControlAgenda.eTipoAgenda.DatosFacturacionCompra;
            }
            else
            {
                _tipoAgenda = PanelControlAgenda.eTipoAgenda.DatosFacturacionVenta;
            }

            // Valor por defecto "Activos"
            comboActivo.SelectedIndex = 1;

            // Oculta el botón de cancelar por defecto
            gnToolStripButtonCancelar1.Visible = false;

            // Printing is wired through the button's own procedure hook, not through a Click
            // handler in the designer.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            // In Normal mode nothing loads until Buscar is pressed, and Cancel stays hidden.
            if (_modoPantalla == BusquedaDatosFacturaTipo.Busqueda)
            {
                ModoBuscar();
                CargarDatos();
            }
        }



        /// <summary>
        /// Sends to the selected row. The recipient builder reads the grid's first selected row and
        /// ignores its parameter t. The phone is chosen by Comun.DameMovil from two phone columns.
        /// The dictionary maps the AgeNombre column to the label "Nombre".
        /// </summary>
        private void gnToolStripButtonEnvio1_OnEnvio(object sender, RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio e)
        {
            var dictionaryProperties = new Dictionary<string, string>
            {
                {"AgeNombre","Nombre"}
            };
            var envio = new Envios(this);
            envio.Run(e, () => ((DataSet)bS.DataSource).Tables[0], (t) =>
            {
                var row = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                return new Destinatario()
                {
                    Nombre = row["AgeNombre"].ToString(),
                    EMail = row["AgeEmail"].ToString(),
                    Telefono = Comun.DameMovil(new[] { row["ageTelefono1"].ToString(), row["AgeTelefono2"].ToString() })
                };
            }, dictionaryProperties);

        }

        #endregion

        #region Función...
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).Agendas((DataSet)bS.DataSource);
        }
        /// <summary>
        /// Closes in every case, but sets OK only with a selected row in loaded data, so AgeId is
        /// only meaningful after OK.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                _ageId = Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeId"]);
                DialogResult = DialogResult.OK;
            }

            Close();
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // Returns without doing anything when the privilege check fails.
            if (!Privilegios.ShowPrivilegios(32)) return;

            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    var ageId = Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["AgeId"]);
                    MyWSAlumnos.DesactivaAgenda(ageId);
                    // Reloads with the current filters; under the default "Activos" filter the
                    // deactivated row drops out.
                    toolStripBuscar_Click(sender, e);
                }
            }
        }
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            var fr = new DatosFacturacion(_tipoFacturacion);
            // AgeId and AgeNombre are read before Dispose. The list is reloaded even when the
            // new-entry dialog was cancelled.
            var hayDatos = fr.ShowDialog(this) == DialogResult.OK;
            var ageId = fr.AgeId;
            var ageNombre = fr.AgeNombre;
            fr.Close();
            fr.Dispose();

            CargarDatos();
            if (hayDatos)
            {
                // After a successful add, the new entry is reopened in edit mode.
                AbrirAgenda(ageId, ageNombre);
            }
        }
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path with null event args, which that handler never reads.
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

        private void BusquedaAgenda_Shown(object sender, EventArgs e)
        {
            Text = "Búsqueda de " + _tipoFacturacion.GetAttributeOfType<DescriptionAttribute>().Description;
        }

        private void ModoBuscar()
        {
            gnToolStripButtonCancelar1.Visible = true;
        }
        #endregion
        #region Funciones Privadas...
        private void CargarDatos()
        {
            Text = "Búsqueda de " + _tipoFacturacion.GetAttributeOfType<DescriptionAttribute>().Description;
            bS.DataSource = MyWSUtilidades.getDataSetBusquedaAgenda(textNombre.Text, comboActivo.SelectedIndex,
                (int)_tipoAgenda, textDni.Text, comboSec.IdSeccion);

            // "Table" is the default name of the first table in an unnamed DataSet, and setting it
            // is what enables the selection guards.
            bS.DataMember = "Table";
        }
        private void AbrirAgenda(int AgeId, string AgeNombre)
        {
            var agenda = new DatosFacturacion(_tipoFacturacion);
            agenda.SetAgenda(AgeId, AgeNombre);
            // The list is refreshed after the modal edit, whatever its result.
            agenda.ShowDialog(this);
            agenda.Close();
            agenda.Dispose();
            CargarDatos();

        }
        #endregion

        /// <summary>
        /// Busqueda shows Cancel and loads data in the constructor.
        /// </summary>
        public enum BusquedaDatosFacturaTipo
        {
            Normal = 0,
            Busqueda = 1
        }
    }
}
