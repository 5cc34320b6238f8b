/*
 * Edits one vehicle record in a dialog whose fields are all bound through one binding source to a
 * DataSet fetched from the web service. CargarDatos must run first: it loads the row, fills
 * defaults for a new record and attaches the DataSet. Accept checks a privilege and the brand,
 * model and plate fields, commits the bound edits, sends the DataSet back, refreshes the vehicle
 * cache and closes with OK.
 */
using DatosCompartidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using ObdeTro;
using ObdeTro.Controles.Formularios;
using RalriRia.Paneles;
using RalriRia.TextBoxes;
using RalriRia.Combos;
using ObdeTro.Clases;
using static WSCliente.WS;
using RalriRia.Botones;
using System.Drawing;

namespace ValdaRio.Diario
{
	public class Vehiculos : GnDetalles
	{
		#region Variables
		IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private GnTextBox textMarca;
		private GnToggleButtonLabel checkBox1;
        /// <summary>
        /// Shared by every input control; its DataSource is the DataSet set in CargarDatos, which
        /// the save and follow-up handlers cast back to DataSet.
        /// </summary>
        private GBindingSource bS;
        private GnTextBox textBox5;
		private GnTextBox textModelo;
		private GnTextBox textColor;
		private GnTextBox textBox16;
		private GnTextBox textMatricula;
		private GnTextBox textBox18;
		private GnTextBox textBox19;
		private GnComboBox comboTipo;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker1;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker2;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker3;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker4;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePicker5;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePickerITV;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePickerSeguro;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable nullableDateTimePickerRevision;
		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
		private RalriRia.ToolStripControls.GnToolStripButton SeguimientostoolStripButton;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private GnPanel gnPanel1;

        #endregion


        /// <summary>
        /// Constructor 
        /// </summary>
        public Vehiculos()
		{
			InitializeComponent();

			gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);

			// The follow-up button is shown only when privilege 56 is granted, and this is checked
			// once, at construction.
			SeguimientostoolStripButton.Visible = Privilegios.GetPrivilegios(56);
			
		}

		/// <summary>
		/// Guardar los datos
		/// </summary>
		private void toolStripAceptar_Click(object sender, EventArgs e)
		{
			// A refusal here, or an empty required field on the next line, leaves the dialog open
			// with nothing sent.
			if (!Privilegios.ShowPrivilegios(39)) return;
			if (!Comprobaciones.ValidarVacios(false, textMarca, textModelo, textMatricula)) return;

			// An empty colour is replaced by a single space before committing; the other optional
			// fields go as they are.
			if (textColor.Text == string.Empty)
				textColor.Text = " ";

			// Commits the pending control edit into the DataSet row, so the field still being
			// edited is included in what is sent.
			bS.EndEdit();

			WSDal wsDal = new WSDal("Vehiculos");
			wsDal.setDataSet((DataSet)bS.DataSource);

            Caches.GetVehiculos(true);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

		/// <summary>
		/// Cancelar los datos
		/// </summary>
		private void toolStripCancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Imprimir
		/// </summary>
		private void toolStripImprimir_Click(object sender, EventArgs e)
		{
			new ClsReportes(sender).Vehiculo(this.Id);
		}

		/// <summary>
		/// Seguimientos
		/// </summary>
		private void SeguimientostoolStripButton_Click(object sender, EventArgs e)
		{
			// Relies on CargarDatos having run and table 0 holding at least one row; otherwise the
			// cast or the row lookup throws.
			DataSet ds = (DataSet)bS.DataSource;
			ObdeTro.Secciones.BusquedaSeguimiento frm = new ObdeTro.Secciones.BusquedaSeguimiento(2, (int)ds.Tables[0].Rows[0]["VehId"]);
			frm.ShowDialog(this);
			frm.Close();
			frm.Dispose();

		}


        /// <summary>
        /// Cargar datos
        /// </summary>
        public void CargarDatos(int vehId = 0)
        {
            // A nonzero vehId overrides this.Id for the fetch, so CargarDatos(7) on a form with Id
            // 3 loads vehicle 7, while the default 0 loads vehicle 3.
            DataSet vehiculo = Servicios.MyWSDiario.getDataSetVehiculos(vehId == 0 ? this.Id : vehId);

            // The new-record test reads this.Id, not vehId, so the defaults are also written when
            // an explicit vehId is loaded into a form whose Id is 0.
            if (this.Id == 0)
            {
                vehiculo.Tables[0].Rows[0]["VehActivo"] = true; //valor por defecto al insertar.
                vehiculo.Tables[0].Rows[0]["VehFAltaEscuela"] = Ahora.Today;
            }


            //Este código es para evitar un conocido error con fechas NULL 
            object vehFAltaEscuela = nullableDateTimePicker1.Value;

            //fin del error


            bS.DataSource = vehiculo;
            // The designer bindings name columns such as VehMarca, so they resolve only once the
            // source points at the table named Table.
            bS.DataMember = "Table";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textColor = new RalriRia.TextBoxes.GnTextBox();
            this.bS = new System.Windows.Forms.GBindingSource();
            this.textBox5 = new RalriRia.TextBoxes.GnTextBox();
            this.textMarca = new RalriRia.TextBoxes.GnTextBox();
            this.textModelo = new RalriRia.TextBoxes.GnTextBox();
            this.textMatricula = new RalriRia.TextBoxes.GnTextBox();
            this.textBox18 = new RalriRia.TextBoxes.GnTextBox();
            this.comboTipo = new RalriRia.Combos.GnComboBox();
            this.nullableDateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.textBox19 = new RalriRia.TextBoxes.GnTextBox();
            this.nullableDateTimePicker2 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePicker3 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePicker4 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePicker5 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePickerITV = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.textBox16 = new RalriRia.TextBoxes.GnTextBox();
            this.nullableDateTimePickerSeguro = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.nullableDateTimePickerRevision = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.checkBox1 = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.SeguimientostoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel1.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel1.Controls.Add(this.textColor, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox5, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.textMarca, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textModelo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textMatricula, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox18, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboTipo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox19, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker4, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePickerITV, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox16, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePickerSeguro, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePickerRevision, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.32665F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.32665F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.32665F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.32665F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.32665F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.36676F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(840, 356);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // textColor
            // 
            this.textColor.AcceptsReturn = false;
            this.textColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textColor.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehColor", true));
            this.textColor.HideSelection = true;
            this.textColor.Label = "Color";
            this.textColor.Lines = new string[0];
            this.textColor.Location = new System.Drawing.Point(381, 13);
            this.textColor.MaxLength = 32767;
            this.textColor.Multiline = false;
            this.textColor.Name = "textColor";
            this.textColor.PasswordChar = '\0';
            this.textColor.PlaceHolderText = null;
            this.textColor.ReadOnly = false;
            this.textColor.Requerido = false;
            this.textColor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textColor.SelectionLength = 0;
            this.textColor.SelectionStart = 0;
            this.textColor.Size = new System.Drawing.Size(173, 39);
            this.textColor.SoloNumeros = false;
            this.textColor.TabIndex = 2;
            this.textColor.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = false;
            this.textBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox5.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehCvFiscales", true));
            this.textBox5.HideSelection = true;
            this.textBox5.Label = "CV Fiscales";
            this.textBox5.Lines = new string[0];
            this.textBox5.Location = new System.Drawing.Point(381, 61);
            this.textBox5.MaxLength = 5;
            this.textBox5.Multiline = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.PasswordChar = '\0';
            this.textBox5.PlaceHolderText = null;
            this.textBox5.ReadOnly = false;
            this.textBox5.Requerido = false;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox5.SelectionLength = 0;
            this.textBox5.SelectionStart = 0;
            this.textBox5.Size = new System.Drawing.Size(173, 39);
            this.textBox5.SoloNumeros = true;
            this.textBox5.TabIndex = 6;
            this.textBox5.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textMarca
            // 
            this.textMarca.AcceptsReturn = false;
            this.textMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textMarca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textMarca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textMarca.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehMarca", true));
            this.textMarca.HideSelection = true;
            this.textMarca.Label = "Marca";
            this.textMarca.Lines = new string[0];
            this.textMarca.Location = new System.Drawing.Point(23, 13);
            this.textMarca.MaxLength = 32767;
            this.textMarca.Multiline = false;
            this.textMarca.Name = "textMarca";
            this.textMarca.PasswordChar = '\0';
            this.textMarca.PlaceHolderText = null;
            this.textMarca.ReadOnly = false;
            this.textMarca.Requerido = false;
            this.textMarca.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textMarca.SelectionLength = 0;
            this.textMarca.SelectionStart = 0;
            this.textMarca.Size = new System.Drawing.Size(173, 39);
            this.textMarca.SoloNumeros = false;
            this.textMarca.TabIndex = 0;
            this.textMarca.Tag = "Marca";
            this.textMarca.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textMarca.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textModelo
            // 
            this.textModelo.AcceptsReturn = false;
            this.textModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textModelo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textModelo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textModelo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehModelo", true));
            this.textModelo.HideSelection = true;
            this.textModelo.Label = "Modelo";
            this.textModelo.Lines = new string[0];
            this.textModelo.Location = new System.Drawing.Point(202, 13);
            this.textModelo.MaxLength = 32767;
            this.textModelo.Multiline = false;
            this.textModelo.Name = "textModelo";
            this.textModelo.PasswordChar = '\0';
            this.textModelo.PlaceHolderText = null;
            this.textModelo.ReadOnly = false;
            this.textModelo.Requerido = false;
            this.textModelo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textModelo.SelectionLength = 0;
            this.textModelo.SelectionStart = 0;
            this.textModelo.Size = new System.Drawing.Size(173, 39);
            this.textModelo.SoloNumeros = false;
            this.textModelo.TabIndex = 1;
            this.textModelo.Tag = "Modelo";
            this.textModelo.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textMatricula
            // 
            this.textMatricula.AcceptsReturn = false;
            this.textMatricula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textMatricula.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textMatricula.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textMatricula.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textMatricula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehMatricula", true));
            this.textMatricula.HideSelection = true;
            this.textMatricula.Label = "Matrícula";
            this.textMatricula.Lines = new string[0];
            this.textMatricula.Location = new System.Drawing.Point(560, 13);
            this.textMatricula.MaxLength = 32767;
            this.textMatricula.Multiline = false;
            this.textMatricula.Name = "textMatricula";
            this.textMatricula.PasswordChar = '\0';
            this.textMatricula.PlaceHolderText = null;
            this.textMatricula.ReadOnly = false;
            this.textMatricula.Requerido = false;
            this.textMatricula.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textMatricula.SelectionLength = 0;
            this.textMatricula.SelectionStart = 0;
            this.textMatricula.Size = new System.Drawing.Size(173, 39);
            this.textMatricula.SoloNumeros = false;
            this.textMatricula.TabIndex = 3;
            this.textMatricula.Tag = "Matricula";
            this.textMatricula.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBox18
            // 
            this.textBox18.AcceptsReturn = false;
            this.textBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox18.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehCilindrada", true));
            this.textBox18.HideSelection = true;
            this.textBox18.Label = "Cilindrada";
            this.textBox18.Lines = new string[0];
            this.textBox18.Location = new System.Drawing.Point(202, 61);
            this.textBox18.MaxLength = 5;
            this.textBox18.Multiline = false;
            this.textBox18.Name = "textBox18";
            this.textBox18.PasswordChar = '\0';
            this.textBox18.PlaceHolderText = null;
            this.textBox18.ReadOnly = false;
            this.textBox18.Requerido = false;
            this.textBox18.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox18.SelectionLength = 0;
            this.textBox18.SelectionStart = 0;
            this.textBox18.Size = new System.Drawing.Size(173, 39);
            this.textBox18.SoloNumeros = true;
            this.textBox18.TabIndex = 5;
            this.textBox18.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // comboTipo
            // 
            this.comboTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "VehTipo", true));
            this.comboTipo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboTipo.DropDownHeight = 200;
            this.comboTipo.DropDownWidth = 171;
            this.comboTipo.DroppedDown = false;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Items.AddRange(new object[] {
            "Turismo",
            "Camión",
            "Autobús",
            "Remolque",
            "Motocicleta"});
            this.comboTipo.Label = "Tipo";
            this.comboTipo.Location = new System.Drawing.Point(24, 62);
            this.comboTipo.MaxDropDownItems = 8;
            this.comboTipo.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboTipo.Requerido = false;
            this.comboTipo.SelectedIndex = 0;
            this.comboTipo.SelectedItem = "Turismo";
            this.comboTipo.Size = new System.Drawing.Size(171, 37);
            this.comboTipo.Sorted = false;
            this.comboTipo.TabIndex = 4;
            this.comboTipo.Text = "Turismo";
            // 
            // nullableDateTimePicker1
            // 
            this.nullableDateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFAltaEscuela", true));
            this.nullableDateTimePicker1.Label = "Fecha alta";
            this.nullableDateTimePicker1.Location = new System.Drawing.Point(24, 109);
            this.nullableDateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker1.Name = "nullableDateTimePicker1";
            this.nullableDateTimePicker1.Requerido = false;
            this.nullableDateTimePicker1.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePicker1.TabIndex = 8;
            this.nullableDateTimePicker1.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // textBox19
            // 
            this.textBox19.AcceptsReturn = false;
            this.textBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox19.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehCvPotencia", true));
            this.textBox19.HideSelection = true;
            this.textBox19.Label = "CV Potencia";
            this.textBox19.Lines = new string[0];
            this.textBox19.Location = new System.Drawing.Point(560, 61);
            this.textBox19.MaxLength = 5;
            this.textBox19.Multiline = false;
            this.textBox19.Name = "textBox19";
            this.textBox19.PasswordChar = '\0';
            this.textBox19.PlaceHolderText = null;
            this.textBox19.ReadOnly = false;
            this.textBox19.Requerido = false;
            this.textBox19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox19.SelectionLength = 0;
            this.textBox19.SelectionStart = 0;
            this.textBox19.Size = new System.Drawing.Size(173, 39);
            this.textBox19.SoloNumeros = true;
            this.textBox19.TabIndex = 7;
            this.textBox19.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // nullableDateTimePicker2
            // 
            this.nullableDateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFBajaEscuela", true));
            this.nullableDateTimePicker2.Label = "Fecha baja";
            this.nullableDateTimePicker2.Location = new System.Drawing.Point(203, 109);
            this.nullableDateTimePicker2.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker2.Name = "nullableDateTimePicker2";
            this.nullableDateTimePicker2.Requerido = false;
            this.nullableDateTimePicker2.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePicker2.TabIndex = 9;
            this.nullableDateTimePicker2.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePicker3
            // 
            this.nullableDateTimePicker3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFAltaTrafico", true));
            this.nullableDateTimePicker3.Label = "Fecha alta Tráfico";
            this.nullableDateTimePicker3.Location = new System.Drawing.Point(382, 109);
            this.nullableDateTimePicker3.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker3.Name = "nullableDateTimePicker3";
            this.nullableDateTimePicker3.Requerido = false;
            this.nullableDateTimePicker3.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePicker3.TabIndex = 10;
            this.nullableDateTimePicker3.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePicker4
            // 
            this.nullableDateTimePicker4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFBajaTrafico", true));
            this.nullableDateTimePicker4.Label = "Fecha baja Tráfico";
            this.nullableDateTimePicker4.Location = new System.Drawing.Point(561, 109);
            this.nullableDateTimePicker4.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker4.Name = "nullableDateTimePicker4";
            this.nullableDateTimePicker4.Requerido = false;
            this.nullableDateTimePicker4.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePicker4.TabIndex = 11;
            this.nullableDateTimePicker4.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePicker5
            // 
            this.nullableDateTimePicker5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePicker5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFMatriculacion", true));
            this.nullableDateTimePicker5.Label = "Fecha matriculación";
            this.nullableDateTimePicker5.Location = new System.Drawing.Point(24, 157);
            this.nullableDateTimePicker5.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker5.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker5.Name = "nullableDateTimePicker5";
            this.nullableDateTimePicker5.Requerido = false;
            this.nullableDateTimePicker5.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePicker5.TabIndex = 12;
            this.nullableDateTimePicker5.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePickerITV
            // 
            this.nullableDateTimePickerITV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePickerITV.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFechaITV", true));
            this.nullableDateTimePickerITV.Label = "Fecha Próxima ITV";
            this.nullableDateTimePickerITV.Location = new System.Drawing.Point(203, 157);
            this.nullableDateTimePickerITV.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePickerITV.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePickerITV.Name = "nullableDateTimePickerITV";
            this.nullableDateTimePickerITV.Requerido = false;
            this.nullableDateTimePickerITV.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePickerITV.TabIndex = 65;
            this.nullableDateTimePickerITV.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // textBox16
            // 
            this.textBox16.AcceptsReturn = false;
            this.textBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBox16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textBox16.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.tableLayoutPanel1.SetColumnSpan(this.textBox16, 4);
            this.textBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "VehObs", true));
            this.textBox16.HideSelection = true;
            this.textBox16.Label = "Observaciones";
            this.textBox16.Lines = new string[0];
            this.textBox16.Location = new System.Drawing.Point(23, 252);
            this.textBox16.MaxLength = 200;
            this.textBox16.Multiline = true;
            this.textBox16.Name = "textBox16";
            this.textBox16.PasswordChar = '\0';
            this.textBox16.PlaceHolderText = null;
            this.textBox16.ReadOnly = false;
            this.textBox16.Requerido = false;
            this.textBox16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox16.SelectionLength = 0;
            this.textBox16.SelectionStart = 0;
            this.textBox16.Size = new System.Drawing.Size(710, 89);
            this.textBox16.SoloNumeros = false;
            this.textBox16.TabIndex = 13;
            this.textBox16.TamanoLetra = RalriRia.Temas.TamanoLetra.Nada;
            this.textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // nullableDateTimePickerSeguro
            // 
            this.nullableDateTimePickerSeguro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePickerSeguro.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFechaSeguro", true));
            this.nullableDateTimePickerSeguro.Label = "Fecha Vencimiento Seguro";
            this.nullableDateTimePickerSeguro.Location = new System.Drawing.Point(382, 157);
            this.nullableDateTimePickerSeguro.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePickerSeguro.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePickerSeguro.Name = "nullableDateTimePickerSeguro";
            this.nullableDateTimePickerSeguro.Requerido = false;
            this.nullableDateTimePickerSeguro.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePickerSeguro.TabIndex = 67;
            this.nullableDateTimePickerSeguro.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // nullableDateTimePickerRevision
            // 
            this.nullableDateTimePickerRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nullableDateTimePickerRevision.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "VehFechaRevision", true));
            this.nullableDateTimePickerRevision.Label = "Fecha Próxima Revisión";
            this.nullableDateTimePickerRevision.Location = new System.Drawing.Point(561, 157);
            this.nullableDateTimePickerRevision.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePickerRevision.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePickerRevision.Name = "nullableDateTimePickerRevision";
            this.nullableDateTimePickerRevision.Requerido = false;
            this.nullableDateTimePickerRevision.Size = new System.Drawing.Size(171, 40);
            this.nullableDateTimePickerRevision.TabIndex = 68;
            this.nullableDateTimePickerRevision.Value = new System.DateTime(2008, 7, 16, 0, 0, 0, 0);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBox1);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(23, 204);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(173, 42);
            this.gnPanel1.TabIndex = 69;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = false;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "VehActivo", true));
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Label = "Activo";
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(114, 42);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ColorFondoForm;
            this.checkBox1.UseGradient = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.SeguimientostoolStripButton,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Superior;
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
            // SeguimientostoolStripButton
            // 
            this.SeguimientostoolStripButton.AccId = 0;
            this.SeguimientostoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.SeguimientostoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.SeguimientostoolStripButton.Name = "SeguimientostoolStripButton";
            this.SeguimientostoolStripButton.Size = new System.Drawing.Size(175, 52);
            this.SeguimientostoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Seguimiento", global::ValdaRio.Properties.Resources.Seguimiento);
            this.SeguimientostoolStripButton.Text = "Seguimiento";
            this.SeguimientostoolStripButton.Click += new System.EventHandler(this.SeguimientostoolStripButton_Click);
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
            // Vehiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(840, 411);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(613, 317);
            this.Name = "Vehiculos";
            this.Text = "Vehiculos";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel1.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

    }
}
