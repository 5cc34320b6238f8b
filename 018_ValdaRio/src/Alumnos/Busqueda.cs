/*
 * Lets the user search for a student and pick one, then returns the choice through public fields.
 * The filter control's criteria go to the search panel when Buscar is clicked. Each selection in
 * the panel refreshes the summary line, the photo, a one-row copy of the student's data and the
 * Alumno property. Accept, or a double-click in the panel, copies the selection's id, section and
 * row into the fields and closes with OK; Cancel closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Labels;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using ObdeTro.Config;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
    public partial class Busqueda : GnFormBase
    {
        public Alumno Alumno;
        public int BusquedaId = 0;
        public int BusquedaSecId = 0;
        public DataSet dsAlu;
        private readonly bool _designMode;
        public bool nuevaBusqueda = false;
        public int autId = 0;
        public int autIdOrigen = 0;
        public DataRow RowAlumno;
        private readonly int pageSize = 100;

        public Busqueda(bool Importando = false)
        {
            InitializeComponent();
            // In the designer the constructor stops after InitializeComponent, so no runtime setup
            // runs there.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

            if (_designMode)
                return;

            filtro1.Importando = Importando;
            // The flag is assigned first so the adjustment sees the value passed to this
            // constructor.
            filtro1.CambiarControlesImportando();

            toolStripBuscar.Visible = true;
            toolStripBuscar.Click += toolStripBuscar_Click;

            Refresh();
        }

        private void Busqueda_Load(object sender, EventArgs e)
        {
            ConfigAlumnos cfg = new ConfigAlumnos();

            // Only ever sets Visible to true; when the setting is off, the photo keeps whatever
            // visibility it already has.
            if (cfg.ShowImageBusqueda)
            {
                gFoto1.Visible = true;
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The panel's DobleClick event also runs this handler, so both paths share this guard.
            if (panelBusqueda1._alumnoSeleccionado == null)
            {
                ShowWarning.Show("Realiza una búsqueda antes de aceptar");
                return;
            }

            try
            {
                // These copies stay readable on the form after it closes, together with
                // DialogResult.OK.
                BusquedaId = panelBusqueda1._alumnoSeleccionado.Id;
                BusquedaSecId = panelBusqueda1._alumnoSeleccionado.Seccion;
                RowAlumno = panelBusqueda1._alumnoSeleccionado.Row;
            }
            catch (Exception)
            {
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            panelBusqueda1.Buscar(filtro1.FiltroAlumnos, true);

        }
        private void Busqueda_VisibleChanged(object sender, EventArgs e)
        {
            // Row 1 grows from the designer's 25 pixels to 45, and the panel is placed below the
            // top 55 pixels. For example, a client height of 733 gives the panel 678.
            tableLayoutPanelFondo.RowStyles[1].Height = 45;
            tableLayoutPanelFondo.Location = new Point(0, 55);
            tableLayoutPanelFondo.Height = ClientRectangle.Height - 55;
        }

        private void panelBusqueda1_AlumnoSeleccionado(object sender, EventArgs e)
        {
            string strInfo = String.Empty;

            if (panelBusqueda1._alumnoSeleccionado != null)
            {
                // Only the first character of the type name and of the section are used. For
                // example, section 12 contributes "1", followed by " / " and the number.
                strInfo += panelBusqueda1._alumnoSeleccionado.TipoAlumno.Nombre.ToString().Substring(0, 1);

                strInfo += panelBusqueda1._alumnoSeleccionado.Seccion.ToString().Substring(0, 1) + " / ";
                strInfo += panelBusqueda1._alumnoSeleccionado.Numero + "  [";
                strInfo += panelBusqueda1._alumnoSeleccionado.Permiso.Nombre.ToString() + "]  ";
                strInfo += panelBusqueda1._alumnoSeleccionado.NombreCompleto + "          OBS: ";
                strInfo += panelBusqueda1._alumnoSeleccionado.Observaciones + " ";

                // autIdOrigen goes back to 0 when the new selection has none.
                autIdOrigen = 0;
                if (panelBusqueda1._alumnoSeleccionado.AutIdOrigen.HasValue)
                    autIdOrigen = Convert.ToInt32(panelBusqueda1._alumnoSeleccionado.AutIdOrigen);

                txtAluSelected.Text = strInfo;
                gFoto1.CargaFoto(panelBusqueda1._alumnoSeleccionado.Id);
            }

            if (panelBusqueda1._alumnoSeleccionado != null)
            {
                // Clone copies only the columns of the shared search table, so after ImportRow the
                // new set holds just the selected row.
                var dt = CargaAlumnos.dsBusquedaAlumnos.Tables[0];
                DataSet dsAlu = new DataSet();
                dsAlu.Tables.Add(dt.Clone());

                DataRow rowAlu = panelBusqueda1._alumnoSeleccionado.Row;

                dsAlu.Tables[0].ImportRow(rowAlu);
                // The local set shadows the field until here. When nothing is selected, the field
                // keeps the previous set.
                this.dsAlu = dsAlu;
            }
            // Runs even without a selection, so Alumno mirrors whatever the panel reports.
            Alumno = panelBusqueda1.Alumno;
        }

        private void gnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Without a selection the menu item does nothing.
            if (panelBusqueda1._alumnoSeleccionado == null)
                return;
            FotoAlumno frm = new FotoAlumno(panelBusqueda1._alumnoSeleccionado.Id);
            frm.ShowDialog();
        }
    }
}
