/*
 * Edits one course in a dialog: its name and start and end dates are bound through bSCurso, and
 * the enrolled students and the teaching professors are listed through bsAlumnos and bsProfesores.
 * CargarDatos fetches all three tables from the course service by curid and binds each one inside
 * its own DataSet. The add and delete handlers call the service right away and then rebind the
 * changed list from a fresh fetch. curid is the shared state: the add handlers need it, and
 * GuardarDatos replaces it with the id the service returns.
 */
using System;
using System.Data;

using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.ShowControl;

namespace addonADR
{
    public partial class Main : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Course id passed to every service call; zero or less means the course has not been saved
        /// yet, so both add handlers call GuardarDatos before linking anyone.
        /// </summary>
        public int curid;
        /// <summary>
        /// Holds the student picked by the last add; the handler sets it to 0 when the search
        /// returns nothing or the student is already enrolled.
        /// </summary>
        public Int32 AlumnoId = -1;
        public Int32 ProfesorId = -1;
        public Boolean nuevo = true;
        public String tipoClase = String.Empty;

        /// <summary>
        /// The default 0 opens an unsaved course: CargarDatos fetches with id 0, and the first save
        /// or add creates the course.
        /// </summary>
        public Main(Int32 _curid = 0)
        {
            this.InitializeComponent();
            curid = _curid;
            CargarDatos();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Runs on Load after the constructor has already loaded once, so every table is
            // fetched a second time and the date pickers are reset again.
            CargarDatos();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (!ComprobarNombre())
            { return; }

            // Closes with OK once GuardarDatos returns; a failed save only shows GuardarDatos's
            // warning.
            GuardarDatos();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving, but any course, student or professor that an add handler
            // already saved through the service stays saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void toolStripEstadisticasAsistencia_Click(Object sender, EventArgs e)
        {
            // The portal is opened only when the service reports online classes for this course.
            if (WSCliente.WS.Servicios.MyWSCursos.HayVideoconferenciasCurso(this.curid))
            {
                ObdeTro.Estadistica.TeoricaEstadistica.MostrarPortalWebCurso("Seguimiento de clases", this.curid, true);
            }
            else
            {
                ShowWarning.Show("No se encontraron clases online");
            }
        }

        #region Cursos ADR

        private void btnAddAlumnos_Click(Object sender, EventArgs e)
        {
            if (this.curid <= 0)
            {
                //Primero guardar curso
                GuardarDatos();
            }

            var alumno = DatosCompartidos.Aplicacion.BusquedaAlumnos(this);

            this.AlumnoId = alumno != null ? alumno.Id : 0;
            var vehiculo = DatosCompartidos.Aplicacion.BusquedaVehiculos(this);

            var ds = new System.Data.DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(this.curid));
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                // The direct cast unboxes, so AluId must come back as a 32-bit integer column.
                // Example: if AlumnoId is 17 and the rows hold 5 and 17, the second row matches, a
                // warning is shown, AlumnoId becomes 0 and nothing is linked.
                if (this.AlumnoId.Equals((Int32)row["AluId"]))
                {
                    ShowWarning.Show("El alumno ya fue incluido en este curso anteriormente");
                    this.AlumnoId = 0;
                }
            }


            // The short-circuit means SetCursosADRAlumnos, and the vehicle's Matricula, are
            // reached only for a positive AlumnoId. A zero result from the service leaves the list
            // as it was.
            if (this.AlumnoId > 0 && WSCliente.WS.Servicios.MyWSCursos.SetCursosADRAlumnos(this.curid, this.AlumnoId, vehiculo.Matricula) > 0)
            {
                ds = new DataSet();
                ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(this.curid));
                this.bsAlumnos.DataSource = ds;

            }


        }
        private void btnDelAlumnos_Click(Object sender, EventArgs e)
        {
            if (this.dataGridViewAlumnos.SelectedRows.Count == 0)
            { return; }

            // Reads the hidden AluId column by name, because the visible columns show only the NIF
            // and name.
            Int32 Id = Convert.ToInt32(this.dataGridViewAlumnos.SelectedRows[0].Cells["AluId"].Value);

            WSCliente.WS.Servicios.MyWSCursos.DelCursosAlumnos(this.curid, Id);

            var ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(this.curid));

            this.bsAlumnos.DataSource = ds;
            this.bsAlumnos.DataMember = "Table";

        }

        private void btnAddProfesor_Click(Object sender, EventArgs e)
        {
            if (this.curid <= 0)
            {
                //Primero guardar curso
                GuardarDatos();
            }

            var profesor = DatosCompartidos.Aplicacion.BusquedaProfesores(this);
            this.ProfesorId = profesor != null ? profesor.Id : 0;

            var ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosProfesores(this.curid));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Duplicates are matched on the ADRPrfId column of the course's professor list,
                // again by unboxing an Int32.
                if (this.ProfesorId.Equals((Int32)row["ADRPrfId"]))
                {
                    ShowWarning.Show("Este profesor ya fue incluido en este curso anteriormente");
                    this.ProfesorId = 0;
                }
            }

            if (this.ProfesorId != 0)
            {
                var dsProfesor = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesores(this.ProfesorId);
                var OK = false;
                foreach (DataRow profe in dsProfesor.Tables[0].Rows)
                {
                    // DBNull.ToString gives an empty string, so OK turns true only when some row
                    // has a non-empty PrfFExp value.
                    if(profe["PrfFExp"].ToString() != String.Empty)
                    {
                        OK = true;
                    }
                }

                if(!OK)
                {
                    ShowWarning.Show("El profesor seleccionado no tiene un permiso válido para el curso A" + Environment.NewLine +
                                        " o bien el permiso esta caducado" + Environment.NewLine +
                                        "Puede agregarlo desde el menú Diario/Profesores rellenando el campo \"Fecha de expedición\"");
                }

                // The warning above does not stop this call, so the professor is linked whether or
                // not OK was set.
                if (WSCliente.WS.Servicios.MyWSCursos.SetCursosADRProfesores(this.curid, ProfesorId) > 0)
                {
                    ds = new DataSet();
                    ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosProfesores(this.curid));


                    this.bsProfesores.DataSource = ds;
                    this.bsProfesores.DataMember = "Table";
                }
            }
        }
        private void btnDelProfesor_Click(Object sender, EventArgs e)
        {
            if (this.dataGridViewProfesores.SelectedRows.Count == 0)
            { return; }

            // Index 1 is the hidden column bound to PrfId, second in the grid's column order.
            Int32 Id = Convert.ToInt32(this.dataGridViewProfesores.SelectedRows[0].Cells[1].Value);

            WSCliente.WS.Servicios.MyWSCursos.DelCursosProfesores(this.curid, Id);

            var ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosProfesores(this.curid));

            this.bsProfesores.DataSource = ds;
            this.bsProfesores.DataMember = "Table";
        }

        #endregion

        #region Guardar datos cursos ADR
        private void GuardarDatos()
        {
            // EndEdit pushes any pending edits from the bound controls into the DataSet before it
            // is read. GuardarDatos always appends a new row with CurId 0 and sends the whole
            // DataSet; the service's return value becomes the course id (also of the sent row, so
            // a later save of the same DataSet updates that course), and zero or less is treated
            // as a failed save.
            this.bSCurso.EndEdit();
            var ds = (DataSet)this.bSCurso.DataSource;

            var row = ds.Tables[0].NewRow();
            row["CurNombre"] = this.txtNombre.Text;
            // ToShortDateString stores the dates as short-date strings in the current culture.
            // Example: 15 December 2024 under a Spanish culture becomes "15/12/2024".
            row["CurFechaFin"] = this.dtpCursoFechaFin.Value.ToShortDateString();
            row["CurFechaInicio"] = this.dtpCursoFechaInicio.Value.ToShortDateString();
            row["CurId"] = 0;

            ds.Tables[0].Rows.Add(row);

            this.curid = WSCliente.WS.Servicios.MyWSCursos.SetCursosADR(ds);
            row["CurId"] = this.curid;

            if (this.curid <= 0)
            {
                ShowWarning.Show("Los datos no se guardaron correctamente");
            }
        }
        #endregion

        #region Cargar datos


        private void CargarDatos()
        {
 
            var ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosId(this.curid));
            // Each table is wrapped in a new DataSet, and the binding source finds it through the
            // DataMember "Table".
            this.bSCurso.DataSource = ds;
            this.bSCurso.DataMember = "Table";

            ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(this.curid));
            this.bsAlumnos.DataSource = ds;
            this.bsAlumnos.DataMember = "Table";

            ds = new DataSet();
            ds.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosProfesores(this.curid));
            this.bsProfesores.DataSource = ds;
            this.bsProfesores.DataMember = "Table";

            // These lines run after the bindings are set, so both pickers show the current moment
            // instead of the dates loaded with the course.
            this.dtpCursoFechaInicio.Value = ObdeTro.Ahora.Now;
            this.dtpCursoFechaFin.Value = ObdeTro.Ahora.Now;

        }

        #endregion

        #region Validar datos

        Boolean ComprobarNombre()
        {
            // Only null or empty text fails the check. A name of only spaces, such as "   ",
            // passes.
            if (String.IsNullOrEmpty(this.txtNombre.Text))
            {
                ShowWarning.Show("El curso debe tener nombre");
                return false;
            }
            return true;
        }

        #endregion

    }
}
