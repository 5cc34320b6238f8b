using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.TextBoxes;
using RalriRia.Paneles;
using RalriRia.ToolStripControls;

namespace ObdeTro.Secciones
{
	public class Seguimiento : ObdeTro.Controles.Formularios.GnDetalles
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GnTextBox textObs;
        public System.Windows.Forms.GBindingSource bS;
        private GnTextBox textBox11;
        private GnDateTimePicker dateTimePicker1;
        private RalriRia.Combos.ComboLibre comboConcepto;
        private GnTextBox textTotal;
        private GnTextBox textUnidades;
        private GnTextBox textImporte;
        public RalriRia.Combos.GnComboBox comboOrigen;
        public RalriRia.Combos.GnComboBox comboNombre;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;

        public Seguimiento()
        {
            InitializeComponent();

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

            System.Collections.Generic.List<ItemComboStr> Lista = new System.Collections.Generic.List<ItemComboStr>();
            Lista.Add(new ItemComboStr("Profesores","Prf"));
            Lista.Add(new ItemComboStr("Vehiculos", "Veh"));
            Lista.Add(new ItemComboStr("Secciones", "Sec"));
            Lista.Add(new ItemComboStr("Usuarios", "Usu"));
            comboOrigen.DataSource = Lista;

        }

        private void toolStripImprimir_Click(object sender, System.EventArgs e)
        {

            toolStripAceptar_Click(null, null);
            ClsReportes myClsReportes = new ClsReportes(sender);
            myClsReportes.SeguimientosDetalle(Id);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;

            string Valor = ((ItemComboStr)comboOrigen.SelectedItem).Value;

            if (comboNombre.SelectedIndex < 0)
            {
                return;
            }

            bS.EndEdit();
            for (int A = 0; A < comboOrigen.Items.Count; A++)
            {
                if (((ItemComboStr)comboOrigen.Items[A]).Value != Valor)
                {
                    ds.Tables[0].Rows[0]["Seg" + ((ItemComboStr)comboOrigen.Items[A]).Value + "Id"] = DBNull.Value;
                }
            }
            WSDal myWSDal = new WSDal("Seguimientos");
            myWSDal.ReturnIdentity = true;
            Id = myWSDal.setDataSet((DataSet)bS.DataSource);
            ds.Tables[0].Rows[0]["SegId"] = Id;

     
            if (sender != null)
            {
                Close();
            }



        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void CargarDatos()
        {
            CargarDatos(0);
        }

        public void CargarDatos(int NombreId)
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimiento(Id);
            bS.DataSource = ds;
            bS.DataMember = "Table";

            if (Id == 0)
            {
                ds.Tables[0].Rows[0]["Propietario"] = WSCliente.AuthHeader.Username;
                ds.Tables[0].Rows[0]["SegPropietarioId"] = WSCliente.AuthHeader.UserId;
                ds.Tables[0].Rows[0]["SegFecha"] = Ahora.Today;
            }

            //Leer si es de Seccion, Profesor, Vehiculo o persona sin relacion

            int I;
            for (I = 0; I < comboOrigen.Items.Count; I++)
            {
                if (((ItemComboStr)comboOrigen.Items[I]).Value == (ds.Tables[0].Rows[0]["Prefijo"]?.ToString() ?? ""))
                {

                    comboOrigen.SelectedIndex = I;
                    break;
                }
            }

            //Cargar combo de conceptos de ese origen
            comboOrigen_SelectionChangeCommitted(null, null);

            if (NombreId > 0)
            {
                String Valor = ((ItemComboStr)comboOrigen.SelectedItem).Value;
                ds.Tables[0].Rows[0]["Seg" + Valor + "Id"] = NombreId;

            }

        }

        private void comboOrigen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboNombre.DataBindings.Clear();
            String Valor = ((ItemComboStr)comboOrigen.SelectedItem).Value;

            //Cargar Conceptos

            Comun.CargaCombo(comboConcepto, WSCliente.WS.Servicios.MyWSUtilidades.getDataSetSeguimientosCombos("SegConcepto", "SegConcepto", Valor).Tables[0], "", -1);


            switch (Valor)
            {
                case "Prf":
                    Comun.CargaCombo(comboNombre, WSCombo.getDataTabla(WSComboTipo.Profesores, false, false), "", -1);
                    break;

                case "Veh":
                    Comun.CargaCombo(comboNombre, WSCombo.getDataTabla(WSComboTipo.Vehiculos, false, false), "", -1);
                    break;

                case "Usu":
                    Comun.CargaCombo(comboNombre, WSCombo.getDataTabla(WSComboTipo.Usuarios, false, false), "", -1);
                    break;

                case "Sec":
                    Comun.CargaCombo(comboNombre, WSCombo.getDataTabla(WSComboTipo.Secciones, false, false), "", -1);
                    break;

            }

            comboNombre.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bS, "Seg" + Valor + "Id", true));


        }

        private void textImporte_TextChanged(object sender, EventArgs e)
        {
            textTotal.Text = "";
            Decimal Valor = 0;
            try
            {
                Valor = Convert.ToDecimal(textImporte.Text) * Convert.ToInt32(textUnidades.Text);
                textTotal.Text = Valor.ToString("C2");
            }
            catch { }
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textObs = new GnTextBox();
            this.dateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboOrigen = new RalriRia.Combos.GnComboBox(this.components);
            this.comboNombre = new RalriRia.Combos.GnComboBox(this.components);
            this.comboConcepto = new RalriRia.Combos.ComboLibre();
            this.textTotal = new GnTextBox();
            this.textUnidades = new GnTextBox();
            this.textImporte = new GnTextBox();
            this.textBox11 = new GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Controls.Add(
															this.textObs, 1, 3);
            this.tableLayoutPanel1.Controls.Add(
															this.dateTimePicker1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(
															this.comboOrigen, 2, 1);
            this.tableLayoutPanel1.Controls.Add(
															this.comboNombre, 3, 1);
            this.tableLayoutPanel1.Controls.Add(
															this.comboConcepto, 1, 2);
            this.tableLayoutPanel1.Controls.Add(
															this.textTotal, 4, 4);
            this.tableLayoutPanel1.Controls.Add(
															this.textUnidades, 3, 4);
            this.tableLayoutPanel1.Controls.Add(
															this.textImporte, 2, 4);
            this.tableLayoutPanel1.Controls.Add(
															this.textBox11, 4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 331);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // textObs
            // 
            this.textObs.AcceptsReturn = false;
            this.textObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
							System.Windows.Forms.AnchorStyles.Left) |
							System.Windows.Forms.AnchorStyles.Right)));
            this.textObs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textObs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Valido;
            this.tableLayoutPanel1.SetColumnSpan(this.textObs, 4);
            this.textObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "SegObs", true));
            this.textObs.HideSelection = true;
            this.textObs.Label = "Observaciones";
            this.textObs.Lines = new string[0];
            this.textObs.Location = new System.Drawing.Point(18, 109);
            this.textObs.MaxLength = 500;
            this.textObs.Multiline = true;
            this.textObs.Name = "textObs";
            this.textObs.PasswordChar = '\0';
            this.textObs.PlaceHolderText = null;
            this.textObs.ReadOnly = false;
            this.textObs.Requerido = false;
            this.textObs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textObs.SelectionLength = 0;
            this.textObs.SelectionStart = 0;
            this.textObs.Size = new System.Drawing.Size(441, 160);
            this.textObs.SoloNumeros = false;
            this.textObs.TabIndex = 5;
            this.textObs.TamanoLetra = RalriRia.Temas.TamanoLetra.ConfigTema;
            this.textObs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "SegFecha", true));
            this.dateTimePicker1.Label = "Fecha";
            this.dateTimePicker1.Location = new System.Drawing.Point(19, 15);
            this.dateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Requerido = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(104, 40);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.Value = new System.DateTime(2024, 12, 13, 0, 0, 0, 0);
            // 
            // comboOrigen
            // 
            this.comboOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboOrigen.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboOrigen.DropDownHeight = 200;
            this.comboOrigen.DropDownWidth = 104;
            this.comboOrigen.DroppedDown = false;
            this.comboOrigen.FormattingEnabled = true;
            this.comboOrigen.Label = "Origen";
            this.comboOrigen.Location = new System.Drawing.Point(131, 16);
            this.comboOrigen.MaxDropDownItems = 8;
            this.comboOrigen.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboOrigen.Name = "comboOrigen";
            this.comboOrigen.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboOrigen.Requerido = false;
            this.comboOrigen.SelectedIndex = -1;
            this.comboOrigen.SelectedItem = null;
            this.comboOrigen.Size = new System.Drawing.Size(104, 39);
            this.comboOrigen.Sorted = false;
            this.comboOrigen.TabIndex = 1;
            this.comboOrigen.SelectionChangeCommitted += new System.EventHandler(this.comboOrigen_SelectionChangeCommitted);
            // 
            // comboNombre
            // 
            this.comboNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.comboNombre, 2);
            this.comboNombre.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboNombre.DropDownHeight = 200;
            this.comboNombre.DropDownWidth = 215;
            this.comboNombre.DroppedDown = false;
            this.comboNombre.FormattingEnabled = true;
            this.comboNombre.Label = "Nombre";
            this.comboNombre.Location = new System.Drawing.Point(243, 16);
            this.comboNombre.MaxDropDownItems = 8;
            this.comboNombre.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboNombre.Name = "comboNombre";
            this.comboNombre.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboNombre.Requerido = false;
            this.comboNombre.SelectedIndex = -1;
            this.comboNombre.SelectedItem = null;
            this.comboNombre.Size = new System.Drawing.Size(215, 39);
            this.comboNombre.Sorted = false;
            this.comboNombre.TabIndex = 2;
            // 
            // comboConcepto
            // 
            this.comboConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.comboConcepto, 3);
            this.comboConcepto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "SegConcepto", true));
            this.comboConcepto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboConcepto.DropDownHeight = 200;
            this.comboConcepto.DropDownWidth = 328;
            this.comboConcepto.DroppedDown = false;
            this.comboConcepto.FormattingEnabled = true;
            this.comboConcepto.Label = "Concepto";
            this.comboConcepto.Location = new System.Drawing.Point(19, 63);
            this.comboConcepto.MaxDropDownItems = 8;
            this.comboConcepto.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboConcepto.Name = "comboConcepto";
            this.comboConcepto.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.comboConcepto.Requerido = false;
            this.comboConcepto.SelectedIndex = -1;
            this.comboConcepto.SelectedItem = null;
            this.comboConcepto.Size = new System.Drawing.Size(328, 39);
            this.comboConcepto.Sorted = false;
            this.comboConcepto.TabIndex = 3;
            this.comboConcepto.TextoLibre = "";
            // 
            // textTotal
            // 
            this.textTotal.AcceptsReturn = false;
            this.textTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textTotal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Valido;
            this.textTotal.HideSelection = true;
            this.textTotal.Label = "Total";
            this.textTotal.Lines = new string[0];
            this.textTotal.Location = new System.Drawing.Point(354, 276);
            this.textTotal.MaxLength = 32767;
            this.textTotal.Multiline = false;
            this.textTotal.Name = "textTotal";
            this.textTotal.PasswordChar = '\0';
            this.textTotal.PlaceHolderText = null;
            this.textTotal.ReadOnly = true;
            this.textTotal.Requerido = false;
            this.textTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textTotal.SelectionLength = 0;
            this.textTotal.SelectionStart = 0;
            this.textTotal.Size = new System.Drawing.Size(105, 39);
            this.textTotal.SoloNumeros = false;
            this.textTotal.TabIndex = 8;
            this.textTotal.TabStop = false;
            this.textTotal.TamanoLetra = RalriRia.Temas.TamanoLetra.ConfigTema;
            this.textTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textUnidades
            // 
            this.textUnidades.AcceptsReturn = false;
            this.textUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textUnidades.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textUnidades.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textUnidades.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Valido;
            this.textUnidades.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "SegUnidades", true));
            this.textUnidades.HideSelection = true;
            this.textUnidades.Label = "Unidades";
            this.textUnidades.Lines = new string[0];
            this.textUnidades.Location = new System.Drawing.Point(242, 276);
            this.textUnidades.MaxLength = 32767;
            this.textUnidades.Multiline = false;
            this.textUnidades.Name = "textUnidades";
            this.textUnidades.PasswordChar = '\0';
            this.textUnidades.PlaceHolderText = null;
            this.textUnidades.ReadOnly = false;
            this.textUnidades.Requerido = false;
            this.textUnidades.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textUnidades.SelectionLength = 0;
            this.textUnidades.SelectionStart = 0;
            this.textUnidades.Size = new System.Drawing.Size(106, 39);
            this.textUnidades.SoloNumeros = false;
            this.textUnidades.TabIndex = 7;
            this.textUnidades.TamanoLetra = RalriRia.Temas.TamanoLetra.ConfigTema;
            this.textUnidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textUnidades.TextChanged += new System.EventHandler(this.textImporte_TextChanged);
            // 
            // textImporte
            // 
            this.textImporte.AcceptsReturn = false;
            this.textImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textImporte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textImporte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textImporte.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Valido;
            this.textImporte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "SegImporte", true));
            this.textImporte.HideSelection = true;
            this.textImporte.Label = "Importe";
            this.textImporte.Lines = new string[0];
            this.textImporte.Location = new System.Drawing.Point(130, 276);
            this.textImporte.MaxLength = 32767;
            this.textImporte.Multiline = false;
            this.textImporte.Name = "textImporte";
            this.textImporte.PasswordChar = '\0';
            this.textImporte.PlaceHolderText = null;
            this.textImporte.ReadOnly = false;
            this.textImporte.Requerido = false;
            this.textImporte.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textImporte.SelectionLength = 0;
            this.textImporte.SelectionStart = 0;
            this.textImporte.Size = new System.Drawing.Size(106, 39);
            this.textImporte.SoloNumeros = false;
            this.textImporte.TabIndex = 6;
            this.textImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.ConfigTema;
            this.textImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textImporte.TextChanged += new System.EventHandler(this.textImporte_TextChanged);
            // 
            // textBox11
            // 
            this.textBox11.AcceptsReturn = false;
            this.textBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox11.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Valido;
            this.textBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Propietario", true));
            this.textBox11.HideSelection = true;
            this.textBox11.Label = "Propietario";
            this.textBox11.Lines = new string[0];
            this.textBox11.Location = new System.Drawing.Point(354, 63);
            this.textBox11.MaxLength = 32767;
            this.textBox11.Multiline = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.PasswordChar = '\0';
            this.textBox11.PlaceHolderText = null;
            this.textBox11.ReadOnly = true;
            this.textBox11.Requerido = false;
            this.textBox11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox11.SelectionLength = 0;
            this.textBox11.SelectionStart = 0;
            this.textBox11.Size = new System.Drawing.Size(105, 39);
            this.textBox11.SoloNumeros = false;
            this.textBox11.TabIndex = 4;
            this.textBox11.TabStop = false;
            this.textBox11.TamanoLetra = RalriRia.Temas.TamanoLetra.ConfigTema;
            this.textBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.gnToolStripButtonAceptar1,
									this.gnToolStripButtonCancelar1,
									this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Detalles;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            //
            // Seguimiento
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 386);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(379, 292);
            this.Name = "Seguimiento";
            this.Text = "Seguimiento";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
