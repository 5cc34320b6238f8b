/*
 * Edits the Prueba field of each CitaAues in place. The list given to Citaciones is bound directly
 * to a grid whose only editable column is a combo that maps T, D and C to display names. Aceptar
 * first commits the cell being edited, then refuses to close while any appointment still has an
 * empty or "?" Prueba; Cancelar closes at once. Because the grid writes into the caller's own
 * objects, choices made before closing stay in the list whichever button was used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalriRia.ShowControl;
using WSCliente.WSExamenes;

namespace ValdaRio.Examenes.AUESfolder
{
    /// <summary>
    /// Shown by ConsultaCitasCtrl when the server could not tell which test some DGT appointments are for
    /// (Prueba "?"): the user picks theory (T), manoeuvres (D) or road (C) for each one, which is written back
    /// into the same appointments before they are processed. Cancel leaves them unprocessed.
    /// </summary>
    public class SeleccionTipoConvocatoria : RalriRia.Formularios.GnFormBase
    {
        private List<CitaAues> _citaciones = new List<CitaAues>();

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Labels.GnLabelH2 lblTitulo;
        private DataGridView dataGridCitaciones;
        private DataGridViewTextBoxColumn Dni;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Apellidos;
        private DataGridViewTextBoxColumn Permiso;
        private DataGridViewTextBoxColumn FechaExamen;
        private DataGridViewTextBoxColumn DetalleCita;
        private DataGridViewComboBoxColumn Prueba;

        public List<CitaAues> Citaciones
        {
            get { return _citaciones; }
            set
            {
                // Null becomes an empty list, so the grid shows no rows and Aceptar's check passes
                // straight away.
                _citaciones = value ?? new List<CitaAues>();
                // Clearing the source first forces the grid to rebind, even when the same list
                // instance is assigned again.
                dataGridCitaciones.DataSource = null;
                dataGridCitaciones.DataSource = _citaciones;
            }
        }

        public SeleccionTipoConvocatoria()
        {
            InitializeComponent();
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // Without EndEdit, a choice still open in the combo cell would not yet be in its
            // CitaAues and would be rejected as missing.
            dataGridCitaciones.EndEdit();
            // For example, three appointments with "T", "?" and "C" block closing until the second
            // one gets a choice.
            if (_citaciones.Any(c => String.IsNullOrEmpty(c.Prueba) || c.Prueba == "?"))
            {
                ShowWarning.Show("Indique la prueba de todas las citaciones");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dataGridCitaciones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // "?" is not one of the choices of the combo column; the cell shows empty until one is picked.
            e.ThrowException = false;
        }

        private static DataGridViewTextBoxColumn Columna(string nombre, string cabecera)
        {
            // Builds a read-only text column bound to the CitaAues property of the same name,
            // which also serves as the column's Name.
            return new DataGridViewTextBoxColumn { DataPropertyName = nombre, HeaderText = cabecera, Name = nombre, ReadOnly = true };
        }

        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.lblTitulo = new RalriRia.Labels.GnLabelH2();
            this.dataGridCitaciones = new DataGridView();
            this.Dni = Columna("Dni", "DNI");
            this.Nombre = Columna("Nombre", "Nombre");
            this.Apellidos = Columna("Apellidos", "Apellidos");
            this.Permiso = Columna("Permiso", "Permiso");
            this.FechaExamen = Columna("FechaExamen", "Fecha examen");
            this.DetalleCita = Columna("DetalleCita", "Detalle");
            this.Prueba = new DataGridViewComboBoxColumn();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCitaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Name = "gnToolStrip1";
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
            this.lblTitulo.Size = new System.Drawing.Size(760, 36);
            this.lblTitulo.Text = "Indique a qué prueba corresponde cada citación";
            // 
            // Prueba
            // 
            this.Prueba.DataPropertyName = "Prueba";
            this.Prueba.DisplayMember = "Value";
            this.Prueba.HeaderText = "Prueba";
            this.Prueba.Name = "Prueba";
            this.Prueba.ValueMember = "Key";
            this.Prueba.DataSource = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(TiposPrueba.T.ToString(), "Teórica"),
                new KeyValuePair<string, string>(TiposPrueba.D.ToString(), "Destreza"),
                new KeyValuePair<string, string>(TiposPrueba.C.ToString(), "Circulación"),
            };
            // 
            // dataGridCitaciones
            // 
            this.dataGridCitaciones.AllowUserToAddRows = false;
            this.dataGridCitaciones.AllowUserToDeleteRows = false;
            this.dataGridCitaciones.AutoGenerateColumns = false;
            this.dataGridCitaciones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridCitaciones.Columns.AddRange(new DataGridViewColumn[] {
            this.Dni,
            this.Nombre,
            this.Apellidos,
            this.Permiso,
            this.FechaExamen,
            this.DetalleCita,
            this.Prueba});
            this.dataGridCitaciones.Dock = DockStyle.Fill;
            this.dataGridCitaciones.Name = "dataGridCitaciones";
            this.dataGridCitaciones.RowHeadersVisible = false;
            this.dataGridCitaciones.DataError += new DataGridViewDataErrorEventHandler(this.dataGridCitaciones_DataError);
            // 
            // SeleccionTipoConvocatoria
            // 
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.dataGridCitaciones);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "SeleccionTipoConvocatoria";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tipo de prueba de las citaciones";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCitaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
