namespace ObdeTro.Envios
{
  partial class VerSMS
  {
    /// Required designer variable.
    private System.ComponentModel.IContainer components = null;

    /// Clean up any resources being used.
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
      this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
      this.comboUsuario = new RalriRia.Combos.GnComboBox(this.components);
      this.dataGridView1 = new RalriRia.Grid.GNGrid();
      this.bS = new System.Windows.Forms.GBindingSource(this.components);
      this.panel2 = new System.Windows.Forms.Panel();
      this.labelSuma = new RalriRia.Labels.GnLabel();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.textBoxObservaciones = new RalriRia.TextBoxes.GnTextBox();
      this.textBoxMensaje = new RalriRia.TextBoxes.GnTextBox();
      this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
      this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
      this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
      this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
      this.panel1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.bS ) ).BeginInit();
      this.panel2.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.gnToolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      this.panel1.Controls.Add( this.tableLayoutPanel1 );
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point( 0, 55 );
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size( 677, 51 );
      this.panel1.TabIndex = 24;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 5;
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
      this.tableLayoutPanel1.Controls.Add( this.dateTimeDesde, 1, 0 );
      this.tableLayoutPanel1.Controls.Add( this.dateTimeHasta, 2, 0 );
      this.tableLayoutPanel1.Controls.Add( this.comboUsuario, 3, 0 );
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 99.99999F ) );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 51F ) );
      this.tableLayoutPanel1.Size = new System.Drawing.Size( 677, 51 );
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // dateTimeDesde
      // 
      this.dateTimeDesde.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.dateTimeDesde.Label = "Desde";
      this.dateTimeDesde.Location = new System.Drawing.Point( 24, 5 );
      this.dateTimeDesde.MaxDate = new System.DateTime( 9999, 12, 31, 23, 59, 59, 999 );
      this.dateTimeDesde.MinDate = new System.DateTime( 1900, 1, 1, 0, 0, 0, 0 );
      this.dateTimeDesde.Name = "dateTimeDesde";
      this.dateTimeDesde.Requerido = false;
      this.dateTimeDesde.Size = new System.Drawing.Size( 203, 40 );
      this.dateTimeDesde.TabIndex = 0;
      this.dateTimeDesde.Value = new System.DateTime( 2023, 10, 25, 0, 0, 0, 0 );
      // 
      // dateTimeHasta
      // 
      this.dateTimeHasta.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.dateTimeHasta.Label = "Hasta";
      this.dateTimeHasta.Location = new System.Drawing.Point( 235, 5 );
      this.dateTimeHasta.MaxDate = new System.DateTime( 9999, 12, 31, 23, 59, 59, 999 );
      this.dateTimeHasta.MinDate = new System.DateTime( 1900, 1, 1, 0, 0, 0, 0 );
      this.dateTimeHasta.Name = "dateTimeHasta";
      this.dateTimeHasta.Requerido = false;
      this.dateTimeHasta.Size = new System.Drawing.Size( 203, 40 );
      this.dateTimeHasta.TabIndex = 1;
      this.dateTimeHasta.Value = new System.DateTime( 2023, 10, 25, 0, 0, 0, 0 );
      // 
      // comboUsuario
      // 
      this.comboUsuario.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.comboUsuario.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.comboUsuario.DropDownHeight = 200;
      this.comboUsuario.DropDownWidth = 203;
      this.comboUsuario.DroppedDown = false;
      this.comboUsuario.FormattingEnabled = true;
      this.comboUsuario.Label = "Usuario";
      this.comboUsuario.Location = new System.Drawing.Point( 446, 6 );
      this.comboUsuario.MaxDropDownItems = 8;
      this.comboUsuario.MinimumSize = new System.Drawing.Size( 18, 18 );
      this.comboUsuario.Name = "comboUsuario";
      this.comboUsuario.Padding = new System.Windows.Forms.Padding( 0, 1, 0, 0 );
      this.comboUsuario.Requerido = false;
      this.comboUsuario.SelectedIndex = -1;
      this.comboUsuario.SelectedItem = null;
      this.comboUsuario.Size = new System.Drawing.Size( 203, 39 );
      this.comboUsuario.Sorted = false;
      this.comboUsuario.TabIndex = 5;
      // 
      // dataGridView1
      // 
      this.dataGridView1.AutoGenerateColumns = false;
      this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dataGridView1.DataSource = this.bS;
      this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView1.EnableHeadersVisualStyles = false;
      this.dataGridView1.Location = new System.Drawing.Point( 3, 3 );
      this.dataGridView1.MultiSelect = false;
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.Ordenable = true;
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.Size = new System.Drawing.Size( 671, 202 );
      this.dataGridView1.TabIndex = 25;
      // 
      // bS
      // 
      this.bS.PositionSource = -1;
      this.bS.PositionChanged += new System.EventHandler( this.bS_PositionChanged );
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Transparent;
      this.panel2.Controls.Add( this.labelSuma );
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point( 0, 457 );
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size( 677, 21 );
      this.panel2.TabIndex = 26;
      // 
      // labelSuma
      // 
      this.labelSuma.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelSuma.Estado = RalriRia.Labels.EstadoLabel.Normal;
      this.labelSuma.Location = new System.Drawing.Point( 0, 0 );
      this.labelSuma.Name = "labelSuma";
      this.labelSuma.Size = new System.Drawing.Size( 677, 16 );
      this.labelSuma.TabIndex = 0;
      this.labelSuma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel2.ColumnCount = 1;
      this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this.tableLayoutPanel2.Controls.Add( this.textBoxObservaciones, 0, 2 );
      this.tableLayoutPanel2.Controls.Add( this.dataGridView1, 0, 0 );
      this.tableLayoutPanel2.Controls.Add( this.textBoxMensaje, 0, 1 );
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point( 0, 106 );
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 3;
      this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 71F ) );
      this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 72F ) );
      this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
      this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
      this.tableLayoutPanel2.Size = new System.Drawing.Size( 677, 351 );
      this.tableLayoutPanel2.TabIndex = 28;
      // 
      // textBoxObservaciones
      // 
      this.textBoxObservaciones.AcceptsReturn = false;
      this.textBoxObservaciones.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.textBoxObservaciones.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.textBoxObservaciones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.textBoxObservaciones.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
      this.textBoxObservaciones.HideSelection = true;
      this.textBoxObservaciones.Label = "Observaciones";
      this.textBoxObservaciones.Lines = new string[ 0 ];
      this.textBoxObservaciones.Location = new System.Drawing.Point( 3, 287 );
      this.textBoxObservaciones.MaxLength = 32767;
      this.textBoxObservaciones.Multiline = true;
      this.textBoxObservaciones.Name = "textBoxObservaciones";
      this.textBoxObservaciones.PasswordChar = '\0';
      this.textBoxObservaciones.PlaceHolderText = null;
      this.textBoxObservaciones.ReadOnly = true;
      this.textBoxObservaciones.Requerido = false;
      this.textBoxObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.textBoxObservaciones.SelectionLength = 0;
      this.textBoxObservaciones.SelectionStart = 0;
      this.textBoxObservaciones.Size = new System.Drawing.Size( 671, 56 );
      this.textBoxObservaciones.SoloNumeros = false;
      this.textBoxObservaciones.TabIndex = 30;
      this.textBoxObservaciones.TamanoLetra = RalriRia.Temas.TamanoLetra.CampoDisponible;
      this.textBoxObservaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // textBoxMensaje
      // 
      this.textBoxMensaje.AcceptsReturn = false;
      this.textBoxMensaje.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.textBoxMensaje.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.textBoxMensaje.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.textBoxMensaje.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
      this.textBoxMensaje.HideSelection = true;
      this.textBoxMensaje.Label = "Mensaje";
      this.textBoxMensaje.Lines = new string[ 0 ];
      this.textBoxMensaje.Location = new System.Drawing.Point( 3, 215 );
      this.textBoxMensaje.MaxLength = 32767;
      this.textBoxMensaje.Multiline = true;
      this.textBoxMensaje.Name = "textBoxMensaje";
      this.textBoxMensaje.PasswordChar = '\0';
      this.textBoxMensaje.PlaceHolderText = null;
      this.textBoxMensaje.ReadOnly = true;
      this.textBoxMensaje.Requerido = false;
      this.textBoxMensaje.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.textBoxMensaje.SelectionLength = 0;
      this.textBoxMensaje.SelectionStart = 0;
      this.textBoxMensaje.Size = new System.Drawing.Size( 671, 56 );
      this.textBoxMensaje.SoloNumeros = false;
      this.textBoxMensaje.TabIndex = 28;
      this.textBoxMensaje.TamanoLetra = RalriRia.Temas.TamanoLetra.CampoDisponible;
      this.textBoxMensaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // gnToolStrip1
      // 
      this.gnToolStrip1.DropDownButtonWidth = 18;
      this.gnToolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[]
      {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonImprimir1
      } );
      this.gnToolStrip1.Location = new System.Drawing.Point( 0, 0 );
      this.gnToolStrip1.MargenDerecho = 10;
      this.gnToolStrip1.Name = "gnToolStrip1";
      this.gnToolStrip1.Size = new System.Drawing.Size( 815, 48 );
      this.gnToolStrip1.TabIndex = 29;
      this.gnToolStrip1.Text = "gnToolStrip1";
      this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.ControladeFicha;
      // 
      // gnToolStripButtonAceptar1
      // 
      this.gnToolStripButtonAceptar1.AccId = 0;
      this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
      this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
      this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
      this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size( 132, 52 );
      this.gnToolStripButtonAceptar1.Click += new System.EventHandler( this.toolStripAceptar_Click );
      // 
      // gnToolStripButtonBuscar1
      // 
      this.gnToolStripButtonBuscar1.AccId = 0;
      this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
      this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
      this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
      this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size( 120, 52 );
      this.gnToolStripButtonBuscar1.Click += new System.EventHandler( this.toolStripBuscar_Click );
      // 
      // gnToolStripButtonImprimir1
      // 
      this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
      this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding( 1, 0, 10, 0 );
      this.gnToolStripButtonImprimir1.MostarEmail = true;
      this.gnToolStripButtonImprimir1.MostarPreview = true;
      this.gnToolStripButtonImprimir1.MostrarDiseno = true;
      this.gnToolStripButtonImprimir1.MostrarPdf = true;
      this.gnToolStripButtonImprimir1.MostrarRTF = true;
      this.gnToolStripButtonImprimir1.MostrarXls = true;
      this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
      this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size( 158, 55 );
      // 
      // VerSMS
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.ClientSize = new System.Drawing.Size( 677, 478 );
      this.Controls.Add( this.tableLayoutPanel2 );
      this.Controls.Add( this.panel2 );
      this.Controls.Add( this.panel1 );
      this.Controls.Add( this.gnToolStrip1 );
      this.Margin = new System.Windows.Forms.Padding( 4 );
      this.MinimumSize = new System.Drawing.Size( 685, 512 );
      this.Name = "VerSMS";
      this.Text = "Historial de SMS";
      this.panel1.ResumeLayout( false );
      this.tableLayoutPanel1.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.bS ) ).EndInit();
      this.panel2.ResumeLayout( false );
      this.tableLayoutPanel2.ResumeLayout( false );
      this.gnToolStrip1.ResumeLayout( false );
      this.gnToolStrip1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    #endregion
    private System.Windows.Forms.GBindingSource bS;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;
    private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
    private RalriRia.Grid.GNGrid dataGridView1;
    private RalriRia.Combos.GnComboBox comboUsuario;
    private System.Windows.Forms.Panel panel2;
    private RalriRia.Labels.GnLabel labelSuma;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private RalriRia.TextBoxes.GnTextBox textBoxMensaje;
    private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
    private System.Windows.Forms.DataGridViewTextBoxColumn Localidad;
    private System.Windows.Forms.DataGridViewTextBoxColumn Id;
    private System.Windows.Forms.DataGridViewTextBoxColumn Telefono;
    private System.Windows.Forms.DataGridViewTextBoxColumn CliNombre;
    private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
    private System.Windows.Forms.DataGridViewTextBoxColumn SmsNumero;
    private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
    private RalriRia.TextBoxes.GnTextBox textBoxObservaciones;
    private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
    private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
  }
}
