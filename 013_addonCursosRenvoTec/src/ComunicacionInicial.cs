/*
 * Edits one RenvoTec course in a form and keeps every control in step with the `_curso` field,
 * which is the only shared state. On Load the course detail is fetched from the web service, and
 * `CargarDatos` then pushes it into the course panel, the programming text, the date pickers and
 * both grids. The attendance and class-calendar dialogs, and Accept, replace `_curso`. The two
 * dialogs are followed by `CargarDatos`, so the controls show the new object. Adding or removing a
 * student or teacher calls the web service first and then rebuilds the local array and rebinds the
 * grid. Biometric options depend on the `AplicacionesAutoescuela` flags, and each student row
 * shows a check or warning icon from `ControlBiometrico`.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Linq;
using addonCursosRenvoTec.Controles;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia;
using ShowControl = RalriRia.ShowControl;
using RalriRia.Clases;
using ObdeTro;
using ObdeTro.Diario;
using LectorHuellas;
using static WSCliente.WS.Servicios;
using WSCliente.WSCursosRenvoTec;
using CapturaWebCam;
using RalriRia.Grid;
using RalriRia.Grid.Columnas;
using RalriRia.ToolStripControls.ToolStripButtons;
using System.Data;

namespace addonCursosRenvoTec;

public partial class ComunicacionInicial : RalriRia.Formularios.GnFormBase
{
    /// <summary>
    /// Set to true in `ComunicacionInicial_Shown`, after the form is first displayed.
    /// </summary>
    public bool loaded;

    public int nAlumnos;

    public decimal totalHoras;

    /// <summary>
    /// Student of the grid row last entered, set by `dataGridViewAlumnos_RowEnter` and used by the
    /// fingerprint and face capture handlers, which therefore act on that row's student.
    /// </summary>
    private CursoAlumno alu;

    /// <summary>
    /// Id of the student picked in `btnAlumnos_Click`; it starts at -1 and changes only when a
    /// search returns a student.
    /// </summary>
    public int BusquedaId = -1;

    /// <summary>
    /// Course being edited, replaced wholesale after Load, after the attendance and calendar
    /// dialogs and on Accept, so other code must not hold on to an earlier instance.
    /// </summary>
    private CursoRenvoTec _curso;

    /// <summary>
    /// Icon objects are built once per form and reused by every `ControlBiometrico` cell, rather
    /// than created on each `CellFormatting` call.
    /// </summary>
    private SvgFile _svgChecked = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
    private SvgFile _svgWarning = SvgFile.GetFrom("warning_yellow", Properties.Resources.warning_yellow);

    public CursoRenvoTec Curso => _curso;

    public ComunicacionInicial(CursoRenvoTec curso)
    {
        InitializeComponent();
        // The fingerprint registration item is hidden only when neither the fingerprint nor the
        // face biometric application is active.
        if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CTRL_BIOMETRICO_HUELLA) && !AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CTRL_BIOMETRICO_FACIAL))
        {
            toolStripMenuItemRegistrarHuella.Visible = false;
        }
        _curso = curso;
        // Courses that are being taught or already finished get the add and remove buttons of both
        // grids disabled.
        if (_curso.Estado.Equals(Controles.EstadoCurso.Impartiendose) || _curso.Estado.Equals(Controles.EstadoCurso.Finalizado))
        {
            gnToolStripButtonNuevo2.Enabled = false;
            gnToolStripButtonBaja2.Enabled = false;
            gnToolStripButtonNuevo1.Enabled = false;
            gnToolStripButtonBaja1.Enabled = false;
        }
        // Printing is wired through `AsignaProcedimientoImpresion`, not through a Click handler in
        // the designer code.
        gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
    }

    private void toolStripAsistencia_Click(object sender, EventArgs e)
    {
        // Runs the attendance dialog modally, then adopts its `Curso`, whatever result it closed
        // with, and repaints all controls.
        AsistenciaClases asistenciaClases = new AsistenciaClases(_curso);
        asistenciaClases.ShowDialog();
        _curso = asistenciaClases.Curso;
        CargarDatos();
    }

    private void ComunicacionInicial_Shown(object sender, EventArgs e)
    {
        loaded = true;
        // Shows the attendance and schedule buttons when the fingerprint application is active;
        // this handler never hides them.
        if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CTRL_BIOMETRICO_HUELLA))
        {
            gnToolStripButtonAsistencia.Visible = true;
            gnToolStripButtonHorarioClases.Visible = true;
        }
    }

    private void toolStripHorarioClases_Click(object sender, EventArgs e)
    {
        // Classes need at least one teacher on the course.
        if (_curso.Profesores.Length == 0)
        {
            ShowControl.ShowWarning.Show("Tienes que agregar un profesor antes de poder crear las clases");
            return;
        }
        // The calendar receives the dates currently in the pickers rather than the stored course
        // dates, so an unsaved start date carries into it.
        CalendarioClases calendarioClases = new CalendarioClases(_curso)
        {
            FechaIni = dtpFechaIni.Value,
            FechaFin = dtpFechaFin.Value
        };
        calendarioClases.ShowDialog();
        _curso = calendarioClases.Curso;
        CargarDatos();
    }

    private void toolStripAceptar_Click(object sender, EventArgs e)
    {
        string text = txtProgramacion.Text;
        // Only the programming text and start date are copied onto the course; the end date picker
        // is disabled in the designer and is not written back.
        DateTime fechaInicio = Convert.ToDateTime(dtpFechaIni.Value);
        // `_curso` is replaced by the object held in `datosCurso1`, so edits made in that panel
        // are saved along with these two fields.
        _curso = datosCurso1.Curso;
        _curso.Programacion = txtProgramacion.Text;
        _curso.FechaInicio = fechaInicio;
        // A result of zero or less keeps the form open with a warning; on success the form closes
        // without setting `DialogResult` in this method.
        if (MyWSCursosRenvoTec.updateCursoRenvoTec(_curso) <= 0)
        {
            ShowControl.ShowWarning.Show("Los datos no se guardaron correctamente");
            return;
        }
        base.Close();
    }

    private void toolStripCancelar_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    /// <summary>
    /// Builds the RENVOTEC report for the first selected student, gathering section data, its
    /// director teacher, the full course calendar and the student's contract fields from web
    /// services.
    /// </summary>
    private void toolStripImprimir_Click(object sender, EventArgs e)
    {
        if (dataGridViewAlumnos.SelectedRows.Count == 0)
        {
            ShowControl.ShowWarning.Show("Selecciona un alumno antes de imprimir");
            return;
        }
        CursoAlumno cursoAlumno = dataGridViewAlumnos.SelectedRows[0].DataBoundItem as CursoAlumno;
        int aluId = cursoAlumno.AluId;
        DataTable dtSeccion = MyWSSecciones.getDataSetSecciones(_curso.SecId.Value).Tables[0];
        CacheImagenes.CargaImagen(_curso.SecId.Value, "SeI");
        DataTable dtProfesorDirector = MyWSAlumnos.getDataSetDirectorProfesor(_curso.SecId.Value).Tables[0];
        DataTable dtCalendario = MyWSCursos.GetCalendarioTotalCurso(_curso.CurId);
        _ = _curso.SecId.Value;
        int aluTipId = cursoAlumno.AluTipId;
        int aluTarId = cursoAlumno.AluTarId;
        // A non-positive `AluTaOId` is sent to the contract query as 0.
        int aluTaOId = 0;
        if (cursoAlumno.AluTaOId > 0)
        {
            aluTaOId = cursoAlumno.AluTaOId;
        }
        string permiso = cursoAlumno.AluPermiso;
        DataTable dtContrato = MyWSAlumnos.getDataSetContratoCampos(aluTipId, aluTarId, aluTaOId, permiso, aluId).Tables[0];
        // The director table is added twice, once as the signature source (`PrfFirma` into
        // `Firma`) and once as a plain table. `PedirReporte(true)` lets the user choose the
        // report, and that choice passes through `checkReporteAlumno`.
        new ClsReportes(sender).SetReporte("RENVOTEC").QuitaCampos("*Id").AgregaObjeto<CursoRenvoTec>("Curso", new List<CursoRenvoTec>
        {
            _curso
        }).AgregaObjeto<CursoAlumno>("Alumno", new List<CursoAlumno> { cursoAlumno })
            .AgregaTabla("Seccion", dtSeccion).AgregaFirma(dtProfesorDirector, "PrfFirma", "Firma")
            .AgregaTabla("ProfesorDirector", dtProfesorDirector)
            .AgregaTabla("Calendario", dtCalendario)
            .AgregaTabla("Contrato", dtContrato)
            .AgregaImagen("Logo", CacheImagenes.CargaImagen(_curso.SecId.Value, "SeI"))
            .PedirReporte(true).OnReporteSeleccionado(checkReporteAlumno)
            .Accion();
    }

    private bool checkReporteAlumno(string arg)
    {
        // Every chosen report is accepted.
        return true;
    }

    /// <summary>
    /// Turns null, empty or whitespace-only strings into null; for example "  " becomes null, while
    /// " x" is returned unchanged and untrimmed.
    /// </summary>
    private static string? NullIfEmpty(string? s) => string.IsNullOrWhiteSpace(s) ? null : s;

    private void btnAddProfesores_Click(object sender, EventArgs e)
    {
        BusquedaProfesores busquedaProfesores = new BusquedaProfesores(true);
        if (busquedaProfesores.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        DateTime now = Ahora.Now;
        // `PrfOrden` is 0, email and postcode are sent as null, and both the modification and
        // registration dates use one captured `now`.
        CursoProfesor cursoProfesor = new CursoProfesor
        {
            PrfId = busquedaProfesores.PrfIdSeleccionado(),
            PrfActivo = busquedaProfesores.Profesor.Activo,
            PrfOrden = 0,
            PrfFechaModi = now,
            PrfNombre = NullIfEmpty(busquedaProfesores.Profesor.Nombre),
            PrfApellido1 = NullIfEmpty(busquedaProfesores.Profesor.Apellido1),
            PrfApellido2 = NullIfEmpty(busquedaProfesores.Profesor.Apellido2),
            PrfDomicilio = NullIfEmpty(busquedaProfesores.Profesor.Domicilio),
            PrfDNI = NullIfEmpty(busquedaProfesores.Profesor.Dni),
            PrfEmail = null,
            PrfCodPos = null,
            PrfFAlta = now,
            PrfFBaja = null
        };
        try
        {
            // The teacher is added on the server first, and only the object the server returns is
            // appended; on an exception the grid and `_curso` stay unchanged.
            cursoProfesor = MyWSCursosRenvoTec.AddProfesorCursoRenvoTec(_curso, cursoProfesor);
        }
        catch (Exception)
        {
            ShowControl.ShowWarning.Show("No se pudo agregar el profesor al curso", false);
            return;
        }
        // The search dialog is closed only after a successful add.
        busquedaProfesores.Close();
        // Assigning a new array as `DataSource` makes the grid rebind to the new contents.
        _curso.Profesores = _curso.Profesores.Append(cursoProfesor).ToArray();
        dgvProfesores.DataSource = _curso.Profesores;
        dgvProfesores.Refresh();
    }

    private void btnDelProfesores_Click(object sender, EventArgs e)
    {
        if (dgvProfesores.SelectedRows.Count == 0)
        {
            return;
        }
        CursoProfesor cursoProfesor = (CursoProfesor)dgvProfesores.SelectedRows[0].DataBoundItem;
        // Deletes on the server first, then removes the bound object from the local array.
        // `List.Remove` matches the same instance the grid row is bound to.
        MyWSCursos.DelCursoCapProfesores(_curso.CurId, cursoProfesor.PrfId);
        List<CursoProfesor> list = _curso.Profesores.ToList();
        list.Remove(cursoProfesor);
        _curso.Profesores = list.ToArray();
        dgvProfesores.DataSource = _curso.Profesores;
        dgvProfesores.Refresh();
    }

    private void btnAlumnos_Click(object sender, EventArgs e)
    {

        // Capacity is checked against the local student count. For example, 10 students with
        // `NumPlazas` 10 shows the limit warning without opening the search.
        if (_curso.Alumnos.Length < _curso.NumPlazas)
        {
            DatosCompartidos.Modelos.Alumno alumno = DatosCompartidos.Aplicacion.BusquedaAlumnos.Invoke(this);
            if (alumno != null)
            {
                BusquedaId = alumno.Id;
            }
            else
            {
                ShowControl.ShowWarning.Show("No se ha seleccionado ningún alumno");
                return;
            }
            DataSet dataSetCursoAlumnos = MyWSCursos.getDataSetCursoAlumnos(_curso.Id);
            if (BusquedaId != 0)
            {
                bool tieneHuella = false;
                bool tieneImagenFacial = false;
                // Starts as true and becomes false for each active biometric application whose
                // data is missing. With no biometric application active, the student counts as
                // controlled.
                bool controlBiometrico = true;
                DataTable fingerPrintBitmap = MyWSCursos.GetFingerPrintBitmap(BusquedaId);
                // Collects the missing items into one warning; with both applications active and
                // nothing stored it becomes " una huella biométrica registrada ni una imagen
                // facial registrada".
                string text = "";
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CTRL_BIOMETRICO_HUELLA))
                {
                    if (fingerPrintBitmap.Rows.Count > 0)
                    {
                        tieneHuella = true;
                    }
                    if (!tieneHuella)
                    {
                        text += " una huella biométrica registrada";
                        controlBiometrico = false;
                    }
                }
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CTRL_BIOMETRICO_FACIAL))
                {
                    if (MyWSCursos.GetImgAlu(BusquedaId).Rows.Count > 0)
                    {
                        tieneImagenFacial = true;
                    }
                    if (!tieneImagenFacial)
                    {
                        if (!string.IsNullOrEmpty(text))
                        {
                            text += " ni";
                        }
                        text += " una imagen facial registrada";
                        controlBiometrico = false;
                    }
                }
                // The warning is informational only; the student is still enrolled.
                if (!string.IsNullOrEmpty(text))
                {
                    ShowControl.ShowWarning.Show("El alumno seleccionado no tiene " + text);
                }
                CursoAlumno cursoAlumno = new CursoAlumno();
                cursoAlumno.CurId = _curso.CurId;
                cursoAlumno.AluId = BusquedaId;
                cursoAlumno.P1 = null;
                // Total courses ask for the enrolment type and abandon on Cancel, partial courses
                // fix it to A, and any other course type leaves `P1` null.
                if (_curso.TipoCurso == (int)Controles.TipoCurso.Total)
                {
                    frmSelectTipoMatricula frmSelectTipoMatricula = new frmSelectTipoMatricula(cursoAlumno);
                    if (frmSelectTipoMatricula.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    cursoAlumno.P1 = (int)frmSelectTipoMatricula.Tipo;
                }
                else if (_curso.TipoCurso == (int)Controles.TipoCurso.Parcial)
                {
                    cursoAlumno.P1 = (int)TipoMatricula.A;
                }
                try
                {
                    cursoAlumno = MyWSCursosRenvoTec.AddAlumnoCursoRenvoTec(_curso, cursoAlumno);
                    // The biometric flag on the returned object comes from the local check above,
                    // not from the server response.
                    cursoAlumno.ControlBiometrico = controlBiometrico;
                    _curso.Alumnos = _curso.Alumnos.Append(cursoAlumno).ToArray();
                    dataGridViewAlumnos.DataSource = _curso.Alumnos;
                    dataGridViewAlumnos.Refresh();
                }
                catch (Exception ex)
                {
                    // Server errors are told apart by substrings of the exception message, so the
                    // warning shown depends on the server's exact wording.
                    if (ex.Message.Contains("No se puede agregar alumnos"))
                    {
                        ShowControl.ShowWarning.Show("Este curso ya está iniciado o finalizado. No se pueden agregar alumnos");
                    }
                    else if (ex.Message.Contains("No quedan plazas disponibles"))
                    {
                        ShowControl.ShowWarning.Show("No quedan plazas disponibles para este curso");
                    }
                    else
                    {
                        ShowControl.ShowWarning.Show("Se ha producido un error inesperado al añadir el alumno");
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }
        else
        {
            ShowControl.ShowWarning.Show("Ha alcanzado el limite máximo de alumnos para este curso");
        }
    }

    private void btnDelAlumnos_Click(object sender, EventArgs e)
    {
        if (dataGridViewAlumnos.SelectedRows.Count == 0)
        {
            return;
        }
        CursoAlumno cursoAlumno = (CursoAlumno)dataGridViewAlumnos.SelectedRows[0].DataBoundItem;
        // Same server-first, then local removal by instance, as for teachers.
        MyWSCursos.DelCursosAlumnos(_curso.CurId, cursoAlumno.AluId);
        List<CursoAlumno> list = _curso.Alumnos.ToList();
        list.Remove(cursoAlumno);
        _curso.Alumnos = list.ToArray();
        dataGridViewAlumnos.DataSource = _curso.Alumnos;
        dataGridViewAlumnos.Refresh();
    }

    /// <summary>
    /// Pushes every relevant field of `_curso` into the controls and rebinds both grids to its
    /// current arrays. Callers run it after anything that replaces `_curso` or changes a student's
    /// biometric flag.
    /// </summary>
    public void CargarDatos()
    {
        datosCurso1.Curso = _curso;
        txtProgramacion.Text = _curso.Programacion;
        dtpFechaIni.Value = _curso.FechaInicio;
        dtpFechaFin.Value = _curso.FechaFin;
        dataGridViewAlumnos.DataSource = _curso.Alumnos;
        dgvProfesores.DataSource = _curso.Profesores;
    }

    private void ComunicacionInicial_Load(object sender, EventArgs e)
    {
        // A course with `CurId` 0 is left as passed in, and no data is loaded into the controls.
        if (_curso.CurId == 0)
        {
            return;
        }
        WSCliente.WSCursosRenvoTec.Aula aula = _curso.Aula;
        // The aula is taken from the passed-in course before `_curso` is replaced by the server's
        // detailed copy.
        datosCurso1.SetAula(aula);
        _curso = MyWSCursosRenvoTec.getDetalleCurso(_curso.CurId);
        CargarDatos();
    }

    private void dgvProfesores_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex == dgvProfesores.Columns["PrfApellido1"].Index)
        {
            WSCliente.WSCursosRenvoTec.Profesor profesor = (WSCliente.WSCursosRenvoTec.Profesor)dgvProfesores.Rows[e.RowIndex].DataBoundItem;
            // Shows both surnames joined by a space; for a row with no bound item the
            // null-conditional access yields " ".
            e.Value = profesor?.PrfApellido1 + " " + profesor?.PrfApellido2;
        }
    }

    private void dataGridViewAlumnos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        CursoAlumno cursoAlumno = dataGridViewAlumnos.Rows[e.RowIndex].DataBoundItem as CursoAlumno;
        if (e.ColumnIndex == dataGridViewAlumnos.Columns["AluApellidos"].Index)
        {
            e.Value = cursoAlumno?.AluApellido1 + " " + cursoAlumno?.AluApellido2;
        }
        else if (e.ColumnIndex == dataGridViewAlumnos.Columns["ControlBiometrico"].Index)
        {
            // Rows with an id of zero or less get no icon; others get the warning or check icon.
            // `FormattingApplied` tells the grid the SVG value needs no further conversion.
            if (cursoAlumno.AluId <= 0)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
            else if (!cursoAlumno.ControlBiometrico)
            {
                e.Value = _svgWarning;
                e.FormattingApplied = true;
            }
            else
            {
                e.Value = _svgChecked;
                e.FormattingApplied = true;
            }
        }
        else if (e.ColumnIndex == dataGridViewAlumnos.Columns["EstadoAlumno"].Index)
        {
            // Casts `Estado` to the `EstadoAlumno` enum and shows its name with underscores as
            // spaces.
            e.Value = ((Controles.EstadoAlumno)cursoAlumno.Estado).ToString().Replace("_", " ");
        }
        else if (e.ColumnIndex == dataGridViewAlumnos.Columns["Tipo"].Index)
        {
            // Shows the `TipoMatricula` name, or an empty string when `P1` has no value.
            e.Value = (!cursoAlumno.P1.HasValue) ? "" : ((TipoMatricula)cursoAlumno.P1).ToString();
        }
    }

    private void dataGridViewAlumnos_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        alu = dataGridViewAlumnos.Rows[e.RowIndex].DataBoundItem as CursoAlumno;
        // Removal is enabled only for positive ids, and fingerprint registration only when the
        // student is not yet biometrically controlled.
        gnToolStripButtonBaja2.Enabled = alu.AluId > 0;
        if (alu.ControlBiometrico)
        {
            toolStripMenuItemRegistrarHuella.Enabled = false;
        }
        else
        {
            toolStripMenuItemRegistrarHuella.Enabled = true;
        }
    }

    private void toolStripMenuItemRegistrarHuella_Click(object sender, EventArgs e)
    {
        // Opens fingerprint capture for `alu`, then re-reads its biometric flag from the server
        // and repaints so the icon updates.
        new CapturaHuella(0, true)
        {
            AluId = alu.AluId
        }.ShowDialog();
        alu.ControlBiometrico = MyWSCursosRenvoTec.GetControlBiometrico(alu.AluId);
        CargarDatos();
    }

    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
        // Any exception during face capture or the refresh is swallowed, leaving the flag and grid
        // as they were.
        try
        {
            new Captura3Img(alu.AluId, "Alu", 0, 0, false).ShowDialog();
            alu.ControlBiometrico = MyWSCursosRenvoTec.GetControlBiometrico(alu.AluId);
            CargarDatos();
        }
        catch (Exception)
        {
        }
    }

    private void toolStripDropDownButton1_Click(object sender, EventArgs e)
    {
        if (dataGridViewAlumnos.SelectedRows.Count == 0)
        {
            return;
        }
        CursoAlumno cursoAlumno = (CursoAlumno)dataGridViewAlumnos.SelectedRows[0].DataBoundItem;
        if (cursoAlumno == null)
        {
            return;
        }
        // The selected `CursoAlumno` object is passed to the dialog and then sent to the server as
        // is, only when the dialog returns OK.
        Form form = new SetEstadoAlumno(cursoAlumno);
        form.ShowDialog();
        if (form.DialogResult == DialogResult.OK)
        {
            MyWSCursosRenvoTec.SetEstadoAlumno(cursoAlumno);
            dataGridViewAlumnos.DataSource = _curso.Alumnos;
            dataGridViewAlumnos.Refresh();
        }
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
        if (dataGridViewAlumnos.SelectedRows.Count == 0)
        {
            return;
        }
        CursoAlumno cursoAlumno = (CursoAlumno)dataGridViewAlumnos.SelectedRows[0].DataBoundItem;
        if (cursoAlumno == null)
        {
            return;
        }
        frmSelectTipoMatricula frmSelectTipoMatricula = new frmSelectTipoMatricula(cursoAlumno);
        if (DialogResult.OK == frmSelectTipoMatricula.ShowDialog())
        {
            TipoMatricula? tipo = frmSelectTipoMatricula.Tipo;
            // A null type from the dialog clears `P1`, and the change is saved through the same
            // `SetEstadoAlumno` call used by the state button.
            cursoAlumno.P1 = (tipo.HasValue ? new int?((int)tipo.GetValueOrDefault()) : null);
            MyWSCursosRenvoTec.SetEstadoAlumno(cursoAlumno);
            dataGridViewAlumnos.DataSource = _curso.Alumnos;
            dataGridViewAlumnos.Refresh();
        }
    }
}
