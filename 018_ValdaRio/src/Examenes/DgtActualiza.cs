/*
 * Dialog that takes an exam date and a section and asks `AUESWrapper`, built for that section, to
 * fetch the aspirants' results for that date. Accept runs the query and closes with OK; Cancel
 * closes without querying. The section starts as the session's section, taken from the auth
 * header.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;
using ObdeTro.Clases.AUES;

namespace ValdaRio.Examenes
{
    /// <summary>
    /// Actualizar resultados desde la DGT: pide a la DGT (AUES) las notas de los aspirantes del día
    /// de examen para la sección elegida; AUESWrapper graba cada resultado y avisa de cada uno.
    /// </summary>
    public class DgtActualiza : GnFormBase
    {
        /// <summary>
        /// Fecha de examen cuyos resultados se piden
        /// </summary>
        public DateTime Fecha
        {
            // Only the date part is returned, whatever time the picker holds.
            get { return dateTimeFecha.Value.Date; }
            // The value is stored as given, including any time of day; the getter strips the time.
            set { dateTimeFecha.Value = value; }
        }

        public DgtActualiza()
        {
            InitializeComponent();
            // Converts the session's section to an int so the combo preselects it.
            comboSeccion.IdSeccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in `finally` even if the query throws. In that case the
            // exception propagates and the dialog is not closed with OK.
            Cursor = Cursors.WaitCursor;
            try
            {
                new AUESWrapper(comboSeccion.IdSeccion).ConsultarNotasAspirantes(Fecha);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeFecha;
        private ObdeTro.Controles.Combos.CboSecciones comboSeccion;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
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
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dateTimeFecha = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboSeccion = new ObdeTro.Controles.Combos.CboSecciones();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.dateTimeFecha, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboSeccion, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            // 
            // dateTimeFecha
            // 
            this.dateTimeFecha.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimeFecha.Label = "Fecha de examen";
            this.dateTimeFecha.Name = "dateTimeFecha";
            // 
            // comboSeccion
            // 
            this.comboSeccion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSeccion.Label = "Sección";
            this.comboSeccion.Name = "comboSeccion";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] { this.gnToolStripButtonAceptar1, this.gnToolStripButtonCancelar1 });
            this.gnToolStrip1.Name = "gnToolStrip1";
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // DgtActualiza
            // 
            this.ClientSize = new System.Drawing.Size(560, 130);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "DgtActualiza";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Actualizar resultados desde la DGT";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
