/*
 * A resizable widget that lists each profesor with the time of their last sync, bound to a data
 * set fetched from the web service. A timer drives the refresh and skips any tick while the user
 * is not authenticated. When the application raises onIniciado, or when Iniciar is called, a
 * refresh runs straight away and the timer is switched on. Selection in the grid is cancelled as
 * soon as it happens.
 */
using RalriRia.Widgets;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValdaRio.Dashboard.Widgets
{
    [Widget(Nombre = "Conexiones Zenvomex", Filas = 5, Columnas = 5)]
    public class ConexionesZenvomex : GnWidget
    {
        #region Constructor

        public ConexionesZenvomex()
        {
            // Inicializamos el componente.
            InitializeComponent();
            
            setResizable(true);
            showWidgetButtons();
            DatosCompartidos.Aplicacion.onIniciado += Aplicacion_onIniciado;
        }
        /// <summary>
        /// Detaches the onIniciado handler if the object is finalized.
        /// </summary>
        ~ConexionesZenvomex()
        {
            DatosCompartidos.Aplicacion.onIniciado -= Aplicacion_onIniciado;
        }

        #endregion

        #region Internal and Private Methods

        private void Aplicacion_onIniciado(object sender, EventArgs e)
        {
            timerRefresco_Tick(null,null);
            timerRefresco.Enabled = true;
        }

        public async Task Iniciar()
        {
            timerRefresco_Tick(null, null);
            timerRefresco.Enabled = true;
        }
        private void RefrescarZenvomex()
        {
            // The call runs synchronously on the UI thread, because Windows Forms timer ticks and
            // this event handler both run there.
            var dsZenvomex = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetZenvomexUltSincronizacion();
            // Column generation is off, so only the designer's Profesor and Ult.sincronizado
            // columns appear; they are bound to PrfNombre and UltSincronizacion.
            dataGridViewZenvomex.AutoGenerateColumns = false;
            dataGridViewZenvomex.DataSource = dsZenvomex;
            // Binds to the table named "Table" inside the returned data set.
            dataGridViewZenvomex.DataMember = "Table";
        }

        private void timerRefresco_Tick(object sender, EventArgs e)
        {
            // Returning early leaves the interval at the designer's 1000 ms, so the widget checks
            // every second until authentication succeeds.
            if (!WSCliente.AuthHeader.Autentificado)
            {
                return;
            }
            // Once the user is authenticated, refreshes happen every 30 seconds.
            timerRefresco.Interval = 30000;
            RefrescarZenvomex();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewZenvomex = new RalriRia.Grid.GNGrid();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerRefresco = new System.Windows.Forms.Timer(this.components);
            this.gnLabelH2Titulo = new RalriRia.Labels.GnLabelH2();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZenvomex)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewZenvomex
            // 
            this.dataGridViewZenvomex.AutoGenerateColumns = false;
            this.dataGridViewZenvomex.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewZenvomex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridViewZenvomex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewZenvomex.Location = new System.Drawing.Point(10, 38);
            this.dataGridViewZenvomex.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewZenvomex.MultiSelect = false;
            this.dataGridViewZenvomex.Name = "dataGridViewZenvomex";
            this.dataGridViewZenvomex.Ordenable = true;
            this.dataGridViewZenvomex.ReadOnly = true;
            this.dataGridViewZenvomex.RowHeadersWidth = 51;
            this.dataGridViewZenvomex.Size = new System.Drawing.Size(1432, 751);
            this.dataGridViewZenvomex.TabIndex = 25;
            this.dataGridViewZenvomex.SelectionChanged += new System.EventHandler(this.dataGridViewZenvomex_SelectionChanged_1);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "PrfNombre";
            this.Column1.HeaderText = "Profesor";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "UltSincronizacion";
            this.Column2.FillWeight = 65F;
            this.Column2.HeaderText = "Ult.sincronizado";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // timerRefresco
            // 
            this.timerRefresco.Enabled = true;
            this.timerRefresco.Interval = 1000;
            this.timerRefresco.Tick += new System.EventHandler(this.timerRefresco_Tick);
            // 
            // gnLabelH2Titulo
            // 
            this.gnLabelH2Titulo.AutoSize = true;
            this.gnLabelH2Titulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnLabelH2Titulo.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH2Titulo.Location = new System.Drawing.Point(10, 10);
            this.gnLabelH2Titulo.Name = "gnLabelH2Titulo";
            this.gnLabelH2Titulo.Size = new System.Drawing.Size(187, 28);
            this.gnLabelH2Titulo.TabIndex = 46;
            this.gnLabelH2Titulo.Text = "Conexiones Zenvomex";
            this.gnLabelH2Titulo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.FondoClaro;
            // 
            // ConexionesZenvomex
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridViewZenvomex);
            this.Controls.Add(this.gnLabelH2Titulo);
            this.Name = "ConexionesZenvomex";
            this.Size = new System.Drawing.Size(1452, 799);
            this.Controls.SetChildIndex(this.gnLabelH2Titulo, 0);
            this.Controls.SetChildIndex(this.dataGridViewZenvomex, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZenvomex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region Private Declarations

        private RalriRia.Grid.GNGrid dataGridViewZenvomex;
        private DataGridViewTextBoxColumn NombreTablet;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private IContainer components;
        private Timer timerRefresco;
        private RalriRia.Labels.GnLabelH2 gnLabelH2Titulo;

        private void dataGridViewZenvomex_SelectionChanged_1(object sender, EventArgs e)
        {
            //No deja que pueda seleccionar las filas del datagrid
            if (dataGridViewZenvomex.SelectedCells.Count > 0)
            {
                // Only the first selected cell is cleared.
                dataGridViewZenvomex.SelectedCells[0].Selected = false;
            }
        }
        #endregion
    }
}
