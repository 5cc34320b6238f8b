/*
 * Fills a combo box with interval rows fetched from a web service, doing the fetch off the UI
 * thread. Once the control's handle exists, a background task reloads a table that all instances
 * share if it is missing or older than 120 seconds. It then switches back to the UI thread to bind
 * that table. An Id set before the data arrives is kept and applied once binding finishes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Informes
{
    public partial class cboFrecuencia : RalriRia.Combos.GnComboBox
    {
        /// <summary>
        /// Static, so controls created within the 120-second window reuse one fetch instead of
        /// calling the service again.
        /// </summary>
        static DataTable _intervalos;
        static DateTime _fechaUltUpdate;
        bool _datosCargados;
        bool _designMode;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Last requested id, kept so that a value set before binding can be applied again in
        /// cargaDatos.
        /// </summary>
        int _idIntervalo;
        public int Id { 
            get
            {
                // Until the data source is bound, SelectedValue is null, so the getter reports 0
                // even after an Id was assigned.
                if (SelectedValue != null)
                    return (int)SelectedValue;
                return 0;
            }
            set
            {
                _idIntervalo = value;
                if (_designMode)
                    return;

                SelectedValue = _idIntervalo;
            }
        }

        public bool DatosCargados
        {
            get { return _datosCargados; }
        }

        public cboFrecuencia()
        {
            InitializeComponent();
            
            // Either check counts as design mode, in which case the Id setter only stores the
            // value.
            this._designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime | this.DesignMode;
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            System.Threading.Tasks.Task.Run(() =>

            {
                cargaDatos();

            });
        }
        void cargaDatos()
        {
            try
            {
                // Example: a fetch at 10:00:00 is reused until 10:02:00, and the first call after
                // that fetches again.
                if (_intervalos == null | _fechaUltUpdate.AddSeconds(120) < DateTime.Now)
                {
                    _intervalos = WSCliente.WS.Servicios.MyWSUtilidades.getTdatos("InformesDias").Tables[0];
                    _fechaUltUpdate = DateTime.Now;
                }
                // This runs on a pool thread, so binding is handed to the UI thread, which needs
                // the handle that OnHandleCreated already guarantees.
                this.BeginInvoke(new Action(() =>
                {
                    this.DisplayMember = "InfDiaDuracion";
                    this.ValueMember = "InfDiaId";
                    this.DataSource = _intervalos;
                    this._datosCargados = true;
                    // Applies an Id that was assigned while the data was still loading.
                    if (_idIntervalo > 0)
                        this.SelectedValue = _idIntervalo;
                }));

            }
            catch (Exception)
            {
            }
        }


        public event EventHandler onCambio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DisplayMember = "Nombre";
            this.Label = "Frecuencia";
            this.Size = new System.Drawing.Size(215, 21);
            this.ValueMember = "Id";
            this.ResumeLayout(false);
        }
    }
}
