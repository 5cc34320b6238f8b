/*
 * Shows the summary of one course module and lets the user tick which teachers, drawn from the
 * module's required specialties, are linked to it. The constructor runs CargarDatos, which reads
 * the summary row, stores mohid, fills up to nine specialty labels and binds the teachers for
 * those specialties to the grid. The Load handler then ticks the teachers already linked to mohid
 * and curso. Aceptar deletes the link for every listed teacher and saves one for each ticked
 * teacher, so mohid must be set before either handler runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRia.ToolStripControls.ToolStripButtons;
using static WSCliente.WS;

namespace solmeVia
{
    public partial class IntroduccionProfesores : ObdeTro.Controles.Formularios.GnDetalles
    {
        public bool loaded = false;
        public int modulo;
        public int curso;
        /// <summary>
        /// Taken from the first summary row in CargarDatos and kept at 0 when that query returns no
        /// rows; Load and Aceptar both send it to the service.
        /// </summary>
        public int mohid;
        /// <summary>
        /// PrfId of the first teacher row, or 0 when no teacher matches the specialties.
        /// </summary>
        public int prfid;
        public int cmoid;
        DataSet dsprf;
        /// <summary>
        /// InitializeComponent must run before CargarDatos, because CargarDatos writes to the
        /// labels and the binding source it creates.
        /// </summary>
        public IntroduccionProfesores(int _modulo,int _curso,int _cmoid)
        {
            InitializeComponent();
            modulo = _modulo;
            curso = _curso;
            cmoid = _cmoid;
            CargarDatos();

            loaded = true;
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit; with EditOnEnter, the last tick clicked could
            // otherwise be missed when Seleccionado2 is read.
            dgvProfesores.EndEdit();
            List<int> prfSel = new List<int>();
            List<int> prfListados = new List<int>();
            // Rows 4, 7 and 9 with only 7 ticked give prfListados {4,7,9} and prfSel {7}: all
            // three links are deleted, then only 7 is saved.
            foreach (DataGridViewRow dr in dgvProfesores.Rows)
            {
                prfListados.Add(Convert.ToInt32(dr.Cells["PrfId2"].Value));
                if (Convert.ToBoolean(dr.Cells["Seleccionado2"].Value))
                {
                    prfSel.Add(Convert.ToInt32(dr.Cells["PrfId2"].Value));
                }

            }
            // With an empty grid the delete loop never runs, so returnValue stays -1, nothing is
            // saved and the form still closes.
            int returnValue = -1;
            for (int i = 0; i < prfListados.Count; i++)
            {
                returnValue = Servicios.MyWSCursos.deleteProfesorModuloHorasCurso(mohid, prfListados[i],curso,cmoid);
                // A negative result stops the deletes and skips every save, leaving the links
                // partly removed; the user is told and the form stays open.
                if (returnValue < 0)
                {
                    RalriRia.ShowControl.ShowWarning.Show("No se pudieron actualizar los profesores del módulo.");
                    return;
                }
            }
            if (returnValue >= 0)
            {
                for (int i = 0; i < prfSel.Count; i++)
                {
                    // The result of each save is not checked, so a failed save still closes the
                    // form.
                    Servicios.MyWSCursos.setDataSetProfesorModuloHorasCurso(prfSel[i], mohid, curso,cmoid);
                }
            }
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void CargarDatos()
        {
            DataSet dsResumen = new DataSet();
            dsResumen = Servicios.MyWSCursos.getDataSetMateriaModuloHorasCurso(curso, modulo);
            // With no summary row, the labels keep their designer text, the grid stays unbound and
            // mohid stays 0.
            if (dsResumen.Tables[0].Rows.Count > 0)
            {
                mohid = Convert.ToInt32(dsResumen.Tables[0].Rows[0]["MohId"].ToString());
                int ticid = Convert.ToInt32(dsResumen.Tables[0].Rows[0]["TicId"].ToString());
                lblCodigo.Text = dsResumen.Tables[0].Rows[0]["ModCodigo"].ToString();
                lblDescripcionMateria.Text = dsResumen.Tables[0].Rows[0]["MatDescripcion"].ToString();
                lblefectivas.Text = dsResumen.Tables[0].Rows[0]["CMoEfectivas"].ToString();
                lblModuloDescr.Text = dsResumen.Tables[0].Rows[0]["ModDescripcion"].ToString().ToUpper();
                lblPeligrosas.Text = dsResumen.Tables[0].Rows[0]["CMoPeligrosas"].ToString();
                lblPracticas.Text = dsResumen.Tables[0].Rows[0]["CMoPracticas"].ToString();
                lblSimulador.Text = dsResumen.Tables[0].Rows[0]["CMoSimulador"].ToString();
                lblVehiculo.Text = dsResumen.Tables[0].Rows[0]["CMoVehiculo"].ToString();

                DataSet dsEspecialidades = new DataSet();
                dsEspecialidades = Servicios.MyWSCursos.getDataSetModuloEspecialidades(modulo, ticid);
                // Only the first nine specialties get a label; any further rows are still included
                // in ltsesp and so in the teacher query.
                lblnec1.Text = dsEspecialidades.Tables[0].Rows.Count > 0 ? dsEspecialidades.Tables[0].Rows[0]["EspDescripcion"].ToString() : "";
                lblnec2.Text = dsEspecialidades.Tables[0].Rows.Count > 1 ? dsEspecialidades.Tables[0].Rows[1]["EspDescripcion"].ToString() : "";
                lblnec3.Text = dsEspecialidades.Tables[0].Rows.Count > 2 ? dsEspecialidades.Tables[0].Rows[2]["EspDescripcion"].ToString() : "";
                lblnec4.Text = dsEspecialidades.Tables[0].Rows.Count > 3 ? dsEspecialidades.Tables[0].Rows[3]["EspDescripcion"].ToString() : "";
                lblnec5.Text = dsEspecialidades.Tables[0].Rows.Count > 4 ? dsEspecialidades.Tables[0].Rows[4]["EspDescripcion"].ToString() : "";
                lblnec6.Text = dsEspecialidades.Tables[0].Rows.Count > 5 ? dsEspecialidades.Tables[0].Rows[5]["EspDescripcion"].ToString() : "";
                lblnec7.Text = dsEspecialidades.Tables[0].Rows.Count > 6 ? dsEspecialidades.Tables[0].Rows[6]["EspDescripcion"].ToString() : "";
                lblnec8.Text = dsEspecialidades.Tables[0].Rows.Count > 7 ? dsEspecialidades.Tables[0].Rows[7]["EspDescripcion"].ToString() : "";
                lblnec9.Text = dsEspecialidades.Tables[0].Rows.Count > 8 ? dsEspecialidades.Tables[0].Rows[8]["EspDescripcion"].ToString() : "";

                // The cast requires EspId to be exactly Int32; any other column type throws
                // InvalidCastException.
                List<int> ltsesp = dsEspecialidades.Tables[0].AsEnumerable().Select(dr => (int) dr["EspId"]).ToList();

                dsprf = Servicios.MyWSCursos.getDataSetEspecialidadesProfesores(ltsesp.ToArray());
                bSProfesores.DataSource = dsprf;
                // The grid shows only the table named "Table", so the service must return its
                // teachers under that name.
                bSProfesores.DataMember = "Table";
                prfid = dsprf.Tables[0].Rows.Count > 0 ? Convert.ToInt32(dsprf.Tables[0].Rows[0]["PrfId"].ToString()) : 0;
            }
        }

        
        #region --- INICIALIZACIÓN ---
        /// <summary>
        /// Grid rows exist here because CargarDatos bound them in the constructor. Each linked
        /// PMoPrfId is compared as text against every row's PrfId2; for example, a link to 7 ticks
        /// the row whose PrfId is 7.
        /// </summary>
        private void IntroduccionProfesores_Load(object sender, EventArgs e)
        {
            DataSet dsProfesor = Servicios.MyWSCursos.getDataSetProfesorModuloHorasCurso(mohid, curso);
            for(int i=0;i<dsProfesor.Tables[0].Rows.Count;i++)
            {
                
                for (int j = 0; j < dgvProfesores.Rows.Count; j++)
                {
                    if(dgvProfesores.Rows[j].Cells["PrfId2"].Value.ToString() == dsProfesor.Tables[0].Rows[i]["PMoPrfId"].ToString())
                    {
                        dgvProfesores.Rows[j].Cells["Seleccionado2"].Value = true;
                    }
                }
              
            }


        }
        /// <summary>
        /// Seleccionado2 has no DataPropertyName, so ticks live only in the grid cells and never
        /// reach dsprf; AutoGenerateColumns is false, so only the declared columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new RalriRia.Labels.GnLabelH4();
            this.dgvProfesores = new RalriRia.Grid.GNGrid();
            this.PrfId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seleccionado2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FVM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FVV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bSProfesores = new System.Windows.Forms.GBindingSource(this.components);
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.label6 = new RalriRia.Labels.GnLabel();
            this.label14 = new RalriRia.Labels.GnLabelH4();
            this.label2 = new RalriRia.Labels.GnLabelH4();
            this.label10 = new RalriRia.Labels.GnLabel();
            this.label5 = new RalriRia.Labels.GnLabel();
            this.lblCodigo = new RalriRia.Labels.GnLabel();
            this.lblDescripcionMateria = new RalriRia.Labels.GnLabel();
            this.label11 = new RalriRia.Labels.GnLabel();
            this.label4 = new RalriRia.Labels.GnLabelH4();
            this.lblModuloDescr = new RalriRia.Labels.GnLabel();
            this.label22 = new RalriRia.Labels.GnLabel();
            this.label23 = new RalriRia.Labels.GnLabel();
            this.lblefectivas = new RalriRia.Labels.GnLabel();
            this.lblVehiculo = new RalriRia.Labels.GnLabel();
            this.label26 = new RalriRia.Labels.GnLabel();
            this.label27 = new RalriRia.Labels.GnLabel();
            this.lblPracticas = new RalriRia.Labels.GnLabel();
            this.lblSimulador = new RalriRia.Labels.GnLabel();
            this.lblPeligrosas = new RalriRia.Labels.GnLabel();
            this.lblnec9 = new RalriRia.Labels.GnLabel();
            this.lblnec8 = new RalriRia.Labels.GnLabel();
            this.lblnec7 = new RalriRia.Labels.GnLabel();
            this.lblnec6 = new RalriRia.Labels.GnLabel();
            this.lblnec5 = new RalriRia.Labels.GnLabel();
            this.label1 = new RalriRia.Labels.GnLabel();
            this.lblnec4 = new RalriRia.Labels.GnLabel();
            this.lblnec3 = new RalriRia.Labels.GnLabel();
            this.lblnec1 = new RalriRia.Labels.GnLabel();
            this.lblnec2 = new RalriRia.Labels.GnLabel();
            this.bSEspecialidades = new System.Windows.Forms.GBindingSource(this.components);
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSEspecialidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49997F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49997F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49975F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50006F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50006F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50006F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50006F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50006F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Controls.Add(this.label18, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.dgvProfesores, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143348F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143348F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143349F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.1444F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.141369F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.141369F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.141369F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.141369F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(961, 626);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label18, 3);
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label18.Location = new System.Drawing.Point(23, 303);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(315, 43);
            this.label18.TabIndex = 57;
            this.label18.Text = "Profesores asociados al módulo";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dgvProfesores
            // 
            this.dgvProfesores.AutoGenerateColumns = false;
            this.dgvProfesores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfesores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrfId2,
            this.Seleccionado2,
            this.Profesor,
            this.CRM2,
            this.CRV2,
            this.MEI2,
            this.FVM2,
            this.FVV2,
            this.LM2,
            this.LV2,
            this.PA2,
            this.PM2});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvProfesores, 9);
            this.dgvProfesores.DataSource = this.bSProfesores;
            this.dgvProfesores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfesores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProfesores.Location = new System.Drawing.Point(23, 349);
            this.dgvProfesores.MultiSelect = false;
            this.dgvProfesores.Name = "dgvProfesores";
            this.dgvProfesores.Ordenable = true;
            this.tableLayoutPanel1.SetRowSpan(this.dgvProfesores, 6);
            this.dgvProfesores.Size = new System.Drawing.Size(870, 252);
            this.dgvProfesores.TabIndex = 70;
            // 
            // PrfId2
            // 
            this.PrfId2.DataPropertyName = "PrfId";
            this.PrfId2.HeaderText = "PrfId";
            this.PrfId2.Name = "PrfId2";
            this.PrfId2.Visible = false;
            // 
            // Seleccionado2
            // 
            this.Seleccionado2.FillWeight = 76.49746F;
            this.Seleccionado2.HeaderText = "";
            this.Seleccionado2.Name = "Seleccionado2";
            this.Seleccionado2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Seleccionado2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Profesor
            // 
            this.Profesor.DataPropertyName = "Profesor";
            this.Profesor.FillWeight = 335.0254F;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            // 
            // CRM2
            // 
            this.CRM2.DataPropertyName = "CRM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CRM2.DefaultCellStyle = dataGridViewCellStyle1;
            this.CRM2.FillWeight = 76.49746F;
            this.CRM2.HeaderText = "CRM";
            this.CRM2.Name = "CRM2";
            // 
            // CRV2
            // 
            this.CRV2.DataPropertyName = "CRV";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CRV2.DefaultCellStyle = dataGridViewCellStyle2;
            this.CRV2.FillWeight = 76.49746F;
            this.CRV2.HeaderText = "CRV";
            this.CRV2.Name = "CRV2";
            // 
            // MEI2
            // 
            this.MEI2.DataPropertyName = "MEI";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MEI2.DefaultCellStyle = dataGridViewCellStyle3;
            this.MEI2.FillWeight = 76.49746F;
            this.MEI2.HeaderText = "MEI";
            this.MEI2.Name = "MEI2";
            // 
            // FVM2
            // 
            this.FVM2.DataPropertyName = "FVM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FVM2.DefaultCellStyle = dataGridViewCellStyle4;
            this.FVM2.FillWeight = 76.49746F;
            this.FVM2.HeaderText = "FVM";
            this.FVM2.Name = "FVM2";
            // 
            // FVV2
            // 
            this.FVV2.DataPropertyName = "FVV";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FVV2.DefaultCellStyle = dataGridViewCellStyle5;
            this.FVV2.FillWeight = 76.49746F;
            this.FVV2.HeaderText = "FVV";
            this.FVV2.Name = "FVV2";
            // 
            // LM2
            // 
            this.LM2.DataPropertyName = "LM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LM2.DefaultCellStyle = dataGridViewCellStyle6;
            this.LM2.FillWeight = 76.49746F;
            this.LM2.HeaderText = "LM";
            this.LM2.Name = "LM2";
            // 
            // LV2
            // 
            this.LV2.DataPropertyName = "LV";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LV2.DefaultCellStyle = dataGridViewCellStyle7;
            this.LV2.FillWeight = 76.49746F;
            this.LV2.HeaderText = "LV";
            this.LV2.Name = "LV2";
            // 
            // PA2
            // 
            this.PA2.DataPropertyName = "PA";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PA2.DefaultCellStyle = dataGridViewCellStyle8;
            this.PA2.FillWeight = 76.49746F;
            this.PA2.HeaderText = "PA";
            this.PA2.Name = "PA2";
            // 
            // PM2
            // 
            this.PM2.DataPropertyName = "MP";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PM2.DefaultCellStyle = dataGridViewCellStyle9;
            this.PM2.FillWeight = 76.49746F;
            this.PM2.HeaderText = "MP";
            this.PM2.Name = "PM2";
            // 
            // bSProfesores
            // 
            this.bSProfesores.PositionSource = -1;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblCodigo);
            this.groupBox1.Controls.Add(this.lblDescripcionMateria);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblModuloDescr);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.lblefectivas);
            this.groupBox1.Controls.Add(this.lblVehiculo);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.lblPracticas);
            this.groupBox1.Controls.Add(this.lblSimulador);
            this.groupBox1.Controls.Add(this.lblPeligrosas);
            this.groupBox1.Controls.Add(this.lblnec9);
            this.groupBox1.Controls.Add(this.lblnec8);
            this.groupBox1.Controls.Add(this.lblnec7);
            this.groupBox1.Controls.Add(this.lblnec6);
            this.groupBox1.Controls.Add(this.lblnec5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblnec4);
            this.groupBox1.Controls.Add(this.lblnec3);
            this.groupBox1.Controls.Add(this.lblnec1);
            this.groupBox1.Controls.Add(this.lblnec2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(23, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 7);
            this.groupBox1.Size = new System.Drawing.Size(870, 295);
            this.groupBox1.TabIndex = 112;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RESUMEN";
            // 
            // label6
            // 
            this.label6.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label6.Location = new System.Drawing.Point(19, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 15);
            this.label6.TabIndex = 30;
            this.label6.Text = "H. Simulador:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label14.Location = new System.Drawing.Point(17, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 14);
            this.label14.TabIndex = 51;
            this.label14.Text = "Materia seleccionada";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label2.Location = new System.Drawing.Point(19, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "Módulo seleccionado";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label10.Location = new System.Drawing.Point(19, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 15);
            this.label10.TabIndex = 80;
            this.label10.Text = "Código del módulo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label5.Location = new System.Drawing.Point(19, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 15);
            this.label5.TabIndex = 29;
            this.label5.Tag = "SinColor";
            this.label5.Text = "Descripción:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblCodigo.Location = new System.Drawing.Point(138, 91);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(35, 15);
            this.lblCodigo.TabIndex = 79;
            this.lblCodigo.Text = "PM14";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescripcionMateria
            // 
            this.lblDescripcionMateria.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblDescripcionMateria.Location = new System.Drawing.Point(138, 49);
            this.lblDescripcionMateria.Name = "lblDescripcionMateria";
            this.lblDescripcionMateria.Size = new System.Drawing.Size(555, 15);
            this.lblDescripcionMateria.TabIndex = 78;
            this.lblDescripcionMateria.Tag = "SinColor";
            this.lblDescripcionMateria.Text = "FORMACION AVANZADA SOBRE CONDUCCION RACIONAL BASADA EN LAS NORMAS DE SEGURIDAD";
            this.lblDescripcionMateria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label11.Location = new System.Drawing.Point(19, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 15);
            this.label11.TabIndex = 81;
            this.label11.Tag = "SinColor";
            this.label11.Text = "Descripción:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label4.Location = new System.Drawing.Point(705, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 15);
            this.label4.TabIndex = 28;
            this.label4.Text = "Especialidades requeridas";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModuloDescr
            // 
            this.lblModuloDescr.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblModuloDescr.Location = new System.Drawing.Point(138, 111);
            this.lblModuloDescr.Name = "lblModuloDescr";
            this.lblModuloDescr.Size = new System.Drawing.Size(555, 15);
            this.lblModuloDescr.TabIndex = 82;
            this.lblModuloDescr.Tag = "SinColor";
            this.lblModuloDescr.Text = "SER CAPAZ DE REALIZAR UNA OPERACION DE CARGA RESPETANDO LAS CONSIGNAS DE SEGURIDAD " +
    "Y LA BUENA UTILIZACION DEL VEHICULO";
            // 
            // label22
            // 
            this.label22.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label22.Location = new System.Drawing.Point(19, 194);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 15);
            this.label22.TabIndex = 83;
            this.label22.Text = "H. Teóricas Efectivas:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label23.Location = new System.Drawing.Point(19, 214);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(126, 15);
            this.label23.TabIndex = 84;
            this.label23.Text = "H. Teóricas en Vehículo:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblefectivas
            // 
            this.lblefectivas.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblefectivas.Location = new System.Drawing.Point(156, 194);
            this.lblefectivas.Name = "lblefectivas";
            this.lblefectivas.Size = new System.Drawing.Size(22, 15);
            this.lblefectivas.TabIndex = 85;
            this.lblefectivas.Text = "6.0";
            this.lblefectivas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblVehiculo.Location = new System.Drawing.Point(156, 214);
            this.lblVehiculo.Name = "lblVehiculo";
            this.lblVehiculo.Size = new System.Drawing.Size(22, 15);
            this.lblVehiculo.TabIndex = 86;
            this.lblVehiculo.Text = "0.0";
            this.lblVehiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label26.Location = new System.Drawing.Point(19, 234);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 15);
            this.label26.TabIndex = 87;
            this.label26.Text = "H. Prácticas:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label27.Location = new System.Drawing.Point(19, 274);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(131, 15);
            this.label27.TabIndex = 88;
            this.label27.Tag = "SinColor";
            this.label27.Text = "H. Mercancías peligrosas:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPracticas
            // 
            this.lblPracticas.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblPracticas.Location = new System.Drawing.Point(156, 234);
            this.lblPracticas.Name = "lblPracticas";
            this.lblPracticas.Size = new System.Drawing.Size(22, 15);
            this.lblPracticas.TabIndex = 89;
            this.lblPracticas.Text = "0.0";
            this.lblPracticas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSimulador
            // 
            this.lblSimulador.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblSimulador.Location = new System.Drawing.Point(156, 254);
            this.lblSimulador.Name = "lblSimulador";
            this.lblSimulador.Size = new System.Drawing.Size(22, 15);
            this.lblSimulador.TabIndex = 90;
            this.lblSimulador.Text = "0.0";
            this.lblSimulador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPeligrosas
            // 
            this.lblPeligrosas.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblPeligrosas.Location = new System.Drawing.Point(156, 274);
            this.lblPeligrosas.Name = "lblPeligrosas";
            this.lblPeligrosas.Size = new System.Drawing.Size(22, 15);
            this.lblPeligrosas.TabIndex = 91;
            this.lblPeligrosas.Tag = "SinColor";
            this.lblPeligrosas.Text = "9.0";
            this.lblPeligrosas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec9
            // 
            this.lblnec9.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec9.Location = new System.Drawing.Point(705, 234);
            this.lblnec9.Name = "lblnec9";
            this.lblnec9.Size = new System.Drawing.Size(13, 15);
            this.lblnec9.TabIndex = 102;
            this.lblnec9.Tag = "SinColor";
            this.lblnec9.Text = "9";
            this.lblnec9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec8
            // 
            this.lblnec8.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec8.Location = new System.Drawing.Point(705, 214);
            this.lblnec8.Name = "lblnec8";
            this.lblnec8.Size = new System.Drawing.Size(13, 15);
            this.lblnec8.TabIndex = 101;
            this.lblnec8.Text = "8";
            this.lblnec8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec7
            // 
            this.lblnec7.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec7.Location = new System.Drawing.Point(705, 194);
            this.lblnec7.Name = "lblnec7";
            this.lblnec7.Size = new System.Drawing.Size(13, 15);
            this.lblnec7.TabIndex = 100;
            this.lblnec7.Text = "7";
            this.lblnec7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec6
            // 
            this.lblnec6.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec6.Location = new System.Drawing.Point(705, 174);
            this.lblnec6.Name = "lblnec6";
            this.lblnec6.Size = new System.Drawing.Size(13, 15);
            this.lblnec6.TabIndex = 99;
            this.lblnec6.Text = "6";
            this.lblnec6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec5
            // 
            this.lblnec5.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec5.Location = new System.Drawing.Point(705, 154);
            this.lblnec5.Name = "lblnec5";
            this.lblnec5.Size = new System.Drawing.Size(13, 15);
            this.lblnec5.TabIndex = 98;
            this.lblnec5.Text = "5";
            this.lblnec5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.label1.Location = new System.Drawing.Point(705, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 15);
            this.label1.TabIndex = 92;
            this.label1.Text = "Especialidad necesaria";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec4
            // 
            this.lblnec4.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec4.Location = new System.Drawing.Point(705, 134);
            this.lblnec4.Name = "lblnec4";
            this.lblnec4.Size = new System.Drawing.Size(13, 15);
            this.lblnec4.TabIndex = 97;
            this.lblnec4.Text = "4";
            this.lblnec4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec3
            // 
            this.lblnec3.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec3.Location = new System.Drawing.Point(705, 114);
            this.lblnec3.Name = "lblnec3";
            this.lblnec3.Size = new System.Drawing.Size(13, 15);
            this.lblnec3.TabIndex = 96;
            this.lblnec3.Text = "3";
            this.lblnec3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec1
            // 
            this.lblnec1.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec1.Location = new System.Drawing.Point(705, 74);
            this.lblnec1.Name = "lblnec1";
            this.lblnec1.Size = new System.Drawing.Size(13, 15);
            this.lblnec1.TabIndex = 94;
            this.lblnec1.Text = "1";
            this.lblnec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblnec2
            // 
            this.lblnec2.Estado = RalriRia.Labels.EstadoLabel.Indeterminate;
            this.lblnec2.Location = new System.Drawing.Point(705, 94);
            this.lblnec2.Name = "lblnec2";
            this.lblnec2.Size = new System.Drawing.Size(13, 15);
            this.lblnec2.TabIndex = 95;
            this.lblnec2.Text = "2";
            this.lblnec2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bSEspecialidades
            // 
            this.bSEspecialidades.PositionSource = -1;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Formularios;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // IntroduccionProfesores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(961, 681);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(977, 719);
            this.Name = "IntroduccionProfesores";
            this.Text = "Introducción de profesores";
            this.Load += new System.EventHandler(this.IntroduccionProfesores_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSProfesores)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSEspecialidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }







        #endregion
    }
}
