/*
 * Code-behind for a form that shows one agenda entry in purchase or sales billing mode. The
 * constructor fixes the mode once: it sets the agenda type and the title, and in purchase mode it
 * also sets the expense flag on the history and FraCli controls. The option column switches
 * between three panels through CambiaPestana, which records the current panel and saves the
 * details control whenever it leaves, or re-enters, panel 1. The entry id lives in controlAgenda1
 * and is pushed to historial1 and fraCli1. Search, the show-cancelled event and SetAgenda reload
 * the history and rebuild the totals; Accept saves and closes, and print builds a report for the
 * current panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.TextBoxes;
using RalriRia.Temas;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using ObdeTro.Clases;
using ObdeTro.Extensiones;
using static WSCliente.WS.Servicios;
using static DatosCompartidos.ParametrosConfig;
using static ValdaRio.Agenda.PanelControlAgenda;
using ValdaRio.Alumnos;
using RalriRia.DateTimePickers;
using System.ComponentModel.Design;
using WSCliente;

namespace ValdaRio.Facturas.DatosFacturacion
{
    public partial class DatosFacturacion : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Read only in the constructor, where it picks purchase or sales mode.
        /// </summary>
        readonly TipoDatosFacturacion _tipoDatos;
        /// <summary>
        /// Derived from _tipoDatos; its Description attribute also supplies the window title.
        /// </summary>
        readonly eTipoAgenda _tipoAgenda;
        /// <summary>
        /// Current panel: 0 economic sheet, 1 details, 2 invoices. It starts at 0 even though Load
        /// opens panel 1, so that first switch does not save.
        /// </summary>
        int _pestanaActual;
        /// <summary>
        /// Set when the details panel is opened, which Load already does. From then on, Accept
        /// validates before it saves.
        /// </summary>
        bool entroEnDatos;
        public DatosFacturacion(TipoDatosFacturacion TipoFacturacion)
        {
            InitializeComponent();
            _tipoDatos = TipoFacturacion;

            // Toggling cancelled entries in the history reloads both the history and the totals.
            this.historial1.OnMostrarAnulados += Historial1_OnMostrarAnulados;
            // Printing is attached through the button's procedure hook; the designer wires no
            // Click handler for this button.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            this.tabControl1.SelectedIndex = 0;
            Comun.anulados = ParametrosConfig.getBoolConfig("MoA");

            // Purchase mode marks history and FraCli as expense data; sales mode keeps the
            // designer's false values.
            if (_tipoDatos == TipoDatosFacturacion.DatosFacturacionCompra)
            {
                historial1.esGasto = true;
                fraCli1.EsGasto = true;
                _tipoAgenda = eTipoAgenda.DatosFacturacionCompra;
                controlAgenda1.TipoAgenda = eTipoAgenda.DatosFacturacionCompra;


            }
            else
            {
                _tipoAgenda = eTipoAgenda.DatosFacturacionVenta;
                controlAgenda1.TipoAgenda = eTipoAgenda.DatosFacturacionVenta;

            }

            fraCli1.MovimientoManual = true;



            // Replaces the designer's fixed dates with today for both ends of the range.
            dateFechaDesde.Value = DateTime.Now.Date;
            dateFechaHasta.Value = DateTime.Now.Date;

            // Uses a fixed title when the enum value has no Description attribute.
            Text = _tipoAgenda.GetAttributeOfType<DescriptionAttribute>()?.Description ?? "Datos de facturación";

        }
        /// <summary>
        /// Backed by controlAgenda1. The setter does nothing when the id is unchanged, and the
        /// other two controls receive the value read back from controlAgenda1, not the raw
        /// argument.
        /// </summary>
        public int AgeId
        {
            get => controlAgenda1.AgeId;
            set
            {
                if (controlAgenda1.AgeId == value)
                    return;

                controlAgenda1.AgeId = value;
                historial1.AgeId = AgeId;
                fraCli1.AgeId = AgeId;
            }
        }
        public string AgeNombre
        {
            get => controlAgenda1.Nombre;
        }

        private void DatosFacturacion_Load(object sender, EventArgs e)
        {
            // At this point _pestanaActual is still 0, so this call loads the agenda data, sets
            // entroEnDatos and switches to panel 1 without saving.
            gnColumnaOpcion2_Click(null, null);
        }
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            try
            {

                string reporte = "";
                // The report key follows the current panel; any value outside 0 to 2 leaves it
                // empty.
                switch (_pestanaActual)
                {
                    case 0:
                        reporte = "AgF";
                        break;
                    case 1:
                        reporte = "Ags";
                        break;
                    case 2:
                        reporte = "AgC";
                        break;
                }

                DataSet dsAlumno = MyWSUtilidades.getDataSetAgendaCompleto(AgeId, false);

                // The section defaults to the session's section. It is replaced by AgeSecId when
                // the first agenda row has one, and an empty result keeps the default.
                int SecId = Convert.ToInt32(AuthHeader.Seccion);

                if ((dsAlumno.Tables[0].Rows.Count > 0) && (dsAlumno.Tables[0].Rows[0]["AgeSecId"] != DBNull.Value))
                    SecId = (int)dsAlumno.Tables[0].Rows[0]["AgeSecId"];

                DataTable dtSecciones = MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                // These fetches use the history control's expense flag, so purchase mode prints
                // purchase data.
                DataSet dsFicha = MyWSAlumnos.getDataSetCajaDetalleV2(0, AgeId, historial1.esGasto, "", "", "");
                DataTable dtAgenda = MyWSUtilidades.getDataSetAgenda(AgeId, 0).Tables[0];
                DataSet dsFacturas = MyWSConta.getDataSetDocsAlumnos(0, AgeId, historial1.esGasto, AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Autoescuelas));
                ClsReportes informe = new ClsReportes(sender).SetReporte(reporte).
                    AgregaTabla("Ficha economica", dsFicha.Tables[0]).
                    AgregaTabla("Alumno", dsAlumno.Tables[0]).
                    AgregaTabla("Docs", dsFacturas.Tables[0]).
                    AgregaTabla("Seccion", dtSecciones).
                    QuitaCampos(new string[] { "*Id" }).
                    BorraFotos().
                    AgregaImagen("Logo", CacheImagenes.CargaImagen(SecId, "SeI"));

                // On the details panel, Agenda is the full entry row. The other panels add the
                // sections table, the short agenda table, and the full row under Age.
                if (_pestanaActual == 1)
                    informe.AgregaTabla("Agenda", dsAlumno.Tables[0]);
                else
                {
                    informe.AgregaTabla("Secciones", dtSecciones);
                    informe.AgregaTabla("Agenda", dtAgenda);
                    informe.AgregaTabla("Age", dsAlumno.Tables[0]);
                }

                informe.Accion();
            }
            catch (Exception Ex)
            {
                // Only a NullReferenceException becomes a warning; every other exception
                // propagates.
                if (Ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    RalriRia.ShowControl.ShowWarning.Show("No es posible generar el reporte");
                    return;
                }

                throw (Ex);

            }

        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (entroEnDatos)
            {
                // Validation is gated on entroEnDatos, but the save below runs either way.
                if (!controlAgenda1.ValidarDatos())
                    return;
            }

            controlAgenda1.GuardaDatos();

            DialogResult = DialogResult.OK;
            Close();
        }
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // Cancel does not undo saves that CambiaPestana already made when leaving the details
            // panel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void Historial1_OnMostrarAnulados(object sender, bool e)
        {
            CargarDatos();
        }
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void dateFechaDesde_ValueChanged(object sender, EventArgs e)
        {
            // Only stores the range in the history control; the reload waits for Buscar.
            historial1.desde = dateFechaDesde.Value.ToShortDateString();
            historial1.hasta = dateFechaHasta.Value.ToShortDateString();
        }
        private void gnColumnaOpcion1_Click(object sender, EventArgs e)
        {
            CambiaPestana(0);
        }
        private void gnColumnaOpcion2_Click(object sender, EventArgs e)
        {
            entroEnDatos = true;
            // On the details tab already, the edits stay on screen for CambiaPestana to save.
            if (_pestanaActual != 1)
                controlAgenda1.CargaDatos("", "");
            CambiaPestana(1);

        }
        private void gnColumnaOpcion3_Click(object sender, EventArgs e)
        {
            CambiaPestana(2);
        }


        /// <summary>
        /// Order matters here: the history grid must be filled before CargarTotal sums its rows.
        /// </summary>
        private void CargarDatos()
        {
            historial1.desde = dateFechaDesde.Value.ToShortDateString();
            historial1.hasta = dateFechaHasta.Value.ToShortDateString();

            historial1.CargarDatos(dateFechaDesde.Value.ToShortDateString(), dateFechaHasta.Value.ToShortDateString(), false, 0);
            CargarTotal();
        }
        /// <summary>
        /// Rebuilds the single total row from the visible history rows. Blank cells are skipped.
        /// For example, charges of 100 and 40 with one payment of 30 give 140 and 30 (the grid has no
        /// balance column: .NET drops a value past the last column, Mono throws).
        /// </summary>
        private void CargarTotal()
        {

            decimal pago = 0, cargo = 0;

            // Cleared first so the grid never holds more than the one total row.
            dataGridTotal.Rows.Clear();
            foreach (DataGridViewRow fila in historial1.dataGridDetalles.Rows)
            {
                if (fila.Cells["Cargo"].Value.ToString() != "")
                    cargo += (decimal)fila.Cells["Cargo"].Value;
                if (fila.Cells["Pago"].Value.ToString() != "")
                    pago += (decimal)fila.Cells["Pago"].Value;
            }

            dataGridTotal.Rows.Add("Total", cargo, pago);
        }

        /// <summary>
        /// Unlike the AgeId setter, this always assigns the id to all three controls and reloads,
        /// even when the id is unchanged.
        /// </summary>
        public void SetAgenda(int AgeId, string Nombre)
        {
            textNombre.Text = Nombre;
            controlAgenda1.AgeId = AgeId;
            historial1.AgeId = AgeId;
            fraCli1.AgeId = AgeId;
            CargarDatos();
        }

        void CambiaPestana(int index)
        {
            // Saves the details panel and passes the id now held by controlAgenda1 on to the other
            // controls.
            if (_pestanaActual == 1)
            {
                controlAgenda1.GuardaDatos();
                historial1.AgeId = AgeId;
                fraCli1.AgeId = AgeId;
            }

            // Exactly one of the three overlapping panels stays visible.
            panelFichaEconomica.Visible = (index == 0);
            panelDatos.Visible = (index == 1);
            panelFacturacion.Visible = (index == 2);
            _pestanaActual = index;

            // FraCli reloads on every switch, whatever the target panel is.
            fraCli1.CargaDatosAlumno();
        }

        private void gnToolStripButtonEnvio1_OnEnvio(object sender, TipoEnvio e)
        {
            Dictionary<string, string> camposImpresion = new Dictionary<string, string> { { "AgeNombre", "Nombre" } };
            Envios envio = new Envios(this);
            // The print source is an empty table; the contact source builds a single recipient
            // from the agenda data.
            envio.Run(e,

            //IMPRESION
            () => new DataTable(),

            //EMAIL CONTACTO
            (TipoEnvio t) =>
            {

                // Requires controlAgenda1.Datos to hold at least one row; only the first row is
                // used.
                DataRow fila = controlAgenda1.Datos.Rows[0];

                // The phone number is whichever one Comun.DameMovil picks from the two stored
                // phone fields.
                return new Destinatario
                {
                    Nombre = fila["AgeNombre"].ToString(),
                    EMail = fila["AgeEmail"].ToString(),
                    Telefono = Comun.DameMovil(fila["ageTelefono1"].ToString(), fila["AgeTelefono2"].ToString()),
                };
            }, camposImpresion
            );
        }

    }
}
