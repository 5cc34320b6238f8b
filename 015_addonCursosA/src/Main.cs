/*
 * Edits one A-class course in a form. It loads the course, its enrolled students and its teachers
 * through web-service calls into three binding sources, and writes the course fields back with
 * SetCursosA. The field curid is the shared state: 0 marks a course not yet saved. The add
 * handlers save the course first when curid is not positive, so that the link calls get the id
 * that SetCursosA returns. A new course opens without the student and teacher sections. Accept
 * saves and closes with OK; Cancel closes without saving.
 */
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using static DatosCompartidos.Aplicacion;

namespace addonCursosA
{
    public partial class Main : GnFormBase
    {
        /// <summary>
        /// Set by the add handlers. The value 0 means nothing was picked or the pick was rejected
        /// as a duplicate; -1 is only the value before the first add.
        /// </summary>
        public int AlumnoId = -1;
        public int ProfesorId = -1;
        public int curid = 0;
        public bool nuevo = true;
        public bool aceptar = false;
        public string tipoClase = string.Empty;

        /// <summary>
        /// For a new course the layout is trimmed before loading. CargarDatos runs here and runs
        /// again on Load, so the data is fetched twice.
        /// </summary>
        public Main(int _curid = 0)
        {
            InitializeComponent();
            curid = _curid;
            if (curid == 0)
            {
                VentanaNuevoCurso();
            }
            CargarDatos();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            GuardarDatos();
            // aceptar and DialogResult OK let the caller tell an accepted close from a cancel.
            aceptar = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAddAlumnos_Click(object sender, EventArgs e)
        {
            // An unsaved course has no id to link a student to. GuardarDatos replaces curid with
            // the id the service returns.
            if (curid <= 0)
            {
                GuardarDatos(true);
            }

            Alumno alumno = BusquedaAlumnos(this);
            AlumnoId = alumno is null ? 0 : alumno.Id;
            // The vehicle search runs twice: first for the student's plate, then for the
            // accompanying plate. A cancelled search gives an empty string.
            Vehiculo vehiculo = BusquedaVehiculos(this);
            var mat = vehiculo == null ? "" : vehiculo.Matricula;

            vehiculo = BusquedaVehiculos(this);
            var matriculaAcomp = vehiculo == null ? "" : vehiculo.Matricula;

            DataSet datAlumnos = new DataSet();
            datAlumnos.Tables.Add(MyWSCursos.GetCursosAlumnos(curid));
            // Checks every enrolled row. A match warns and sets AlumnoId to 0, so the block below
            // is skipped; for example, picking student 42 when a row has CuaAluId 42 adds nothing.
            foreach (DataRow dr in datAlumnos.Tables[0].Rows)
            {
                if (AlumnoId == (int)dr["CuaAluId"])
                {
                    ShowWarning.Show("El alumno ya fue incluido en este curso anteriormente");
                    AlumnoId = 0;
                }
            }

            if (AlumnoId > 0)
            {
                DataSet permisos = MyWSAlumnos.getPermisosAlumnos(AlumnoId);
                var valido = false;
                // The permit is valid only if some row has permit "A2" and an expiry date not
                // before the current moment. The first match ends the loop.
                foreach (DataRow dr in permisos.Tables[0].Rows)
                {
                    if (dr["PeAPerId"].ToString() == "A2" && Convert.ToDateTime(dr["PeAFCaducidad"].ToString()) >= DateTime.Now)
                    {
                        valido = true;
                        break;
                    }
                }
                // A missing permit only warns. The student is still linked below.
                if (!valido)
                {
                    ShowWarning.Show("El alumno seleccionado no tiene un permiso válido para el curso A2" + Environment.NewLine + " o bien el permiso esta caducado" + Environment.NewLine + "Puede agregarlo desde la ficha del alumno, bajo la pestaña de Datos personales/Otros datos ");
                }
                // The grid is refreshed only when the service reports a positive result.
                if (MyWSCursos.SetCursosAAlumnos(curid, AlumnoId, mat, matriculaAcomp) > 0)
                {
                    datAlumnos = new DataSet();
                    datAlumnos.Tables.Add(MyWSCursos.GetCursosAlumnos(curid));
                    bsAlumnos.DataSource = datAlumnos;
                }
            }
        }

        private void btnDelAlumnos_Click(object sender, EventArgs e)
        {
            if (dataGridViewAlumnos.SelectedRows.Count == 0)
            {
                return;
            }
            // Reads the hidden AluId column. Only the first selected row is used, and the grid
            // allows only one selection.
            var iid = Convert.ToInt32(dataGridViewAlumnos.SelectedRows[0].Cells["AluId"].Value);
            MyWSCursos.DelCursosAlumnos(curid, iid);
            DataSet datAlumnos = new DataSet();
            datAlumnos.Tables.Add(MyWSCursos.GetCursosAlumnos(curid));
            bsAlumnos.DataSource = datAlumnos;
            bsAlumnos.DataMember = "Table";
        }

        private void btnAddProfesor_Click(object sender, EventArgs e)
        {
            if (curid <= 0)
            {
                GuardarDatos(true);
            }

            Profesor profesor = BusquedaProfesores(this);
            ProfesorId = profesor is null ? 0 : profesor.Id;
            // The dialog picks the class type for this teacher. A teacher counts as a duplicate
            // only when both the id and the type match, so the same teacher can be added once for
            // each class type.
            TiposClase tipo = new TiposClase();
            tipo.ShowDialog();
            tipoClase = tipo.tipoClase;

            DataSet datProfesores = new DataSet();
            datProfesores.Tables.Add(MyWSCursos.GetCursosProfesores(curid));
            foreach (DataRow dr in datProfesores.Tables[0].Rows)
            {
                if (ProfesorId == (int)dr["CupPrfId"] && tipoClase == dr["CupTipoClase"].ToString())
                {
                    ShowWarning.Show("Este profesor ya fue incluido en este curso anteriormente");
                    ProfesorId = 0;
                }
            }
            // Unlike the student path, this tests for non-zero rather than positive.
            if (ProfesorId != 0)
            {
                DataSet permisos = MyWSDiario.getDataSetProfesores(ProfesorId);
                var valido = false;
                foreach (DataRow dr in permisos.Tables[0].Rows)
                {
                    // Any row with a non-empty PrfFExp counts as valid. No date is compared here.
                    if (dr["PrfFExp"].ToString() != string.Empty)
                    {
                        valido = true;
                    }
                }
                // A missing permit only warns. The teacher is still linked below.
                if (!valido)
                {
                    ShowWarning.Show("El profesor seleccionado no tiene un permiso válido para el curso A" + Environment.NewLine + " o bien el permiso esta caducado" + Environment.NewLine + "Puede agregarlo desde el menú Diario/Profesores rellenando el campo \"Fecha de expedición\"");
                }
                if (MyWSCursos.SetCursosAProfesores(curid, ProfesorId, tipoClase) > 0)
                {
                    datProfesores = new DataSet();
                    datProfesores.Tables.Add(MyWSCursos.GetCursosProfesores(curid));
                    bsProfesores.DataSource = datProfesores;
                    bsProfesores.DataMember = "Table";
                }
            }
        }

        private void btnDelProfesor_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfesores.SelectedRows.Count == 0)
            {
                return;
            }
            // Index 1 is the hidden PrfId column, second in the grid's column order.
            var iid = Convert.ToInt32(dataGridViewProfesores.SelectedRows[0].Cells[1].Value);
            MyWSCursos.DelCursosProfesores(curid, iid);
            DataSet datProfesores = new DataSet();
            datProfesores.Tables.Add(MyWSCursos.GetCursosProfesores(curid));
            bsProfesores.DataSource = datProfesores;
            bsProfesores.DataMember = "Table";
        }

        private void GuardarDatos(bool soloCurso = false)
        {
            // ToShortDateString drops the time and formats the date in the current culture, so the
            // service receives the date as culture-formatted text.
            var curFechaInicio = dtpCursoFechaInicio.Value.ToShortDateString();
            var curFechaFin = dtpCursoFechaFin.Value.ToShortDateString();
            var curFechaTeorica = txtFechClaTeo.Text;
            var curHoraTeorica = txtHorClaTeo.Text;
            var curFechaDestreza = txtFechClaDes.Text;
            var curHoraDestreza = txtHorClaDes.Text;
            var curFechaCircula = txtFechClaCir.Text;
            var curHoraCircula = txtHorClaCir.Text;
            var curUbicacionCerr = txtCerradoUbicacion.Text;
            var curFechaInicioCerr = dtpCerradoFechaInicio.Value.ToShortDateString();
            var curFechaFinCerr = dtpCerradoFechaFin.Value.ToShortDateString();
            var curOrigenAbie = txtAbiertoOrigen.Text;
            var curDestinoAbie = txtAbiertoDestino.Text;
            var curFechaInicioAbie = dtpAbiertoFechaInicio.Value.ToShortDateString();
            var curFechaFinAbie = dtpAbiertoFechaFin.Value.ToShortDateString();
            var curItinerarioAbie = txtAbiertoItinerario.Text;

            // Commits any edit still pending in a bound control before saving.
            bSCurso.EndEdit();
            DataSet dtCurso = (DataSet)bSCurso.DataSource;

            // curid is overwritten with the returned id. A value of 0 or less triggers the warning
            // below.
            curid = MyWSCursos.SetCursosA(curid, curFechaInicio, curFechaFin, curHoraTeorica, curFechaTeorica, curFechaDestreza, curHoraDestreza, curFechaCircula, curHoraCircula, curUbicacionCerr, curFechaInicioCerr, curFechaFinCerr, curOrigenAbie, curDestinoAbie, curFechaInicioAbie, curFechaFinAbie, curItinerarioAbie);

            if (curid <= 0)
            {
                ShowWarning.Show("Los datos no se guardaron correctamente");
            }
        }

        private void CargarDatos()
        {
            DataSet datCurso = new DataSet();
            datCurso.Tables.Add(MyWSCursos.GetCursosId(curid));
            bSCurso.DataSource = datCurso;
            bSCurso.DataMember = "Table";

            DataSet datAlumnos = new DataSet();
            datAlumnos.Tables.Add(MyWSCursos.GetCursosAlumnos(curid));
            bsAlumnos.DataSource = datAlumnos;
            bsAlumnos.DataMember = "Table";

            DataSet datProfesores = new DataSet();
            datProfesores.Tables.Add(MyWSCursos.GetCursosProfesores(curid));
            bsProfesores.DataSource = datProfesores;
            bsProfesores.DataMember = "Table";
            // A new course starts with both course dates set to Ahora.Now.
            if (curid == 0)
            {
                dtpCursoFechaInicio.Value = Ahora.Now;
                dtpCursoFechaFin.Value = Ahora.Now;
            }
        }

        /// <summary>
        /// Hides the student and teacher sections for a course that has no id yet. It removes the
        /// labels, button panels and grids from the main table, then deletes the row styles for
        /// indexes 11, 10 and 9. They are removed highest first so that each index still points at
        /// the intended style. Rows 4 to 7, which held those controls, are collapsed to zero
        /// height, and the form is resized to fit what remains.
        /// </summary>
        private void VentanaNuevoCurso()
        {
            var control = new List<Control>();
            control.Add(label15);
            control.Add(label18);
            control.Add(tableLayoutPanel2);
            control.Add(tableLayoutPanel3);
            control.Add(dataGridViewAlumnos);
            control.Add(dataGridViewProfesores);
            foreach (var c in control)
            {
                tableLayoutPanel1.Controls.Remove(c);
            }
            tableLayoutPanel1.RowStyles.RemoveAt(11);
            tableLayoutPanel1.RowStyles.RemoveAt(10);
            tableLayoutPanel1.RowStyles.RemoveAt(9);
            tableLayoutPanel1.RowStyles[4].Height = 0;
            tableLayoutPanel1.RowStyles[5].Height = 0;
            tableLayoutPanel1.RowStyles[6].Height = 0;
            tableLayoutPanel1.RowStyles[7].Height = 0;

            this.Size = new Size(1220, 764);
        }
    }
}
