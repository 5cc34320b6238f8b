/*
 * Form for registering a new student, in which a data panel holds the student model and the
 * toolbar buttons fill that panel from several sources. A button can read an electronic ID card,
 * copy another record fetched from the web service, or import a DataSet picked in a search dialog.
 * The panel is hidden in the constructor, gets its new-student data on Load, and is shown once the
 * form's visibility changes. Accept saves through the panel, stores the student as the selected
 * one, may show a contract report and opens the student view; only after all that does the dialog
 * close with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Clases;
using ValdaRio.Clases;
using ApAutoescuela = DatosCompartidos.ApAutoescuela;

namespace ValdaRio.Alumnos
{
    public partial class AltaAlumno : RalriRia.Formularios.GnFormBase
    {
        private int _aluId = 0;
        public int AluId { get { return _aluId; } }

        /// <summary>
        /// Set when the import search returns rows, and then passed to GuardaNuevoAlumno on save.
        /// </summary>
        public bool importando = false;
        /// <summary>
        /// Takes the search dialog's autId when an import returns at least one row; otherwise it
        /// keeps its last value.
        /// </summary>
        public int autId = 0;
        private readonly bool designMode;

        /// <summary>
        /// Reads straight from the panel, so it reflects whatever the last button or save left
        /// there.
        /// </summary>
        public DatosCompartidos.Modelos.Alumno Alumno
        {
            get
            {
                return DatosPersonales1.Alumno;
            }
        }
        public AltaAlumno()
        {
            InitializeComponent();
            // In the designer, returns before the application check and the panel flags run.
            if (IsDesignMode)
                return;
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CanPortugal))
            {
                gnToolStripSplitButtonImport.Visible = true;
            }
            // Stays hidden until AltaAlumno_VisibleChanged shows it.
            DatosPersonales1.Visible = false;
            DatosPersonales1.NuevoAlumno = true;
        }
        /// <summary>
        /// LicenseManager catches design time inside the constructor, where DesignMode is still
        /// false.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || base.DesignMode;
        private void AltaAlumno_Load(object sender, EventArgs e)
        {
            DatosPersonales1.CargarDatosNuevoAlumno();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // If the save fails, the form stays open with no DialogResult set.
            if (!SalirGuardando())
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
       
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gnToolStripDNIe_Click(object sender, EventArgs e)
        {
            // Only a five-element result is used; elements 0 to 3 go to the DNI, name and both
            // surnames, and the fifth is not read.
            string[] datos = ScardCodes.leeDnie();
            if (datos.Length == 5)
            {
                if (RalriRia.ShowControl.ShowWarning.Show($"Datos leidos en el DniE: \nDNI: {datos[0]}\nNombre: {datos[1]}\n1ºApellido: {datos[2]}\n2ºApellido: {datos[3]}\n¿Quiere incorporarlos a la ficha?", true) == DialogResult.OK)
                {
                    DatosPersonales1.Alumno.Dni = datos[0];
                    DatosPersonales1.Alumno.Nombre = datos[1];
                    DatosPersonales1.Alumno.Apellido1 = datos[2];
                    DatosPersonales1.Alumno.Apellido2 = datos[3];
                    // Runs after the name fields change, so the check sees the card data.
                    DatosPersonales1.PosiblesHermanos();
                }
            }

        }

        private void toolStripImportCP_Click(object sender, EventArgs e)
        {
            // Search in import mode; its DataSet and autId are copied out before the dialog is
            // closed and disposed.
            Busqueda bus = new Busqueda(true);
            bus.ShowDialog();
            DataSet dsAlu = bus.dsAlu;
            int busAutId = bus.autId;
            bus.Close();
            bus.Dispose();
            if (dsAlu != null && dsAlu.Tables.Count > 0 && dsAlu.Tables[0].Rows.Count > 0)
            {
                this.autId = busAutId;
                importando = true;
                // Every table with an AluNovaId column gets a fresh Guid in each row, replacing
                // the values that came with the import.
                foreach (DataTable dt in dsAlu.Tables)
                {
                    if (dt.Columns.Contains("AluNovaId"))
                        foreach (DataRow dr in dt.Rows)
                            dr["AluNovaId"] = Guid.NewGuid();
                }
                CargarAlumnoImportado(dsAlu);
                DatosPersonales1.Alumno = new DatosCompartidos.Modelos.Alumno(dsAlu.Tables[0].Rows[0]);

            }
           

        }

        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            // With Ctrl+Alt held, a generated profile is filled in instead of opening the search.
            if (ModifierKeys == (Keys.Control | Keys.Alt))
            {
                DatosPersonales1.CreaPerfilFalso();
                return;
            }
            Busqueda bus = new Busqueda(false);
            bus.ShowDialog(this);
            int BusquedaId = bus.BusquedaId;
            // A BusquedaId of 0 or less means nothing was picked, and the panel is left as it was.
            if (BusquedaId > 0)
            {
                var json = WSCliente.WS.Servicios.MyWSAlumnos.getAlumno(BusquedaId);
                var alu = Newtonsoft.Json.JsonConvert.DeserializeObject<DatosCompartidos.Modelos.Alumno>(json);
                DatosPersonales1.CopiarDatos(alu);
                DatosPersonales1.PosiblesHermanos();
            }
        }

        private void AltaAlumno_VisibleChanged(object sender, EventArgs e)
        {
            DatosPersonales1.Visible = true;
        }

        /// <summary>
        /// Builds the model from the first row only and hands the panel a copy made with
        /// Alumno.Copy.
        /// </summary>
        private void CargarAlumnoImportado(DataSet dsAlu)
        {
            DataRowCollection dr = dsAlu.Tables[0].Rows;
            DatosCompartidos.Modelos.Alumno Alu2 = new DatosCompartidos.Modelos.Alumno(dr[0]);
            var myAlu = DatosCompartidos.Modelos.Alumno.Copy(Alu2);
            DatosPersonales1.Alumno = myAlu;
        }

        private bool SalirGuardando()
        {
            // importando tells the save whether the data came from an import.
            if (!DatosPersonales1.GuardaNuevoAlumno(importando))
                return false;
            CargaAlumnos.AlumnoSeleccionado = DatosPersonales1.Alumno;
            string fichero = new ObdeTro.Config.ConfigAlumnos().ContratoAlta;
            // An empty ContratoAlta setting skips the report; otherwise the report is shown for
            // the Id the save produced.
            if (fichero.Length > 0)
            {
                ObdeTro.ClsReportes rep = new ObdeTro.ClsReportes(null)
                {
                    AccionReporte = ObdeTro.ClsReportes.AccionesReporte.Show,
                    Fichero = fichero
                };
                rep.Carta(DatosPersonales1.Alumno.Id, true);
            }
            DatosCompartidos.Modelos.PaginaAlumnos paginaAlumnos;
            // PreguntasOffline opens the student on Identificacion; without it the view opens on
            // HorasTeorico.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.PreguntasOffline))
                paginaAlumnos = DatosCompartidos.Modelos.PaginaAlumnos.Identificacion;
            else
                paginaAlumnos = DatosCompartidos.Modelos.PaginaAlumnos.HorasTeorico;
            DatosCompartidos.Aplicacion.MostrarAlumno(DatosPersonales1.Alumno, paginaAlumnos);
            return true;
        }
    }
}
