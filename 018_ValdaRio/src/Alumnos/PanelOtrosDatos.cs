using DatosCompartidos;
using DatosCompartidos.Modelos;
using ValdaRio.Properties;
using RalriRia.ShowControl;
using System;
using System.Windows.Forms;
using WSCliente;
using System.ComponentModel;

namespace ValdaRio.Alumnos
{
    public partial class PanelOtrosDatos : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(PanelOtrosDatos));

		private DatosCompartidos.Modelos.Alumno _alumno;
		private bool loaded;

        private RalriRia.Clases.SvgFile svgSi;
        private RalriRia.Clases.SvgFile svgNo;


        /// <summary>
        /// The constructor and OnHandleCreated use this to skip service calls while the control is
        /// hosted in the designer.
        /// </summary>
        protected bool IsInDesignMode => this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode;

        public DatosCompartidos.Modelos.Alumno Alumno {
			get { return _alumno; }
			set {
				// The data is reloaded only when a different student is assigned. Setting the same
				// instance again does nothing.
				if (value != _alumno) {
					_alumno = value;

                    // Data is not loaded in the designer, because loading calls the back-end
                    // service.
                    if (!IsInDesignMode)
                        CargarDatos();
                }
			}
		}

		private bool _cambio;
		public bool Cambios {
			get {
				return _cambio;
			}
		}

        private System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        public PanelOtrosDatos()
        {
            sw.Start();

            log.Debug("PanelOtrosDatos: ****************************************************");

            InitializeComponent();

            log.Debug($"PanelOtrosDatos: Componentes inicializados en {sw.ElapsedMilliseconds}");

            if (IsInDesignMode)
                return;

            // Confirma la edición de la celda en cuanto cambia, para que
            // CellValueChanged se dispare al seleccionar un valor
            dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(dataGridView1_CurrentCellDirtyStateChanged);

            // The two icons are built once here and reused for every indicator update.
            svgSi = RalriRia.Clases.SvgFile.GetFrom("checked_green",Resources.checked_green);
            svgNo = RalriRia.Clases.SvgFile.GetFrom("cross_red" ,Resources.cross_red);


            log.Debug($"PanelOtrosDatos: Fin constructor en {sw.ElapsedMilliseconds}");
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (IsInDesignMode)
                return;

            System.Threading.Tasks.Task.Run(() =>
            {
                var listado = DatosCompartidos.Caches.getPermisos(false);

                // The items are added on the grid's thread: added from here while the grid built its rows,
                // under Mono they left its binding half done, and the rows showed no values from then on.
                this.BeginInvoke(new Action(() =>
                {
                    var cbx = (DataGridViewComboBoxColumn)dataGridView1.Columns["Permiso"];

                    // Emptied first: a handle made again runs this once more.
                    cbx.Items.Clear();
                    // The blank first entry lets the user choose no permission.
                    cbx.Items.Add("");

                    foreach (var item in listado)
                    {
                        cbx.Items.Add(item.Id);
                    }
                }));
            });


            log.Debug($"PanelOtrosDatos: Fin OnHandleCreated en {sw.ElapsedMilliseconds}");
        }

        private void CargarDatos()
		{

            // The handler is detached before rebinding so that replacing the data source does not
            // set Cambios. It is attached again only after the new data is bound.
            bS.ListChanged -= BS_ListChanged;


            // Without a student, the grid is emptied and both access indicators show "not
            // registered".
            if (_alumno == null)
			{
				bS.DataSource = null;
                this.lblImagen.Svg = svgNo;
                this.lblHuella.Svg = svgNo;


                return;
			}

            CargaPermisos();

            CheckCara();
            CheckHuella();

        }

        private void CargaPermisos()
        {

            bS.DataSource = null;
            // The student is taken now: the panel may be given another one (or none) while this loads.
            var alumno = _alumno;
            System.Threading.Tasks.Task.Run(() =>
            {
                var ds = WSCliente.WS.Servicios.MyWSAlumnos.getPermisosAlumnos(alumno.Id);

                // BeginInvoke needs a window handle, so this waits, checking every 50 ms, until
                // the control has one when the service answers before the panel is shown.
                while (!IsHandleCreated)
                    System.Threading.Thread.Sleep(50);

                this.BeginInvoke(new Action(() =>
                {
                    // A reply for a student the panel no longer shows is dropped.
                    if (alumno != _alumno)
                        return;
                    bS.DataSource = ds;
                    bS.DataMember = "Table";
                    // The handler is attached here, after DataSource and DataMember are set, so
                    // only user edits on the loaded list count as changes.
                    bS.ListChanged += BS_ListChanged;
                    // Deletion in CellValueChanged is allowed only from this point on, so values
                    // filled in by the first binding do not trigger a delete.
                    loaded = true;
                }));
            });


        }

        private void BS_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Only changes to existing items set the flag. Added and deleted rows do not.
                _cambio = true;
            }
        }

        private void CheckHuella()
        {
            var alumno = _alumno;
            System.Threading.Tasks.Task.Run(() =>
            {
                bool visibleHuella = WSCliente.WS.Servicios.MyWSCursos.CheckFingerPrintId(alumno.Id);

                while (!IsHandleCreated)
                    System.Threading.Thread.Sleep(50);

                this.BeginInvoke(new Action(() =>
                {
                    if (alumno != _alumno)
                        return;
                    if (visibleHuella)
                    {
                        lblHuella.Svg = svgSi;
                    }
                    else
                    {
                        lblHuella.Svg = svgNo;
                    }
                }));


            });
        }
        private void CheckCara()
        {
            var alumno = _alumno;
            System.Threading.Tasks.Task.Run(() =>
            {
                // Any returned image row counts as a registered face image.
                bool visibleFacial = WSCliente.WS.Servicios.MyWSCursos.GetImgAlu(alumno.Id).Rows.Count > 0;

                while (!IsHandleCreated)
                    System.Threading.Thread.Sleep(50);

                this.BeginInvoke(new Action(() =>
                {
                    if (alumno != _alumno)
                        return;
                    if (visibleFacial)
                    {
                        lblImagen.Svg = svgSi;
                    }
                    else
                    {
                        lblImagen.Svg = svgNo;
                    }
                }));


            });
        }

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Si el usuario está actualizando la fecha caducidad y la fecha expedición, actualizo el permiso del alumno
			if (dataGridView1.Rows[e.RowIndex].Cells["FCaducidad"].Value != null && dataGridView1.Rows[e.RowIndex].Cells["FExpedicion"].Value != null
                && dataGridView1.Rows[e.RowIndex].Cells["FCaducidad"].Value != DBNull.Value && dataGridView1.Rows[e.RowIndex].Cells["FExpedicion"].Value != DBNull.Value)
            {
                try
                {
                    var fExpExtranjero = dataGridView1.Rows[e.RowIndex].Cells["FExpExtranjero"].Value == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["FExpExtranjero"].Value);
					var fExpedicion = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["FExpedicion"].Value);
					var fCaducidad = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["FCaducidad"].Value);
					var observaciones = dataGridView1.Rows[e.RowIndex].Cells["Observaciones"].Value != null ? dataGridView1.Rows[e.RowIndex].Cells["Observaciones"].Value.ToString() : "";
					var permiso = dataGridView1.Rows[e.RowIndex].Cells["Permiso"].Value != DBNull.Value ? dataGridView1.Rows[e.RowIndex].Cells["Permiso"].Value.ToString() : "";

					var result = WSCliente.WS.Servicios.MyWSAlumnos.insertUpdatePermisosAlumnos(permiso, _alumno.Id, fExpedicion, fCaducidad, fExpExtranjero, observaciones);
					// A result of zero or less is taken to mean that nothing was saved.
					if (result <= 0)
                    {
						ShowWarning.Show("No se guardaron los datos correctamente");
					}
					// The grid is reloaded after every save attempt, including a failed one, so it
					// shows what the service actually stored. Mono's EndEdit reads the current cell again after this
					// handler, and the reload leaves none: under Mono it reloads once the edit has ended.
					if (Type.GetType("Mono.Runtime") != null) BeginInvoke(new Action(CargarDatos)); else
					CargarDatos();
				}
                catch (Exception ex)
                {
					// A date outside the SQL date range comes back as this message. Clearing both
					// dates stops the row from being saved again until the user re-enters them.
					if (ex.Message.Contains("Desbordamiento de SqlDateTime"))
					{
                        ShowWarning.Show("No se puede reconocer la cadena como una Fecha válida");
						dataGridView1.Rows[e.RowIndex].Cells["FExpedicion"].Value = null;
						dataGridView1.Rows[e.RowIndex].Cells["FCaducidad"].Value = null;
					}
					// Any other failure (the service unreachable or refusing the row) saved nothing either.
					else
						ShowWarning.Show("No se guardaron los datos correctamente");
				}
            }
            
		}

		private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}

		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			
			// A Permiso cell that has become DBNull on a saved row (one with an Id) means the user cleared
			// the permission, so the row is deleted on the service and the grid is reloaded.
			if (loaded && dataGridView1.Rows[e.RowIndex].Cells["Permiso"].Value == DBNull.Value && dataGridView1.Rows[e.RowIndex].Cells["Id"].Value != DBNull.Value)
			{
				WSCliente.WS.Servicios.MyWSAlumnos.deletePermisosAlumnos(Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Id"].Value), _alumno.Id);
				// Mono's DataRow takes no null (.NET's stores DBNull), and its EndEdit needs the current cell the reload clears.
				dataGridView1.Rows[e.RowIndex].Cells["FExpedicion"].Value = DBNull.Value;
				dataGridView1.Rows[e.RowIndex].Cells["FCaducidad"].Value = DBNull.Value;
				if (Type.GetType("Mono.Runtime") != null) BeginInvoke(new Action(CargarDatos)); else
				CargarDatos();
			}
		}

		void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Le indicamos que guarde el valor de la celda inmediatamente
			if (dataGridView1.IsCurrentCellDirty)
			{
				// Committing at once makes a combo-box choice raise CellValueChanged immediately,
				// instead of waiting until the user leaves the cell.
				dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		public void GuardaDatos()
		{
		}

		public void Actualizar()
		{
			CargarDatos();


        }

    }
}
