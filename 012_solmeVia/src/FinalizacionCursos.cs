/*
 * Lets a user record each student's result per period and a remark for one course, saves them
 * through a web service, and can mark the course finished. Once the form is shown, CargarDatos
 * fetches the students of curid into a DataSet bound to the grid through bS and shows one P column
 * for each period after P1. Only after that load is loaded set, so the grid event handlers start
 * acting. The user sets the three-state P checkboxes one by one, or all at once with the Apto and
 * No apto labels, and the remark box is copied into the selected row. Accepting sends each row to
 * UpdateCursoAlumnos, counts rows with no undecided visible period, and sets the course state to
 * Finalizado when that count covers every row; the form then closes in every case.
 */
using RalriRia;
using ShowControl = RalriRia.ShowControl;
using RalriRia.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace solmeVia
{
    public class FinalizacionCursos : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Course whose students are loaded and saved. It must be set before the form is shown,
        /// because the Shown handler loads with it, and Aceptar passes it to both service calls.
        /// </summary>
        public int curid;
        /// <summary>
        /// Images that CellFormatting puts in the Apto column for a passed or a failed row; they
        /// are created once here, so each repaint reuses them.
        /// </summary>
        private SvgFile _svgApto = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
        private SvgFile _svgNoApto = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);
        public FinalizacionCursos()
        {
            InitializeComponent();
        }

        
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Ending the edit first pushes a pending checkbox or text change into the row, so the
            // loop below reads current values.
            dgvAlumnos.EndEdit();
            // The remark box may still hold focus when the toolbar button is clicked, so its Leave
            // handler may not have copied the text yet; this copies it into the selected row.
            if (dgvAlumnos.SelectedRows.Count > 0)
                dgvAlumnos.SelectedRows[0].Cells["CuaObservaciones"].Value = txtObservaciones.Text;
            // Rows saved with every visible period decided.
            int evaluados = 0;
            // SE GUARDA EL RESULTADO DEFINITIVO DEL ALUMNO
            foreach (DataGridViewRow row in dgvAlumnos.Rows)
            {
                // Columns 8 to 11 are P2 to P5 in the grid's column order, and a hidden period is
                // sent as 1. With three periods, P4 and P5 are hidden, so the call gets P1, P2 and
                // P3 from the cells and 1 for the other two.
                int P2 = !dgvAlumnos.Columns[8].Visible ? 1 : (int)row.Cells["CuaP2"].Value;
                int P3 = !dgvAlumnos.Columns[9].Visible ? 1 : (int)row.Cells["CuaP3"].Value;
                int P4 = !dgvAlumnos.Columns[10].Visible ? 1 : (int)row.Cells["CuaP4"].Value;
                int P5 = !dgvAlumnos.Columns[11].Visible ? 1 : (int)row.Cells["CuaP5"].Value;

                int resultado = WSCliente.WS.Servicios.MyWSCursos.UpdateCursoAlumnos(curid, (int)row.Cells["AluId"].Value, (int)row.Cells["CuaP1"].Value, P2, P3, P4, P5, row.Cells["CuaObservaciones"].Value.ToString());
                // A result of zero or below is treated as a failed save.
                if (resultado <= 0)
                {
                    ShowControl.ShowWarning.Show("Los datos no se guardaron correctamente");
                    // Stopping at the first failed row leaves later rows unsaved. Since evaluados
                    // then stays below the row count, the course state is not changed.
                    break;
                }
                else
                {
                    // A value of 2 is the checkbox's indeterminate state, meaning the period is
                    // still undecided. Each branch of this chain covers one period count, from
                    // five down to one. A row counts as evaluated when it has every visible
                    // period at 0 or 1.
                    if ((int)row.Cells["CuaP1"].Value != 2 && dgvAlumnos.Columns[8].Visible && (int)row.Cells["CuaP2"].Value != 2 && dgvAlumnos.Columns[9].Visible
                         && (int)row.Cells["CuaP3"].Value != 2 && dgvAlumnos.Columns[10].Visible && (int)row.Cells["CuaP4"].Value != 2
                         && dgvAlumnos.Columns[11].Visible && (int)row.Cells["CuaP5"].Value != 2)
                    {
                        evaluados++;
                    }
                    else
                    {
                        if ((int)row.Cells["CuaP1"].Value != 2 && dgvAlumnos.Columns[8].Visible && (int)row.Cells["CuaP2"].Value != 2 && dgvAlumnos.Columns[9].Visible
                         && (int)row.Cells["CuaP3"].Value != 2 && dgvAlumnos.Columns[10].Visible && (int)row.Cells["CuaP4"].Value != 2
                         && dgvAlumnos.Columns[11].Visible == false)
                        {
                            evaluados++;
                        }
                        else
                        {
                            // Trace with three periods: P4 and P5 are hidden, so the first two
                            // tests fail on their visibility checks. This test then counts the row
                            // if P1, P2 and P3 are each 0 or 1.
                            if ((int)row.Cells["CuaP1"].Value != 2 && dgvAlumnos.Columns[8].Visible && (int)row.Cells["CuaP2"].Value != 2 && dgvAlumnos.Columns[9].Visible
                         && (int)row.Cells["CuaP3"].Value != 2 && dgvAlumnos.Columns[10].Visible == false
                         && dgvAlumnos.Columns[11].Visible == false)
                            {
                                evaluados++;
                            }
                            else
                            {
                                if ((int)row.Cells["CuaP1"].Value != 2 && dgvAlumnos.Columns[8].Visible && (int)row.Cells["CuaP2"].Value != 2 && dgvAlumnos.Columns[9].Visible == false
                         && dgvAlumnos.Columns[10].Visible == false && dgvAlumnos.Columns[11].Visible == false)
                                {
                                    evaluados++;
                                }
                                else
                                {
                                    // With one period only P1 is checked; the P2 to P5 cells are
                                    // not read.
                                    if ((int)row.Cells["CuaP1"].Value != 2 && dgvAlumnos.Columns[8].Visible == false && dgvAlumnos.Columns[9].Visible == false
                         && dgvAlumnos.Columns[10].Visible == false && dgvAlumnos.Columns[11].Visible == false)
                                    {
                                        evaluados++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The course becomes "Finalizado" once, when every row was saved and evaluated.
            if (evaluados > 0 && evaluados == dgvAlumnos.Rows.Count)
            {
                // An empty grid leaves evaluados at 0, so a course with no students is never
                // marked Finalizado here.
                if (WSCliente.WS.Servicios.MyWSCursos.updateEstadoCurso("Finalizado", curid) <= 0)
                    ShowControl.ShowWarning.Show("Es estado no se guardó correctamente");
            }
            // The form closes even after a warning, and rows that were not saved are not retried.
            Close();
        }
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Binds the students of curid and sets which period columns show. It runs before loaded is
        /// set, so the handlers that cast P cells only see rows that this method has already
        /// filled.
        /// </summary>
        public void CargarDatos()
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSCursos.getDataSetCursoAlumnos(curid);
            // Since AutoGenerateColumns is off, each grid column takes its field by
            // DataPropertyName from the DataSet table named Table.
            bS.DataSource = ds;
            bS.DataMember = "Table";
            //Si las celdas está Empty las marcamos como false por lo menos para que se muestre en el grid
            for (int i = 0; i < dgvAlumnos.Rows.Count; i++)
            {
                // Index 7 onward are the P1 to P5 checkbox columns. A DBNull or empty value there
                // is replaced, so every period cell has a value to draw.
                for (int x = 7; x < dgvAlumnos.Columns.Count; x++)
                {
                    if ((dgvAlumnos.Rows[i].Cells[x].Value == DBNull.Value) || (dgvAlumnos.Rows[i].Cells[x].Value.ToString() == ""))
                    {
                        dgvAlumnos.Rows[i].Cells[x].Value = false;
                    }

                }
            }
            CargarImagenesEstado(dgvAlumnos);
            // Desactivamos las columnas P2, P3, P4, P5 por defecto y activamos las que interesa de acuerdo
            // al numero de períodos
            dgvAlumnos.Columns[9].Visible = false;
            dgvAlumnos.Columns[10].Visible = false;
            dgvAlumnos.Columns[11].Visible = false;
            dgvAlumnos.Columns[8].Visible = false;
            // With no rows the period count cannot be read, so P2 to P5 stay hidden.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The period count is read from the first row only, so it is taken to be the same
                // for every row. Column 7 + i is P(i+1): with CurPeriodos 3, i runs 1 and 2 and
                // shows columns 8 and 9 (P2, P3). P1 is never hidden, and a count of 1 shows no
                // extra column.
                for (int i = 1; i < Convert.ToInt32(ds.Tables[0].Rows[0]["CurPeriodos"].ToString()); i++)
                {
                    dgvAlumnos.Columns[7 + i].Visible = true;
                }
            }
        }

        /// <summary>
        /// Stays false until the first load and label fill finish, so the selection, edit, click
        /// and mouse handlers ignore events the grid raises while it binds.
        /// </summary>
        bool loaded = false;
        private void FinalizacionCursos_Shown(object sender, EventArgs e)
        {
            CargarDatos();
            // The labels and remark box are filled from the first row here, because
            // SelectionChanged events raised during loading are ignored.
            if (dgvAlumnos.Rows.Count > 0)
            {
                lblNombre.Text = dgvAlumnos.Rows[0].Cells["AluNombre"].Value.ToString();
                lblApellidos.Text = dgvAlumnos.Rows[0].Cells["AluApellidos"].Value.ToString();
                txtObservaciones.Text = dgvAlumnos.Rows[0].Cells["CuaObservaciones"].Value.ToString();
            }
            loaded = true;

        }

        /// <summary>
        /// Marks the selected student as passed. All five period cells become 1, hidden ones
        /// included; the save loop sends 1 for hidden periods in any case.
        /// </summary>
        private void btnApto_Click(object sender, EventArgs e)
        {
            if (dgvAlumnos.SelectedRows.Count == 0)
                return;
            dgvAlumnos.SelectedRows[0].Cells["CuaApto"].Value = 1;
            dgvAlumnos.SelectedRows[0].Cells["CuaP1"].Value = 1;
            dgvAlumnos.SelectedRows[0].Cells["CuaP2"].Value = 1;
            dgvAlumnos.SelectedRows[0].Cells["CuaP3"].Value = 1;
            dgvAlumnos.SelectedRows[0].Cells["CuaP4"].Value = 1;
            dgvAlumnos.SelectedRows[0].Cells["CuaP5"].Value = 1;
            CargarImagenesEstado(dgvAlumnos);

        }

        /// <summary>
        /// Counterpart of the Apto handler: all five periods become 0, so on the next accept the
        /// row counts as evaluated, with no visible period left at 2.
        /// </summary>
        private void btnNoApto_Click(object sender, EventArgs e)
        {
            if (dgvAlumnos.SelectedRows.Count == 0)
                return;
            dgvAlumnos.SelectedRows[0].Cells["CuaApto"].Value = 0;
            dgvAlumnos.SelectedRows[0].Cells["CuaP1"].Value = 0;
            dgvAlumnos.SelectedRows[0].Cells["CuaP2"].Value = 0;
            dgvAlumnos.SelectedRows[0].Cells["CuaP3"].Value = 0;
            dgvAlumnos.SelectedRows[0].Cells["CuaP4"].Value = 0;
            dgvAlumnos.SelectedRows[0].Cells["CuaP5"].Value = 0;
            CargarImagenesEstado(dgvAlumnos);


        }

        private void dgvAlumnos_SelectionChanged(object sender, EventArgs e)
        {
            // Mono's grid also raises this with no row selected: as it clears the old row before selecting the one
            // clicked, and as it is disposed when the window closes. With MultiSelect off there is at most one.
            if (loaded && dgvAlumnos.SelectedRows.Count > 0)
            {
                // Refreshes the student labels and the remark box from the newly selected row, so
                // the box edits that row's remark.
                lblNombre.Text = dgvAlumnos.SelectedRows[0].Cells["AluNombre"].Value.ToString();
                lblApellidos.Text = dgvAlumnos.SelectedRows[0].Cells["AluApellidos"].Value.ToString();
                txtObservaciones.Text = dgvAlumnos.SelectedRows[0].Cells["CuaObservaciones"].Value.ToString();
            }
        }

        /// <summary>
        /// Sets the selected row's Apto value after an edit: true when P1 and every visible later
        /// period are 1, and false when all of them are 0. A mix, or any 2, leaves Apto as it was.
        /// For example, with two periods, P1 = 1 and P2 = 0 pass neither chain. Hidden periods are
        /// skipped whatever their value, and the row is taken from SelectedRows[0], not from
        /// e.RowIndex.
        /// </summary>
        private void dgvAlumnos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (loaded == true)
            {
                if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP1"].Value == 1)
                {
                    if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP2"].Value == 1 || dgvAlumnos.Columns[8].Visible == false)
                    {
                        if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP3"].Value == 1 || dgvAlumnos.Columns[9].Visible == false)
                        {
                            if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP4"].Value == 1 || dgvAlumnos.Columns[10].Visible == false)
                            {
                                if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP5"].Value == 1 || dgvAlumnos.Columns[11].Visible == false)
                                {
                                    dgvAlumnos.SelectedRows[0].Cells["CuaApto"].Value = true;
                                    // Returning here keeps the second chain from running once the
                                    // row is passed.
                                    return;
                                }
                            }
                        }
                    }
                }
                if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP1"].Value == 0)
                {
                    if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP2"].Value == 0 || dgvAlumnos.Columns[8].Visible == false)
                    {
                        if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP3"].Value == 0 || dgvAlumnos.Columns[9].Visible == false)
                        {
                            if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP4"].Value == 0 || dgvAlumnos.Columns[10].Visible == false)
                            {
                                if ((int)dgvAlumnos.SelectedRows[0].Cells["CuaP5"].Value == 0 || dgvAlumnos.Columns[11].Visible == false)
                                {
                                    dgvAlumnos.SelectedRows[0].Cells["CuaApto"].Value = false;

                                }
                            }
                        }
                    }
                }
            }
        }

        private void dgvAlumnos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid from showing its default error dialog. The grid
            // rethrows only when ThrowException is true, and this handler does not set it.
            e.ThrowException.ToString();
        }

        public void CargarImagenesEstado(DataGridView dtc)
        {
        }

        private void dgvAlumnos_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvAlumnos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (loaded)
            {
                // A checkbox click only changes the edited value. Committing at once writes it to
                // the cell without the user first leaving the cell.
                dgvAlumnos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvAlumnos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvAlumnos_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (loaded)
                CargarImagenesEstado(dgvAlumnos);


        }

        private void txtObservaciones_Leave(object sender, EventArgs e)
        {
            // Copies the remark into the selected row when the box loses focus; the save loop
            // later sends this cell's text.
            if (dgvAlumnos.SelectedRows.Count > 0)
                dgvAlumnos.SelectedRows[0].Cells["CuaObservaciones"].Value = txtObservaciones.Text;
        }

        /// <summary>
        /// Draws the Apto column from the bound data row rather than from the cell. The column has
        /// no DataPropertyName, so its displayed image is chosen here from the APTO field and the
        /// period fields.
        /// </summary>
        private void dgvAlumnos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvAlumnos.Columns["CuaApto"].Index)
                return;

            // A DBNull APTO, or a row not bound to a DataRowView, leaves e.Value as the grid
            // supplied it.
            if (dgvAlumnos.Rows[e.RowIndex].DataBoundItem is DataRowView rowView && rowView["APTO"] != DBNull.Value)
            {
                // Passed needs APTO true and every visible period from P2 on at 1; this chain does
                // not read P1. For example, with two periods, APTO true and P2 = 1 show the check
                // even if P4 holds 0, because P4's column is hidden.
                if (Convert.ToBoolean(rowView["APTO"]))
                {
                    if (Convert.ToInt32(rowView["CuaP2"]) == 1 || dgvAlumnos.Columns[8].Visible == false)
                    {
                        if (Convert.ToInt32(rowView["CuaP3"]) == 1 || dgvAlumnos.Columns[9].Visible == false)
                        {
                            if (Convert.ToInt32(rowView["CuaP4"]) == 1 || dgvAlumnos.Columns[10].Visible == false)
                            {
                                if (Convert.ToInt32(rowView["CuaP5"]) == 1 || dgvAlumnos.Columns[11].Visible == false)
                                {
                                    e.Value = _svgApto;
                                    return;
                                }
                            }
                        }
                    }
                }
                // Failed is judged from the period fields alone, whatever APTO holds: P1 and every
                // visible later period must be 0.
                if (Convert.ToInt32(rowView["CuaP1"]) == 0)
                {
                    if (Convert.ToInt32(rowView["CuaP2"]) == 0 || dgvAlumnos.Columns[8].Visible == false)
                    {
                        if (Convert.ToInt32(rowView["CuaP3"]) == 0 || dgvAlumnos.Columns[9].Visible == false)
                        {
                            if (Convert.ToInt32(rowView["CuaP4"]) == 0 || dgvAlumnos.Columns[10].Visible == false)
                            {
                                if (Convert.ToInt32(rowView["CuaP5"]) == 0 || dgvAlumnos.Columns[11].Visible == false)
                                {
                                    e.Value = _svgNoApto;
                                    return;
                                }
                            }
                        }
                    }
                }
                // Any other mix, such as a row with undecided periods, shows no image.
                e.Value = null;

            }
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            openFileDialog1 = new OpenFileDialog();
            gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            bS = new GBindingSource(components);
            groupBox2 = new RalriRia.Paneles.GnGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            lblApellidos = new RalriRia.Labels.GnLabel();
            lblNombre = new RalriRia.Labels.GnLabel();
            label1 = new RalriRia.Labels.GnLabelH4();
            label2 = new RalriRia.Labels.GnLabelH4();
            txtObservaciones = new RalriRia.TextBoxes.GnTextBox();
            groupBox1 = new RalriRia.Paneles.GnGroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            gnLabelImagenApto = new RalriRia.Labels.GnLabelImagen();
            gnLabelImagenNoApto = new RalriRia.Labels.GnLabelImagen();
            dgvAlumnos = new RalriRia.Grid.GNGrid();
            CuaApto = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            AluId = new DataGridViewTextBoxColumn();
            AluDni = new DataGridViewTextBoxColumn();
            AluNombre = new DataGridViewTextBoxColumn();
            AluApellidos = new DataGridViewTextBoxColumn();
            AluFNaci = new DataGridViewTextBoxColumn();
            CuaObservaciones = new DataGridViewTextBoxColumn();
            CuaP1 = new DataGridViewCheckBoxColumn();
            CuaP2 = new DataGridViewCheckBoxColumn();
            CuaP3 = new DataGridViewCheckBoxColumn();
            CuaP4 = new DataGridViewCheckBoxColumn();
            CuaP5 = new DataGridViewCheckBoxColumn();
            tableLayoutPanel1 = new TableLayoutPanel();
            gnToolStrip1.SuspendLayout();
            ((ISupportInitialize)bS).BeginInit();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)dgvAlumnos).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 21;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // 
            // gnToolStripButtonCancelar1
            // 
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(138, 52);
            gnToolStripButtonCancelar1.Click += toolStripCancelar_Click;
            // 
            // bS
            // 
            bS.PositionSource = -1;
            // 
            // groupBox2
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox2, 5);
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(17, 2);
            groupBox2.Margin = new Padding(2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(2);
            tableLayoutPanel1.SetRowSpan(groupBox2, 3);
            groupBox2.Size = new Size(724, 116);
            groupBox2.TabIndex = 84;
            groupBox2.TabStop = false;
            groupBox2.Text = "Alumno";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(lblApellidos, 1, 1);
            tableLayoutPanel4.Controls.Add(lblNombre, 1, 0);
            tableLayoutPanel4.Controls.Add(label1, 0, 0);
            tableLayoutPanel4.Controls.Add(label2, 0, 1);
            tableLayoutPanel4.Controls.Add(txtObservaciones, 0, 2);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(2, 17);
            tableLayoutPanel4.Margin = new Padding(2);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25.06328F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25.06329F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 49.87344F));
            tableLayoutPanel4.Size = new Size(720, 97);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // lblApellidos
            // 
            lblApellidos.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblApellidos.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            lblApellidos.Location = new Point(77, 28);
            lblApellidos.Name = "lblApellidos";
            lblApellidos.Size = new Size(641, 16);
            lblApellidos.TabIndex = 5;
            lblApellidos.Text = "Perez Perico";
            // 
            // lblNombre
            // 
            lblNombre.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            lblNombre.Location = new Point(77, 4);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new Size(641, 16);
            lblNombre.TabIndex = 4;
            lblNombre.Text = "Pepito";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            label1.Location = new Point(2, 4);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(71, 15);
            label1.TabIndex = 0;
            label1.Text = "Nombre";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            label2.Location = new Point(2, 28);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(71, 15);
            label2.TabIndex = 1;
            label2.Text = "Apellidos";
            // 
            // txtObservaciones
            // 
            txtObservaciones.AcceptsReturn = false;
            txtObservaciones.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtObservaciones.AutoCompleteMode = AutoCompleteMode.None;
            txtObservaciones.AutoCompleteSource = AutoCompleteSource.None;
            txtObservaciones.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            tableLayoutPanel4.SetColumnSpan(txtObservaciones, 2);
            txtObservaciones.HideSelection = true;
            txtObservaciones.Label = "Observaciones";
            txtObservaciones.Lines = new string[] { "Observaciones varias" };
            txtObservaciones.Location = new Point(3, 51);
            txtObservaciones.MaxLength = 32767;
            txtObservaciones.Multiline = true;
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.PasswordChar = '\0';
            txtObservaciones.PlaceHolderText = null;
            txtObservaciones.ReadOnly = false;
            txtObservaciones.Requerido = false;
            txtObservaciones.ScrollBars = ScrollBars.None;
            txtObservaciones.SelectionLength = 0;
            txtObservaciones.SelectionStart = 0;
            txtObservaciones.Size = new Size(714, 43);
            txtObservaciones.SoloNumeros = false;
            txtObservaciones.TabIndex = 3;
            txtObservaciones.TamanoLetra = RalriRia.Temas.TamanoLetra.Estandar;
            txtObservaciones.TextAlign = HorizontalAlignment.Left;
            txtObservaciones.Leave += txtObservaciones_Leave;
            // 
            // groupBox1
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox1, 5);
            groupBox1.Controls.Add(tableLayoutPanel3);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(17, 122);
            groupBox1.Margin = new Padding(2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(2);
            tableLayoutPanel1.SetRowSpan(groupBox1, 9);
            groupBox1.Size = new Size(724, 383);
            groupBox1.TabIndex = 54;
            groupBox1.TabStop = false;
            groupBox1.Text = "Listado de alumnos del curso";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel3.Controls.Add(dgvAlumnos, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(2, 17);
            tableLayoutPanel3.Margin = new Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(720, 364);
            tableLayoutPanel3.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.4581F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.97207F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(gnLabelImagenApto, 0, 0);
            tableLayoutPanel2.Controls.Add(gnLabelImagenNoApto, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(2, 2);
            tableLayoutPanel2.Margin = new Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(716, 28);
            tableLayoutPanel2.TabIndex = 83;
            // 
            // gnLabelImagenApto
            // 
            gnLabelImagenApto.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            gnLabelImagenApto.Clickable = true;
            gnLabelImagenApto.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            gnLabelImagenApto.Location = new Point(3, 3);
            gnLabelImagenApto.Name = "gnLabelImagenApto";
            gnLabelImagenApto.Size = new Size(83, 30);
            gnLabelImagenApto.Svg = SvgFile.GetFrom("checked_green", Properties.Resources.checked_green);
            gnLabelImagenApto.TabIndex = 82;
            gnLabelImagenApto.TamanoLetra = RalriRia.Temas.TamanoLetra.Estandar;
            gnLabelImagenApto.Text = "Apto";
            gnLabelImagenApto.Click += btnApto_Click;
            // 
            // gnLabelImagenNoApto
            // 
            gnLabelImagenNoApto.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            gnLabelImagenNoApto.Clickable = true;
            gnLabelImagenNoApto.Estado = RalriRia.Labels.EstadoLabel.SinDefinir;
            gnLabelImagenNoApto.Location = new Point(92, 3);
            gnLabelImagenNoApto.Name = "gnLabelImagenNoApto";
            gnLabelImagenNoApto.Size = new Size(119, 30);
            gnLabelImagenNoApto.Svg = SvgFile.GetFrom("cross_red", Properties.Resources.cross_red);
            gnLabelImagenNoApto.TabIndex = 83;
            gnLabelImagenNoApto.TamanoLetra = RalriRia.Temas.TamanoLetra.Estandar;
            gnLabelImagenNoApto.Text = "No apto";
            gnLabelImagenNoApto.Click += btnNoApto_Click;
            // 
            // dgvAlumnos
            // 
            dgvAlumnos.AutoGenerateColumns = false;
            dgvAlumnos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvAlumnos.Columns.AddRange(new DataGridViewColumn[] { CuaApto, AluId, AluDni, AluNombre, AluApellidos, AluFNaci, CuaObservaciones, CuaP1, CuaP2, CuaP3, CuaP4, CuaP5 });
            dgvAlumnos.DataSource = bS;
            dgvAlumnos.Dock = DockStyle.Fill;
            dgvAlumnos.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvAlumnos.EnableHeadersVisualStyles = false;
            dgvAlumnos.Location = new Point(2, 34);
            dgvAlumnos.Margin = new Padding(2);
            dgvAlumnos.MultiSelect = false;
            dgvAlumnos.Name = "dgvAlumnos";
            dgvAlumnos.Ordenable = true;
            dgvAlumnos.RowHeadersWidth = 51;
            dgvAlumnos.Size = new Size(716, 328);
            dgvAlumnos.TabIndex = 24;
            dgvAlumnos.CellContentClick += dgvAlumnos_CellContentClick;
            dgvAlumnos.CellEndEdit += dgvAlumnos_CellEndEdit;
            dgvAlumnos.CellFormatting += dgvAlumnos_CellFormatting;
            dgvAlumnos.CellMouseUp += dgvAlumnos_CellMouseUp;
            dgvAlumnos.CellValidated += dgvAlumnos_CellValidated;
            dgvAlumnos.CellValueChanged += dgvAlumnos_CellValueChanged;
            dgvAlumnos.DataError += dgvAlumnos_DataError;
            dgvAlumnos.SelectionChanged += dgvAlumnos_SelectionChanged;
            // 
            // CuaApto
            // 
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaApto.DefaultCellStyle = dataGridViewCellStyle2;
            CuaApto.FillWeight = 29.16979F;
            CuaApto.HeaderText = "Apto";
            CuaApto.MinimumWidth = 50;
            CuaApto.Name = "CuaApto";
            CuaApto.Resizable = DataGridViewTriState.True;
            // 
            // AluId
            // 
            AluId.DataPropertyName = "AluId";
            AluId.HeaderText = "AluId";
            AluId.MinimumWidth = 6;
            AluId.Name = "AluId";
            AluId.Visible = false;
            // 
            // AluDni
            // 
            AluDni.DataPropertyName = "AluDni";
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AluDni.DefaultCellStyle = dataGridViewCellStyle1;
            AluDni.FillWeight = 58.54364F;
            AluDni.HeaderText = "NIF";
            AluDni.MinimumWidth = 10;
            AluDni.Name = "AluDni";
            AluDni.ReadOnly = true;
            AluDni.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // AluNombre
            // 
            AluNombre.DataPropertyName = "AluNombre";
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AluNombre.DefaultCellStyle = dataGridViewCellStyle3;
            AluNombre.FillWeight = 91.58674F;
            AluNombre.HeaderText = "Nombre";
            AluNombre.MinimumWidth = 6;
            AluNombre.Name = "AluNombre";
            AluNombre.ReadOnly = true;
            AluNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // AluApellidos
            // 
            AluApellidos.DataPropertyName = "AluApellidos";
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AluApellidos.DefaultCellStyle = dataGridViewCellStyle4;
            AluApellidos.FillWeight = 148.9389F;
            AluApellidos.HeaderText = "Apellidos";
            AluApellidos.MinimumWidth = 6;
            AluApellidos.Name = "AluApellidos";
            AluApellidos.ReadOnly = true;
            AluApellidos.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // AluFNaci
            // 
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AluFNaci.DefaultCellStyle = dataGridViewCellStyle5;
            AluFNaci.FillWeight = 126.2559F;
            AluFNaci.HeaderText = "F.Nacimiento";
            AluFNaci.MinimumWidth = 6;
            AluFNaci.Name = "AluFNaci";
            AluFNaci.ReadOnly = true;
            AluFNaci.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CuaObservaciones
            // 
            CuaObservaciones.DataPropertyName = "CuaObservaciones";
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F);
            CuaObservaciones.DefaultCellStyle = dataGridViewCellStyle6;
            CuaObservaciones.FillWeight = 253.8071F;
            CuaObservaciones.HeaderText = "Observaciones";
            CuaObservaciones.MinimumWidth = 6;
            CuaObservaciones.Name = "CuaObservaciones";
            CuaObservaciones.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CuaP1
            // 
            CuaP1.DataPropertyName = "CuaP1";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaP1.DefaultCellStyle = dataGridViewCellStyle7;
            CuaP1.FalseValue = "0";
            CuaP1.FillWeight = 58.33959F;
            CuaP1.HeaderText = "P1";
            CuaP1.IndeterminateValue = "2";
            CuaP1.MinimumWidth = 6;
            CuaP1.Name = "CuaP1";
            CuaP1.Resizable = DataGridViewTriState.True;
            CuaP1.ThreeState = true;
            CuaP1.TrueValue = "1";
            // 
            // CuaP2
            // 
            CuaP2.DataPropertyName = "CuaP2";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaP2.DefaultCellStyle = dataGridViewCellStyle8;
            CuaP2.FalseValue = "0";
            CuaP2.FillWeight = 58.33959F;
            CuaP2.HeaderText = "P2";
            CuaP2.IndeterminateValue = "2";
            CuaP2.MinimumWidth = 6;
            CuaP2.Name = "CuaP2";
            CuaP2.Resizable = DataGridViewTriState.True;
            CuaP2.ThreeState = true;
            CuaP2.TrueValue = "1";
            // 
            // CuaP3
            // 
            CuaP3.DataPropertyName = "CuaP3";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaP3.DefaultCellStyle = dataGridViewCellStyle9;
            CuaP3.FalseValue = "0";
            CuaP3.FillWeight = 58.33959F;
            CuaP3.HeaderText = "P3";
            CuaP3.IndeterminateValue = "2";
            CuaP3.MinimumWidth = 6;
            CuaP3.Name = "CuaP3";
            CuaP3.Resizable = DataGridViewTriState.True;
            CuaP3.ThreeState = true;
            CuaP3.TrueValue = "1";
            // 
            // CuaP4
            // 
            CuaP4.DataPropertyName = "CuaP4";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaP4.DefaultCellStyle = dataGridViewCellStyle10;
            CuaP4.FalseValue = "0";
            CuaP4.FillWeight = 58.33959F;
            CuaP4.HeaderText = "P4";
            CuaP4.IndeterminateValue = "2";
            CuaP4.MinimumWidth = 6;
            CuaP4.Name = "CuaP4";
            CuaP4.Resizable = DataGridViewTriState.True;
            CuaP4.ThreeState = true;
            CuaP4.TrueValue = "1";
            // 
            // CuaP5
            // 
            CuaP5.DataPropertyName = "CuaP5";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CuaP5.DefaultCellStyle = dataGridViewCellStyle11;
            CuaP5.FalseValue = "0";
            CuaP5.FillWeight = 58.33959F;
            CuaP5.HeaderText = "P5";
            CuaP5.IndeterminateValue = "2";
            CuaP5.MinimumWidth = 6;
            CuaP5.Name = "CuaP5";
            CuaP5.Resizable = DataGridViewTriState.True;
            CuaP5.ThreeState = true;
            CuaP5.TrueValue = "1";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.BackgroundImageLayout = ImageLayout.Zoom;
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.47608F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.47566F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.39718F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.17713F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.47395F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51F));
            tableLayoutPanel1.Controls.Add(groupBox1, 1, 3);
            tableLayoutPanel1.Controls.Add(groupBox2, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 55);
            tableLayoutPanel1.Margin = new Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 14;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.437268F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.437269F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312584F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312576F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312584F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312584F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312584F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312584F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.309431F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312193F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.315761F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.312585F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel1.Size = new Size(796, 576);
            tableLayoutPanel1.TabIndex = 20;
            // 
            // FinalizacionCursos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(796, 631);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new Padding(2);
            MinimumSize = new Size(321, 255);
            Name = "FinalizacionCursos";
            Text = "Finalización de cursos";
            Shown += FinalizacionCursos_Shown;
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ((ISupportInitialize)bS).EndInit();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)dgvAlumnos).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private OpenFileDialog openFileDialog1;
        private GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Other code finds columns by position: 7 is P1 and 8 to 11 are P2 to P5, following the
        /// AddRange order in InitializeComponent, so reordering the columns changes which periods
        /// that logic reads.
        /// </summary>
        private RalriRia.Grid.GNGrid dgvAlumnos;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn CuaApto;
        private DataGridViewTextBoxColumn AluId;
        private DataGridViewTextBoxColumn AluDni;
        private DataGridViewTextBoxColumn AluNombre;
        private DataGridViewTextBoxColumn AluApellidos;
        private DataGridViewTextBoxColumn AluFNaci;
        private DataGridViewTextBoxColumn CuaObservaciones;
        /// <summary>
        /// P1 to P5 share one setup: three-state checkboxes mapped to the values 0, 1 and 2.
        /// CargarDatos, not the designer, decides which of P2 to P5 are shown.
        /// </summary>
        private DataGridViewCheckBoxColumn CuaP1;
        private DataGridViewCheckBoxColumn CuaP2;
        private DataGridViewCheckBoxColumn CuaP3;
        private DataGridViewCheckBoxColumn CuaP4;
        private DataGridViewCheckBoxColumn CuaP5;
        private TableLayoutPanel tableLayoutPanel4;
        private RalriRia.Labels.GnLabel lblApellidos;
        private RalriRia.Labels.GnLabel lblNombre;
        private RalriRia.Labels.GnLabelH4 label1;
        private RalriRia.Labels.GnLabelH4 label2;
        private RalriRia.TextBoxes.GnTextBox txtObservaciones;
        private RalriRia.Labels.GnLabelImagen gnLabelImagenApto;
        private RalriRia.Labels.GnLabelImagen gnLabelImagenNoApto;
    }
}
