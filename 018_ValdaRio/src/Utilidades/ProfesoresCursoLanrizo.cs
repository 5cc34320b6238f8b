/*
 * Lists the teachers assigned to one course (idCurso) and lets the user add, edit and unassign
 * them. CargaDatos fetches the teacher table from the courses web service, wraps it in a DataSet
 * and binds it to the read-only grid through bS. The constructor calls it once, and the add and
 * edit paths call it again after their dialogs. Unassigning removes the selected row locally after
 * the service call.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro.Diario;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Utilidades
{
    public class ProfesoresCursoLanrizo : GnFormBase
    {
        private System.ComponentModel.IContainer components;

        #region Atributos
        /// <summary>
        /// The course whose teachers are shown; every service call in this form passes it.
        /// </summary>
        protected int idCurso;
        #endregion
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.Grid.GNGrid dataGridViewProfesores;

        private System.Windows.Forms.DataGridViewTextBoxColumn PrfId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CPrActivo;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;

        #region Constructores
        public ProfesoresCursoLanrizo(int idCurso)
        {
            InitializeComponent();
            this.idCurso = idCurso;
            CargaDatos();
        }
        #endregion

        /// <summary>
        /// Carga los datos
        /// </summary>
        private void CargaDatos()
        {
            // Builds a fresh DataSet on each call, so a reload replaces the grid's whole source
            // instead of merging into it.
            System.Data.DataSet dataSet1 = new System.Data.DataSet("Table");
            dataSet1.Tables.Add(MyWSCursos.getProfesoresCursoLanrizo(idCurso));
            this.bS.DataSource = dataSet1;
            // DataMember picks a table by its own name, not the DataSet's name, so the table
            // returned by the service must be named "Table" for the grid to bind.
            this.bS.DataMember = "Table";
        }

        #region Eventos
        private void dataGridViewProfesores_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // DataMember is empty until CargaDatos has run, so this check guards against acting
            // before the binding exists.
            if (bS.DataMember != String.Empty)
            {
                if (dataGridViewProfesores.SelectedRows.Count > 0)
                {
                    if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                    {
                        // The teacher id is read from the hidden PrfId column of the single
                        // selected row; MultiSelect is off.
                        int PrfId = Convert.ToInt32(dataGridViewProfesores.Rows[dataGridViewProfesores.SelectedRows[0].Index].Cells["PrfId"].Value.ToString());
                        MyWSCursos.DesasignarProfesorCursoLanrizo(idCurso, PrfId);
                        // The row is removed from the grid directly rather than by reloading from
                        // the service.
                        dataGridViewProfesores.Rows.Remove(dataGridViewProfesores.SelectedRows[0]);
                    }
                }
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            using (BusquedaProfesores searchProfesores = new BusquedaProfesores(true))
            {
                Boolean continuar;

                // Returns to the search dialog while the service rejects the chosen teacher, so
                // the user can pick another. Cancelling the search or an exception ends the loop.
                do
                {
                    continuar = false;

                    if (searchProfesores.ShowDialog(this) == DialogResult.OK)
                    {
                        try
                        {
                            String mensajeIError = MyWSCursos.ComprobarProfesorAsignableCursoLanrizo(idCurso, searchProfesores.PrfIdSeleccionado());

                            // A non-empty message from the service means the teacher cannot be
                            // assigned to this course; an empty one means they can.
                            if (mensajeIError != String.Empty)
                            {
                                continuar = true;
                                ShowWarning.Show(mensajeIError);
                            }
                            else
                            {
                                // The true flag and the name from the search open the detail form
                                // for a new assignment. The grid is reloaded only if that form
                                // returns OK.
                                using (ProfesorCursoLanrizo profesorCursoLanrizo = new ProfesorCursoLanrizo(true, idCurso, searchProfesores.PrfIdSeleccionado(), searchProfesores.NombreProfesorSeleccionado()))
                                {
                                    if (profesorCursoLanrizo.ShowDialog(this) == DialogResult.OK)
                                    {
                                        this.CargaDatos();
                                        profesorCursoLanrizo.Dispose();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Service errors are shown as a warning. continuar stays false, so the
                            // search is not reopened.
                            ShowWarning.Show(ex.Message);
                        }
                    }
                } while (continuar);
                searchProfesores.Dispose();
            }
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
                // Reuses the double-click path with null event args, which that handler never
                // reads.
                dataGridViewProfesores_CellDoubleClick(sender, null);
        }

        private void dataGridViewProfesores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != String.Empty)
            {
                if (dataGridViewProfesores.SelectedRows.Count > 0)
                {
                    // The false flag opens the detail form for an existing assignment, identified
                    // by the selected row's PrfId, with an empty name.
                    ProfesorCursoLanrizo pcc = new ProfesorCursoLanrizo(false, idCurso, Convert.ToInt32(dataGridViewProfesores.Rows[dataGridViewProfesores.SelectedRows[0].Index].Cells["PrfId"].Value.ToString()), "");
                    pcc.ShowDialog(this);
                    pcc.Close();
                    pcc.Dispose();
                    // Reloads whatever the dialog returned, so any change made in the detail form
                    // appears in the grid.
                    this.CargaDatos();
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            components = new System.ComponentModel.Container();
            bS = new System.Windows.Forms.GBindingSource(components);
            dataGridViewProfesores = new RalriRia.Grid.GNGrid();
            PrfId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CPrActivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            ((System.ComponentModel.ISupportInitialize)bS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewProfesores).BeginInit();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // dataGridViewProfesores
            // 
            dataGridViewProfesores.AutoGenerateColumns = false;
            dataGridViewProfesores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewProfesores.Columns.AddRange(new DataGridViewColumn[] { PrfId, Nombre, CPrActivo });
            dataGridViewProfesores.DataSource = bS;
            dataGridViewProfesores.Dock = DockStyle.Fill;
            dataGridViewProfesores.Location = new System.Drawing.Point(0, 55);
            dataGridViewProfesores.MultiSelect = false;
            dataGridViewProfesores.Name = "dataGridViewProfesores";
            dataGridViewProfesores.Ordenable = false;
            dataGridViewProfesores.ReadOnly = true;
            dataGridViewProfesores.Size = new System.Drawing.Size(784, 487);
            dataGridViewProfesores.TabIndex = 24;
            dataGridViewProfesores.CellDoubleClick += dataGridViewProfesores_CellDoubleClick;
            dataGridViewProfesores.Paint += dataGridViewProfesores_Paint;
            // 
            // PrfId
            // 
            PrfId.DataPropertyName = "PrfId";
            PrfId.FillWeight = 1F;
            PrfId.HeaderText = "Id";
            PrfId.MinimumWidth = 200;
            PrfId.Name = "PrfId";
            PrfId.ReadOnly = true;
            PrfId.SortMode = DataGridViewColumnSortMode.NotSortable;
            PrfId.Visible = false;
            // 
            // Nombre
            // 
            Nombre.DataPropertyName = "Nombre";
            Nombre.FillWeight = 126.2062F;
            Nombre.HeaderText = "Nombre";
            Nombre.Name = "Nombre";
            Nombre.ReadOnly = true;
            Nombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CPrActivo
            // 
            CPrActivo.DataPropertyName = "CPrActivo";
            CPrActivo.FillWeight = 32.69036F;
            CPrActivo.HeaderText = "Activo";
            CPrActivo.Name = "CPrActivo";
            CPrActivo.ReadOnly = true;
            CPrActivo.Resizable = DataGridViewTriState.True;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonNuevo1, gnToolStripButtonModificar1, gnToolStripButtonBaja1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 25;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Formulario;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonNuevo1
            // 
            gnToolStripButtonNuevo1.AccId = 0;
            gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            gnToolStripButtonNuevo1.Size = new System.Drawing.Size(112, 52);
            gnToolStripButtonNuevo1.Click += toolStripAlta_Click;
            // 
            // gnToolStripButtonModificar1
            // 
            gnToolStripButtonModificar1.AccId = 0;
            gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            gnToolStripButtonModificar1.Size = new System.Drawing.Size(136, 52);
            gnToolStripButtonModificar1.Click += toolStripModificar_Click;
            // 
            // gnToolStripButtonBaja1
            // 
            gnToolStripButtonBaja1.AccId = 0;
            gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            gnToolStripButtonBaja1.Size = new System.Drawing.Size(95, 52);
            gnToolStripButtonBaja1.Click += toolStripBaja_Click;
            // 
            // ProfesoresCursoLanrizo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(784, 542);
            Controls.Add(dataGridViewProfesores);
            Controls.Add(gnToolStrip1);
            Name = "ProfesoresCursoLanrizo";
            Text = "Profesores del curso";
            ((System.ComponentModel.ISupportInitialize)bS).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridViewProfesores).EndInit();
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
