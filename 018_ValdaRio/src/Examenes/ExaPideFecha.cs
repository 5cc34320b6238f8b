/*
 * Asks the user for a corrected exam date when an exam's stored date matches its submission date.
 * Comprueba loads the exam DataSet from the web service. Only when the first row's two dates are
 * equal does it build the dialog, call CargarDatos to create the controls and bind them to that
 * same DataSet, and show it modally. On Accept the bound edits are committed to the DataSet and
 * sent back through WSDal, and Comprueba then reads the edited date from the DataSet it still
 * holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObdeTro;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes
{
    public class ExaPideFecha : RalriRia.Formularios.GnFormBase
    {
        public int Id;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.TextBoxes.GnTextBox textBox16;
        private RalriRia.Labels.GnLabelH4 labelTMC;
        private RalriRia.Combos.GnComboBox comboTipo;
        private RalriRia.Combos.GnComboBox comboGrupo;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker1;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker2;
        private GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        /// <summary>
        /// Returns the new exam date after an accepted dialog, and null when the exam has no rows,
        /// the two dates differ or the user cancels.
        /// </summary>
        public static object Comprueba(IWin32Window MyThis, int Id)
        {
            DataSet ds = MyWSExamenes.GetDataSetExamenes(Id);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A submission date equal to the exam date is taken to mean the exam date was
                // never really set. Both columns holding DBNull is treated the same way.
                if (Equals(ds.Tables[0].Rows[0]["ExaFecha"], ds.Tables[0].Rows[0]["ExaFPresentacion"]))
                {
                    ExaPideFecha frm = new ExaPideFecha();
                    frm.Id = Id;
                    frm.CargarDatos(ds);
                    DialogResult resultado = frm.ShowDialog(MyThis);
                    frm.Close();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here; the DataSet stays usable because Comprueba holds it.
                    frm.Dispose();
                    if (resultado == DialogResult.OK)
                    {
                        // The value is read back from the DataSet the dialog edited, so it is the
                        // date the user entered, not the original one. A date left empty gives null.
                        return ds.Tables[0].Rows[0]["ExaFecha"] as DateTime?;
                    }
                }
            }
            return null;
        }

        public ExaPideFecha()
        {
            
        }

        /// <summary>
        /// Must run before the form is shown, since the constructor does not create the controls;
        /// the DataSet needs at least one row and a non-null ExaTMCId, or the cast below throws.
        /// </summary>
        public void CargarDatos(DataSet ds)
        {
            InitializeComponent();
            this.nullableDateTimePicker1.DataBindings.Add(new Binding("Value", this.bS, "ExaFecha", true));
            this.nullableDateTimePicker2.DataBindings.Add(new Binding("Value", this.bS, "ExaFPresentacion", true));
            // Bindings resolve through the table named Table, while Comprueba reads Tables[0], so
            // both must be the same table for the returned date to be the edited one.
            this.bS.DataSource = ds;
            this.bS.DataMember = "Table";
            int tmc = (int)ds.Tables[0].Rows[0]["ExaTMCId"];
            Comun.CargaCombo(comboTipo, MyWSGeneral.getComboTipoExamenes(tmc).Tables[0], "", -1);
            Comun.CargaCombo(comboGrupo, MyWSGeneral.getComboGrupoExamenes(tmc).Tables[0], "", -1);
        }

      
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Pushes the picker's pending value into the row before it is saved; Cancel skips
            // this, so nothing is stored.
            this.bS.EndEdit();
            DataSet ds = (DataSet)this.bS.DataSource;
            WSDal dal = new WSDal("Examenes");
            dal.setDataSet(ds);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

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
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.textBox16 = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new GBindingSource(this.components);
            this.labelTMC = new RalriRia.Labels.GnLabelH4();
            this.comboTipo = new RalriRia.Combos.GnComboBox(this.components);
            this.comboGrupo = new RalriRia.Combos.GnComboBox(this.components);
            this.nullableDateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePicker2 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.textBox16, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTMC, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboTipo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboGrupo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker2, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(552, 211);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // textBox16
            // 
            this.textBox16.AcceptsReturn = false;
            this.textBox16.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textBox16.AutoCompleteMode = AutoCompleteMode.None;
            this.textBox16.AutoCompleteSource = AutoCompleteSource.None;
            this.tableLayoutPanel1.SetColumnSpan(this.textBox16, 2);
            this.textBox16.DataBindings.Add(new Binding("Text", this.bS, "ExaObs", true));
            this.textBox16.Enabled = false;
            this.textBox16.HideSelection = true;
            this.textBox16.Label = "Observaciones";
            this.textBox16.Lines = new string[0];
            this.textBox16.Location = new Point(23, 151);
            this.textBox16.MaxLength = 200;
            this.textBox16.Multiline = true;
            this.textBox16.Name = "textBox16";
            this.textBox16.PasswordChar = '\0';
            this.textBox16.PlaceHolderText = null;
            this.textBox16.ReadOnly = false;
            this.textBox16.Requerido = false;
            this.textBox16.ScrollBars = ScrollBars.None;
            this.textBox16.SelectionLength = 0;
            this.textBox16.SelectionStart = 0;
            this.textBox16.Size = new Size(506, 44);
            this.textBox16.SoloNumeros = false;
            this.textBox16.TabIndex = 4;
            this.textBox16.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textBox16.TextAlign = HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // labelTMC
            // 
            this.labelTMC.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTMC, 2);
            this.labelTMC.Dock = DockStyle.Fill;
            this.labelTMC.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelTMC.Location = new Point(23, 20);
            this.labelTMC.Name = "labelTMC";
            this.labelTMC.Size = new Size(506, 28);
            this.labelTMC.TabIndex = 7;
            this.labelTMC.Text = "La fecha de examen parece no ser la correcta, por favor informe de la fecha de examen";
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboTipo.DataBindings.Add(new Binding("SelectedValue", this.bS, "ExaETiId", true));
            this.comboTipo.DrawMode = DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 248;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.Enabled = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Label = "Tipo";
            this.comboTipo.Location = new Point(24, 103);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new Padding(2, 1, 2, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = -1;
            this.comboTipo.SelectedItem = null;
            this.comboTipo.Size = new Size(248, 39);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 2;
            this.comboTipo.Tag = "Tipo";
            // 
            // comboGrupo
            // 
            this.comboGrupo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboGrupo.DataBindings.Add(new Binding("SelectedValue", this.bS, "ExaEGrId", true));
            this.comboGrupo.DrawMode = DrawMode.Normal;
            this.comboGrupo.DropDownHeight = 200;
            this.comboGrupo.DropDownWidth = 248;
            this.comboGrupo.DroppedDown = false;
            this.comboGrupo.Enabled = false;
            this.comboGrupo.FormattingEnabled = true;
            this.comboGrupo.Label = "Grupo";
            this.comboGrupo.Location = new Point(280, 103);
            this.comboGrupo.MaxDropDownItems = 8;
            this.comboGrupo.MinimumSize = new Size(18, 18);
            this.comboGrupo.Name = "comboGrupo";
            this.comboGrupo.Padding = new Padding(2, 1, 2, 0);
            this.comboGrupo.Requerido = false;
            this.comboGrupo.SelectedIndex = -1;
            this.comboGrupo.SelectedItem = null;
            this.comboGrupo.Size = new Size(248, 39);
            this.comboGrupo.Sorted = false;
            this.comboGrupo.TabIndex = 3;
            this.comboGrupo.Tag = "Grupo";
            // 
            // nullableDateTimePicker1
            // 
            this.nullableDateTimePicker1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.nullableDateTimePicker1.Label = "Fecha examen";
            this.nullableDateTimePicker1.Location = new Point(280, 53);
            this.nullableDateTimePicker1.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker1.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker1.Name = "nullableDateTimePicker1";
            this.nullableDateTimePicker1.Requerido = false;
            this.nullableDateTimePicker1.Size = new Size(248, 40);
            this.nullableDateTimePicker1.TabIndex = 1;
            this.nullableDateTimePicker1.Tag = "Fecha";
            this.nullableDateTimePicker1.Value = new DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePicker2
            // 
            this.nullableDateTimePicker2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.nullableDateTimePicker2.Enabled = false;
            this.nullableDateTimePicker2.Label = "Fecha presentación";
            this.nullableDateTimePicker2.Location = new Point(24, 53);
            this.nullableDateTimePicker2.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker2.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker2.Name = "nullableDateTimePicker2";
            this.nullableDateTimePicker2.Requerido = false;
            this.nullableDateTimePicker2.Size = new Size(248, 40);
            this.nullableDateTimePicker2.TabIndex = 0;
            this.nullableDateTimePicker2.Tag = "Fecha presentación";
            this.nullableDateTimePicker2.Value = new DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.toolStripCancelar_Click);
            // 
            // ExaPideFecha
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(552, 266);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new Padding(4);
            this.Name = "ExaPideFecha";
            this.Text = "Informar de la fecha de examen";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
