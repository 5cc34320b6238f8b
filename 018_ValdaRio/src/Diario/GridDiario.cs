using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using ObdeTro;
using RalriRia.Formularios;

namespace ValdaRio.Diario
{
    /// <summary>
    /// One column of the diary: the lessons of one instructor on one day (getDataSetDiario), one row per hour.
    /// Setting Profesor loads the day of Calendario. A student is put on an hour by picking it in the student
    /// search (Enter or double click on an empty hour); double click on a booked hour opens the student's file.
    /// Graba saves the changed rows to Clases. The form beside it (Diario) drives the states and vouchers
    /// through cambiaEstado, bajaLinea and onValeRequerido.
    /// </summary>
    public class GridDiario : GnControlBase
    {
        public event EventHandler onCambioClase;
        public event EventHandler onDatosCargados;
        public event EventHandler onAbrirFichaAlumno;
        public event StringEventHandler onValeRequerido;

        private ProfesorDiario _profesor;
        private DateTime _calendario = DateTime.Today;
        private bool[] _columnas;

        public DataSet dataSet;
        public bool exit = false;
        public bool ObliNVales { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VehiculoDiario vehiculoSeleccionado { get; set; }

        private IContainer components;
        public System.Windows.Forms.GBindingSource bS;
        public Label labelTitulo;
        public RalriRia.Grid.GNGrid dataGridClases;
        private DataGridViewTextBoxColumn ColHora;
        private DataGridViewTextBoxColumn ColAlumno;
        private DataGridViewComboBoxColumn ColConcepto;
        private DataGridViewTextBoxColumn ColVehiculo;
        private DataGridViewTextBoxColumn ColObservaciones;
        private DataGridViewTextBoxColumn ColPermiso;
        private DataGridViewTextBoxColumn ColNVale;
        private DataGridViewTextBoxColumn ColFirma;

        private bool IsDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode; }
        }

        public GridDiario()
        {
            InitializeComponent();
            if (IsDesignMode)
                return;
            DataTable conceptos = WSCombo.getDataTablaConceptos(true, true, false);
            ColConcepto.DataSource = conceptos;
            ColConcepto.ValueMember = conceptos.Columns[0].ColumnName;
            ColConcepto.DisplayMember = conceptos.Columns[1].ColumnName;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProfesorDiario Profesor
        {
            get { return _profesor; }
            set
            {
                _profesor = value;
                if (IsDesignMode || _profesor == null)
                    return;
                CargaDatos(false, false);
            }
        }

        /// <summary>
        /// Day shown; it is read when Profesor is set (or on CargaDatos).
        /// </summary>
        public DateTime Calendario
        {
            get { return _calendario; }
            set { _calendario = value; }
        }

        /// <summary>
        /// Visible columns, in this order: concept, vehicle, notes, licence, voucher number, signature.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool[] Columnas
        {
            get { return _columnas; }
            set
            {
                _columnas = value;
                if (_columnas == null || _columnas.Length < 6)
                    return;
                ColConcepto.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.Concepto];
                ColVehiculo.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.Vehiculo];
                ColObservaciones.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.Observaciones];
                ColPermiso.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.Permiso];
                ColNVale.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.NVale];
                ColFirma.Visible = _columnas[(int)ConfigColumnasDiario.Columnas.Firma];
            }
        }

        /// <summary>
        /// The hour under the cursor, or null while nothing is loaded.
        /// </summary>
        public DataRow rowSeleccionada
        {
            get
            {
                if (bS.DataSource == null || bS.Count == 0 || bS.Position < 0)
                    return null;
                return (bS.Current as DataRowView)?.Row;
            }
        }

        /// <summary>
        /// Reloads the day; with mantenerPosicion the cursor stays on the same hour, with grabar pending
        /// changes are saved first.
        /// </summary>
        public void CargaDatos(bool mantenerPosicion, bool grabar)
        {
            if (_profesor == null)
                return;
            if (grabar)
                Graba();
            int posicion = bS.Position;
            dataSet = WSCliente.WS.Servicios.MyWSDiario.getDataSetDiario(_profesor.ProId, _calendario);
            bS.DataSource = dataSet.Tables[0];
            dataGridClases.DataSource = bS;
            labelTitulo.Text = _profesor.ProNombre + "  " + _calendario.ToLongDateString();
            if (mantenerPosicion && posicion >= 0 && posicion < bS.Count)
                bS.Position = posicion;
            onDatosCargados?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the hours changed since the last load. With _alta the grid's pending edit is left out,
        /// because the row was just written by another screen.
        /// </summary>
        public void Graba(bool _alta = false)
        {
            if (dataSet == null || dataSet.Tables.Count == 0)
                return;
            if (!_alta)
            {
                dataGridClases.EndEdit();
                bS.EndEdit();
            }
            DataSet cambios = dataSet.GetChanges();
            if (cambios == null)
                return;
            var dal = new WSDal("Clases");
            dal.ComprubaAccion = true;
            dal.setDataSet(cambios);
            dataSet.AcceptChanges();
            // A booked hour that was empty gets its id from the server, so the day is read again unless the
            // screen is closing.
            if (!exit)
                CargaDatos(true, false);
        }

        /// <summary>
        /// Sets the state of the selected lesson ("1" received, "0" voucher missing, "2" not attended,
        /// "3" excused, "4" not reviewed). When the section requires voucher numbers, a received lesson with
        /// no voucher asks for it first (onValeRequerido).
        /// </summary>
        public void cambiaEstado(string estado)
        {
            DataRow row = rowSeleccionada;
            if (row == null || row["ClaAluId"] == DBNull.Value)
                return;
            if (ObliNVales && estado == "1" && row["ClaVLiId"] == DBNull.Value && onValeRequerido != null)
            {
                onValeRequerido(this, estado);
                return;
            }
            row["ClaEstado"] = estado;
            row.EndEdit();
            Graba();
        }

        public void bajaLinea()
        {
            if (bS.Position < bS.Count - 1)
                bS.Position++;
            onCambioClase?.Invoke(this, EventArgs.Empty);
        }

        private void AsignaAlumno(DataRow row)
        {
            if (Aplicacion.BusquedaAlumnos == null)
                return;
            Alumno alumno = Aplicacion.BusquedaAlumnos(FindForm());
            if (alumno == null)
                return;
            row["ClaAluId"] = alumno.Id;
            row["AluNombreTlf"] = alumno.NombreCompleto + " " + alumno.Telefono1;
            row["AluPermiso"] = alumno.IdPermiso ?? "";
            row["ClaPrfId"] = _profesor.ProId;
            row["ClaFecha"] = _calendario.Date;
            if (row["ClaEstado"] == DBNull.Value)
                row["ClaEstado"] = "4";
            if (vehiculoSeleccionado != null)
            {
                row["ClaVehId"] = vehiculoSeleccionado.VehId;
                row["Vehiculo"] = vehiculoSeleccionado.VehNombre;
            }
            row.EndEdit();
            Graba();
            onCambioClase?.Invoke(this, EventArgs.Empty);
        }

        private void AbreFichaAlumno(DataRow row)
        {
            onAbrirFichaAlumno?.Invoke(this, EventArgs.Empty);
            if (Aplicacion.MostrarAlumno == null)
                return;
            int aluId = Convert.ToInt32(row["ClaAluId"]);
            var alumno = new Alumno(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(aluId).Tables[0].Rows[0]);
            Aplicacion.MostrarAlumno(alumno, PaginaAlumnos.Clases);
        }

        private void dataGridClases_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRow row = rowSeleccionada;
            if (row == null)
                return;
            if (row["ClaAluId"] == DBNull.Value)
                AsignaAlumno(row);
            else
                AbreFichaAlumno(row);
        }

        private void dataGridClases_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow row = rowSeleccionada;
            if (row == null)
                return;
            if (e.KeyCode == Keys.Enter && row["ClaAluId"] == DBNull.Value)
            {
                e.Handled = true;
                AsignaAlumno(row);
            }
            else if (e.KeyCode == Keys.Delete && row["ClaAluId"] != DBNull.Value && row["ClaVLiId"] == DBNull.Value
                && dataGridClases.CurrentCell != null && dataGridClases.CurrentCell.OwningColumn == ColAlumno)
            {
                // Frees the hour: the lesson keeps no student, and a lesson with a voucher cannot be freed.
                e.Handled = true;
                row["ClaAluId"] = DBNull.Value;
                row["AluNombreTlf"] = "";
                row["ClaConId"] = DBNull.Value;
                row.EndEdit();
                Graba();
                onCambioClase?.Invoke(this, EventArgs.Empty);
            }
        }

        private void bS_PositionChanged(object sender, EventArgs e)
        {
            // Mono also raises it for a day with no hours (Position -1); the diary reads the row it moved to.
            if (rowSeleccionada != null)
                onCambioClase?.Invoke(this, EventArgs.Empty);
        }

        private void dataGridClases_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A concept no longer in the list shows empty instead of stopping the grid.
            e.ThrowException = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DataGridViewTextBoxColumn Columna(string nombre, string propiedad, string cabecera, bool soloLectura)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = cabecera, Name = nombre, ReadOnly = soloLectura };
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.bS = new System.Windows.Forms.GBindingSource();
            this.labelTitulo = new Label();
            this.dataGridClases = new RalriRia.Grid.GNGrid();
            this.ColHora = Columna("Hora", "ClaHora", "Hora", true);
            this.ColAlumno = Columna("Alumno", "AluNombreTlf", "Alumno", true);
            this.ColConcepto = new DataGridViewComboBoxColumn();
            this.ColVehiculo = Columna("Vehiculo", "Vehiculo", "Vehículo", true);
            this.ColObservaciones = Columna("Observaciones", "ClaObs", "Observaciones", false);
            this.ColPermiso = Columna("Permiso", "AluPermiso", "Permiso", true);
            this.ColNVale = Columna("NVale", "NVale", "Nº Vale", true);
            this.ColFirma = Columna("Firma", "ClaFirma", "Firma", true);
            ((ISupportInitialize)(this.dataGridClases)).BeginInit();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionChanged += new EventHandler(this.bS_PositionChanged);
            // 
            // labelTitulo
            // 
            this.labelTitulo.Dock = DockStyle.Top;
            this.labelTitulo.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(300, 24);
            this.labelTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Concepto
            // 
            this.ColConcepto.DataPropertyName = "ClaConId";
            this.ColConcepto.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColConcepto.HeaderText = "Concepto";
            this.ColConcepto.Name = "Concepto";
            // 
            // dataGridClases
            // 
            this.dataGridClases.AllowUserToAddRows = false;
            this.dataGridClases.AutoGenerateColumns = false;
            this.dataGridClases.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridClases.Columns.AddRange(new DataGridViewColumn[] {
            this.ColHora,
            this.ColAlumno,
            this.ColConcepto,
            this.ColVehiculo,
            this.ColObservaciones,
            this.ColPermiso,
            this.ColNVale,
            this.ColFirma});
            this.dataGridClases.Dock = DockStyle.Fill;
            this.dataGridClases.MultiSelect = false;
            this.dataGridClases.Name = "dataGridClases";
            this.dataGridClases.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridClases_CellDoubleClick);
            this.dataGridClases.KeyDown += new KeyEventHandler(this.dataGridClases_KeyDown);
            this.dataGridClases.DataError += new DataGridViewDataErrorEventHandler(this.dataGridClases_DataError);
            // 
            // GridDiario
            // 
            this.Controls.Add(this.dataGridClases);
            this.Controls.Add(this.labelTitulo);
            this.Name = "GridDiario";
            this.Size = new System.Drawing.Size(300, 358);
            ((ISupportInitialize)(this.dataGridClases)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
