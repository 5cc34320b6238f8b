/*
 * Builds a price quote for a prospective student and prints it. Choosing a tariff in comboTarifa
 * reloads the tariff lines into the grid through the same handler as the Ver tarifa button. Both
 * fetch the lines from the student web service using the chosen tariff and permit. Printing first
 * checks the name and the tariff, then saves a one-row Presupuestos record. It then passes that
 * row, a fresh fetch of the tariff lines and an empty Pruebas table to the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Clases;
using WSCliente;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// Presupuesto para un futuro alumno: sus datos de contacto, el permiso y la tarifa; se ven las
    /// líneas de la tarifa y al imprimir el presupuesto queda guardado (historial de presupuestos).
    /// </summary>
    public class Presupuestos : GnFormBase
    {
        public Presupuestos()
        {
            InitializeComponent();
            // The print button has no Click subscription in InitializeComponent; its print routine
            // is registered here, so printing always runs through toolStripImprimir_Click.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        /// <summary>
        /// The lines are fetched anew on each call with the current tariff and permit, so the
        /// report prints them as they are at print time rather than the grid's copy.
        /// </summary>
        private DataSet LineasTarifa()
        {
            return WSCliente.WS.Servicios.MyWSAlumnos.getDataSetTarifasLineasDatos(comboTarifa.IdTarifa, 0, comboPermiso.IdPermiso, "");
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // With no tariff chosen (IdTarifa 0 or less) nothing is fetched and the grid keeps
            // whatever it showed before.
            if (comboTarifa.IdTarifa <= 0) return;
            DataSet ds = LineasTarifa();
            dataGridLineas.DataSource = ds;
            dataGridLineas.DataMember = ds.Tables[0].TableName;
            // The grid generates its columns from the bound table, so key columns can only be
            // hidden after binding, by name. A column bound to, say, TarId is hidden, while one
            // whose name does not end in Id stays visible.
            foreach (DataGridViewColumn c in dataGridLineas.Columns)
                c.Visible = !c.DataPropertyName.EndsWith("Id");
        }

        private void comboTarifa_IdTarifaChanged(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            if (!Comprobaciones.ValidarVacios(false, textNombre)) return;
            if (comboTarifa.IdTarifa <= 0)
            {
                ShowWarning.Show("Seleccione la tarifa del presupuesto");
                return;
            }

            // This one-row table has the column layout that the Presupuestos WSDal saves. PrePerId
            // is a string column and takes the permit id as given, and the section comes from
            // AuthHeader.Seccion converted to int.
            DataSet dsPresupuesto = new DataSet();
            DataTable dt = dsPresupuesto.Tables.Add("Table");
            dt.Columns.Add("PreId", typeof(int));
            dt.Columns.Add("PreFecha", typeof(DateTime));
            dt.Columns.Add("PreNombre", typeof(string));
            dt.Columns.Add("PreTelefono", typeof(string));
            dt.Columns.Add("PreEmail", typeof(string));
            dt.Columns.Add("PrePerId", typeof(string));
            dt.Columns.Add("PreTarId", typeof(int));
            dt.Columns.Add("PreUsuId", typeof(int));
            dt.Columns.Add("PreSecId", typeof(int));
            dt.Columns.Add("PreObs", typeof(string));
            dt.Rows.Add(DBNull.Value, Ahora.Now, textNombre.Text, textTelefono.Text, textEmail.Text, comboPermiso.IdPermiso,
                comboTarifa.IdTarifa, AuthHeader.UserId, Convert.ToInt32(AuthHeader.Seccion), textObs.Text);

            // Saved before printing (a new row: no PreId), so the budget shows in the budgets history.
            new WSDal("Presupuestos", "Pre").setDataSet(dsPresupuesto);

            // The report takes a tests dataset; this quote passes it an empty Pruebas table.
            DataSet dsPruebas = new DataSet();
            dsPruebas.Tables.Add("Pruebas");

            new ClsReportes(sender).Presupuesto(comboTarifa.IdTarifa, dsPresupuesto, LineasTarifa(), dsPruebas, AuthHeader.UserId);
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridLineas;
        private TableLayoutPanel tableLayoutDatos;
        private RalriRia.TextBoxes.GnTextBox textNombre;
        private RalriRia.TextBoxes.GnTextBox textTelefono;
        private RalriRia.TextBoxes.GnTextBox textEmail;
        private ObdeTro.Controles.Combos.CboPermisos comboPermiso;
        private ObdeTro.Controles.Combos.CboTarifas comboTarifa;
        private RalriRia.TextBoxes.GnTextBox textObs;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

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
            this.components = new System.ComponentModel.Container();
            this.dataGridLineas = new RalriRia.Grid.GNGrid();
            this.tableLayoutDatos = new TableLayoutPanel();
            this.textNombre = new RalriRia.TextBoxes.GnTextBox();
            this.textTelefono = new RalriRia.TextBoxes.GnTextBox();
            this.textEmail = new RalriRia.TextBoxes.GnTextBox();
            this.comboPermiso = new ObdeTro.Controles.Combos.CboPermisos();
            this.comboTarifa = new ObdeTro.Controles.Combos.CboTarifas();
            this.textObs = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).BeginInit();
            this.tableLayoutDatos.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridLineas
            // 
            this.dataGridLineas.AutoGenerateColumns = true;
            this.dataGridLineas.AllowUserToAddRows = false;
            this.dataGridLineas.Dock = DockStyle.Fill;
            this.dataGridLineas.Name = "dataGridLineas";
            this.dataGridLineas.ReadOnly = true;
            this.dataGridLineas.TabIndex = 1;
            // 
            // tableLayoutDatos
            // 
            this.tableLayoutDatos.ColumnCount = 3;
            this.tableLayoutDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutDatos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutDatos.Controls.Add(this.textNombre, 0, 0);
            this.tableLayoutDatos.Controls.Add(this.textTelefono, 1, 0);
            this.tableLayoutDatos.Controls.Add(this.textEmail, 2, 0);
            this.tableLayoutDatos.Controls.Add(this.comboPermiso, 0, 1);
            this.tableLayoutDatos.Controls.Add(this.comboTarifa, 1, 1);
            this.tableLayoutDatos.Controls.Add(this.textObs, 2, 1);
            this.tableLayoutDatos.Dock = DockStyle.Top;
            this.tableLayoutDatos.Name = "tableLayoutDatos";
            this.tableLayoutDatos.RowCount = 2;
            this.tableLayoutDatos.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutDatos.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutDatos.Size = new System.Drawing.Size(800, 92);
            this.tableLayoutDatos.TabIndex = 0;
            // 
            // textNombre
            // 
            this.textNombre.Dock = DockStyle.Fill;
            this.textNombre.Label = "Nombre y apellidos";
            this.textNombre.Name = "textNombre";
            this.textNombre.Requerido = true;
            // 
            // textTelefono
            // 
            this.textTelefono.Dock = DockStyle.Fill;
            this.textTelefono.Label = "Teléfono";
            this.textTelefono.Name = "textTelefono";
            // 
            // textEmail
            // 
            this.textEmail.Dock = DockStyle.Fill;
            this.textEmail.Label = "Email";
            this.textEmail.Name = "textEmail";
            // 
            // comboPermiso
            // 
            this.comboPermiso.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboPermiso.Label = "Permiso";
            this.comboPermiso.Name = "comboPermiso";
            // 
            // comboTarifa
            // 
            this.comboTarifa.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTarifa.Label = "Tarifa";
            this.comboTarifa.Name = "comboTarifa";
            this.comboTarifa.IdTarifaChanged += new EventHandler(this.comboTarifa_IdTarifaChanged);
            // 
            // textObs
            // 
            this.textObs.Dock = DockStyle.Fill;
            this.textObs.Label = "Observaciones";
            this.textObs.Name = "textObs";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonImprimir1, this.gnToolStripButtonBuscar1, this.gnToolStripButtonCancelar1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.TabIndex = 2;
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Text = "Ver tarifa";
            this.gnToolStripButtonBuscar1.Click += new EventHandler(this.toolStripBuscar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // Presupuestos
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dataGridLineas);
            this.Controls.Add(this.tableLayoutDatos);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "Presupuestos";
            this.Text = "Presupuesto";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLineas)).EndInit();
            this.tableLayoutDatos.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
