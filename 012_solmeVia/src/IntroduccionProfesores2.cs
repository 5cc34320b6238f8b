/*
 * Shows a grid of modules and hour rows for the course, where the user picks a teacher in the
 * combo and ticks the rows that teacher is assigned to. Every assignment change goes straight to
 * the WSCliente course service, so nothing is held back for the accept button. Picking a teacher
 * sets prfid, rebinds the grid to that teacher's rows and runs CargarDatos, which re-ticks the
 * rows already saved and starts a tooltip pass. Ticking or unticking a checkbox saves or deletes
 * one row, and the bulk button does the same for many rows at once. A row can only be ticked when
 * at least one of its nine qualification columns, CRM2 through PM2, has a value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia;
using ShowControl = RalriRia.ShowControl;
using ObdeTro.Controles.Formularios;
using WSCliente;
using System.Threading;

namespace solmeVia
{
    public partial class IntroduccionProfesores2 : GnDetalles
    {
        public bool loaded;       
        public int modulo;
        public int curso;
        public int mohid;
        public int prfid;
        public int cmoid;
        public int ticid;
        DataSet dsprf = new DataSet();

        /// <summary>
        /// Only curso and ticid are passed on to the service calls shown. prfid stays 0 until a
        /// teacher is picked in the combo.
        /// </summary>
        public IntroduccionProfesores2(int _modulo, int _curso, int _cmoid,int _ticid)
        {
            InitializeComponent();
            this.modulo = _modulo;
            this.curso = _curso;
            this.cmoid = _cmoid;
            this.ticid = _ticid;            
            this.loaded = true;
        }

        /// <summary>
        /// Closes with DialogResult.Cancel, the same result as the cancel button, and writes
        /// nothing. Assignments are already saved by the grid and bulk-button handlers as they
        /// happen.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {            
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Fills the teacher combo from the service's first table, using its "Value" column as the
        /// id and its "Display" column as the text.
        /// </summary>
        private void CargarComboProfesores()
        {
            this.cmbProfesores.ValueMember = "Value";
            this.cmbProfesores.DisplayMember = "Display";            
            DataSet ds = new DataSet();
            ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetProfesorConEspecialidades();
            // The combo binds to a copy, so later changes to the service DataSet do not reach the
            // combo.
            this.cmbProfesores.DataSource = ds.Tables[0].Copy();
            // Selects the first entry. When the index changes, cmbProfesores_SelectedIndexChanged
            // sets prfid and loads that teacher's grid.
            this.cmbProfesores.SelectedIndex = 0;
        }
        /// <summary>
        /// When a teacher is chosen, it ticks the grid rows the teacher already holds and sets the
        /// bulk button caption to match. When prfid is 0 or less, it reloads the combo instead.
        /// </summary>
        public void CargarDatos()
        {
            if (this.prfid > 0)
            {
                dgvProfesores.Columns[0].Visible = false;
                // Each returned row has a PmoMohId, which is matched against the hidden MohId2
                // value of each grid row.
                DataSet dssp = WSCliente.WS.Servicios.MyWSCursos.getDataSeProfesorModulosHorasCurso(this.curso,this.prfid);
                // Commits any pending cell edit before the checkboxes are written.
                this.dgvProfesores.EndEdit();
                for (int x = 0; x < dssp.Tables[0].Rows.Count; x++)
                {
                    // The scan leaves out the last grid row.
                    for (int y = 0; y < dgvProfesores.Rows.Count-1; y++)
                    {
                        if (this.dgvProfesores.Rows[y].Cells["MohId2"].Value.ToString() == dssp.Tables[0].Rows[x]["PmoMohId"].ToString())
                        {
                            try
                            {
                                // A saved assignment is re-ticked only if the row still has at
                                // least one non-empty qualification cell. For example, a row that
                                // matches PmoMohId but has all nine cells empty stays unticked.
                                // DBNull becomes "" here, so it counts as empty. A null Value
                                // throws, and the catch leaves that row unticked.
                                if (this.dgvProfesores.Rows[y].Cells["CRM2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["CRM2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["CRV2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["CRV2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["MEI2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["MEI2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["FVM2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["FVM2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["FVV2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["FVV2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["LM2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["LM2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["LV2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["LV2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["PA2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["PA2"].Value != DBNull.Value
                                    || this.dgvProfesores.Rows[y].Cells["PM2"].Value.ToString() != "" && this.dgvProfesores.Rows[y].Cells["PM2"].Value != DBNull.Value)
                                {
                                    this.dgvProfesores.Rows[y].Cells["Seleccionado2"].Value = true;
                                    // Leaves only the inner loop, so the next service row is
                                    // matched starting again from the top of the grid.
                                    break;
                                }
                            }
                            catch
                            {
                            }

                        }
                    }
                }
                // The caption is the bulk button's only state. btnSelTodo_Click compares it with
                // these exact strings to choose between saving and deleting.
                bool algunoSeleccionado = false;
                foreach (DataGridViewRow row in dgvProfesores.Rows)
                {
                    if ((row.Cells["Seleccionado2"].Value != null && (bool)row.Cells["Seleccionado2"].Value))
                    {
                        algunoSeleccionado = true;
                        break;
                    }
                }
                if (algunoSeleccionado)
                {
                    btnSelTodo.Text = "Seleccionar ninguno";
                }
                else
                {
                    btnSelTodo.Text = "Seleccionar disponibles";
                }
                
                // The tooltip pass is started from a separate thread and runs on the UI thread, so
                // CargarDatos returns before they are set.
                Thread th = new Thread(CellTooltip);
                th.Start();
            }
            else
            {
                CargarComboProfesores();
            }
      
        }
        private void IntroduccionProfesores_Load(object sender, EventArgs e)
        {
            CargarComboProfesores();
        }      
        /// <summary>
        /// Sets the tooltip of the Modulos and Descripcion cells (indexes 4 and 5) in every row to
        /// the module description from the course module list.
        /// </summary>
        private void CellTooltip()
        {
            // Any exception ends the whole pass without a message, and the remaining cells get no
            // tooltip.
            try
            {
                // When called from the thread started in CargarDatos, it runs itself again on the
                // UI thread through Invoke, because grid cells may only be changed there.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)CellTooltip);
                    return;
                }
                if (this.dgvProfesores.Rows.Count > 0)
                {
                    for (int x = 0; x < dgvProfesores.Rows.Count; x++)
                    {
                        for (int y = 4; y < 6; y++)
                        {
                            DataGridViewCell cell;
                            cell = this.dgvProfesores.Rows[x].Cells[y];
                            DataSet ds = new DataSet();
                            DataSet dsCm = new DataSet();
                            // The course module list is fetched again for every cell, so a grid of
                            // 20 rows makes 40 service calls.
                            dsCm = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoModulos(this.curso);
                            string cmoId = this.dgvProfesores.Rows[x].Cells["CMoId"].Value.ToString();
                            // Uses the first course module row whose CMoId equals the grid row's
                            // value. If nothing matches, ToList()[0] throws.
                            string descripcion = dsCm.Tables[0].AsEnumerable().Where(dr => dr["CMoId"].ToString() == cmoId).ToList()[0]["ModDescripcion"].ToString();

                            cell.ToolTipText = descripcion;
                        }
                    }

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Switches between bulk assign and bulk remove, choosing the mode from the current
        /// caption.
        /// </summary>
        private void btnSelTodo_Click(object sender, EventArgs e)
        {
            int total = 0;
            List<int> cmoIds = new List<int>();
            List<int> mohIds = new List<int>();
            if (this.btnSelTodo.Text == "Seleccionar disponibles")
            {
                //Selecciona todas las cajas disponibles
                foreach (DataGridViewRow row in this.dgvProfesores.Rows)
                {                    
                    // Ticks every row that has at least one non-empty qualification cell, and
                    // leaves ticked rows ticked. Value.ToString() needs every one of these cells
                    // to be non-null.
                    if (row.Cells["CRM2"].Value.ToString() != string.Empty ||
                        row.Cells["CRV2"].Value.ToString() != string.Empty ||
                        row.Cells["MEI2"].Value.ToString() != string.Empty ||
                        row.Cells["FVM2"].Value.ToString() != string.Empty ||
                        row.Cells["FVV2"].Value.ToString() != string.Empty ||
                        row.Cells["LM2"].Value.ToString() != string.Empty ||
                        row.Cells["LV2"].Value.ToString() != string.Empty ||
                        row.Cells["PA2"].Value.ToString() != string.Empty ||
                        row.Cells["PM2"].Value.ToString() != string.Empty)
                    {
                       
                        row.Cells["Seleccionado2"].Value = true;
                    }
                   
                }
                btnSelTodo.Text = "Seleccionar ninguno";

                //Para guardarlas
                foreach (DataGridViewRow row in this.dgvProfesores.Rows)
                {

                    // The save batch takes every ticked row with both ids non-zero, including rows
                    // ticked before this click. For example, 2 earlier rows and 3 new ones send 5
                    // pairs. The (int) casts need the cells to hold boxed ints, and DBNull becomes
                    // 0, which leaves the row out.
                    int rowCmoId = row.Cells["CmoId2"].Value != DBNull.Value ?(int) row.Cells["CmoId2"].Value : 0;
                    int rowMohId = row.Cells["MohId2"].Value != DBNull.Value ?(int) row.Cells["MohId2"].Value : 0;
                    if (row.Cells["Seleccionado2"].Value != null && rowCmoId != 0 && rowMohId != 0 && (bool)row.Cells["Seleccionado2"].Value)
                    {
                        cmoIds.Add(rowCmoId);
                        mohIds.Add(rowMohId);
                        total++;
                    }

                }
               
                // The service receives parallel arrays: index i of mohIds and cmoIds describe the
                // same row. With no qualifying rows, no call is made.
                if (cmoIds.Count > 0)
                {
                    WSCliente.WS.Servicios.MyWSCursos.setDataSetProfesorModuloHorasCursov2(this.prfid, mohIds.ToArray(), this.curso, cmoIds.ToArray());
                }
            }
            else
            {
                //selecciona ninguna celdas y elimina lo disponible
                btnSelTodo.Text = "Seleccionar disponibles";
                //Se recorren todas las filas para eliminarlas
                foreach (DataGridViewRow row in this.dgvProfesores.Rows)
                {

                    // Only rows that pass the same checks are unticked and sent for deletion. A
                    // ticked row missing either id stays ticked.
                    int rowCmoId = row.Cells["CmoId2"].Value != DBNull.Value ? (int)row.Cells["CmoId2"].Value : 0;
                    int rowMohId = row.Cells["MohId2"].Value != DBNull.Value ? (int)row.Cells["MohId2"].Value : 0;
                    if (row.Cells["Seleccionado2"].Value != null && rowCmoId != 0 && rowMohId != 0 && (bool)row.Cells["Seleccionado2"].Value)
                    {
                        row.Cells["Seleccionado2"].Value= false;
                        cmoIds.Add(rowCmoId);
                        mohIds.Add(rowMohId);
                        total++;
                    }

                }
                if (cmoIds.Count > 0)
                {
                    // The argument order differs from the save call: mohIds comes before prfid.
                    WSCliente.WS.Servicios.MyWSCursos.deleteProfesorModuloHorasCursov2(mohIds.ToArray(), this.prfid, this.curso, cmoIds.ToArray());
                }
            }
        }
        /// <summary>
        /// SelectedValue must be a boxed int from the "Value" column, or the cast throws. The grid
        /// is rebound only for a positive id, but CargarDatos runs in either case.
        /// </summary>
        private void cmbProfesores_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.prfid = (int)cmbProfesores.SelectedValue;
            if (this.prfid > 0)
            {                
                // Binds the grid to a copy of the result's "Table", which holds the module rows
                // and qualification columns for this teacher, ticid and course.
                this.bSProfesores.DataSource = WSCliente.WS.Servicios.MyWSCursos.getDataSetEspecialidadesProfesoresV2(this.prfid,this.ticid,this.curso).Copy();
                this.bSProfesores.DataMember = "Table";
            }
            CargarDatos();
        }
        /// <summary>
        /// Saves or removes one assignment when the checkbox cell is clicked.
        /// </summary>
        private void dgvProfesores_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {    
                // EndEdit commits the checkbox toggle so that Value below reflects the click.
                // Errors here are ignored.
                dgvProfesores.EndEdit();                
                dgvProfesores.Update();
            }
            catch { }

            if (dgvProfesores.SelectedRows.Count == 0)
                return;
            // The row handled is the first selected row, not the row from e.RowIndex.
            var row = dgvProfesores.SelectedRows[0];
           
            // Verificamos si la columna "Seleccionado2" existe y tiene valor
            if (!dgvProfesores.Columns.Contains("Seleccionado2") || row.Cells["Seleccionado2"].Value == null)
                return;

            // Any value that is not a bool counts as unticked.
            bool estaSeleccionado = row.Cells["Seleccionado2"].Value is bool b && b;

            // ✅ Solo procesamos si el click fue en la columna "Seleccionado2" (columna 3)
            if (e.ColumnIndex != 3) return;

            if (estaSeleccionado)
            {
                // Verificamos que se pueda seleccionar (ej: campos obligatorios no estén vacíos)
                bool cumpleRequisitos = new[] { "CRM2", "CRV2", "MEI2", "FVM2", "FVV2", "LM2", "LV2", "PA2", "PM2" }.Any(col =>
                    dgvProfesores.Columns.Contains(col) && row.Cells[col].Value != null && row.Cells[col].Value.ToString() != string.Empty
                );

                // If no qualification cell has a value, the click is undone: a warning is shown,
                // the checkbox is cleared and no service call is made.
                if (!cumpleRequisitos)
                {
                    ShowControl.ShowWarning.Show("El profesor seleccionado no cumple los requisitos para ese módulo");
                    row.Cells["Seleccionado2"].Value = false;
                    dgvProfesores.RefreshEdit();
                    dgvProfesores.Update();
                    return;
                }

                // Convert.ToInt32 accepts any convertible numeric type, unlike the casts in
                // btnSelTodo_Click. A missing id becomes 0, which skips the call.
                int cmoId = dgvProfesores.Columns.Contains("CmoId2") && row.Cells["CmoId2"].Value != DBNull.Value
                    ? Convert.ToInt32(row.Cells["CmoId2"].Value)
                    : 0;

                int mohId = dgvProfesores.Columns.Contains("MohId2") && row.Cells["MohId2"].Value != DBNull.Value
                    ? Convert.ToInt32(row.Cells["MohId2"].Value)
                    : 0;

                if (cmoId != 0 && mohId != 0)
                {
                    // Saves a single row, while btnSelTodo_Click uses the v2 form that takes
                    // arrays.
                    WSCliente.WS.Servicios.MyWSCursos.setDataSetProfesorModuloHorasCurso(this.prfid, mohId, this.curso, cmoId);
                }
            }
            else
            {
                // Caso: descheckbox → eliminar
                int cmoId = dgvProfesores.Columns.Contains("CmoId2") && row.Cells["CmoId2"].Value != DBNull.Value
                    ? Convert.ToInt32(row.Cells["CmoId2"].Value)
                    : 0;

                int mohId = dgvProfesores.Columns.Contains("MohId2") && row.Cells["MohId2"].Value != DBNull.Value
                    ? Convert.ToInt32(row.Cells["MohId2"].Value)
                    : 0;

                if (cmoId != 0 && mohId != 0)
                {
                    // Unticking deletes the assignment whatever the qualification cells hold.
                    WSCliente.WS.Servicios.MyWSCursos.deleteProfesorModuloHorasCurso(mohId, this.prfid, this.curso, cmoId);
                }
            }
        }
    }
}
