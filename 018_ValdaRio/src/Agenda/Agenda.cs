/*
 * A Windows Forms dialog hosts a PanelControlAgenda above a toolbar with accept, cancel, search,
 * print and send buttons. The constructor hooks the print button to a report builder and records
 * when the panel first receives focus. Accept validates only if that focus was recorded, then
 * saves, sets DialogResult.OK and closes. Print loads the full agenda for the panel's AgeId, picks
 * the agenda's section or falls back to the session's section, and builds a report with that
 * section's logo. Send hands the panel's first data row to Envios.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Clases;
using DatosCompartidos;
using static WSCliente.WS.Servicios;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace ValdaRio.Agenda
{
    public class Agenda : GnFormBase
    {
        private PanelControlAgenda.eTipoAgenda _tipoAgenda;
        /// <summary>
        /// Set true by the panel's Enter handler and never reset in this form; it decides whether
        /// toolStripAceptar_Click runs validation.
        /// </summary>
        private bool entroEnDatos;

        private IContainer components;
        private GBindingSource bS;
        private PanelControlAgenda controlAgenda1;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private GnToolStripButtonEnvio gnToolStripButtonEnvio1;

        public PanelControlAgenda.eTipoAgenda TipoAgenda
        {
            get
            {
                return _tipoAgenda;
            }
            set
            {
                // Forwards to the panel only on a change, so setting the current type again does
                // not reassign the panel's TipoAgenda.
                if (value != _tipoAgenda)
                {
                    _tipoAgenda = value;
                    controlAgenda1.TipoAgenda = value;
                }
            }
        }

        public int AgeId
        {
            get
            {
                return controlAgenda1.AgeId;
            }
        }

        public string AgeNombre
        {
            get
            {
                return controlAgenda1.Nombre;
            }
        }

        public Agenda(bool buscar = true)
        {
            InitializeComponent();

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            // Writes shared state on Comun from configuration each time this form is constructed.
            Comun.anulados = ParametrosConfig.getBoolConfig("MoA");
            controlAgenda1.Enter += (s, e) => entroEnDatos = true;
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            ClsReportes reporte;
            try
            {
                DataSet dsAgenda = MyWSUtilidades.getDataSetAgendaCompleto(AgeId, false);
                int secId = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
                // If the agenda table has no rows or AgeSecId is DBNull, secId keeps the session
                // section from AuthHeader.Seccion, and that section drives both the section table
                // and the logo.
                if (dsAgenda.Tables[0].Rows.Count > 0 && dsAgenda.Tables[0].Rows[0]["AgeSecId"] != DBNull.Value)
                    secId = (int)dsAgenda.Tables[0].Rows[0]["AgeSecId"];
                DataTable dtSeccion = MyWSSecciones.getDataSetSecciones(secId).Tables[0];
                new ClsReportes(sender)
                .SetReporte("Ags").AgregaTabla("Seccion", dtSeccion)
                .AgregaTabla("Agenda", dsAgenda.Tables[0])
                .QuitaCampos(new []{ "*Id" }).BorraFotos()
                .AgregaImagen("Logo", CacheImagenes.CargaImagen(secId, "SeI"))
                .Accion();
            }
            catch(Exception ex) {
                // Only a NullReferenceException becomes a warning and ends the handler; any other
                // exception is thrown on to the caller.
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                throw ex;
            }
            reporte = new ClsReportes(sender);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // If the user never focused the panel, GuardaDatos runs without ValidarDatos being
            // called.
            if (entroEnDatos && !controlAgenda1.ValidarDatos())
                return;

            controlAgenda1.GuardaDatos();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos(false);
        }

        public void CargarDatos(bool SoloDatos)
        {
            controlAgenda1.CargaDatos("", "");
        }

        public void SetAgenda(int AgeId, string Nombre)
        {
            controlAgenda1.AgeId = AgeId;
        }

        private void gnToolStripButtonEnvio1_OnEnvio(object sender, TipoEnvio e)
        {
            Envios envio = new Envios(this);
            // Reads row zero of the panel's Datos, so the panel must hold at least one loaded row
            // before a send is triggered.
            envio.EjecutaEnvio(e, null, controlAgenda1.Datos.Rows[0]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            bS = new GBindingSource(components);
            controlAgenda1 = new PanelControlAgenda();
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
            gnToolStripButtonBuscar1 = new GnToolStripButtonBuscar();
            gnToolStripButtonImprimir1 = new GnToolStripButtonImprimir();
            gnToolStripButtonEnvio1 = new GnToolStripButtonEnvio();
            ((ISupportInitialize)bS).BeginInit();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();

            bS.PositionSource = -1;

            controlAgenda1.Alumno = null;
            controlAgenda1.Dock = DockStyle.Fill;
            controlAgenda1.Location = new Point(0, 55);
            controlAgenda1.Margin = new Padding(8);
            controlAgenda1.Name = "controlAgenda1";
            controlAgenda1.Size = new Size(969, 851);
            controlAgenda1.TabIndex = 21;
            controlAgenda1.TipoColorFondo = default(TipoColorFondo);
            controlAgenda1.UseGradient = false;

            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] {
                gnToolStripButtonAceptar1,
                gnToolStripButtonCancelar1,
                gnToolStripButtonBuscar1,
                gnToolStripButtonImprimir1,
                gnToolStripButtonEnvio1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(8, 48);
            gnToolStrip1.TabIndex = 23;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = default(TipoBarra);

            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(172, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;

            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(183, 52);
            gnToolStripButtonCancelar1.Click += toolStripCancelar_Click;

            gnToolStripButtonBuscar1.AccId = 0;
            gnToolStripButtonBuscar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBuscar1.ForeColor = Color.Black;
            gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            gnToolStripButtonBuscar1.Size = new Size(156, 52);
            gnToolStripButtonBuscar1.Click += toolStripBuscar_Click;

            gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new Size(201, 55);

            gnToolStripButtonEnvio1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
            gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
            gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            gnToolStripButtonEnvio1.Size = new Size(160, 55);
            gnToolStripButtonEnvio1.TipoDestinatario = "contacto";
            gnToolStripButtonEnvio1.Todos = false;
            gnToolStripButtonEnvio1.OnEnvio += gnToolStripButtonEnvio1_OnEnvio;

            AutoScaleDimensions = new SizeF(7f, 17f);
            ClientSize = new Size(969, 906);
            Controls.Add(controlAgenda1);
            Controls.Add(gnToolStrip1);
            Margin = new Padding(4, 5, 4, 5);
            MinimumSize = new Size(697, 507);
            Name = "Agenda";
            Text = "Agenda";
            ((ISupportInitialize)bS).EndInit();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
