/*
 * Shows a student's class availability rows in a grid and opens a details dialog or calls the web
 * service to add, edit or delete them, reloading the grid after each action. Setting Alumno passes
 * the student to the waiting-list panel and, when the reference changes, starts a forced load.
 * Loads fetch rows on a background task and apply them to the binding source through BeginInvoke.
 * On Load, a background check may collapse the waiting-list row and dispose that panel.
 */
using ValdaRio.Diario;
using RalriRia;
using RalriRia.Clases;
using ObdeTro;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente.WSAlumnos;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    public partial class Disponibilidad : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        DatosCompartidos.Modelos.Alumno _alumno = null;
        bool IsDesignMode
        {
            get
            {
                // Both checks are combined so design-time hosting is caught even where DesignMode
                // alone reports false; the Alumno setter and Load both return early then.
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)]
        public DatosCompartidos.Modelos.Alumno Alumno
        {
            get
            {
                return _alumno;
            }
            set
            {
                if (IsDesignMode)
                    return;

                // espera1 can be null once CheckMostrarListaEspera has disposed it.
                if (espera1 != null)
                    espera1.Alumno = value;
                // Reassigning the same instance only updates espera1; a forced reload runs only
                // when the reference changes.
                if (_alumno != value)
                {
                    this._alumno = value;
                    CargarDatos(true);
                }
            }
        }

        public bool Cambios { get { return false; } }

        private int _idCargado = -1;

        public Disponibilidad()
        {
            InitializeComponent();
            this.tableLayoutPanel1.ColumnCount = 1;
        }

        private void ToolStripAlta_Click(object sender, EventArgs e)
        {
            // An id of 0 opens the dialog for a new record; the grid is reloaded once the dialog
            // is closed.
            DispoDetalles detalles = new DispoDetalles(this._alumno, 0);
            detalles.ShowDialog(this);
            detalles.Close();
            detalles.Dispose();
            CargarDatos();
        }
        private void ToolStripModificar_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so index 0 is the only selected row.
            if (this.dataGridLineas.SelectedRows.Count > 0)
            {
                DisponibilidadAlumno disponibilidad = (DisponibilidadAlumno)this.dataGridLineas.SelectedRows[0].DataBoundItem;
                DispoDetalles detalles = new DispoDetalles(this._alumno, disponibilidad.Id);
                detalles.ShowDialog(this);
                detalles.Close();
                detalles.Dispose();
                CargarDatos();
            }
        }
        private void ToolStripBaja_Click(object sender, EventArgs e)
        {
            if (this.dataGridLineas.SelectedRows.Count == 0)
                return;

            DisponibilidadAlumno disponibilidad = (DisponibilidadAlumno)this.dataGridLineas.SelectedRows[0].DataBoundItem;


            if (ShowControl.ShowWarning.Show("¿Está seguro de borrar esta disponibilidad?", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    WSCliente.WS.Servicios.MyWSAlumnos.DeleteDisponibilidad(disponibilidad.Id);
                }
                catch (Exception ex)
                {
                    // The delete is refused by a constraint when reservations still point at this
                    // row; only that message is turned into a warning, and other errors propagate.
                    if (ex.Message.IndexOf("ClasesFijas_fk5") >= 0)
                    {
                        ShowControl.ShowWarning.Show("Esta disponibilidad tiene reservas, debe quitarlas previamente para poder borrar esta disponibilidad", false);
                    }
                    else
                        throw ex;
                }
                // Reached after a successful delete and after the handled constraint case.
                CargarDatos();
            }
        }

        private void CargarDatos(bool refresh = false)
        {
            Task.Run(() =>
            {
                // With refresh false, loading needs a non-zero Id that differs from _idCargado:
                // e.g. Id 5 with _idCargado -1 loads, Id 0 never does.
                if (refresh || (this._alumno.Id != 0 && this._idCargado != this._alumno.Id))
                {
                    var disponibilidades = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetDisponibilidadAlumno(_alumno.Id).ToList();

                    // BeginInvoke needs a window handle, so the task polls every 50 ms until one
                    // exists.
                    while (!this.IsHandleCreated)
                        Thread.Sleep(50);
                    BeginInvoke(new Action(() =>
                    {
                        // Edit and delete are enabled only when at least one row came back.
                        this.toolStripBaja2.Enabled = disponibilidades.Count > 0;
                        this.toolStripModificar2.Enabled = disponibilidades.Count > 0;
                        bS.DataSource = disponibilidades;
                        bS.ResetBindings(false);
                    }));
                }
            });
        }

        private void Disponibilidad_Load(object sender, EventArgs e)
        {
            if (this.IsDesignMode)
                return;
            CheckMostrarListaEspera();

        }

        private void ToolStripDiario_Click(object sender, EventArgs e)
        {
            // Returns without opening the diary when ShowPrivilegios(38) returns false.
            if (!ObdeTro.Privilegios.ShowPrivilegios(38))
                return;
            Diario.Diario diario = new Diario.Diario();
            diario.ShowDialog(this);
            diario.Close();
            diario.Dispose();
        }

        private void DataGridLineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit handler, which ignores sender and args.
            ToolStripModificar_Click(null, null);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CargarDatos(true);
        }

        private void CheckMostrarListaEspera()
        {
            Task.Run(() =>
            {
                // The config is read off the UI thread; hiding applies if either the flag is set
                // or the "Esp" parameter is false.
                if (new ObdeTro.Config.ConfigAlumnos().HideListaEspera || !DatosCompartidos.ParametrosConfig.getBoolConfig("Esp"))
                {
                    BeginInvoke(new Action(() =>
                    {
                        // A 0% height gives the whole percent space to row 0, so the availability
                        // group fills the control.
                        this.tableLayoutPanel1.RowStyles[1].Height = 0;
                        if (this.espera1 != null)
                        {
                            this.espera1.Dispose(); this.espera1 = null;
                        }
                    }));
                }
            });
        }
        /// <summary>
        /// Empty, matching Cambios always returning false.
        /// </summary>
        public void GuardaDatos() { }
        public void Actualizar()
        {
            // Forces a reload regardless of _idCargado.
            CargarDatos(true);
        }
    }
}
