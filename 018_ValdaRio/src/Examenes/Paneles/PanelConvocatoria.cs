/*
 * Lists the exam sittings of one jefatura and test type for a single date, shows the selected
 * sitting's details, and hosts the Convocados control for its candidates. Setting IdJefatura or
 * TMCId, or calling BusquedaExamenes or SetExamen, runs CargaDatos. CargaDatos fetches the list of
 * dates through MyWSExamenes, picks one date row and fetches that date's exams. It then binds them
 * on the UI thread and selects a searched-for exam or the user's own section before loading
 * convocados1. Moving in bSExamenes refreshes the capacity totals, the photos and convocados1, and
 * events from convocados1 refresh the remaining-student and remaining-minute counters.
 * ExamenAnterior and ExamenSiguiente step through the date list without fetching it again, and
 * CambiarToolStrip tells callers whether a step either way exists.
 */
using RalriRia.ShowControl;
using ObdeTro;
using WSCliente;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using System.Data;

namespace ValdaRio.Examenes.Paneles
{
    public partial class PanelConvocatoria : RalriRia.Formularios.GnControlBase
    {
        public event EventHandler CambioExamenes;
        public event EventHandler<object> DateTimeChanged;
        int _busquedaPrfId = 0;
        /// <summary>
        /// A nonzero value marks a pending search: setExamen selects the row whose ExaId and PrfId
        /// match this value and _busquedaPrfId, then resets this field to 0.
        /// </summary>
        int _busquedaExaId = 0;
        DataRow _rowConvocado;
        /// <summary>
        /// Current row of _fechasExamenes. CargaDatos reads ExaFecha from it, and ExamenAnterior
        /// and ExamenSiguiente move it one row.
        /// </summary>
        public DataRow _fechaExamen;
        ExaTMCId _tmcId;
        string _nombreJefatura;
        /// <summary>
        /// CargaDatos treats 1900-01-01 as "no date chosen". The default MinValue is a different
        /// value, so a panel that never got a date searches from MinValue rather than from one year
        /// back.
        /// </summary>
        DateTime _examenFechaSelect = DateTime.MinValue;
        /// <summary>
        /// The starting value of -1 keeps CargaDatos from loading anything until a jefatura is
        /// given.
        /// </summary>
        int _comboJefaturaSelectedValue = -1;



        /// <summary>
        /// Capacity of the selected sitting, read from ExaNalumnos and ExaMinutos in
        /// bSExamenes_PositionChanged. Convocados_RefrescarValoresCapa subtracts the used amounts
        /// from these totals.
        /// </summary>
        int nAlumnosTotales;
        int minutosTotales;

        /// <summary>
        /// Dates returned by getDataSetExamenFechasV2. They are fetched again only when CargaDatos
        /// runs with recargarFechas true.
        /// </summary>
        System.Data.DataSet _fechasExamenes;

        int _exaId;
        /// <summary>
        /// Snapshot taken on Enter so that textObs_Leave writes the observations only when they
        /// changed.
        /// </summary>
        string textObsOriginal;

        int _TipoExamen;

        /// <summary>
        /// Set by dataGridExamenes_RowEnter. ExaId, PrfId, SecId, RowExamen and the two date
        /// properties read it.
        /// </summary>
        System.Data.DataRowView _examenSeleccionado;


        public int BusquedaPrfId { get => _busquedaPrfId; set { _busquedaPrfId = value; } }
        public int BusquedaExaId { get => _busquedaExaId; set { _busquedaExaId = value; } }
        public DateTime ExamenFechaSelect { get => _examenFechaSelect; set { _examenFechaSelect = value; } }
        public DataRow RowConvocado { get => _rowConvocado; }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public ExaTMCId TMCId
        {
            get => _tmcId;
            set
            {
                // While IsDesignMode is true, the value is discarded and nothing is loaded.
                if (IsDesignMode) { return; }
                _tmcId = value;
                convocados1.TMCId = _tmcId;
                // Writes pending observations for the currently selected exam before CargaDatos
                // replaces the rows.
                textObs_Leave(null, null);

                if (_tmcId == ExaTMCId.Teorico)
                {
                    gFotoPrf.Visible = false;
                    // A width of 0 collapses the teacher-photo column for theory exams, and the
                    // grid's last column shows the section in place of the teacher.
                    tableLayoutPanel1.ColumnStyles[0].Width = 0;

                    Profesor.HeaderText = "Seccion";
                    Profesor.DataPropertyName = "SecNombre";
                }
                else
                {
                    gFotoPrf.Visible = false;
                    tableLayoutPanel1.ColumnStyles[0].Width = 80;

                    Profesor.HeaderText = "Profesor";
                    Profesor.DataPropertyName = "PrfNombre";
                }

                CargaDatos();
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public int IdJefatura
        {
            get => _comboJefaturaSelectedValue;
            set
            {
                // Reloads only when the value differs, so assigning the same jefatura twice
                // fetches once.
                if (_comboJefaturaSelectedValue != value)
                {
                    _comboJefaturaSelectedValue = value;
                    CargaDatos();
                }
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public string NombreJefatura
        {
            get => _nombreJefatura;
            set
            {
                // Used only in the warning text that CargaDatos shows when no dates are found.
                if (_nombreJefatura != value) { _nombreJefatura = value; }
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public int ExaId
        {
            // Returns 0 when no exam row has been entered yet or when its ExaId is null.
            get => (_examenSeleccionado != null) && (_examenSeleccionado["ExaId"] != DBNull.Value) ? Convert.ToInt32(_examenSeleccionado["ExaId"]) : 0;
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public int PrfId { get => (_examenSeleccionado != null) && (_examenSeleccionado["PrfId"] != DBNull.Value) ? Convert.ToInt32(_examenSeleccionado["PrfId"]) : 0; }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public int SecId { get => Convert.ToInt32(_examenSeleccionado["SecId"]); }

        /// <summary>
        /// Alumnos parses the text that Convocados_RefrescarValoresCapa writes into txtAlumnos.
        /// Non-numeric text or values outside the Int16 range throw.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public int Alumnos { get => Convert.ToInt16(txtAlumnos.Text); }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public int Minutos { get => Convert.ToInt16(txtMinutos.Text); }


        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public System.Data.DataSet DsConvocados { get => convocados1.DataSet; }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public System.Data.DataSet Ds { get => (System.Data.DataSet)bSExamenes.DataSource; }

        /// <summary>
        /// SecId, FechaPresentacion and FechaExamen dereference _examenSeleccionado directly, so
        /// each needs a selected row with non-null values.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public System.Data.DataRowView RowExamen { get => _examenSeleccionado; }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public DateTime FechaPresentacion { get => System.Convert.ToDateTime(_examenSeleccionado["ExaFPresentacion"]); }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public DateTime FechaExamen { get => System.Convert.ToDateTime(_examenSeleccionado["ExaFecha"]); }

        private bool IsDesignMode
        {
            get
            {
                // Being unauthenticated also counts as design mode, so loading, row entry and the
                // TMCId setter do nothing before login.
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;
            }
        }




        public PanelConvocatoria()
        {
            InitializeComponent();
            // Gives bSExamenes a DataSet with one table named Table, so the bindings set up in
            // InitializeComponent have a source before CargaDatos supplies real data.
            CreaTablaFalsa();
        }
        private void PanelManiobra_Load(object sender, EventArgs e)
        {
            if (IsDesignMode) { return; }


            var configExamen = new ObdeTro.Config.ConfigExamenes();

            if (configExamen.ShowImageAlumnos)
            {
                gFoto1.Visible = true;

                // The teacher photo is shown only for non-theory exams, matching the zero column
                // width the TMCId setter gives theory exams.
                if (_tmcId != ExaTMCId.Teorico)
                {
                    gFotoPrf.Visible = true;
                }
            }
            else if (gFoto1.Visible == false)
            {
                // gFoto1 starts hidden in the designer, so without the config option both photo
                // columns (0 and 3) collapse.
                tableLayoutPanel1.ColumnStyles[0].Width = 0;
                tableLayoutPanel1.ColumnStyles[3].Width = 0;
            }

            // The handler runs once by hand before it is subscribed, so the row already at
            // PositionSource loads its convocados and photos.
            bSExamenes_PositionChanged(null, null);
            bSExamenes.PositionChanged += bSExamenes_PositionChanged;

            // The bounds check skips the selection when no row is positioned (-1) or when the grid
            // has fewer rows.
            if (bSExamenes.PositionSource >= 0 && bSExamenes.PositionSource < dataGridExamenes.Rows.Count)
            {
                dataGridExamenes.Rows[bSExamenes.PositionSource].Selected = true;
                dataGridExamenes.FirstDisplayedScrollingRowIndex = bSExamenes.PositionSource;

            }
            Convocados_RefrescarValoresCapa();
        }



        private void dataGridExamenes_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dataGridExamenes.Focus();
                    int indiceFila = 0;
                    // Picks the last row whose top edge is below 0 and above the pointer. Cells
                    // that are not on screen report a rectangle with Y 0, so they are skipped. For
                    // example, with rows starting at Y 20, 42 and 64, a right-click at Y 50
                    // selects row 1. A click above every row leaves index 0. Any exception is
                    // swallowed.
                    for (int i = 0; i < dataGridExamenes.Rows.Count; i++)
                    {
                        if (dataGridExamenes.GetCellDisplayRectangle(0, i, false).Y > 0)
                        {
                            if (dataGridExamenes.GetCellDisplayRectangle(0, i, false).Y < e.Y)
                            {
                                indiceFila = i;
                            }
                        }
                    }
                    bSExamenes.Position = indiceFila;
                }
                catch { }
            }
        }
        public void bSExamenes_PositionChanged(object sender, EventArgs e)
        {
            // PositionSource is -1 until a row is positioned, and nothing is loaded then.
            if (bSExamenes.PositionSource < 0) { return; }

            DataSet ds = (DataSet)bSExamenes.DataSource;

            if (ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaId"] != DBNull.Value)
            {
                _exaId = Convert.ToInt32(ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaId"].ToString());
            }


            // When a column is null, the total from the previously selected exam is kept.
            if (ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaMinutos"] != DBNull.Value)
            {
                minutosTotales = Convert.ToInt32(ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaMinutos"].ToString());
            }
            if (ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaNalumnos"] != DBNull.Value)
            {
                nAlumnosTotales = Convert.ToInt32(ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaNalumnos"].ToString());
            }

            if ((ds != null) & (bSExamenes.PositionSource >= 0))
            {



                // Clears the student photo, because the new exam's candidate is not chosen yet.
                gFoto1.CargaFoto(0);

                this.convocados1.CargarDatos(
                                            (int)ds.Tables[0].Rows[bSExamenes.PositionSource]["ExaId"],
                                            (int)ds.Tables[0].Rows[bSExamenes.PositionSource]["PrfId"],
                                            (int)ds.Tables[0].Rows[bSExamenes.PositionSource]["SecId"]);

                gFotoPrf.CargaFoto((int)ds.Tables[0].Rows[bSExamenes.PositionSource]["PrfId"]);
            }
        }

        private void textObs_Enter(object sender, EventArgs e)
        {
            textObsOriginal = (string)textObs.Text.Clone();
        }
        public void textObs_Leave(object sender, EventArgs e)
        {
            // Before the first Enter the snapshot is null, so any text, even empty, counts as
            // changed and is written.
            if (textObs.Text != textObsOriginal)
            {
                DataSet ds = (DataSet)bSExamenes.DataSource;
                int index = bSExamenes.PositionSource;

                // The value is sent for the ExaId of the row at PositionSource. Callers that
                // switch exams call this first so that the text lands on the exam it was typed
                // for.
                if (index >= 0)
                {
                    MyWSExamenes.setDataSetExamenObs((int)ds.Tables[0].Rows[index]["ExaId"], textObs.Text);
                }
            }
        }

        private void convocados1_Load(object sender, EventArgs e)
        {
            // Runs a search set before the child control finished loading.
            if (_busquedaExaId > 0)
            {
                setExamen();
            }
        }


        void setExamen()
        {
            DataSet ds = (DataSet)bSExamenes.DataSource;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The first row matching both ExaId and PrfId wins.
                if ((int)ds.Tables[0].Rows[i]["ExaId"] == _busquedaExaId &&
                    (int)ds.Tables[0].Rows[i]["PrfId"] == _busquedaPrfId)
                {
                    bSExamenes.PositionSource = i;
                    dataGridExamenes.Rows[i].Selected = true;
                    break;
                }
            }

            // Cleared whether or not a row matched, so each search runs at most once.
            _busquedaExaId = 0;
        }

        private void dataGridExamenes_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono also enters row 0 of an empty list.
            if (IsDesignMode || e.RowIndex >= ((DataSet)bSExamenes.DataSource).Tables[0].Rows.Count) { return; }

            if (((DataSet)bSExamenes.DataSource).Tables[0].Rows[e.RowIndex]["ExaETiId"] == DBNull.Value)
            {

                // A null exam type is passed to convocados1 as 0.
                _TipoExamen = 0;

            }
            else
            {
                _TipoExamen = Convert.ToInt32(((DataSet)bSExamenes.DataSource).Tables[0].Rows[e.RowIndex]["ExaETiId"]);

            }


            convocados1.TipoExamen = _TipoExamen;
            // Kept as a DataRowView from the binding source, so the public properties read the
            // bound row at this index.
            _examenSeleccionado = (System.Data.DataRowView)bSExamenes[e.RowIndex];

        }

        public void MostrarFoto()
        {
            if (_tmcId != ExaTMCId.Teorico)
            {
                gFotoPrf.Visible = true;
            }
        }

        private void CargarFoto(DataRow row)
        {
            if (row == null)
            {
                gFoto1.CargaFoto(0);
                return;
            }
            // A null row loads photo 0, the same value used to clear the photo on a change of
            // exam.
            gFoto1.CargaFoto(Convert.ToInt32(row["ExAAluId"]));
        }
        public void BusquedaExamenes(int comboJefaturaSelectedValue, ExaTMCId TMCId, DateTime fechaExamen)
        {
            // The fields are set directly, not through IdJefatura and TMCId, so only one
            // CargaDatos runs, and the TMCId setter's observation save and column changes are
            // skipped.
            _comboJefaturaSelectedValue = comboJefaturaSelectedValue;
            _examenFechaSelect = fechaExamen;
            _tmcId = TMCId;
            CargaDatos();
        }
        public void SetExamen(int comboJefaturaSelectedValue, ExaTMCId TMCId, DateTime fechaExamen, DateTime fechaPresentacion)
        {
            _comboJefaturaSelectedValue = comboJefaturaSelectedValue;
            // The currently selected exam becomes the search target, so after the reload the same
            // exam is selected again when _busquedaPrfId still matches.
            _busquedaExaId = ExaId;
            _tmcId = TMCId;
            CargaDatos();
        }


        /// <summary>
        /// Carga los datos del examen
        /// </summary>
        /// <param name="recargarFechas">true para volver a pedir las fechas de examen</param>
        public void CargaDatos(bool recargarFechas = true)
        {
            // By default, dates from one year ago onward are requested, with no upper limit.
            DateTime fechaMin = DateTime.Now.AddYears(-1).Date;
            DateTime fechaMax = DateTime.MaxValue;

            if (IsDesignMode || _comboJefaturaSelectedValue < 0) return;

            showLoading(true);

            if (_examenFechaSelect != new DateTime(1900, 1, 1))
            {
                fechaMin = _examenFechaSelect;
            }
            if (recargarFechas)
            {
                // The fetch runs on the calling thread. Only the binding step below is posted to
                // the UI thread.
                _fechasExamenes = MyWSExamenes.getDataSetExamenFechasV2((int)_tmcId, _comboJefaturaSelectedValue, fechaMin, fechaMax);
            }
            if (_fechasExamenes == null || _fechasExamenes.Tables[0].Rows.Count == 0)
            {
                ShowWarning.Show($"No se han encontrado fechas de examen para el tipo de examen {_tmcId} en la Jefatura {_nombreJefatura}", false);
                showLoading(false);
                return;
            }
            if (recargarFechas)
            {
                _fechaExamen = null;
                // Ends with the row whose ExaFecha equals _examenFechaSelect, or else with the
                // last row. For example, with dates 3, 10 and 17, selecting 10 takes that row, and
                // selecting 5 falls back to 17.
                foreach (DataRow fecha in _fechasExamenes.Tables[0].Rows)
                {

                    if (Convert.ToDateTime(fecha["ExaFecha"]) == _examenFechaSelect)
                    {
                        _fechaExamen = fecha;
                        break;
                    }
                    if (_fechaExamen == null)
                    {
                        _fechaExamen = _fechasExamenes.Tables[0].Rows[_fechasExamenes.Tables[0].Rows.Count - 1];
                    }
                }
            }

            // Rests on _fechaExamen being set: with recargarFechas false it keeps the row chosen
            // by ExamenAnterior or ExamenSiguiente, so the date list is not fetched again.
            DateTime fechaSeleccionada = Convert.ToDateTime(_fechaExamen["ExaFecha"]);

            System.Data.DataSet ds = MyWSExamenes.getDataSetExamenesConvocatoria(
                (int)_tmcId, fechaSeleccionada, false, 0, 0, _comboJefaturaSelectedValue);
            // BeginInvoke needs a window handle. Without one, the fetched exams are not bound.
            if (this.IsHandleCreated)
            {
                BeginInvoke(new Action(() =>
                   {

                       bSExamenes.DataMember = "Table";
                       bSExamenes.DataSource = ds;

                       // A pending search (set by SetExamen or convocados1_Load) takes precedence
                       // over picking the user's own section.
                       bool busqueda = _busquedaExaId != 0;
                       if (busqueda)
                       {
                           setExamen();
                       }

                       // With no pending search, the first exam of the user's own section is
                       // positioned. If none matches, PositionSource keeps its previous value.
                       for (int i = 0; !busqueda && i < ds.Tables[0].Rows.Count; i++)
                       {
                           if (ds.Tables[0].Rows[i]["SecId"].ToString() == AuthHeader.Seccion)
                           {
                               bSExamenes.PositionSource = i;
                               break;
                           }
                       }
                       if (bSExamenes.PositionSource >= 0)
                       {
                           // Guards against a PositionSource left over from a longer previous
                           // list.
                           if (ds?.Tables[0]?.Rows.Count > bSExamenes.PositionSource)
                           {
                               System.Data.DataRow row = ds.Tables[0].Rows[bSExamenes.PositionSource];

                               if (row["ExaId"] != DBNull.Value)
                               {
                                   _exaId = Convert.ToInt32(row["ExaId"]);
                               }
                               this.CargaConvocados();
                           }
                       }
                       showLoading(false);
                   }));
            }
            // Raised right after the update is posted, so handlers can run before the new rows are
            // bound.
            CambioExamenes?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Comprueba el estado de las toolstrip de la mantenimiento
        /// </summary>
        /// <returns>(puede bajar, puede subir)</returns>
        public (bool, bool) CambiarToolStrip()
        {
            // IndexOf returns -1 when _fechaExamen is not a row of the current table; then only
            // "go down" is offered.
            var rowActual = _fechasExamenes.Tables[0].Rows.IndexOf(_fechaExamen);

            // Returned as (can go down, can go up), in that order. For example, with three dates
            // and the current row at index 0 the result is (true, false), and at index 2 it is
            // (false, true).
            var puedeSubir = rowActual > 0;
            var puedeBajar = rowActual < _fechasExamenes.Tables[0].Rows.Count - 1;

            return (puedeBajar, puedeSubir);
        }

        private void Convocados_RefrescarValoresCapa()
        {
            var ds = new DataSet();
            int minutosUsados = 0;
            int alUsados = 0;


            // Fetches the selected exam's students on every refresh, using the _exaId last read
            // from a position change or a reload.
            ds = MyWSExamenes.getDataSetExamenAlumnos(_exaId);

            foreach (DataRow row in ds.Tables[0].Rows)
            {

                // Only rows with minutes that are not marked as reserves count. A null ExaReserva
                // also excludes the row.
                if ((row["PerMinutosExamen"] != DBNull.Value) && (row["ExaReserva"] != DBNull.Value) && !(Convert.ToBoolean(row["ExaReserva"])))
                {
                    minutosUsados = minutosUsados + Convert.ToInt32(row["PerMinutosExamen"].ToString());
                    alUsados = alUsados + 1;
                }
            }
            // Example: totals of 5 students and 120 minutes, with two counted rows of 30 and 45
            // minutes, give 3 students and 45 minutes remaining.
            txtAlumnos.Text = (nAlumnosTotales - alUsados).ToString();
            txtMinutos.Text = (minutosTotales - minutosUsados).ToString();
            var capa = DatosCompartidos.ParametrosConfig.getIntConfig("CAP");

            // The warning appears as soon as either remaining value is negative.
            lblCAPA.Visible = (((minutosTotales - minutosUsados) < 0) || ((nAlumnosTotales - alUsados) < 0));

            // With CAP above 0, the counters panel is shown for theory exams and left as it is for
            // other types. With CAP at 0 or below, it is hidden.
            if (capa > 0)
            {
                if (_tmcId == ExaTMCId.Teorico)
                {
                    tableLayoutPanel5.Visible = true;
                }
            }
            else
            {
                tableLayoutPanel5.Visible = false;
            }
        }

        private void convocados1_ItemChanged(object sender, DataRowView e)
        {
            CargarFoto(e.Row);
            // Reloads the current exam's data, totals and photos before the counters are
            // recomputed from them.
            bSExamenes_PositionChanged(null, null);

            Convocados_RefrescarValoresCapa();

        }

        void CreaTablaFalsa()
        {
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "Table";
            ds.Tables.Add(dt);
            Comun.GetBindingFields(this.Controls, dt);
            bSExamenes.DataMember = "Table";
            bSExamenes.DataSource = ds;
        }

        private void convocados1_CambioFechaExamen(object sender, object e)
        {
            // Relays the date change from convocados1 to this panel's own subscribers.
            DateTimeChanged?.Invoke(this, e);
        }

        public void ExamenAnterior()
        {
            // Saves observations before moving. This method and ExamenSiguiente do not check
            // bounds, so callers should first consult CambiarToolStrip.
            textObs_Leave(null, null);
            var rowActual = _fechasExamenes.Tables[0].Rows.IndexOf(_fechaExamen);
            _fechaExamen = _fechasExamenes.Tables[0].Rows[rowActual - 1];
            // With false, the date list is not fetched again and _fechaExamen keeps the row chosen
            // here.
            CargaDatos(false);
        }
        public void ExamenSiguiente()
        {
            textObs_Leave(null, null);
            var rowActual = _fechasExamenes.Tables[0].Rows.IndexOf(_fechaExamen);

            _fechaExamen = _fechasExamenes.Tables[0].Rows[rowActual + 1];
            CargaDatos(false);
        }

        void CargaConvocados()
        {
            DataSet ds;



            ds = this.bSExamenes.DataSource as DataSet;

            // Uses the _exaId set by CargaDatos, together with PrfId and SecId from the row at
            // PositionSource.
            convocados1.CargarDatos(
                _exaId,
                (int)ds.Tables[0].Rows[bSExamenes.PositionSource]["PrfId"],
                (int)ds.Tables[0].Rows[bSExamenes.PositionSource]["SecId"]);
        }

        public bool ComprobarConvocados()
        {
            // True when convocados1 reports at least one candidate.
            if (convocados1.GetConvocados() > 0)
            {
                return true;
            }

            return false;
        }

        private void convocados1_AlumnoSeleccionadoChanged(object sender, DataRowView e)
        {
            // Kept for RowConvocado. The photo and the counters follow the selected student.
            _rowConvocado = e.Row;
            CargarFoto(_rowConvocado);
            Convocados_RefrescarValoresCapa();
        }
    }
}
