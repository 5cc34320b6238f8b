/*
 * Confirmation dialog. Assigning ds binds the table to a read-only grid, hides AluId and writes
 * the row count into the title. Each toolbar button sets Aceptado and DialogResult together and
 * then closes the form, so the caller can check either one after ShowDialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder
{
    /// <summary>
    /// Asks to confirm the students about to be sent to the DGT call-up: ConvocadosAUES fills ds with the
    /// selected ones (document, licence, name, id) and reads Aceptado after the dialog closes.
    /// </summary>
    public class ConfirmarConvocatoria : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Only Aceptar sets this to true. Closing the form any other way, such as from the title
        /// bar, leaves it false.
        /// </summary>
        public bool Aceptado = false;

        private DataTable _ds;
        public DataTable ds
        {
            get { return _ds; }
            set
            {
                _ds = value;
                dataGridSeleccionados.DataSource = _ds;
                // The id only links the row back to the student; it is not shown.
                if (dataGridSeleccionados.Columns.Contains("AluId"))
                    dataGridSeleccionados.Columns["AluId"].Visible = false;
                // A null table counts as 0. For example, a table of 3 rows gives "Se van a
                // convocar 3 alumnos. ¿Desea continuar?".
                lblTitulo.Text = String.Format("Se van a convocar {0} alumnos. ¿Desea continuar?", _ds == null ? 0 : _ds.Rows.Count);
            }
        }

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelH2 lblTitulo;
        private DataGridView dataGridSeleccionados;

        public ConfirmarConvocatoria()
        {
            InitializeComponent();
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            Aceptado = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            Aceptado = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.lblTitulo = new RalriRia.Labels.GnLabelH2();
            this.dataGridSeleccionados = new DataGridView();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionados)).BeginInit();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Text = "gnToolStrip1";
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(600, 36);
            // 
            // dataGridSeleccionados
            // 
            this.dataGridSeleccionados.AllowUserToAddRows = false;
            this.dataGridSeleccionados.AllowUserToDeleteRows = false;
            this.dataGridSeleccionados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSeleccionados.Dock = DockStyle.Fill;
            this.dataGridSeleccionados.Name = "dataGridSeleccionados";
            this.dataGridSeleccionados.ReadOnly = true;
            this.dataGridSeleccionados.RowHeadersVisible = false;
            this.dataGridSeleccionados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // ConfirmarConvocatoria
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.dataGridSeleccionados);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ConfirmarConvocatoria";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Confirmar convocatoria";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
