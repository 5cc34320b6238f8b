namespace ValdaRio.Examenes
{
    partial class Convocados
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridConvocados = new RalriRia.Grid.GNGrid();
            this.ColSaldo = new RalriRia.Grid.Columnas.GnDataGridViewSvgColumn();
            this.ColComun = new ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoExamenColumn();
            this.ColEspecifico = new ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoExamenColumn();
            this.AluNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permiso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TExpedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocatoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Convocatoria2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NClases = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reserva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripAlta = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo();
            this.toolStripModificar = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoModificar();
            this.toolStripBaja = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar();
            this.toolStripArriba = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir();
            this.toolStripAbajo = new RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar();
            this.toolStripIrCliente = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripConcepto = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripEstado = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripButtonApto = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonNoApto = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonFaltaSinJusti = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonFaltaJusti = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripButtonSinConfirmar = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.menuEstadoClase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recibidaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.noAsistidaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.faltaValeToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.justificadaToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.sinRevisarToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.menuEstadoClase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridConvocados
            // 
            this.dataGridConvocados.AutoGenerateColumns = false;
            this.dataGridConvocados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridConvocados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSaldo,
            this.ColComun,
            this.ColEspecifico,
            this.AluNombre,
            this.Matricula,
            this.Permiso,
            this.NExpedi,
            this.CExpedi,
            this.TExpedi,
            this.Convocatoria,
            this.Convocatoria2,
            this.NClases,
            this.Usuario,
            this.Seccion,
            this.Observacion,
            this.Reserva});
            this.dataGridConvocados.DataSource = this.bS;
            this.dataGridConvocados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridConvocados.EnableHeadersVisualStyles = false;
            this.dataGridConvocados.Location = new System.Drawing.Point(0, 39);
            this.dataGridConvocados.MultiSelect = false;
            this.dataGridConvocados.Name = "dataGridConvocados";
            this.dataGridConvocados.Ordenable = true;
            this.dataGridConvocados.ReadOnly = true;
            this.dataGridConvocados.RowHeadersWidth = 51;
            this.dataGridConvocados.Size = new System.Drawing.Size(1233, 322);
            this.dataGridConvocados.TabIndex = 28;
            this.dataGridConvocados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridConvocados_CellDoubleClick);
            this.dataGridConvocados.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridConvocados_CellFormatting);
            this.dataGridConvocados.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridConvocados_CellMouseClick);
            this.dataGridConvocados.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridConvocados_DataError);
            this.dataGridConvocados.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridConvocados_RowEnter);
            // 
            // ColSaldo
            // 
            this.ColSaldo.FillWeight = 1F;
            this.ColSaldo.HeaderText = "";
            this.ColSaldo.MinimumWidth = 20;
            this.ColSaldo.Name = "ColSaldo";
            this.ColSaldo.ReadOnly = true;
            this.ColSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColComun
            // 
            this.ColComun.CursorClickable = true;
            this.ColComun.DataPropertyName = "ExAEstado";
            this.ColComun.FillWeight = 0.07653286F;
            this.ColComun.HeaderText = "Com";
            this.ColComun.MinimumWidth = 30;
            this.ColComun.Name = "ColComun";
            this.ColComun.ReadOnly = true;
            this.ColComun.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColEspecifico
            // 
            this.ColEspecifico.CursorClickable = false;
            this.ColEspecifico.DataPropertyName = "ExAEstado2";
            this.ColEspecifico.FillWeight = 0.07920933F;
            this.ColEspecifico.HeaderText = "Esp";
            this.ColEspecifico.MinimumWidth = 30;
            this.ColEspecifico.Name = "ColEspecifico";
            this.ColEspecifico.ReadOnly = true;
            this.ColEspecifico.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // AluNombre
            // 
            this.AluNombre.DataPropertyName = "AluNombre";
            this.AluNombre.FillWeight = 147.8956F;
            this.AluNombre.HeaderText = "Alumno";
            this.AluNombre.MinimumWidth = 6;
            this.AluNombre.Name = "AluNombre";
            this.AluNombre.ReadOnly = true;
            this.AluNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AluNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Matricula
            // 
            this.Matricula.DataPropertyName = "VehMatricula";
            this.Matricula.FillWeight = 73.94777F;
            this.Matricula.HeaderText = "Matrícula";
            this.Matricula.MinimumWidth = 6;
            this.Matricula.Name = "Matricula";
            this.Matricula.ReadOnly = true;
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "AluPermiso";
            this.Permiso.FillWeight = 36.97388F;
            this.Permiso.HeaderText = "Permiso";
            this.Permiso.MinimumWidth = 6;
            this.Permiso.Name = "Permiso";
            this.Permiso.ReadOnly = true;
            // 
            // NExpedi
            // 
            this.NExpedi.DataPropertyName = "ExANExp";
            this.NExpedi.FillWeight = 36.97388F;
            this.NExpedi.HeaderText = "NºSolicitud";
            this.NExpedi.MinimumWidth = 6;
            this.NExpedi.Name = "NExpedi";
            this.NExpedi.ReadOnly = true;
            // 
            // CExpedi
            // 
            this.CExpedi.DataPropertyName = "ExACExp";
            this.CExpedi.FillWeight = 36.97388F;
            this.CExpedi.HeaderText = "C.Solicitud";
            this.CExpedi.MinimumWidth = 6;
            this.CExpedi.Name = "CExpedi";
            this.CExpedi.ReadOnly = true;
            // 
            // TExpedi
            // 
            this.TExpedi.DataPropertyName = "ExTNombre";
            this.TExpedi.FillWeight = 36.97388F;
            this.TExpedi.HeaderText = "T.Solicitud";
            this.TExpedi.MinimumWidth = 6;
            this.TExpedi.Name = "TExpedi";
            this.TExpedi.ReadOnly = true;
            // 
            // Convocatoria
            // 
            this.Convocatoria.DataPropertyName = "ExANCExa";
            this.Convocatoria.FillWeight = 36.97388F;
            this.Convocatoria.HeaderText = "C.Maniobra";
            this.Convocatoria.MinimumWidth = 6;
            this.Convocatoria.Name = "Convocatoria";
            this.Convocatoria.ReadOnly = true;
            // 
            // Convocatoria2
            // 
            this.Convocatoria2.DataPropertyName = "ExANCExa2";
            this.Convocatoria2.FillWeight = 36.97388F;
            this.Convocatoria2.HeaderText = "C.Especifico";
            this.Convocatoria2.MinimumWidth = 6;
            this.Convocatoria2.Name = "Convocatoria2";
            this.Convocatoria2.ReadOnly = true;
            // 
            // NClases
            // 
            this.NClases.DataPropertyName = "ExANClases";
            this.NClases.FillWeight = 73.94777F;
            this.NClases.HeaderText = "NºClases";
            this.NClases.MinimumWidth = 6;
            this.NClases.Name = "NClases";
            this.NClases.ReadOnly = true;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "UsuNombre";
            this.Usuario.FillWeight = 70F;
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.MinimumWidth = 6;
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "AluSecId";
            this.Seccion.FillWeight = 36.97388F;
            this.Seccion.HeaderText = "Seccion";
            this.Seccion.MinimumWidth = 6;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            this.Seccion.Visible = false;
            // 
            // Observacion
            // 
            this.Observacion.DataPropertyName = "ExAEObs";
            this.Observacion.FillWeight = 73.94777F;
            this.Observacion.HeaderText = "Observacion";
            this.Observacion.MinimumWidth = 6;
            this.Observacion.Name = "Observacion";
            this.Observacion.ReadOnly = true;
            // 
            // Reserva
            // 
            this.Reserva.HeaderText = "Reserva";
            this.Reserva.MinimumWidth = 6;
            this.Reserva.Name = "Reserva";
            this.Reserva.ReadOnly = true;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAlta,
            this.toolStripModificar,
            this.toolStripBaja,
            this.toolStripArriba,
            this.toolStripAbajo,
            this.toolStripIrCliente,
            this.toolStripConcepto,
            this.toolStripEstado});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 29;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // toolStripAlta
            // 
            this.toolStripAlta.AccId = 0;
            this.toolStripAlta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAlta.ForeColor = System.Drawing.Color.Black;
            this.toolStripAlta.Name = "toolStripAlta";
            this.toolStripAlta.Size = new System.Drawing.Size(78, 36);
            this.toolStripAlta.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // toolStripModificar
            // 
            this.toolStripModificar.AccId = 0;
            this.toolStripModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripModificar.ForeColor = System.Drawing.Color.Black;
            this.toolStripModificar.Name = "toolStripModificar";
            this.toolStripModificar.Size = new System.Drawing.Size(94, 36);
            this.toolStripModificar.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // toolStripBaja
            // 
            this.toolStripBaja.AccId = 0;
            this.toolStripBaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBaja.ForeColor = System.Drawing.Color.Black;
            this.toolStripBaja.Name = "toolStripBaja";
            this.toolStripBaja.Size = new System.Drawing.Size(75, 36);
            this.toolStripBaja.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripArriba
            // 
            this.toolStripArriba.AccId = 0;
            this.toolStripArriba.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripArriba.ForeColor = System.Drawing.Color.Black;
            this.toolStripArriba.Name = "toolStripArriba";
            this.toolStripArriba.Size = new System.Drawing.Size(70, 36);
            this.toolStripArriba.Click += new System.EventHandler(this.toolStripArriba_Click);
            // 
            // toolStripAbajo
            // 
            this.toolStripAbajo.AccId = 0;
            this.toolStripAbajo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAbajo.ForeColor = System.Drawing.Color.Black;
            this.toolStripAbajo.Name = "toolStripAbajo";
            this.toolStripAbajo.Size = new System.Drawing.Size(69, 36);
            this.toolStripAbajo.Click += new System.EventHandler(this.toolStripAbajo_Click);
            // 
            // toolStripIrCliente
            // 
            this.toolStripIrCliente.AccId = 0;
            this.toolStripIrCliente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripIrCliente.ForeColor = System.Drawing.Color.Black;
            this.toolStripIrCliente.Name = "toolStripIrCliente";
            this.toolStripIrCliente.Size = new System.Drawing.Size(123, 36);
            this.toolStripIrCliente.Svg = RalriRia.Clases.SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripIrCliente.Text = "Ir ficha alumno";
            this.toolStripIrCliente.Click += new System.EventHandler(this.toolStripIrCliente_Click);
            // 
            // toolStripConcepto
            // 
            this.toolStripConcepto.AccId = 0;
            this.toolStripConcepto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripConcepto.ForeColor = System.Drawing.Color.Black;
            this.toolStripConcepto.Name = "toolStripConcepto";
            this.toolStripConcepto.Size = new System.Drawing.Size(95, 36);
            this.toolStripConcepto.Svg = RalriRia.Clases.SvgFile.GetFrom("Resultado", ValdaRio.Properties.Resources.Resultado);
            this.toolStripConcepto.Text = "Resultado";
            this.toolStripConcepto.Click += new System.EventHandler(this.toolStripResultado_Click);
            // 
            // toolStripEstado
            // 
            this.toolStripEstado.AutoSize = false;
            this.toolStripEstado.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApto,
            this.toolStripButtonNoApto,
            this.toolStripButtonFaltaSinJusti,
            this.toolStripButtonFaltaJusti,
            this.toolStripButtonSinConfirmar});
            this.toolStripEstado.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripEstado.Name = "toolStripEstado";
            this.toolStripEstado.Size = new System.Drawing.Size(100, 39);
            this.toolStripEstado.Svg = RalriRia.Clases.SvgFile.GetFrom("Estado", ValdaRio.Properties.Resources.Estado);
            this.toolStripEstado.Tag = "1";
            this.toolStripEstado.Text = "Estado";
            // 
            // toolStripButtonApto
            // 
            this.toolStripButtonApto.Alto = 24;
            this.toolStripButtonApto.AutoSize = false;
            this.toolStripButtonApto.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonApto.MostrarCuadroIcono = false;
            this.toolStripButtonApto.Name = "toolStripButtonApto";
            this.toolStripButtonApto.Size = new System.Drawing.Size(212, 24);
            this.toolStripButtonApto.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
            this.toolStripButtonApto.Tag = "1";
            this.toolStripButtonApto.Text = "Apto";
            this.toolStripButtonApto.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonNoApto
            // 
            this.toolStripButtonNoApto.Alto = 24;
            this.toolStripButtonNoApto.AutoSize = false;
            this.toolStripButtonNoApto.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonNoApto.MostrarCuadroIcono = false;
            this.toolStripButtonNoApto.Name = "toolStripButtonNoApto";
            this.toolStripButtonNoApto.Size = new System.Drawing.Size(212, 24);
            this.toolStripButtonNoApto.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
            this.toolStripButtonNoApto.Tag = "2";
            this.toolStripButtonNoApto.Text = "No apto";
            this.toolStripButtonNoApto.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonFaltaSinJusti
            // 
            this.toolStripButtonFaltaSinJusti.Alto = 24;
            this.toolStripButtonFaltaSinJusti.AutoSize = false;
            this.toolStripButtonFaltaSinJusti.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonFaltaSinJusti.MostrarCuadroIcono = false;
            this.toolStripButtonFaltaSinJusti.Name = "toolStripButtonFaltaSinJusti";
            this.toolStripButtonFaltaSinJusti.Size = new System.Drawing.Size(212, 24);
            this.toolStripButtonFaltaSinJusti.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", ValdaRio.Properties.Resources.warning_yellow);
            this.toolStripButtonFaltaSinJusti.Tag = "4";
            this.toolStripButtonFaltaSinJusti.Text = "Falta sin justificar";
            this.toolStripButtonFaltaSinJusti.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonFaltaJusti
            // 
            this.toolStripButtonFaltaJusti.Alto = 24;
            this.toolStripButtonFaltaJusti.AutoSize = false;
            this.toolStripButtonFaltaJusti.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonFaltaJusti.MostrarCuadroIcono = false;
            this.toolStripButtonFaltaJusti.Name = "toolStripButtonFaltaJusti";
            this.toolStripButtonFaltaJusti.Size = new System.Drawing.Size(196, 24);
            this.toolStripButtonFaltaJusti.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", ValdaRio.Properties.Resources.cross_green);
            this.toolStripButtonFaltaJusti.Tag = "3";
            this.toolStripButtonFaltaJusti.Text = "Falta justificada";
            this.toolStripButtonFaltaJusti.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonSinConfirmar
            // 
            this.toolStripButtonSinConfirmar.Alto = 24;
            this.toolStripButtonSinConfirmar.AutoSize = false;
            this.toolStripButtonSinConfirmar.ForeColor = System.Drawing.Color.Black;
            this.toolStripButtonSinConfirmar.MostrarCuadroIcono = false;
            this.toolStripButtonSinConfirmar.Name = "toolStripButtonSinConfirmar";
            this.toolStripButtonSinConfirmar.Size = new System.Drawing.Size(212, 24);
            this.toolStripButtonSinConfirmar.Svg = null;
            this.toolStripButtonSinConfirmar.Tag = "";
            this.toolStripButtonSinConfirmar.Text = "Sin confirmar";
            this.toolStripButtonSinConfirmar.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // menuEstadoClase
            // 
            this.menuEstadoClase.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuEstadoClase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recibidaToolStripMenuItem,
            this.noAsistidaToolStripMenuItem,
            this.faltaValeToolStripMenuItem,
            this.justificadaToolStripMenuItem,
            this.sinRevisarToolStripMenuItem});
            this.menuEstadoClase.Name = "menuEstadoClase";
            this.menuEstadoClase.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuEstadoClase.Size = new System.Drawing.Size(189, 136);
            // 
            // recibidaToolStripMenuItem
            // 
            this.recibidaToolStripMenuItem.Alto = 24;
            this.recibidaToolStripMenuItem.AutoSize = false;
            this.recibidaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.recibidaToolStripMenuItem.MostrarCuadroIcono = false;
            this.recibidaToolStripMenuItem.Name = "recibidaToolStripMenuItem";
            this.recibidaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recibidaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", ValdaRio.Properties.Resources.checked_green);
            this.recibidaToolStripMenuItem.Tag = "1";
            this.recibidaToolStripMenuItem.Text = "Apto";
            this.recibidaToolStripMenuItem.Click += new System.EventHandler(this.CambiarEstado);
            // 
            // noAsistidaToolStripMenuItem
            // 
            this.noAsistidaToolStripMenuItem.Alto = 24;
            this.noAsistidaToolStripMenuItem.AutoSize = false;
            this.noAsistidaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.noAsistidaToolStripMenuItem.MostrarCuadroIcono = false;
            this.noAsistidaToolStripMenuItem.Name = "noAsistidaToolStripMenuItem";
            this.noAsistidaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.noAsistidaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", ValdaRio.Properties.Resources.cross_red);
            this.noAsistidaToolStripMenuItem.Tag = "2";
            this.noAsistidaToolStripMenuItem.Text = "No apto";
            this.noAsistidaToolStripMenuItem.Click += new System.EventHandler(this.CambiarEstado);
            // 
            // faltaValeToolStripMenuItem
            // 
            this.faltaValeToolStripMenuItem.Alto = 24;
            this.faltaValeToolStripMenuItem.AutoSize = false;
            this.faltaValeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.faltaValeToolStripMenuItem.MostrarCuadroIcono = false;
            this.faltaValeToolStripMenuItem.Name = "faltaValeToolStripMenuItem";
            this.faltaValeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.faltaValeToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", ValdaRio.Properties.Resources.warning_yellow);
            this.faltaValeToolStripMenuItem.Tag = "4";
            this.faltaValeToolStripMenuItem.Text = "Falta sin justificar";
            this.faltaValeToolStripMenuItem.Click += new System.EventHandler(this.CambiarEstado);
            // 
            // justificadaToolStripMenuItem
            // 
            this.justificadaToolStripMenuItem.Alto = 24;
            this.justificadaToolStripMenuItem.AutoSize = false;
            this.justificadaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.justificadaToolStripMenuItem.MostrarCuadroIcono = false;
            this.justificadaToolStripMenuItem.Name = "justificadaToolStripMenuItem";
            this.justificadaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.justificadaToolStripMenuItem.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", ValdaRio.Properties.Resources.cross_green);
            this.justificadaToolStripMenuItem.Tag = "3";
            this.justificadaToolStripMenuItem.Text = "Falta justificada";
            this.justificadaToolStripMenuItem.Click += new System.EventHandler(this.CambiarEstado);
            // 
            // sinRevisarToolStripMenuItem
            // 
            this.sinRevisarToolStripMenuItem.Alto = 24;
            this.sinRevisarToolStripMenuItem.AutoSize = false;
            this.sinRevisarToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.sinRevisarToolStripMenuItem.MostrarCuadroIcono = false;
            this.sinRevisarToolStripMenuItem.Name = "sinRevisarToolStripMenuItem";
            this.sinRevisarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sinRevisarToolStripMenuItem.Svg = null;
            this.sinRevisarToolStripMenuItem.Tag = "";
            this.sinRevisarToolStripMenuItem.Text = "Sin confirmar";
            this.sinRevisarToolStripMenuItem.Click += new System.EventHandler(this.CambiarEstado);
            // 
            // Convocados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dataGridConvocados);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Convocados";
            this.Size = new System.Drawing.Size(1233, 361);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridConvocados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.menuEstadoClase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RalriRia.Grid.GNGrid dataGridConvocados;
        private System.Windows.Forms.GBindingSource bS;
        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonPequenoNuevo toolStripAlta;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoModificar toolStripModificar;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBorrar toolStripBaja;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripIrCliente;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConcepto;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoSubir toolStripArriba;
        private RalriRia.ToolStripControls.ToolStripButtonsPequenos.GnToolStripButtonPequenoBajar toolStripAbajo;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripEstado;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonApto;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonFaltaSinJusti;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonNoApto;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonFaltaJusti;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripButtonSinConfirmar;
        private System.Windows.Forms.ContextMenuStrip menuEstadoClase;
        private RalriRia.ToolStripControls.GnToolStripMenuItem recibidaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem faltaValeToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem noAsistidaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem justificadaToolStripMenuItem;
        private RalriRia.ToolStripControls.GnToolStripMenuItem sinRevisarToolStripMenuItem;
        private RalriRia.Grid.Columnas.GnDataGridViewSvgColumn ColSaldo;
        private ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoExamenColumn ColComun;
        private ObdeTro.Controles.DataGridColumns.GnDataGridViewEstadoExamenColumn ColEspecifico;
        private System.Windows.Forms.DataGridViewTextBoxColumn AluNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permiso;
        private System.Windows.Forms.DataGridViewTextBoxColumn NExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn CExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TExpedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocatoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Convocatoria2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NClases;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reserva;
    }
}
