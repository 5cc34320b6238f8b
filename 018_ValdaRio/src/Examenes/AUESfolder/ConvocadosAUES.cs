/*
 * Lists exam candidates found through the AUES wrapper for a date range and lets the user mark
 * them with a boolean Convocado column, then sends the marked students as a citation request. The
 * search button picks one of three wrapper searches by tipoConvocatoria, adds the Convocado column
 * to the returned table and binds it to bS. The Add, Add all, Remove and double-click handlers
 * flip that column, then call setEnviarActivo to decide whether Send is enabled. Sending a
 * practical test first asks for a teacher and a vehicle, confirms the list in a dialog, calls the
 * matching wrapper request, saves the result and searches again. The loading image, the no-data
 * label and the grid fill the same area, so which one is seen depends on z-order and Visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.ShowControl;

using ObdeTro.Clases.AUES;

using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes.AUESfolder
{
    /// <summary>
    /// Muestra los alumnos que pueden ser citados en un examen.
    /// </summary>
    public partial class ConvocadosAUES : RalriRia.Formularios.GnControlBase
    {

        #region Eventos
        /// <summary>
        /// Raised with no arguments at the end of onActualizaCapa, after NAlumnosCount and
        /// MinutosCount have been recomputed.
        /// </summary>
        public event ConvocadosEventHandler RefrescarValoresCapa;
        public event EventHandler onCambioSecciones;
        /// <summary>
        /// Raised from dataGridConvocados_RowEnter with the AluId of the row entered, only when a
        /// handler is attached.
        /// </summary>
        public event EventHandler<int> onAlumnoSeleccionado;

        #endregion

        #region Public fields
        public int Orden = 0;
        /// <summary>
        /// Compared against the road-test value in onActualizaCapa; any other value leaves both
        /// capa counters at zero.
        /// </summary>
        public int TMCId;
        public int ExaId;
        /// <summary>
        /// PrfId and VehId are overwritten with the teacher and vehicle picked in the dialog when a
        /// practical-test citation is sent.
        /// </summary>
        public int PrfId;
        public int VehId;
        public int Filtro = 0;
        /// <summary>
        /// Results of onActualizaCapa: the number of non-reserve students matched to a permit and
        /// the sum of their exam minutes.
        /// </summary>
        public int NAlumnosCount;
        public int MinutosCount;
        public int MinutosTotales;
        public bool limiteCapaSuperado = false;


        public SeccionesAUES secciones;

        /// <summary>
        /// Date range passed to the wrapper search; it has to be set before the search button is
        /// pressed.
        /// </summary>
        public DateTime desdeFecha;
        public DateTime hastaFecha;
        #endregion

        #region Private fields
        private AUESWrapper aw;
        /// <summary>
        /// True only while ToolStripBuscar_Click runs; it is cleared in that method's finally block
        /// even when the search throws.
        /// </summary>
        private bool _buscandoAlumnos;
        /// <summary>
        /// Computed in the constructor; when true, the constructor, the section setter, cell
        /// formatting and Load return early, so none of them touch the wrapper or the services in
        /// the designer.
        /// </summary>
        private bool _designMode;
        private TipoConvocatoria _tipoConvocatoria;
        /// <summary>
        /// Icons for the imgConvocado column: _svgAdd for a marked student, _svgOk for a row that
        /// has a CLEId.
        /// </summary>
        private SvgFile _svgAdd;
        private SvgFile _svgOk;

        private DataSet _TipoExamen;
        private int _seccion;
        #endregion

        /// <summary>
        /// Chooses which wrapper search and request methods are used, and the one-letter type code
        /// (T, D or C) saved with the convocation.
        /// </summary>
        public enum TipoConvocatoria
        {
            Teorica,
            Maniobras,
            Circulacion
        }
        public ConvocadosAUES()
        {
            InitializeComponent();
            _designMode = System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || DesignMode;
            //Cuando estamos en diseño, salimos de este método.
            if (_designMode) return;

            // The grid starts empty, so the no-data label is brought in front of it.
            mostrarMensajeNoDatos(true);

            Reserva.Visible = false;
            // The Reserva column stays hidden but still binds to ExaReserva, the same field that
            // onActualizaCapa reads.
            Reserva.DataPropertyName = "ExaReserva";        
            //Control de botones.                        
            toolStripAceptar.Enabled = false;
            // Send starts disabled; setEnviarActivo enables it once at least one row is marked.
            toolStripAceptar.ToolTipText = "Enviar la citación";

            toolStripBuscar.Enabled = true;
            toolStripBuscar.ToolTipText = "Buscar alumnos disponibles para convocar";
            toolStripBuscar.Text = "Buscar";

            toolStripAlta.Enabled = false;
            toolStripAlta.ToolTipText = "Agregar alumno a la convocatoria";

            toolStripBaja.Enabled = false;
            toolStripBaja.ToolTipText = "Quitar alumno de la convocatoria";

            toolStripAltaTodo.Enabled = false;
            toolStripAltaTodo.ToolTipText = "Agregar todos los alumnos mostrados";
            toolStripAltaTodo.Text = "Agregar todos";

            _designMode = System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || DesignMode;
            // The wrapper is built with _seccion, which is still 0 at this point; the real section
            // reaches it later through seccionAues.
            if (!_designMode) { aw = new AUESWrapper(_seccion); }
            _svgAdd = SvgFile.GetFrom("checked", Properties.Resources._checked);
            _svgOk = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
        }


        #region Propiedades Publicas

        public TipoConvocatoria tipoConvocatoria
        {
            get
            {
                return _tipoConvocatoria;
            }
            set
            {
                _tipoConvocatoria = value;
            }
        }

        /// <summary>
        /// Returns the AluId of the first selected row, or 0 when no row is selected.
        /// </summary>
        public int AluId
        {
            get
            {
                if (dataGridConvocados.SelectedRows.Count > 0)
                {
                    return Convert.ToInt32(((DataRowView)dataGridConvocados.Rows[dataGridConvocados.SelectedRows[0].Index].DataBoundItem)["AluId"]);
                }
                return 0;
            }
        }
        public int seccionAues
        {
            get { return _seccion; }
            set
            {
                // A value of 0 is ignored, so both the stored section and the wrapper keep their
                // previous value.
                if (_designMode) return;
                if (value == 0) return;
                _seccion = value;
                aw.SetSeccion(value);
            }
        }
        #endregion
        #region Eventos Relaciones con la dll AUES

        #region Buscar Alumnos

        private void Aw_onFalloPagina(object sender, EventArgs e)
        {
            // Invoke runs the label change on the control's UI thread; mostrarCargandoDatos does
            // its own marshalling.
            Invoke(new MethodInvoker(() => { lblNoDatos.Text = "Se ha producido un fallo al cargar los datos."; }));
            mostrarCargandoDatos(false);
        }
        private void ToolStripAltaTodo_Click(object sender, EventArgs e)
        {
            // Marks every grid row, including rows that are already marked.
            foreach (DataGridViewRow row in dataGridConvocados.Rows)
            {
                ((DataRowView)row.DataBoundItem)["Convocado"] = true;
                bS.ResetBindings(false);
            }
            setEnviarActivo();
        }
        private void ToolStripAceptar_Click(object sender, EventArgs e)
        {
            string docConductor = String.Empty;
            string matVeh = String.Empty;
            // Only practical tests need a teacher document and a vehicle plate; for theory both
            // stay empty and are not passed to the wrapper.
            if (_tipoConvocatoria == TipoConvocatoria.Circulacion || _tipoConvocatoria == TipoConvocatoria.Maniobras)
            {
                var selProf = new SelProfesorVehiculo();
                // This dialog and each lookup below stop the whole send with a warning if nothing
                // is chosen, or if the teacher or vehicle is not found or lacks a DNI or plate.
                if (DialogResult.OK != selProf.ShowDialog())
                {
                    ShowWarning.Show("No se ha especificado profesor/vehículo");
                    return;
                }
                PrfId = selProf.IdProfesor.Value;
                VehId = selProf.IdVehiculo.Value;

                var profDs = MyWSDiario.getDataSetProfesores(PrfId);
                if (profDs == null || profDs.Tables.Count == 0 || profDs.Tables[0].Rows.Count == 0) { ShowWarning.Show("El profesor indicado no está registrado en la aplicación"); return; }
                docConductor = profDs.Tables[0].Rows[0]["PrfDNI"].ToString();
                if (String.IsNullOrEmpty(docConductor)) { ShowWarning.Show("El profesor especificado no tiene DNI. No se puede incluir en las solicitudes de DGT"); return; }
                var vehDs = MyWSDiario.getDataSetVehiculos(VehId);
                if (vehDs == null || vehDs.Tables.Count == 0 || vehDs.Tables[0].Rows.Count == 0) { ShowWarning.Show("El vehículo indicado no está registrado en la aplicación"); return; }
                matVeh = vehDs.Tables[0].Rows[0]["VehMatricula"].ToString();
                if (String.IsNullOrEmpty(matVeh)) { ShowWarning.Show("El vehículo especificado no tiene matrícula. No se puede incluir en las solicitudes de DGT"); return; }
            }
            //Confirmamos.
            ConfirmarConvocatoria confirmar = new ConfirmarConvocatoria();
            // Rows shown in the confirmation dialog; the same table is later passed to
            // GuardaConvocatoria.
            DataTable dtEnviar = new DataTable();
            dtEnviar.Columns.Add("Nº Doc.", typeof(string));
            dtEnviar.Columns.Add("Permiso", typeof(string));
            dtEnviar.Columns.Add("Nombre", typeof(string));
            dtEnviar.Columns.Add("AluId", typeof(int));
            dtEnviar.TableName = "Seleccionados";
            //Es un poco tonto, pero así puedo reutlizar métodos ya hechos que me valen.
            List<String> DNIsSeleccionados = new List<string>();
            foreach (DataRow dr in ((DataTable)bS.DataSource).Rows)
            {
                // Rows that were never toggled hold DBNull and are skipped like unmarked ones;
                // with flags true, false and DBNull, only the first row reaches dtEnviar and
                // DNIsSeleccionados.
                if (dr["Convocado"] == DBNull.Value) continue;
                if ((bool)dr["Convocado"])
                {
                    dtEnviar.Rows.Add(dr["AluDni"].ToString(), dr["AluPermiso"].ToString(), dr["AluIdentificador"].ToString(), Convert.ToInt32(dr["AluId"]));
                    DNIsSeleccionados.Add(dr["AluDni"].ToString());
                }
            }
            confirmar.ds = dtEnviar;
            confirmar.ShowDialog();
            // Declining the confirmation sends nothing and leaves the marks as they are.
            if (confirmar.Aceptado)
            {
                try
                {
                    bool success = false;
                    string tme = "";
                    switch (_tipoConvocatoria)
                    {
                        case TipoConvocatoria.Teorica:
                            // Each request is stamped with the current time; tme records the type
                            // code that is saved alongside dtEnviar.
                            success = aw.SolicitudCitaTeorico(DNIsSeleccionados.ToArray(), DateTime.Now);
                            tme = "T";
                            break;
                        case TipoConvocatoria.Maniobras:
                            tme = "D";
                            success = aw.SolicitudCitaDestreza(DNIsSeleccionados.ToArray(), docConductor, matVeh, DateTime.Now);
                            break;
                        case TipoConvocatoria.Circulacion:
                            tme = "C";
                            success = aw.SolicitudCitaCirculacion(DNIsSeleccionados.ToArray(), docConductor, matVeh, DateTime.Now);
                            break;
                    }
                    // When the wrapper returns false, nothing is saved and this method shows no
                    // message.
                    if (success)
                    {
                        // After a successful save the search runs again, which rebinds a fresh
                        // table in which every Convocado value starts as DBNull.
                        if (MyWSExamenes.GuardaConvocatoria(dtEnviar, tme, ObdeTro.Memoria.NumSecAutoescuela))
                            ToolStripBuscar_Click(this, new EventArgs());
                        else
                            ShowWarning.Show("Se ha producido un fallo al procesar los datos de la convocatoria");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the wrapper or the save are shown as a warning instead of
                    // propagating.
                    ShowWarning.Show(ex.Message);
                }
            }
        }
        private void ToolStripBaja_Click(object sender, EventArgs e)
        {
            if (dataGridConvocados.SelectedRows.Count > 0)
            {
                var dgr = dataGridConvocados.SelectedRows[0];
                ((DataRowView)dgr.DataBoundItem)["Convocado"] = false;
                // ResetBindings makes the grid refresh, so the icon column shows the new flag.
                bS.ResetBindings(false);
                setEnviarActivo();
            }
        }
        private void ToolStripAlta_Click(object sender, EventArgs e)
        {
            if (dataGridConvocados.SelectedRows.Count > 0)
            {
                var dgr = dataGridConvocados.SelectedRows[0];
                ((DataRowView)dgr.DataBoundItem)["Convocado"] = true;
                ((DataRowView)dgr.DataBoundItem).EndEdit();
                bS.ResetBindings(false);
                setEnviarActivo();
            }
        }
        private void ToolStripBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                _buscandoAlumnos = true;
                // The loading image is shown before the wrapper call and hidden again in the
                // finally block.
                mostrarCargandoDatos(true);
                DataSet dsAspirantes = new DataSet();
                switch (_tipoConvocatoria)
                {
                    case TipoConvocatoria.Teorica:
                        dsAspirantes = aw.BusquedaAspirantesTeorico(desdeFecha, hastaFecha);
                        break;
                    case TipoConvocatoria.Maniobras:
                        dsAspirantes = aw.BusquedaAspirantesDestreza(desdeFecha, hastaFecha);
                        break;
                    case TipoConvocatoria.Circulacion:
                        dsAspirantes = aw.BusquedaAspirantesCirculacion(desdeFecha, hastaFecha);
                        break;
                    default:
                        // Any other enum value throws, and the catch below turns that into a
                        // warning.
                        throw new ArgumentException("Tipo de solicitud no soportada");
                }

                if (dsAspirantes != null && dsAspirantes.Tables.Count > 0 && dsAspirantes.Tables[0].Rows.Count > 0)
                {
                    mostrarMensajeNoDatos(false);
                    // The new Convocado column is DBNull in every row, and every handler treats
                    // DBNull as not marked.
                    dsAspirantes.Tables[0].Columns.Add("Convocado", typeof(bool));
                    bS.DataSource = dsAspirantes.Tables[0];
                    bS.ResetBindings(false);
                    // Calling RowEnter for row 0 by hand sets the Add, Add all and Remove buttons
                    // for the first row right after binding.
                    dataGridConvocados_RowEnter(null, new DataGridViewCellEventArgs(0, 0));
                }
                else
                {
                    // An empty or null result brings up the no-data label but leaves the previous
                    // data source bound.
                    mostrarMensajeNoDatos(true);
                }
            }
            catch (Exception ex)
            {
                ShowWarning.Show(ex.Message);
            }
            finally
            {
                _buscandoAlumnos = false;
                mostrarCargandoDatos(false);
            }
        }
        #endregion
        #endregion

        #region Eventos Varios
        private void dataGridConvocados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem;
            // DBNull counts as false, so the first double-click on an untouched row marks it.
            bool convocado = row["Convocado"] != DBNull.Value && Convert.ToBoolean(row["Convocado"]);
            row["Convocado"] = !convocado;
            // EndEdit commits the change to the DataRow before the bindings are reset.
            row.EndEdit();
            bS.ResetBindings(false);
            setEnviarActivo();
        }
        private void dataGridConvocados_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
        private void dataGridConvocados_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are rethrown rather than handled here.
            throw e.Exception;
        }

        #endregion

        #region Mostrar/Ocultar mensaje no datos

        private void mostrarMensajeNoDatos(bool mostrar)
        {
            // BringToFront places the label above the grid and the loading image; SendToBack lets
            // the grid show through again.
            if (mostrar)
                lblNoDatos.BringToFront();
            else
                lblNoDatos.SendToBack();

            lblNoDatos.Visible = mostrar;
        }
        private void mostrarCargandoDatos(bool mostrar)
        {
            // Going through imgLoading.Invoke lets callers on another thread show or hide the
            // loading image.
            imgLoading.Invoke(new MethodInvoker(() =>
            {
                if (mostrar)
                    imgLoading.BringToFront();
                else
                    imgLoading.SendToBack();

                imgLoading.Visible = mostrar;
            }));
        }
        #endregion


        #region Actualizar la capa.
        private void onActualizaCapa(DataSet ds)
        {
            NAlumnosCount = 0;
            MinutosCount = 0;
            // Minutes and student counts are added up only when TMCId is the road test. For other
            // values both counters stay at zero, and the refresh event is still raised.
            if (TMCId == (int)ValdaRio.Examenes.Paneles.ExaTMCId.Circulacion)
            {
                var dsProf = MyWSExamenes.GetMinutosCapa();
                // Example: two non-reserve rows with permit B and a capa row B of 30 minutes give
                // NAlumnosCount 2 and MinutosCount 60; the break stops at the first matching
                // permit, so each student counts once.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    foreach (DataRow r in dsProf.Tables[0].Rows)
                    {
                        // Rows whose ExaReserva is DBNull or true are never counted.
                        if (dr["ExaReserva"] != DBNull.Value && Convert.ToBoolean(dr["ExaReserva"]) == false && dr["AluPermiso"].ToString() == r["PerNombre"].ToString())
                        {
                            // A permit with no minutes value still counts the student, adding 0
                            // minutes.
                            if (r["PerMinutosExamen"] != DBNull.Value)
                                MinutosCount += Convert.ToInt32(r["PerMinutosExamen"].ToString());
                            NAlumnosCount++;
                            break;
                        }
                    }
                }
            }
            this.RefrescarValoresCapa();
        }
        #endregion

        private void dataGridConvocados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_designMode) return;
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Only the icon column gets a value; other columns keep their bound text.
                    if (dataGridConvocados.Columns[e.ColumnIndex].Name.Contains("imgConvocado"))
                    {
                        if (dataGridConvocados.Rows[e.RowIndex].DataBoundItem == null) return;
                        DataRowView row = dataGridConvocados.Rows[e.RowIndex].DataBoundItem as DataRowView;
                        if (row["convocado"] != DBNull.Value && Convert.ToBoolean(row["convocado"]))
                        {
                            e.Value = _svgAdd;
                            e.FormattingApplied = true;
                        }
                        // This test runs after the marked test, so a row with a CLEId shows _svgOk
                        // even when it is also marked.
                        if (row["CLEId"] != DBNull.Value)
                        {
                            e.Value = _svgOk;
                            e.FormattingApplied = true;
                        }
                    }
                }
            }
            catch {; }
        }
        private void ConvocadosAUES_Load(object sender, EventArgs e)
        {
            if (_designMode) return;
            Console.WriteLine("Cargando formulario");
        }

        private void dataGridConvocados_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Uses the same DBNull-as-false rule as the double-click handler; Add and Remove are
            // set as opposites, so only one of them is enabled for the entered row.
            object temp = ((DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem)["Convocado"];
            bool convocado = temp != DBNull.Value && Convert.ToBoolean(temp);
            toolStripAlta.Enabled = !convocado;
            toolStripAltaTodo.Enabled = true;
            toolStripBaja.Enabled = convocado;
            if (onAlumnoSeleccionado != null)
            {
                int aluId = Convert.ToInt32(((DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem)["AluId"]);
                onAlumnoSeleccionado(this, aluId);
            }
        }

        /// <summary>
        /// Add, Add all, Remove and double-click all call this after changing a mark.
        /// </summary>
        private void setEnviarActivo()
        {
            var temp = (DataTable)bS.DataSource;
            // Convocado=true matches rows where the flag is true. The Send button is enabled only
            // while at least one student is marked. This needs the data source to be the table
            // from a search.
            if (temp.Select("Convocado=true").Length == 0)
            {
                toolStripAceptar.Enabled = false;
                return;
            }
            toolStripAceptar.Enabled = true;
        }
    }
}
