/*
 * Shows the students called to one exam and test in a grid, and lets the user add, edit, remove,
 * reorder and grade them through web-service calls. CargarDatos is the hub: it stores ExaId, PrfId
 * and SecId, fetches the list into the binding source, recounts the driving-test capacity, enables
 * the toolbar, sets the parent's caption and marks reserve rows. Each action reads the current row
 * of ds.Tables[0] at bS.PositionSource, calls the service, then calls CargarDatos again. Assigning
 * TMCId also reloads, using whatever ExaId, PrfId and SecId hold at that moment, so set those
 * first. Entering a row updates SelectedRow and raises AlumnoSeleccionadoChanged.
 */
using ObdeTro;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes
{
    /// <summary>
    /// Signature for RefrescarValoresCapa. It carries student counts and minute totals, each split
    /// into an unlimited and a limited value, plus a DatosConvocados object.
    /// </summary>
    public delegate void ConvocadosEventHandler(object sender, int alumnosIlimitados, int alumnosLimitados, int minutosTeoricoIlimitado, int minutosTeorico, int minutosCirculacionIlimitado, int minutosCirculacion, DatosCompartidos.AutoChecks.DatosConvocados datosConvocados);


    public partial class Convocados : RalriRia.Formularios.GnControlBase
    {

        /// <summary>
        /// Declared with new, so it hides the base control's ItemChanged member of the same name
        /// instead of overriding it.
        /// </summary>
        public new event EventHandler<DataRowView> ItemChanged;
        /// <summary>
        /// Raised from dataGridConvocados_RowEnter with the DataRowView of the row just entered.
        /// </summary>
        public event EventHandler<DataRowView> AlumnoSeleccionadoChanged;
        /// <summary>
        /// Raised in CambiarEstado. For theory tests the payload is the result of
        /// ExaPideFecha.Comprueba; for other tests it is the row's ExAExaId as a boxed int.
        /// </summary>
        public event EventHandler<object> CambioFechaExamen;
        public event ConvocadosEventHandler RefrescarValoresCapa;

        /// <summary>
        /// Together with PrfId and SecId, this identifies the list being shown. CargarDatos
        /// overwrites all three on each call, and every handler passes them back to CargarDatos to
        /// reload.
        /// </summary>
        public int ExaId;
        public int PrfId;
        public int SecId;
        /// <summary>
        /// Set from the search dialog when a student is added, and set again at the start of
        /// CambiarEstado from the current row's AluAutOrigen.
        /// </summary>
        public int autIdOrigen = 0;

        /// <summary>
        /// NAlumnosCount and MinutosCount are reset to 0 by onActualizaCapa on each load and filled
        /// only when TMCId is Circulacion.
        /// </summary>
        public int NAlumnosCount;
        public int MinutosCount;
        public int MinutosTotales;
        public bool limiteCapaSuperado = false;


        /// <summary>
        /// Built once and shared by every cell that CellFormatting marks as having a negative
        /// balance.
        /// </summary>
        RalriRia.Clases.SvgFile _svgSaldoNegativo = RalriRia.Clases.SvgFile.GetFrom("Saldo", ValdaRio.Properties.Resources.Saldo);

        /// <summary>
        /// Filled by the TipoExamen setter. The add flow reads it to choose the fee type it passes
        /// on.
        /// </summary>
        DataSet _TipoExamen = null;
        int _idTipoExamen = 0;
        /// <summary>
        /// Read from configuration whenever TMCId changes. CargarDatos shows the up and down
        /// buttons only when this equals 5.
        /// </summary>
        private int Orden;
        Paneles.ExaTMCId _TMCId = 0;
        /// <summary>
        /// Updated by RowEnter. It stays null until the first row is entered.
        /// </summary>
        DataRow _selectedRow = null;


        public Paneles.ExaTMCId TMCId
        {
            get
            {
                return _TMCId;
            }

            set
            {

                // Changes only take effect when the value differs. Assigning the current value
                // does nothing, including a first assignment of the enum's zero value, which
                // leaves the designer's column setup in place and loads nothing.
                if (_TMCId != value)
                {
                    _TMCId = value;
                    // The configuration key comes from Memoria.getParamTMC for this test type. The
                    // integer it yields decides whether manual reordering is offered.
                    Orden = DatosCompartidos.ParametrosConfig.getIntConfig(Memoria.getParamTMC((int)_TMCId));

                    // Theory lists show the second state column and the second call number, and
                    // hide the plate and class-count columns. The other types do the reverse.
                    Matricula.Visible = (_TMCId != Paneles.ExaTMCId.Teorico);
                    NClases.Visible = (_TMCId != Paneles.ExaTMCId.Teorico);
                    ColEspecifico.Visible = (_TMCId == Paneles.ExaTMCId.Teorico);
                    Convocatoria2.Visible = (_TMCId == Paneles.ExaTMCId.Teorico);

                    // Only the three listed types rename the first call-number column. Any other
                    // enum value keeps the previous header.
                    switch (_TMCId)
                    {
                        case Paneles.ExaTMCId.Teorico:
                            Convocatoria.HeaderText = "C.Comun";
                            break;

                        case Paneles.ExaTMCId.Maniobra:
                            Convocatoria.HeaderText = "C.Maniobra";
                            break;

                        case Paneles.ExaTMCId.Circulacion:
                            Convocatoria.HeaderText = "C.Circulación";
                            break;
                    }

                    // Reloads with the current field values, so the new column setup and the
                    // Circulacion capacity count apply straight away.
                    CargarDatos(ExaId, PrfId, SecId);

                }
            }
        }

        private bool IsDesignMode
        {
            get
            {
                // DesignMode is still false inside a constructor, so LicenseManager.UsageMode is
                // also checked to detect the designer there.
                return (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);
            }
        }

        public int TipoExamen
        {
            get
            {
                return _idTipoExamen;
            }
            set
            {
                // In the designer the service is not called, so the designer can open the control
                // without a connection. Outside it, every assignment fetches the exam-type dataset
                // again.
                if (!IsDesignMode)
                {
                    _TipoExamen = MyWSExamenes.GetDataSetExamenTipo(value);
                }

            }
        }

        public DataRow SelectedRow
        {
            // The underlying DataRow of the last row entered in the grid, or null before any row
            // is entered.
            get { return _selectedRow; }
        }

        public DataSet DataSet
        {
            // Null until CargarDatos has set the binding source, or if the source holds something
            // other than a DataSet.
            get { return bS.DataSource as DataSet; }
        }



        public Convocados()
        {
            InitializeComponent();


            // Returning early lets the designer render the bare control without running setup that
            // needs runtime data.
            if (IsDesignMode)
            {
                return;
            }

            // Hidden, and bound to ExaReserva only at runtime. CargarDatos reads these cells to
            // colour reserve rows and prefix their remarks.
            Reserva.Visible = false;
            Reserva.DataPropertyName = "ExaReserva";
            // 
            // Por defecto desactivamos los botones de la barra
            // 
            toolStripModificar.Enabled = false;
            // These stay disabled until CargarDatos loads data and enables them.
            toolStripBaja.Enabled = false;
            toolStripIrCliente.Enabled = false;
            toolStripButtonFaltaJusti.Enabled = false;
            toolStripButtonFaltaSinJusti.Enabled = false;
            toolStripButtonApto.Enabled = false;
            toolStripButtonNoApto.Enabled = false;
            toolStripButtonSinConfirmar.Enabled = false;
            // Hidden until CargarDatos finds Orden equal to 5.
            toolStripArriba.Visible = false;
            toolStripAbajo.Visible = false;

            // The context menu gets the library renderer so that its items draw like the toolbar
            // split button's drop-down items.
            menuEstadoClase.Renderer = new RalriRia.ToolStripControls.GnToolStripRenderer();
        }


        /// <summary>
        /// Opens the results dialog only if either part has a confirmed state, meaning a trimmed
        /// value that is neither empty nor "0". For example, ExAEstado "0" with ExAEstado2 "" shows
        /// the "sin confirmar" warning, while ExAEstado "0" with ExAEstado2 "1" opens the dialog.
        /// Any failure while reading the row (no data, position -1, a missing column or a null id)
        /// returns silently.
        /// </summary>
        private void toolStripResultado_Click(object sender, EventArgs e)
        {
            bool hasEstado = false;
            int AluId = 0;
            try
            {
                DataSet ds = (DataSet)bS.DataSource;

                if (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString().Trim() != string.Empty && ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString().Trim() != "0")
                    hasEstado = true;
                if (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString().Trim() != string.Empty && ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString().Trim() != "0")
                    hasEstado = true;
                AluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
            }
            catch
            {
                return;
            }

            if (hasEstado == false)
            {
                RalriRia.ShowControl.ShowWarning.Show("El estado está sin confirmar");
                return;
            }


            // The using block disposes the modal dialog once it closes.
            using (Examenes.ResultadoExamen resultadoExamen = new Examenes.ResultadoExamen())
            {
                resultadoExamen.ds = MyWSExamenes.GetDataSetExAResultado(ExaId, PrfId, AluId);
                resultadoExamen.ShowDialog(this);
            }
        }

        /// <summary>
        /// Moves the current student one place down by exchanging ExAOrden with the next row. The
        /// call passes otroOrden before miOrden, the reverse of the id order. For example, own
        /// order 3 and next order 4 sends 4 then 3. On the last row, Rows[position + 1] throws, the
        /// exception is caught, and nothing changes.
        /// </summary>
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            int miAluId, otroAluId, miOrden, otroOrden;
            try
            {
                DataSet ds = (DataSet)bS.DataSource;
                miAluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
                otroAluId = (int)ds.Tables[0].Rows[bS.PositionSource + 1]["ExAAluId"];
                otroOrden = (int)ds.Tables[0].Rows[bS.PositionSource + 1]["ExAOrden"];
                miOrden = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAOrden"];
            }
            catch
            {
                return;
            }

            MyWSExamenes.setOrdenAlumnosConvocatoria(ExaId, PrfId, miAluId, otroAluId, otroOrden, miOrden);
            // The position is advanced to the student's new place before the reload.
            bS.PositionSource++;
            CargarDatos(ExaId, PrfId, SecId);
        }

        /// <summary>
        /// Mirror of toolStripAbajo_Click that exchanges with the previous row. On the first row,
        /// index -1 throws, is caught, and the click is ignored.
        /// </summary>
        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            int miAluId, otroAluId, miOrden, otroOrden;
            try
            {
                DataSet ds = (DataSet)bS.DataSource;
                miAluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
                otroAluId = (int)ds.Tables[0].Rows[bS.PositionSource - 1]["ExAAluId"];
                otroOrden = (int)ds.Tables[0].Rows[bS.PositionSource - 1]["ExAOrden"];
                miOrden = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAOrden"];
            }
            catch
            {
                return;
            }
            MyWSExamenes.setOrdenAlumnosConvocatoria(ExaId, PrfId, miAluId, otroAluId, otroOrden, miOrden);
            bS.PositionSource--;
            CargarDatos(ExaId, PrfId, SecId);

        }





        /// <summary>
        /// Opens the student record on its exams page. There is no guard, so with no data or no
        /// current row the indexing throws. It also uses the first row of the student query, so an
        /// empty result throws. Double-clicking a cell also ends up here.
        /// </summary>
        private void toolStripIrCliente_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            int AluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];



            DataSet dsAlu = MyWSAlumnos.getDataSetAlumnos(AluId);
            DatosCompartidos.Modelos.Alumno alumno = new DatosCompartidos.Modelos.Alumno(dsAlu.Tables[0].Rows[0]);

            DatosCompartidos.Aplicacion.MostrarAlumno(alumno, DatosCompartidos.Modelos.PaginaAlumnos.Examenes);


        }

        /// <summary>
        /// The add flow runs in this order: privilege 22, student search, theory-part dialog (PrfId
        /// 0 only), then the convocation dialog. For any other PrfId the defaults apply: accepted,
        /// common part, no specific part. The search dialog is closed and disposed whether or not a
        /// student was picked.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(22))
            {
                return;
            }

            Alumnos.Busqueda search = new Alumnos.Busqueda(false);
            search.ShowDialog(this);
            // Copied even if no student was chosen, so autIdOrigen always reflects the last
            // search.
            autIdOrigen = search.autIdOrigen;

            if (search.BusquedaId > 0)
            {

                bool correct = true;
                bool Comun = true;
                bool haveEspecifico = false;
                bool seRespondio = false;

                switch (PrfId)
                {
                    case 0:     //Teorico
                        PruebasExamen pruebaExamen = new PruebasExamen();
                        pruebaExamen.AluId = search.BusquedaId;
                        // A cancelled parts dialog sets correct to false, so the convocation
                        // dialog is skipped. The search is still disposed below.
                        correct = (pruebaExamen.ConvocatoriaTeorico(this) == DialogResult.OK);
                        Comun = pruebaExamen.checkComun.Checked;
                        seRespondio = pruebaExamen.SeRespondio;
                        haveEspecifico = pruebaExamen.checkEspecifico.Checked;
                        pruebaExamen.Close();
                        pruebaExamen.Dispose();
                        break;
                }


                if (correct)
                {
                    Examenes.ConvocarAlumno convocarAlumno = new ConvocarAlumno();
                    convocarAlumno.Alumno = new DatosCompartidos.Modelos.Alumno(search.RowAlumno);
                    convocarAlumno.AluId = search.BusquedaId;
                    convocarAlumno.ExaId = this.ExaId;
                    convocarAlumno.PrfId = this.PrfId;

                    // SecId is passed only when the student's own section differs from the list's
                    // section. Otherwise the dialog's default is kept.
                    if (this.SecId != search.BusquedaSecId)
                    {
                        convocarAlumno.SecId = this.SecId;
                    }

                    convocarAlumno.ExAComun = Comun;
                    convocarAlumno.ExAEspecifico = haveEspecifico;

                    // Falls back to the literal "2.1" when there is no exam-type data or its
                    // ETiTipId is null. Otherwise the ETiTasa column is used as text.
                    if (_TipoExamen == null 
                        || _TipoExamen.Tables.Count == 0 
                        || _TipoExamen.Tables[0].Rows.Count == 0 
                        || _TipoExamen.Tables[0].Rows[0]["ETiTipId"] == DBNull.Value)
                    {
                        convocarAlumno.tipoTasa = "2.1";
                    }
                    else
                    {
                        convocarAlumno.tipoTasa = _TipoExamen.Tables[0].Rows[0]["ETiTasa"].ToString();
                    }


                    convocarAlumno.AutId = autIdOrigen;

                    convocarAlumno.Nuevo = true;
                    // Remarks are filled only if the theory dialog reports an answer. For example,
                    // both parts give "Comun Especifico " with a trailing space, and only the
                    // specific part gives "Especifico ".
                    if (seRespondio)
                    {
                        convocarAlumno.Observaciones =
                            (Comun ? "Comun " : "") +
                            (haveEspecifico ? "Especifico " : "");
                    }

                    DialogResult result = convocarAlumno.ShowDialog(this);
                    convocarAlumno.Close();
                    convocarAlumno.Dispose();

                    if (result == DialogResult.OK)
                    {
                        CargarDatos(ExaId, PrfId, SecId);
                    }
                    else
                    {
                        // Retry opens the student record and then reloads. Any other result, such
                        // as Cancel, leaves the list as it was.
                        if (result == DialogResult.Retry)
                        {
                            DatosCompartidos.Modelos.Alumno alumno = new DatosCompartidos.Modelos.Alumno(MyWSAlumnos.getDataSetAlumnos(search.BusquedaId).Tables[0].Rows[0]);
                            DatosCompartidos.Aplicacion.MostrarAlumno(alumno, DatosCompartidos.Modelos.PaginaAlumnos.Examenes);
                            CargarDatos(ExaId, PrfId, SecId);

                        }
                    }


                }


            }
            search.Close();
            search.Dispose();

        }

        /// <summary>
        /// Edits the current convocation. With no current row (position below 0) nothing happens. A
        /// null ExaReserva is passed as false. The list reloads only when the dialog returns OK.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;

            if (bS.PositionSource >= 0)
            {
                Examenes.ConvocarAlumno convocarAlumno = new ConvocarAlumno();
                convocarAlumno.AluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
                convocarAlumno.Reserva = ds.Tables[0].Rows[bS.PositionSource]["ExaReserva"] != DBNull.Value ? (bool)ds.Tables[0].Rows[bS.PositionSource]["ExaReserva"] : false;
                convocarAlumno.ExaId = this.ExaId;
                convocarAlumno.PrfId = this.PrfId;
                convocarAlumno.Nuevo = false;

                if (convocarAlumno.ShowDialog(this) == DialogResult.OK)
                {
                    CargarDatos(ExaId, PrfId, SecId);
                }

                convocarAlumno.Close();
                convocarAlumno.Dispose();
            }
        }


        /// <summary>
        /// Removal needs privilege 24. If this is not the student's latest convoked exam, it also
        /// needs a confirmation plus privilege 13. It needs privilege 48 if the user's section
        /// authorisation fails for the student's section, and privilege 12 if another user created
        /// the entry. A final confirmation comes last. Any refusal returns without deleting.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;

            if (!Privilegios.ShowPrivilegios(24))
            {
                return;
            }
            if (!MyWSExamenes.UltimoExamenConvocado(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"]))
            {
                if (RalriRia.ShowControl.ShowWarning.Show("El alumno ha realizado una prueba posteriormente a esta,\n al borrar esta prueba las convocatorias del alumno no serán coherentes\n¿Desea continuar igualmente?", true) == DialogResult.OK)
                {
                    if (!Privilegios.ShowPrivilegios(13))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            if (!MyWSGeneral.getAutorizacionSeccion((int)ds.Tables[0].Rows[bS.PositionSource]["AluSecId"]))
            {
                if (!Privilegios.ShowPrivilegios(48, "Borrar de la lista de examen"))
                {
                    return;
                }
            }

            if ((int)ds.Tables[0].Rows[bS.PositionSource]["UsuId"] != WSCliente.AuthHeader.UserId)
            {
                if (!Privilegios.ShowPrivilegios(12, "Borrar de la lista de examen"))
                {
                    return;
                }

            }


            if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de borrar el alumno de la lista de examen?\n Tenga en cuenta que se anularan los cargos económicos que pudieran haberse generado\n Podrá liberarse también la tasa asociada", true) == DialogResult.OK)
            {
                MyWSExamenes.DeleteExamenAlumnosConvocatoria(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], PrfId);
                CargarDatos(ExaId, PrfId, SecId);
            }

        }

        /// <summary>
        /// All five Estado drop-down items route here. Each item's Tag carries the state, and
        /// CambiarEstado reads that Tag from the sender passed through.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CambiarEstado(sender, e);

        }

        /// <summary>
        /// Any double-click, header included, opens the record of the current binding position, not
        /// necessarily the clicked row.
        /// </summary>
        private void dataGridConvocados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripIrCliente_Click(sender, null);
        }

        /// <summary>
        /// Both ColSaldo and ColComun show the negative-balance icon when the row's saldo is below
        /// 0. For example, saldo -12.5 puts the icon in both cells, while 0 or null leaves ColComun
        /// with its state value and ColSaldo empty. Rows whose bound item is not a DataRowView are
        /// skipped.
        /// </summary>
        private void dataGridConvocados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataRowView row = null;
                try
                {
                    row = (DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem;
                }
                catch
                {
                }

                if (row == null)
                {
                    return;
                }
                if (e.ColumnIndex == dataGridConvocados.Columns["ColSaldo"].Index)
                {
                    if (row["saldo"] != DBNull.Value && Convert.ToDecimal(row["saldo"]) < 0)
                    {
                        e.Value = _svgSaldoNegativo;
                    }
                }

                if (e.ColumnIndex == dataGridConvocados.Columns["ColComun"].Index)
                {
                    if (row["saldo"] != DBNull.Value && Convert.ToDecimal(row["saldo"]) < 0)
                    {
                        e.Value = _svgSaldoNegativo;
                    }

                }

            }
        }


        /// <summary>
        /// Logs the grid's data error to the console. A null or DBNull cell is set to 0. Setting
        /// ThrowException to false stops the grid from raising the exception or showing its default
        /// error dialog.
        /// </summary>
        private void dataGridConvocados_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine("Error en dataGridConvocados:");
            Console.WriteLine("- Mensaje: " + e.Exception.Message);
            Console.WriteLine($"- Contexto: {e.Context}");
            Console.WriteLine($"- Fila: {e.RowIndex}");
            Console.WriteLine($"- Columna: {e.ColumnIndex}");

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                try
                {
                    var cellValue = dataGridConvocados.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    Console.WriteLine($"- Valor en la celda: {cellValue} (Tipo: {cellValue?.GetType().Name ?? "NULL"})");

                    // Si es un valor nulo o DBNull, proporcionar un valor predeterminado
                    if (cellValue == null || cellValue == DBNull.Value)
                    {
                        Console.WriteLine($"- Asignando valor predeterminado a la celda [{e.RowIndex},{e.ColumnIndex}]");
                        dataGridConvocados.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("- No se pudo corregir el error: " + ex.Message);
                }
            }

            // Evitar que el error se propague
            e.ThrowException = false;
        }

        /// <summary>
        /// Stores the three ids first, because every other handler reloads through them. Then it
        /// fetches and binds the list, and refreshes the counts, buttons, caption and reserve
        /// marking, in that order.
        /// </summary>
        public void CargarDatos(int ExaId, int PrfId, int SecId)
        {
            toolStripArriba.Visible = (Orden == 5);
            toolStripAbajo.Visible = (Orden == 5);

            this.ExaId = ExaId;
            this.PrfId = PrfId;
            this.SecId = SecId;
            // The test-type enum is sent as its integer value, together with a fixed false flag.
            DataSet ds = MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, (int)_TMCId, SecId, false);
            bS.DataSource = ds;
            bS.DataMember = "Table";
            // ResetBindings(false) asks bound controls to re-read values without treating the
            // schema as changed.
            bS.ResetBindings(false);
            // Runs before the null checks below. For Circulacion it walks ds.Tables[0] directly.
            onActualizaCapa(ds);


            // Every action button follows whether the service returned a dataset. Reorder
            // visibility is set separately above from Orden.
            toolStripConcepto.Enabled = (ds != null);
            toolStripModificar.Enabled = (ds != null);
            toolStripBaja.Enabled = (ds != null);
            toolStripIrCliente.Enabled = (ds != null);
            toolStripButtonFaltaJusti.Enabled = (ds != null);
            toolStripButtonFaltaSinJusti.Enabled = (ds != null);
            toolStripButtonApto.Enabled = (ds != null);
            toolStripButtonNoApto.Enabled = (ds != null);
            toolStripButtonSinConfirmar.Enabled = (ds != null);


            // Puts the row count into the host's caption, for example "Convocados : 12". This
            // requires the control to be inside a parent when it loads.
            if (ds != null)
            {
                this.Parent.Text = "Convocados : " + ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                this.Parent.Text = "Convocados : 0";
            }

            // Only for Circulacion, reserve rows are drawn blue and their remarks prefixed. The
            // StartsWith check keeps repeated loads from prefixing twice. For example, remarks
            // "Tarde" become "RESERVA, Tarde" and stay that way on the next load.
            if (_TMCId == Paneles.ExaTMCId.Circulacion)
            {
                foreach (DataGridViewRow row in dataGridConvocados.Rows)
                {
                    if (row.Cells["Reserva"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["Reserva"].Value) == true)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Blue;
                        if (!Convert.ToString(row.Cells["Observacion"].Value).StartsWith("RESERVA, "))
                        {
                            row.Cells["Observacion"].Value = $"RESERVA, {row.Cells["Observacion"].Value}";
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Counts the non-reserve driving-test students and sums each one's exam minutes by
        /// matching AluPermiso to PerNombre. For example, two non-reserve "B" students with a
        /// PerMinutosExamen of 30 give NAlumnosCount 2 and MinutosCount 60. Rows with ExaReserva
        /// null or true are skipped. A null minutes value still counts the student but adds no
        /// minutes. The break stops at the first matching permission row.
        /// </summary>
        private void onActualizaCapa(DataSet ds)
        {
            NAlumnosCount = 0;
            MinutosCount = 0;
            if (_TMCId == Paneles.ExaTMCId.Circulacion)
            {
                DataSet dsPermisos = MyWSExamenes.GetMinutosCapa();
                foreach (DataRow drConvocado in ds.Tables[0].Rows)
                {
                    foreach (DataRow drPermiso in dsPermisos.Tables[0].Rows)
                    {
                        if (drConvocado["ExaReserva"] != DBNull.Value
                            && Convert.ToBoolean(drConvocado["ExaReserva"]) == false
                            && drConvocado["AluPermiso"].ToString() == drPermiso["PerNombre"].ToString())
                        {
                            if (drPermiso["PerMinutosExamen"] != DBNull.Value)
                                MinutosCount += Convert.ToInt32(drPermiso["PerMinutosExamen"].ToString());
                            NAlumnosCount++;
                            break;
                        }
                    }

                }

            }

        }



        /// <summary>
        /// Applies the state carried in the menu item's Tag to the current row. In the designer,
        /// Tag "1" is Apto, "2" No apto, "3" Falta justificada, "4" Falta sin justificar and ""
        /// Sin confirmar. The sender must be a GnToolStripMenuItem, because its
        /// Tag is read by casting. Theory tests (PrfId 0) go through the PruebasExamen dialog and
        /// can record the common and specific parts separately. Every other test records a single
        /// state and handles the licence-obtained outcome.
        /// </summary>
        private void CambiarEstado(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Privilege 25 is needed for any state change.
            if (!Privilegios.ShowPrivilegios(25))
            {
                return;
            }

            // If a later exam exists for this student, changing this result requires a
            // confirmation and then privilege 13. Declining either one returns.
            if (!MyWSExamenes.UltimoExamenConvocado(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"]))
            {
                if (RalriRia.ShowControl.ShowWarning.Show("El alumno ha realizado una prueba posteriormente a esta,\n al cambiar el resultado de esta prueba las convocatorias del alumno podrían no ser coherentes\n¿Desea continuar igualmente?", true) == DialogResult.OK)
                {
                    if (!Privilegios.ShowPrivilegios(13))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            // bienHecho later decides whether an Apto deactivates the student. cambioEstado is
            // sent to SalesManago and is set only when the non-theory service call returns 1 or 2.
            bool bienHecho = false;
            bool cambioEstado = false;

            // Only a positive AluAutOrigen sets autIdOrigen. A zero or null value leaves it at 0,
            // so no value left by a previous row or by the add flow is reused.
            autIdOrigen = 0;
            if (ds.Tables[0].Rows[bS.PositionSource]["AluAutOrigen"] != DBNull.Value && Convert.ToInt32(ds.Tables[0].Rows[bS.PositionSource]["AluAutOrigen"]) > 0)
            {
                autIdOrigen = (int)ds.Tables[0].Rows[bS.PositionSource]["AluAutOrigen"];
            }
            string origenId = string.Empty;

            if (autIdOrigen > 0)
            {
                // The origin school's database id. It is placed in AutIdFranquicia so the same
                // state can be written to the matching student in that database.
                origenId = MyWSAlumnos.getBBDDAutoescuela(autIdOrigen);
            }

            //para las pruebas teóricas
            if (PrfId == 0)
            {
                // Each checkbox starts checked whenever the stored state is not exactly "0". An
                // empty ExAEstado therefore also starts checked.
                PruebasExamen pruebaExamen = new PruebasExamen();
                pruebaExamen.checkComun.Checked = (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() != "0");
                pruebaExamen.checkEspecifico.Checked = (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() != "0");

                // Tags "3" and "4" skip the dialog and keep the pre-filled checkboxes. For other
                // tags the dialog opens only on theory lists, because && stops evaluation first. A
                // cancelled dialog falls through to the else-if.
                if (((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "3" ||     //Falta sin justificar o falta con justificar
                    ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "4" ||
                    (TMCId == Paneles.ExaTMCId.Teorico && pruebaExamen.EstadoTeorico(this) == DialogResult.OK))
                {
                    //guardamos el estado si se ha respondido el examen teorico (si es seleccion de estado)
                    bienHecho = (pruebaExamen.checkComun.Checked | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "1") | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "0"))
                        & (pruebaExamen.checkEspecifico.Checked | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "1") | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "0"));

                    int aluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
                    int prfId = PrfId;
                    // When the table has an ExAPrfId column beyond position 0, the row's value
                    // replaces the control's PrfId for the writes below.
                    if (ds.Tables[0].Columns.IndexOf("ExAPrfId") > 0)
                    {
                        prfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
                    }

                    if (pruebaExamen.checkComun.Checked)
                    {
                        // The last argument picks the part: "" writes the common part and "2"
                        // writes the specific part. The exam id comes from the row's ExAExaId.
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], aluId, prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "");

                        if (autIdOrigen > 0)
                        {
                            try
                            {
                                // The origin id is set only for the mirrored write. The finally
                                // block clears it even if the call throws, so later calls on the
                                // shared service object do not carry it.
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = origenId;
                                // Cambiamos el resultado de origen si pertenece a nuestra bbdd
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], (int)ds.Tables[0].Rows[bS.PositionSource]["AluIdOrigen"], prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "");
                            }
                            finally
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }
                    if (pruebaExamen.checkEspecifico.Checked)
                    {
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], aluId, prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "2");

                        if (autIdOrigen > 0)
                        {
                            try
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = origenId;

                                // Cambiamos el resultado de origen si pertenece a nuestra bbdd
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], (int)ds.Tables[0].Rows[bS.PositionSource]["AluIdOrigen"], prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "2");
                            }
                            finally
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }

                    // Si el usuario quiere borrar los cargos económicos asociados se hará.
                    // Así se reinician los saldos y se pueden desbloquear ausencias temporales
                    if (((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "3"
                        && RalriRia.ShowControl.ShowWarning.Show("¿Quieres borrar los cargos económicos?" + Environment.NewLine + "Recuerde que si tiene tasas asociadas, se liberarán", true) == DialogResult.OK)
                    {
                        MyWSExamenes.DeleteExamenCargos(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], PrfId);
                    }
                    else
                    {
                        //si ha apto pero tenemos un cargo asociado de cosas extras que no se toling
                        if (ds.Tables[0].Rows[bS.PositionSource]["CajAluId"] != DBNull.Value && ds.Tables[0].Rows[bS.PositionSource]["ExaExaId"] != DBNull.Value)
                        {
                            MyWSExamenes.setCajExaIdNull((int)ds.Tables[0].Rows[bS.PositionSource]["CajAluId"], (int)ds.Tables[0].Rows[bS.PositionSource]["ExaExaId"]);
                        }
                    }
                }
                else if (TMCId != Paneles.ExaTMCId.Teorico)
                {
                    // Reached without the dialog (TMCId is not Teorico). A cancelled dialog
                    // writes nothing.
                    bienHecho = (pruebaExamen.checkComun.Checked | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "1") | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado"].ToString() == "0"))
                        & (pruebaExamen.checkEspecifico.Checked | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "1") | (ds.Tables[0].Rows[bS.PositionSource]["ExAEstado2"].ToString() == "0"));

                    int aluId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"];
                    int prfId = PrfId;

                    if (ds.Tables[0].Columns.IndexOf("ExAPrfId") > 0)
                    {
                        prfId = (int)ds.Tables[0].Rows[bS.PositionSource]["ExAPrfId"];
                    }

                    if (pruebaExamen.checkComun.Checked)
                    {
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], aluId, prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "");

                        if (autIdOrigen > 0)
                        {
                            try
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = origenId;

                                // Cambiamos el resultado de origen si pertenece a nuestra bbdd
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], (int)ds.Tables[0].Rows[bS.PositionSource]["AluIdOrigen"], prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "");
                            }
                            finally
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }
                    if (pruebaExamen.checkEspecifico.Checked)
                    {
                        MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], aluId, prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "2");

                        if (autIdOrigen > 0)
                        {
                            try
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = origenId;

                                // Cambiamos el resultado de origen si pertenece a nuestra bbdd
                                MyWSExamenes.SetExamenAlumnosEstado((int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], (int)ds.Tables[0].Rows[bS.PositionSource]["AluIdOrigen"], prfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), "2");
                            }
                            finally
                            {
                                MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                            }
                        }
                    }
                }

                pruebaExamen.Close();
                pruebaExamen.Dispose();

                // Raises the date-change event with the value from ExaPideFecha.Comprueba. Any
                // exception is written to the console and swallowed, so the state change still
                // finishes.
                try
                {
                    CambioFechaExamen?.Invoke(this, ExaPideFecha.Comprueba(this, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"]));
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error en CambioFechaExamen: {ex.Message}");
                    // No hacer nada, simplemente continuar
                }

                // The congratulation email is sent only with both email services enabled, an Apto
                // tag ("1") and AluComercial true. The body comes from the "DWT" configuration
                // text with the student's name substituted. Any reply other than "OK" is shown as
                // a warning.
                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EMAIL_SERV_COMERCIAL))
                {
                    if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EMAIL_SERV_APROBADOS))
                    {
                        if (ds.Tables[0].Rows[bS.PositionSource]["AluComercial"] != DBNull.Value)
                        {
                            if (((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "1")
                            {
                                if (Convert.ToBoolean(ds.Tables[0].Rows[bS.PositionSource]["AluComercial"]))
                                {
                                    string texto = DatosCompartidos.ParametrosConfig.getStringConfig("DWT");
                                    texto = texto.Replace("[@NOMBREALUMNO@]", ds.Tables[0].Rows[bS.PositionSource]["AluNombreSinNum"].ToString());
                                    string result = MyWSUtilidades.MandarCorreosAlumno((int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], "¡Felicidades por su aprobado!", texto);
                                    if (result != "OK")
                                    {
                                        RalriRia.ShowControl.ShowWarning.Show(result);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            else
            {
                // Non-theory tests always count as properly done. The date-change event is raised
                // with the row's ExAExaId before the state is written.
                bienHecho = true;
                CambioFechaExamen?.Invoke(this, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"]);

                // The service result chooses the follow-up. A result of 1 means every required
                // test is passed, and the user picks whether the licence-obtained record carries
                // the discharge reason or an empty one. A result of 2 means the student was
                // already discharged, and the user can reactivate them (true). Any other result
                // leaves cambioEstado false.
                switch (MyWSExamenes.SetExamenAlumnosEstado(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], PrfId, ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), ""))
                {
                    case 1:
                        cambioEstado = true;
                        if (RalriRia.ShowControl.ShowWarning.Show("Se han superado todas las pruebas necesarias para el permiso.\n¿Quieres darlo de baja?\n(El alumno y todos sus datos seguirán siendo accesible)", true) == DialogResult.OK)
                        {
                            MyWSAlumnos.AlumnosObtencion((int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], "Obtención permiso", false);
                        }
                        else
                        {
                            MyWSAlumnos.AlumnosObtencion((int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], "", false);
                        }
                        if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EMAIL_SERV_COMERCIAL))
                        {
                            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EMAIL_SERV_APROBADOS))
                            {
                                if (ds.Tables[0].Rows[bS.PositionSource]["AluComercial"] != DBNull.Value)
                                {
                                    if (((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "1")
                                    {
                                        if (Convert.ToBoolean(ds.Tables[0].Rows[bS.PositionSource]["AluComercial"]))
                                        {
                                            // Same rule as the theory branch, but with the "DWP"
                                            // template and the school name also substituted. It
                                            // runs only inside result 1.
                                            string texto = DatosCompartidos.ParametrosConfig.getStringConfig("DWP");
                                            texto = texto.Replace("[@NOMBREALUMNO@]", ds.Tables[0].Rows[bS.PositionSource]["AluNombreSinNum"].ToString());
                                            texto = texto.Replace("[@NOMBREAUTOESCUELA@]", WSCliente.AuthHeader.Autoescuela);
                                            string result = MyWSUtilidades.MandarCorreosAlumno((int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], "¡Felicidades por su aprobado!", texto);
                                            if (result != "OK")
                                            {
                                                RalriRia.ShowControl.ShowWarning.Show(result);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case 2:
                        cambioEstado = true;
                        //Ya estaba dado de baja pero aun asi mira que quiere cambiar a correcta.
                        if (RalriRia.ShowControl.ShowWarning.Show("Actualmente, este alumno está dado de baja, por lógica lo correcto es que no sea así\n¿Quiere que vuelva a estar de alta?", true) == DialogResult.OK)
                        {
                            MyWSAlumnos.AlumnosObtencion((int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], (int)ds.Tables[0].Rows[bS.PositionSource]["ExAExaId"], "", true);
                        }
                        break;
                }

                // Si el usuario quiere borrar los cargos económicos asociados se hará.
                // Así se reinician los saldos y se pueden desbloquear ausencias temporales
                if (((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "3"
                    && RalriRia.ShowControl.ShowWarning.Show("¿Quieres borrar los cargos económicos?" + Environment.NewLine + "Recuerde que si tiene tasas asociadas, se liberarán", true) == DialogResult.OK)
                {
                    MyWSExamenes.DeleteExamenCargos(ExaId, (int)ds.Tables[0].Rows[bS.PositionSource]["ExAAluId"], PrfId);
                }
            }

            // Saved before the position may advance, so the deactivation and SalesManago calls
            // below still refer to the row that changed.
            int posicionEstado = bS.PositionSource;

            //si no es el último de la lista se selecciona el siguiente
            if (bS.PositionSource < ds.Tables[0].Rows.Count - 1)
            {
                bS.PositionSource++;
                dataGridConvocados.Rows[bS.PositionSource].Selected = true;
            }

            // Enviamos el alumno a desactivar
            if ((((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString() == "1") & bienHecho)
            {
                DatosCompartidos.NucleoNovaSincronizador.DesactivaAlumnos((int)ds.Tables[0].Rows[posicionEstado]["ExAAluId"]);
            }


            // Guardamos el estado del alumno en salesmanago
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.EMAIL_SALES_MANAGO))
            {
                // Sends the whole table, the saved position, the student id, the tag and
                // cambioEstado.
                MyWSExamenes.PostSalesManagoResultadoExamen(ds.Tables[0], posicionEstado, (int)ds.Tables[0].Rows[posicionEstado]["ExAAluId"], ((RalriRia.ToolStripControls.GnToolStripMenuItem)sender).Tag.ToString(), cambioEstado);
            }


            // A final reload picks up the new states. The values read above came from the dataset
            // as it was before this change.
            CargarDatos(ExaId, PrfId, SecId);

        }

        /// <summary>
        /// Returns the row count of the first table. This throws if called before any data has been
        /// loaded, because the cast then yields null.
        /// </summary>
        public int GetConvocados()
        {
            DataSet ds = (DataSet)bS.DataSource;
            return ds.Tables[0].Rows.Count;
        }

        private void dataGridConvocados_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column index 1 is ColComun in the designer's column order. Clicking any data cell
            // there opens the state menu at the mouse position, converted to this control's
            // coordinates. Reordering the grid's column collection changes which column opens it.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                menuEstadoClase.Show(this, PointToClient(MousePosition));
            }
        }

        private void dataGridConvocados_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only bound DataRowView rows update SelectedRow and raise AlumnoSeleccionadoChanged.
            // Header entries (index -1) are ignored.
            if (e.RowIndex >= 0 && dataGridConvocados.Rows[e.RowIndex].DataBoundItem is DataRowView)
            {
                _selectedRow = ((DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem).Row;
                AlumnoSeleccionadoChanged?.Invoke(this, (DataRowView)dataGridConvocados.Rows[e.RowIndex].DataBoundItem);
            }
        }

    }
}
