namespace ValdaRio.Alumnos
{
    partial class Alumnos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alumnos));
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripEstadisticas = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripEstadisticasTeorica = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadisticasPractica = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonCambiarPermiso = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            this.toolStripHistorialAcceso = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonHistorialAcceso();
            this.toolStripTarifa = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.toolStripTramitabilidad = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripConsultarDGT = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripSplitButtonControlBiometrico = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripMenuItemRegistrarHuella = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripMenuItem2 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtAluSelected = new RalriRia.Labels.GnLabelH4();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copiarToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcionBusqueda = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionDatosPersonales = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionReprLegal = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionDatosFactura = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionProfesores = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionOtrosDatos = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCursos = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionDocumentos = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionFichaEconomica = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionClases = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionExamen = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionFacturas = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCartas = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCaducidades = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionDisponibilidad = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionPortal = new RalriRia.Listas.GnColumnaOpcion();
            this.filtro1 = new Filtro();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBusqueda1 = new PanelBusqueda();
            this.gFoto1 = new ObdeTro.Componentes.GFoto();
            this.simpleSubScale1 = new FastReport.Gauge.Simple.SimpleSubScale();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gnToolStripMenuItem1 = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.gnColumnaOpcionDatosPersonales.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonBaja1,
            this.toolStripEstadisticas,
            this.toolStripButtonCambiarPermiso,
            this.gnToolStripButtonEnvio1,
            this.toolStripHistorialAcceso,
            this.toolStripTarifa,
            this.gnToolStripButtonImprimir1,
            this.toolStripTramitabilidad,
            this.toolStripConsultarDGT,
            this.gnToolStripSplitButtonControlBiometrico});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 0;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Principal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Visible = false;
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.gnToolStripButtonBuscar1_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.White;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.White;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.gnToolStripButtonBaja1_Click);
            // 
            // toolStripEstadisticas
            // 
            this.toolStripEstadisticas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadisticasTeorica,
            this.toolStripEstadisticasPractica});
            this.toolStripEstadisticas.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.toolStripEstadisticas.Name = "toolStripEstadisticas";
            this.toolStripEstadisticas.Size = new System.Drawing.Size(182, 55);
            this.toolStripEstadisticas.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica_de_clientes", ValdaRio.Properties.Resources.Estadistica_de_clientes);
            this.toolStripEstadisticas.Text = "Estadísticas";
            // 
            // toolStripEstadisticasTeorica
            // 
            this.toolStripEstadisticasTeorica.Alto = 48;
            this.toolStripEstadisticasTeorica.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadisticasTeorica.MostrarCuadroIcono = true;
            this.toolStripEstadisticasTeorica.Name = "toolStripEstadisticasTeorica";
            this.toolStripEstadisticasTeorica.Size = new System.Drawing.Size(289, 54);
            this.toolStripEstadisticasTeorica.Svg = RalriRia.Clases.SvgFile.GetFrom("Todos", ValdaRio.Properties.Resources.Todos);
            this.toolStripEstadisticasTeorica.Text = "Estadísticas teórica";
            this.toolStripEstadisticasTeorica.Click += new System.EventHandler(this.toolStripEstadisticasTeorica_Click);
            // 
            // toolStripEstadisticasPractica
            // 
            this.toolStripEstadisticasPractica.Alto = 48;
            this.toolStripEstadisticasPractica.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadisticasPractica.MostrarCuadroIcono = true;
            this.toolStripEstadisticasPractica.Name = "toolStripEstadisticasPractica";
            this.toolStripEstadisticasPractica.Size = new System.Drawing.Size(289, 54);
            this.toolStripEstadisticasPractica.Svg = RalriRia.Clases.SvgFile.GetFrom("Examen", ValdaRio.Properties.Resources.Examen);
            this.toolStripEstadisticasPractica.Text = "Estadísticas práctica";
            this.toolStripEstadisticasPractica.Click += new System.EventHandler(this.toolStripEstadisticasPractica_Click);
            // 
            // toolStripButtonCambiarPermiso
            // 
            this.toolStripButtonCambiarPermiso.AccId = 0;
            this.toolStripButtonCambiarPermiso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonCambiarPermiso.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonCambiarPermiso.Name = "toolStripButtonCambiarPermiso";
            this.toolStripButtonCambiarPermiso.Size = new System.Drawing.Size(213, 52);
            this.toolStripButtonCambiarPermiso.Svg = RalriRia.Clases.SvgFile.GetFrom("Permisos", ValdaRio.Properties.Resources.Permisos);
            this.toolStripButtonCambiarPermiso.Text = "Cambiar permiso";
            this.toolStripButtonCambiarPermiso.Visible = false;
            this.toolStripButtonCambiarPermiso.Click += new System.EventHandler(this.toolStripButtonCambiarPermiso_Click);
            // 
            // gnToolStripButtonEnvio1
            // 
            this.gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
            this.gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            this.gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
            this.gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            this.gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            this.gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
            this.gnToolStripButtonEnvio1.TipoDestinatario = "alumno";
            this.gnToolStripButtonEnvio1.TipoDestinatario2 = "TipoDestinatario2";
            this.gnToolStripButtonEnvio1.Todos = true;
            this.gnToolStripButtonEnvio1.OnEnvio += new System.EventHandler<RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio>(this.gnToolStripButtonEnvio1_OnEnvio);
            // 
            // toolStripHistorialAcceso
            // 
            this.toolStripHistorialAcceso.AccId = 0;
            this.toolStripHistorialAcceso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHistorialAcceso.ForeColor = System.Drawing.Color.White;
            this.toolStripHistorialAcceso.Name = "toolStripHistorialAcceso";
            this.toolStripHistorialAcceso.Size = new System.Drawing.Size(227, 52);
            this.toolStripHistorialAcceso.Click += new System.EventHandler(this.toolStripHistorialAcceso_Click);
            // 
            // toolStripTarifa
            // 
            this.toolStripTarifa.AccId = 0;
            this.toolStripTarifa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripTarifa.ForeColor = System.Drawing.Color.White;
            this.toolStripTarifa.Name = "toolStripTarifa";
            this.toolStripTarifa.Size = new System.Drawing.Size(110, 52);
            this.toolStripTarifa.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", ValdaRio.Properties.Resources.Visualizar);
            this.toolStripTarifa.Text = "Tarifa";
            this.toolStripTarifa.Visible = false;
            this.toolStripTarifa.Click += new System.EventHandler(this.toolStripTarifa_Click);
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
            // toolStripTramitabilidad
            // 
            this.toolStripTramitabilidad.AccId = 0;
            this.toolStripTramitabilidad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripTramitabilidad.ForeColor = System.Drawing.Color.White;
            this.toolStripTramitabilidad.Name = "toolStripTramitabilidad";
            this.toolStripTramitabilidad.Size = new System.Drawing.Size(141, 52);
            this.toolStripTramitabilidad.Svg = RalriRia.Clases.SvgFile.GetFrom("Tramitar", ValdaRio.Properties.Resources.Tramitar);
            this.toolStripTramitabilidad.Text = "Solicitud";
            this.toolStripTramitabilidad.Visible = false;
            this.toolStripTramitabilidad.Click += new System.EventHandler(this.toolStripTramitabilidad_Click);
            // 
            // toolStripConsultarDGT
            // 
            this.toolStripConsultarDGT.AccId = 0;
            this.toolStripConsultarDGT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConsultarDGT.ForeColor = System.Drawing.Color.White;
            this.toolStripConsultarDGT.Name = "toolStripConsultarDGT";
            this.toolStripConsultarDGT.Size = new System.Drawing.Size(257, 52);
            this.toolStripConsultarDGT.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", ValdaRio.Properties.Resources.DGT);
            this.toolStripConsultarDGT.Text = "Envío electrónico DGT";
            this.toolStripConsultarDGT.Visible = false;
            this.toolStripConsultarDGT.Click += new System.EventHandler(this.toolStripConsultarDGT_Click);
            // 
            // gnToolStripSplitButtonControlBiometrico
            // 
            this.gnToolStripSplitButtonControlBiometrico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRegistrarHuella,
            this.toolStripMenuItem2});
            this.gnToolStripSplitButtonControlBiometrico.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripSplitButtonControlBiometrico.Name = "gnToolStripSplitButtonControlBiometrico";
            this.gnToolStripSplitButtonControlBiometrico.Size = new System.Drawing.Size(250, 52);
            this.gnToolStripSplitButtonControlBiometrico.Svg = RalriRia.Clases.SvgFile.GetFrom("Registrar_entrada", ValdaRio.Properties.Resources.Registrar_entrada);
            this.gnToolStripSplitButtonControlBiometrico.Text = "Control biométrico";
            this.gnToolStripSplitButtonControlBiometrico.Visible = false;
            // 
            // toolStripMenuItemRegistrarHuella
            // 
            this.toolStripMenuItemRegistrarHuella.Alto = 48;
            this.toolStripMenuItemRegistrarHuella.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItemRegistrarHuella.MostrarCuadroIcono = true;
            this.toolStripMenuItemRegistrarHuella.Name = "toolStripMenuItemRegistrarHuella";
            this.toolStripMenuItemRegistrarHuella.Size = new System.Drawing.Size(250, 54);
            this.toolStripMenuItemRegistrarHuella.Svg = RalriRia.Clases.SvgFile.GetFrom("Registrar_huella", ValdaRio.Properties.Resources.Registrar_huella);
            this.toolStripMenuItemRegistrarHuella.Text = "Registrar huella";
            this.toolStripMenuItemRegistrarHuella.Click += new System.EventHandler(this.toolStripFingerPrint_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Alto = 48;
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem2.MostrarCuadroIcono = true;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 54);
            this.toolStripMenuItem2.Svg = RalriRia.Clases.SvgFile.GetFrom("Escaner_facial_03", ValdaRio.Properties.Resources.Escaner_facial_03);
            this.toolStripMenuItem2.Text = "Escáner facial";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemFacialEntrada_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(this.txtAluSelected, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.filtro1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.gFoto1, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1264, 930);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // txtAluSelected
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtAluSelected, 3);
            this.txtAluSelected.ContextMenuStrip = this.contextMenuStrip1;
            this.txtAluSelected.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtAluSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAluSelected.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.txtAluSelected.Location = new System.Drawing.Point(3, 103);
            this.txtAluSelected.Name = "txtAluSelected";
            this.txtAluSelected.Size = new System.Drawing.Size(1258, 25);
            this.txtAluSelected.TabIndex = 24;
            this.txtAluSelected.Text = "A1/1 [ ]                     OBS: ";
            this.txtAluSelected.Visible = false;
            this.txtAluSelected.Click += new System.EventHandler(this.txtAluSelected_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(142, 58);
            // 
            // copiarToolStripMenuItem
            // 
            this.copiarToolStripMenuItem.Alto = 48;
            this.copiarToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.copiarToolStripMenuItem.MostrarCuadroIcono = true;
            this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
            this.copiarToolStripMenuItem.Size = new System.Drawing.Size(141, 54);
            this.copiarToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("Copiar", ValdaRio.Properties.Resources.Copiar);
            this.copiarToolStripMenuItem.Text = "Copiar";
            this.copiarToolStripMenuItem.Click += new System.EventHandler(this.txtAluSelected_Click);
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionBusqueda);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionDatosPersonales);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionFichaEconomica);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionClases);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionExamen);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionFacturas);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionCartas);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionCaducidades);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionDisponibilidad);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionPortal);
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 133);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(215, 792);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // gnColumnaOpcionBusqueda
            // 
            this.gnColumnaOpcionBusqueda.Expandido = false;
            this.gnColumnaOpcionBusqueda.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionBusqueda.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcionBusqueda.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionBusqueda.Name = "gnColumnaOpcionBusqueda";
            this.gnColumnaOpcionBusqueda.Selected = true;
            this.gnColumnaOpcionBusqueda.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionBusqueda.TabIndex = 0;
            this.gnColumnaOpcionBusqueda.Tag = "Bus";
            this.gnColumnaOpcionBusqueda.Texto = "Búsqueda de alumnos";
            this.gnColumnaOpcionBusqueda.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionBusqueda.ToolStripTexto = null;
            this.gnColumnaOpcionBusqueda.Click += new System.EventHandler(this.gnColumnaOpcionBusqueda_Click);
            // 
            // gnColumnaOpcionDatosPersonales
            // 
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionReprLegal);
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionDatosFactura);
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionProfesores);
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionOtrosDatos);
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionCursos);
            this.gnColumnaOpcionDatosPersonales.Controls.Add(this.gnColumnaOpcionDocumentos);
            this.gnColumnaOpcionDatosPersonales.Expandido = false;
            this.gnColumnaOpcionDatosPersonales.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionDatosPersonales.Location = new System.Drawing.Point(0, 58);
            this.gnColumnaOpcionDatosPersonales.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionDatosPersonales.Name = "gnColumnaOpcionDatosPersonales";
            this.gnColumnaOpcionDatosPersonales.Selected = false;
            this.gnColumnaOpcionDatosPersonales.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionDatosPersonales.TabIndex = 4;
            this.gnColumnaOpcionDatosPersonales.Tag = "FA3";
            this.gnColumnaOpcionDatosPersonales.Texto = "Datos personales";
            this.gnColumnaOpcionDatosPersonales.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionDatosPersonales.ToolStripTexto = null;
            this.gnColumnaOpcionDatosPersonales.Click += new System.EventHandler(this.gnColumnaOpcionDatosPersonales_Click);
            // 
            // gnColumnaOpcionReprLegal
            // 
            this.gnColumnaOpcionReprLegal.Expandido = false;
            this.gnColumnaOpcionReprLegal.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionReprLegal.Location = new System.Drawing.Point(20, 45);
            this.gnColumnaOpcionReprLegal.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionReprLegal.Name = "gnColumnaOpcionReprLegal";
            this.gnColumnaOpcionReprLegal.Selected = false;
            this.gnColumnaOpcionReprLegal.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionReprLegal.TabIndex = 0;
            this.gnColumnaOpcionReprLegal.Tag = "FA3";
            this.gnColumnaOpcionReprLegal.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionReprLegal.Texto = "Representante legal";
            this.gnColumnaOpcionReprLegal.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionReprLegal.ToolStripTexto = null;
            this.gnColumnaOpcionReprLegal.Click += new System.EventHandler(this.gnColumnaOpcionReprLegal_Click);
            // 
            // gnColumnaOpcionDatosFactura
            // 
            this.gnColumnaOpcionDatosFactura.Expandido = false;
            this.gnColumnaOpcionDatosFactura.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionDatosFactura.Location = new System.Drawing.Point(20, 82);
            this.gnColumnaOpcionDatosFactura.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionDatosFactura.Name = "gnColumnaOpcionDatosFactura";
            this.gnColumnaOpcionDatosFactura.Selected = false;
            this.gnColumnaOpcionDatosFactura.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionDatosFactura.TabIndex = 1;
            this.gnColumnaOpcionDatosFactura.Tag = "FA3";
            this.gnColumnaOpcionDatosFactura.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionDatosFactura.Texto = "Datos de facturación";
            this.gnColumnaOpcionDatosFactura.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionDatosFactura.ToolStripTexto = null;
            this.gnColumnaOpcionDatosFactura.Click += new System.EventHandler(this.gnColumnaOpcionDatosFactura_Click);
            // 
            // gnColumnaOpcionProfesores
            // 
            this.gnColumnaOpcionProfesores.Expandido = false;
            this.gnColumnaOpcionProfesores.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionProfesores.Location = new System.Drawing.Point(20, 119);
            this.gnColumnaOpcionProfesores.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionProfesores.Name = "gnColumnaOpcionProfesores";
            this.gnColumnaOpcionProfesores.Selected = false;
            this.gnColumnaOpcionProfesores.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionProfesores.TabIndex = 2;
            this.gnColumnaOpcionProfesores.Tag = "FA3";
            this.gnColumnaOpcionProfesores.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionProfesores.Texto = "Asignar profesores";
            this.gnColumnaOpcionProfesores.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionProfesores.ToolStripTexto = null;
            this.gnColumnaOpcionProfesores.Click += new System.EventHandler(this.gnColumnaOpcionProfesores_Click);
            // 
            // gnColumnaOpcionOtrosDatos
            // 
            this.gnColumnaOpcionOtrosDatos.Expandido = false;
            this.gnColumnaOpcionOtrosDatos.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionOtrosDatos.Location = new System.Drawing.Point(20, 156);
            this.gnColumnaOpcionOtrosDatos.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionOtrosDatos.Name = "gnColumnaOpcionOtrosDatos";
            this.gnColumnaOpcionOtrosDatos.Selected = false;
            this.gnColumnaOpcionOtrosDatos.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionOtrosDatos.TabIndex = 3;
            this.gnColumnaOpcionOtrosDatos.Tag = "FA3";
            this.gnColumnaOpcionOtrosDatos.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionOtrosDatos.Texto = "Otros datos";
            this.gnColumnaOpcionOtrosDatos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionOtrosDatos.ToolStripTexto = null;
            this.gnColumnaOpcionOtrosDatos.Click += new System.EventHandler(this.gnColumnaOpcionOtrosDatos_Click);
            // 
            // gnColumnaOpcionCursos
            // 
            this.gnColumnaOpcionCursos.Expandido = false;
            this.gnColumnaOpcionCursos.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionCursos.Location = new System.Drawing.Point(20, 193);
            this.gnColumnaOpcionCursos.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionCursos.Name = "gnColumnaOpcionCursos";
            this.gnColumnaOpcionCursos.Selected = false;
            this.gnColumnaOpcionCursos.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionCursos.TabIndex = 4;
            this.gnColumnaOpcionCursos.Tag = "FA3";
            this.gnColumnaOpcionCursos.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionCursos.Texto = "Prog. Cursos";
            this.gnColumnaOpcionCursos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionCursos.ToolStripTexto = null;
            this.gnColumnaOpcionCursos.Click += new System.EventHandler(this.gnColumnaOpcionCursos_Click);
            // 
            // gnColumnaOpcionDocumentos
            // 
            this.gnColumnaOpcionDocumentos.Expandido = false;
            this.gnColumnaOpcionDocumentos.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionDocumentos.Location = new System.Drawing.Point(20, 230);
            this.gnColumnaOpcionDocumentos.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionDocumentos.Name = "gnColumnaOpcionDocumentos";
            this.gnColumnaOpcionDocumentos.Selected = false;
            this.gnColumnaOpcionDocumentos.Size = new System.Drawing.Size(190, 37);
            this.gnColumnaOpcionDocumentos.TabIndex = 5;
            this.gnColumnaOpcionDocumentos.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.gnColumnaOpcionDocumentos.Texto = "Documentos";
            this.gnColumnaOpcionDocumentos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionDocumentos.ToolStripTexto = null;
            this.gnColumnaOpcionDocumentos.Visible = false;
            this.gnColumnaOpcionDocumentos.Click += new System.EventHandler(this.gnColumnaOpcionDocumentos_Click);
            // 
            // gnColumnaOpcionFichaEconomica
            // 
            this.gnColumnaOpcionFichaEconomica.Expandido = false;
            this.gnColumnaOpcionFichaEconomica.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionFichaEconomica.Location = new System.Drawing.Point(0, 106);
            this.gnColumnaOpcionFichaEconomica.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionFichaEconomica.Name = "gnColumnaOpcionFichaEconomica";
            this.gnColumnaOpcionFichaEconomica.Selected = false;
            this.gnColumnaOpcionFichaEconomica.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionFichaEconomica.TabIndex = 3;
            this.gnColumnaOpcionFichaEconomica.Tag = "FA2";
            this.gnColumnaOpcionFichaEconomica.Texto = "Ficha económica";
            this.gnColumnaOpcionFichaEconomica.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionFichaEconomica.ToolStripTexto = null;
            this.gnColumnaOpcionFichaEconomica.Click += new System.EventHandler(this.gnColumnaOpcionFichaEconomica_Click);
            // 
            // gnColumnaOpcionClases
            // 
            this.gnColumnaOpcionClases.Expandido = false;
            this.gnColumnaOpcionClases.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionClases.Location = new System.Drawing.Point(0, 154);
            this.gnColumnaOpcionClases.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionClases.Name = "gnColumnaOpcionClases";
            this.gnColumnaOpcionClases.Selected = false;
            this.gnColumnaOpcionClases.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionClases.TabIndex = 1;
            this.gnColumnaOpcionClases.Tag = "FA0";
            this.gnColumnaOpcionClases.Texto = "Clases";
            this.gnColumnaOpcionClases.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionClases.ToolStripTexto = null;
            this.gnColumnaOpcionClases.Click += new System.EventHandler(this.gnColumnaOpcionClases_Click);
            // 
            // gnColumnaOpcionExamen
            // 
            this.gnColumnaOpcionExamen.Expandido = false;
            this.gnColumnaOpcionExamen.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionExamen.Location = new System.Drawing.Point(0, 202);
            this.gnColumnaOpcionExamen.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gnColumnaOpcionExamen.Name = "gnColumnaOpcionExamen";
            this.gnColumnaOpcionExamen.Selected = false;
            this.gnColumnaOpcionExamen.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionExamen.TabIndex = 8;
            this.gnColumnaOpcionExamen.Tag = "FA6";
            this.gnColumnaOpcionExamen.Texto = "Exámenes";
            this.gnColumnaOpcionExamen.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionExamen.ToolStripTexto = null;
            this.gnColumnaOpcionExamen.Click += new System.EventHandler(this.gnColumnaOpcionExamen_Click);
            // 
            // gnColumnaOpcionFacturas
            // 
            this.gnColumnaOpcionFacturas.Expandido = false;
            this.gnColumnaOpcionFacturas.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionFacturas.Location = new System.Drawing.Point(0, 250);
            this.gnColumnaOpcionFacturas.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionFacturas.Name = "gnColumnaOpcionFacturas";
            this.gnColumnaOpcionFacturas.Selected = false;
            this.gnColumnaOpcionFacturas.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionFacturas.TabIndex = 5;
            this.gnColumnaOpcionFacturas.Tag = "FA4";
            this.gnColumnaOpcionFacturas.Texto = "Facturas";
            this.gnColumnaOpcionFacturas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionFacturas.ToolStripTexto = null;
            this.gnColumnaOpcionFacturas.Click += new System.EventHandler(this.gnColumnaOpcionFacturas_Click);
            // 
            // gnColumnaOpcionCartas
            // 
            this.gnColumnaOpcionCartas.Expandido = true;
            this.gnColumnaOpcionCartas.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionCartas.Location = new System.Drawing.Point(0, 298);
            this.gnColumnaOpcionCartas.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionCartas.Name = "gnColumnaOpcionCartas";
            this.gnColumnaOpcionCartas.Selected = false;
            this.gnColumnaOpcionCartas.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionCartas.TabIndex = 6;
            this.gnColumnaOpcionCartas.Tag = "FA5";
            this.gnColumnaOpcionCartas.Texto = "Cartas e impresos";
            this.gnColumnaOpcionCartas.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionCartas.ToolStripTexto = null;
            this.gnColumnaOpcionCartas.Click += new System.EventHandler(this.gnColumnaOpcionCartas_Click);
            // 
            // gnColumnaOpcionCaducidades
            // 
            this.gnColumnaOpcionCaducidades.Expandido = false;
            this.gnColumnaOpcionCaducidades.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionCaducidades.Location = new System.Drawing.Point(0, 346);
            this.gnColumnaOpcionCaducidades.Margin = new System.Windows.Forms.Padding(4);
            this.gnColumnaOpcionCaducidades.Name = "gnColumnaOpcionCaducidades";
            this.gnColumnaOpcionCaducidades.Selected = false;
            this.gnColumnaOpcionCaducidades.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionCaducidades.TabIndex = 9;
            this.gnColumnaOpcionCaducidades.Texto = "Caducidades";
            this.gnColumnaOpcionCaducidades.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionCaducidades.ToolStripTexto = null;
            this.gnColumnaOpcionCaducidades.Click += new System.EventHandler(this.gnColumnaOpcionCaducidades_Click);
            // 
            // gnColumnaOpcionDisponibilidad
            // 
            this.gnColumnaOpcionDisponibilidad.Expandido = false;
            this.gnColumnaOpcionDisponibilidad.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionDisponibilidad.Location = new System.Drawing.Point(0, 394);
            this.gnColumnaOpcionDisponibilidad.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionDisponibilidad.Name = "gnColumnaOpcionDisponibilidad";
            this.gnColumnaOpcionDisponibilidad.Selected = false;
            this.gnColumnaOpcionDisponibilidad.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionDisponibilidad.TabIndex = 2;
            this.gnColumnaOpcionDisponibilidad.Tag = "FA1";
            this.gnColumnaOpcionDisponibilidad.Texto = "Disponibilidad";
            this.gnColumnaOpcionDisponibilidad.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionDisponibilidad.ToolStripTexto = null;
            this.gnColumnaOpcionDisponibilidad.Click += new System.EventHandler(this.gnColumnaOpcionDisponibilidad_Click);
            // 
            // gnColumnaOpcionPortal
            // 
            this.gnColumnaOpcionPortal.Expandido = false;
            this.gnColumnaOpcionPortal.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionPortal.Location = new System.Drawing.Point(0, 442);
            this.gnColumnaOpcionPortal.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gnColumnaOpcionPortal.Name = "gnColumnaOpcionPortal";
            this.gnColumnaOpcionPortal.Selected = false;
            this.gnColumnaOpcionPortal.Size = new System.Drawing.Size(215, 45);
            this.gnColumnaOpcionPortal.TabIndex = 7;
            this.gnColumnaOpcionPortal.Tag = "FA8";
            this.gnColumnaOpcionPortal.Texto = "El portal / Nova";
            this.gnColumnaOpcionPortal.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcionPortal.ToolStripTexto = null;
            this.gnColumnaOpcionPortal.Click += new System.EventHandler(this.gnColumnaOpcionPortal_Click);
            // 
            // filtro1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.filtro1, 2);
            this.filtro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtro1.Importando = false;
            this.filtro1.Location = new System.Drawing.Point(4, 4);
            this.filtro1.Margin = new System.Windows.Forms.Padding(4);
            this.filtro1.Name = "filtro1";
            this.filtro1.Size = new System.Drawing.Size(1166, 95);
            this.filtro1.TabIndex = 1;
            this.filtro1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.filtro1.UseGradient = false;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.panelBusqueda1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(228, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 796);
            this.panel1.TabIndex = 25;
            // 
            // panelBusqueda1
            // 
            this.panelBusqueda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBusqueda1.Importando = false;
            this.panelBusqueda1.Location = new System.Drawing.Point(0, 0);
            this.panelBusqueda1.Margin = new System.Windows.Forms.Padding(4);
            this.panelBusqueda1.Name = "panelBusqueda1";
            this.panelBusqueda1.Size = new System.Drawing.Size(1033, 796);
            this.panelBusqueda1.TabIndex = 0;
            this.panelBusqueda1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelBusqueda1.UseGradient = false;
            this.panelBusqueda1.AlumnoSeleccionado += new System.EventHandler(this.PanelBusqueda1_AlumnoSeleccionado);
            this.panelBusqueda1.DobleClick += new System.EventHandler(this.panelBusqueda1_DobleClick);
            // 
            // gFoto1
            // 
            this.gFoto1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gFoto1.BackColor = System.Drawing.SystemColors.Control;
            this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
            this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFoto1.ContextMenuStrip = this.contextMenuStrip2;
            this.gFoto1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gFoto1.EditaFoto = true;
            this.gFoto1.Location = new System.Drawing.Point(1179, 3);
            this.gFoto1.Name = "gFoto1";
            this.gFoto1.Prefijo = "Alu";
            this.gFoto1.Size = new System.Drawing.Size(79, 96);
            this.gFoto1.TabIndex = 26;
            this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gFoto1.DoubleClick += new System.EventHandler(this.gFoto1_DoubleClick);
            // 
            // simpleSubScale1
            // 
            this.simpleSubScale1.Enabled = true;
            this.simpleSubScale1.ShowCaption = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(204, 58);
            // 
            // gnToolStripMenuItem1
            // 
            this.gnToolStripMenuItem1.Alto = 48;
            this.gnToolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripMenuItem1.MostrarCuadroIcono = true;
            this.gnToolStripMenuItem1.Name = "gnToolStripMenuItem1";
            this.gnToolStripMenuItem1.Size = new System.Drawing.Size(203, 54);
            this.gnToolStripMenuItem1.Svg = RalriRia.Clases.SvgFile.GetFrom("Buscar", ValdaRio.Properties.Resources.Buscar);
            this.gnToolStripMenuItem1.Text = "Ampliar fotografía";
            this.gnToolStripMenuItem1.Click += new System.EventHandler(this.gnToolStripMenuItem1_Click);
            // 
            // Alumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 985);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Alumnos";
            this.Text = "Alumnos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlumnosNuevo_FormClosing);
            this.Load += new System.EventHandler(this.AlumnosNuevo_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.gnColumnaOpcionDatosPersonales.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private Filtro filtro1;
        private RalriRia.Labels.GnLabelH4 txtAluSelected;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private System.Windows.Forms.Panel panel1;
        private PanelBusqueda panelBusqueda1;
        private RalriRia.Listas.GnColumnaOpcion busquedaClientes;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionBusqueda;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionClases;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionDisponibilidad;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionFichaEconomica;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionDatosPersonales;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionFacturas;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCartas;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionReprLegal;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionDatosFactura;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionProfesores;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionOtrosDatos;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCursos;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionPortal;
        private ObdeTro.Componentes.GFoto gFoto1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripButtonCambiarPermiso;
        public RalriRia.ToolStripControls.GnToolStripSplitButton toolStripEstadisticas;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadisticasTeorica;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadisticasPractica;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonHistorialAcceso toolStripHistorialAcceso;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripTarifa;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripTramitabilidad;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConsultarDGT;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionExamen;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCaducidades;
        private FastReport.Gauge.Simple.SimpleSubScale simpleSubScale1;
        private RalriRia.ToolStripControls.GnToolStripSplitButton gnToolStripSplitButtonControlBiometrico;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItemRegistrarHuella;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripMenuItem2;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionDocumentos;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private RalriRia.ToolStripControls.GnToolStripMenuItem copiarToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private RalriRia.ToolStripControls.GnToolStripMenuItem gnToolStripMenuItem1;
    }
}
