// Lista de cursos A: la misma pantalla que la de los cursos ADR (002), con los cursos de tipo "A".
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.ShowControl;
using RalriRia.Temas;
using ObdeTro;
using Pabo.Calendar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace addonCursosA
{
    public class MecanicaCursos : RalriRia.Formularios.GnFormBase
    {
        public bool SoloBuscar;
        private bool loaded = false;

        private int curid;

        public static bool isValid;

        public static string message;

        #region DESIGNER
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The binding source behind the grid. Each search replaces its data set and member.
        /// </summary>
        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.Panel panel4;
        private RalriRia.Botones.GnButton button1;
        private RalriRia.Botones.GnButton button2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar3;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modalidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn NCurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar gnToolStripButtonModificar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripEstadisticasAsistencia;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Combos.GnComboBox cmbSeccion;
        private RalriRia.Combos.GnComboBox gComboBox1;
        private RalriRia.Combos.GnComboBox cmbActivo;
        private RalriRia.Grid.GNGrid dgvCursos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurActivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurFechaIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurId2;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeHasta;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimeDesde;

        /// <summary>
        /// components holds bS and the combos created with it, so disposing it releases them along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter row above the grid, and the side panel with three month
        /// calendars between the up and down buttons. Every calendar DayClick goes to
        /// monthCalendar1_DayClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.button2 = new RalriRia.Botones.GnButton();
            this.button1 = new RalriRia.Botones.GnButton();
            this.monthCalendar3 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar2 = new RalriRia.Calendario.GnMonthCalendar();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.toolStripEstadisticasAsistencia = new RalriRia.ToolStripControls.GnToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbSeccion = new RalriRia.Combos.GnComboBox(this.components);
            this.gComboBox1 = new RalriRia.Combos.GnComboBox(this.components);
            this.cmbActivo = new RalriRia.Combos.GnComboBox(this.components);
            this.dgvCursos = new RalriRia.Grid.GNGrid();
            this.CurActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurFechaIni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurId2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeHasta = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).BeginInit();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(1229, 55);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(214, 602);
            this.panel4.TabIndex = 27;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.button2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.button1, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar3, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar2, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.monthCalendar1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.77546F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.63599F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.58857F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 602);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(3, 3);
            this.button2.MinimumSize = new System.Drawing.Size(22, 21);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(207, 35);
            this.button2.Svg = RalriRia.Clases.SvgFile.GetFrom("up", addonCursosA.Properties.Resources.up);
            this.button2.TabIndex = 15;
            this.button2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.button2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.button2.Click += new System.EventHandler(this.btnMesAnterior);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(3, 562);
            this.button1.MinimumSize = new System.Drawing.Size(22, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(207, 37);
            this.button1.Svg = RalriRia.Clases.SvgFile.GetFrom("down", addonCursosA.Properties.Resources.down);
            this.button1.TabIndex = 16;
            this.button1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.button1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.button1.Click += new System.EventHandler(this.btnMesSiguiente);
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.ActiveMonth.Month = 9;
            this.monthCalendar3.ActiveMonth.Year = 2008;
            this.monthCalendar3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar3.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar3.FirstDayOfWeek = 2;
            this.monthCalendar3.ImageList = null;
            this.monthCalendar3.Location = new System.Drawing.Point(0, 380);
            this.monthCalendar3.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar3.MonthSelectors = false;
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar3.SelectTrailingDates = false;
            this.monthCalendar3.ShowFooter = false;
            this.monthCalendar3.ShowToday = false;
            this.monthCalendar3.ShowTrailingDates = false;
            this.monthCalendar3.ShowWeeknumbers = true;
            this.monthCalendar3.Size = new System.Drawing.Size(213, 179);
            this.monthCalendar3.TabIndex = 47;
            this.monthCalendar3.YearSelectors = false;
            this.monthCalendar3.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.ActiveMonth.Month = 8;
            this.monthCalendar2.ActiveMonth.Year = 2008;
            this.monthCalendar2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar2.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar2.FirstDayOfWeek = 2;
            this.monthCalendar2.ImageList = null;
            this.monthCalendar2.Location = new System.Drawing.Point(0, 211);
            this.monthCalendar2.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar2.MonthSelectors = false;
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar2.SelectTrailingDates = false;
            this.monthCalendar2.ShowFooter = false;
            this.monthCalendar2.ShowToday = false;
            this.monthCalendar2.ShowTrailingDates = false;
            this.monthCalendar2.ShowWeeknumbers = true;
            this.monthCalendar2.Size = new System.Drawing.Size(213, 169);
            this.monthCalendar2.TabIndex = 44;
            this.monthCalendar2.YearSelectors = false;
            this.monthCalendar2.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 7;
            this.monthCalendar1.ActiveMonth.Year = 2008;
            this.monthCalendar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar1.FirstDayOfWeek = 2;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(0, 41);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.MonthSelectors = false;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowTrailingDates = false;
            this.monthCalendar1.ShowWeeknumbers = true;
            this.monthCalendar1.Size = new System.Drawing.Size(213, 170);
            this.monthCalendar1.TabIndex = 46;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayClick);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1,
            this.toolStripEstadisticasAsistencia});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 28;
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
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.toolStripAlta_Click);
            // 
            // gnToolStripButtonModificar1
            // 
            this.gnToolStripButtonModificar1.AccId = 0;
            this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
            this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
            this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.toolStripBaja_Click);
            // 
            // toolStripEstadisticasAsistencia
            // 
            this.toolStripEstadisticasAsistencia.AccId = 0;
            this.toolStripEstadisticasAsistencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripEstadisticasAsistencia.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadisticasAsistencia.Name = "toolStripEstadisticasAsistencia";
            this.toolStripEstadisticasAsistencia.Size = new System.Drawing.Size(163, 52);
            this.toolStripEstadisticasAsistencia.Svg = RalriRia.Clases.SvgFile.GetFrom("Estadistica", addonCursosA.Properties.Resources.Estadistica);
            this.toolStripEstadisticasAsistencia.Text = "Estadísticas";
            this.toolStripEstadisticasAsistencia.Click += new System.EventHandler(this.toolStripEstadisticasAsistencia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1229, 602);
            this.panel1.TabIndex = 29;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.Controls.Add(this.cmbSeccion, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.gComboBox1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbActivo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvCursos, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeHasta, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimeDesde, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.012876F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.98712F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1229, 602);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbSeccion
            // 
            this.cmbSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSeccion.DropDownHeight = 200;
            this.cmbSeccion.DropDownWidth = 233;
            this.cmbSeccion.DroppedDown = false;
            this.cmbSeccion.FormattingEnabled = true;
            this.cmbSeccion.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "Bajas"});
            this.cmbSeccion.Label = "Sección";
            this.cmbSeccion.Location = new System.Drawing.Point(737, 15);
            this.cmbSeccion.MaxDropDownItems = 8;
            this.cmbSeccion.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbSeccion.Name = "cmbSeccion";
            this.cmbSeccion.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbSeccion.Requerido = false;
            this.cmbSeccion.SelectedIndex = -1;
            this.cmbSeccion.SelectedItem = null;
            this.cmbSeccion.Size = new System.Drawing.Size(233, 39);
            this.cmbSeccion.Sorted = false;
            this.cmbSeccion.TabIndex = 32;
            // 
            // gComboBox1
            // 
            this.gComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.gComboBox1.DropDownHeight = 200;
            this.gComboBox1.DropDownWidth = 18;
            this.gComboBox1.DroppedDown = false;
            this.gComboBox1.FormattingEnabled = true;
            this.gComboBox1.Label = null;
            this.gComboBox1.Location = new System.Drawing.Point(4, 596);
            this.gComboBox1.MaxDropDownItems = 8;
            this.gComboBox1.MinimumSize = new System.Drawing.Size(18, 18);
            this.gComboBox1.Name = "gComboBox1";
            this.gComboBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.gComboBox1.Requerido = false;
            this.gComboBox1.SelectedIndex = -1;
            this.gComboBox1.SelectedItem = null;
            this.gComboBox1.Size = new System.Drawing.Size(18, 20);
            this.gComboBox1.Sorted = false;
            this.gComboBox1.TabIndex = 30;
            // 
            // cmbActivo
            // 
            this.cmbActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActivo.DropDownHeight = 200;
            this.cmbActivo.DropDownWidth = 233;
            this.cmbActivo.DroppedDown = false;
            this.cmbActivo.FormattingEnabled = true;
            this.cmbActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "Bajas"});
            this.cmbActivo.Label = "Activos";
            this.cmbActivo.Location = new System.Drawing.Point(496, 15);
            this.cmbActivo.MaxDropDownItems = 8;
            this.cmbActivo.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmbActivo.Name = "cmbActivo";
            this.cmbActivo.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cmbActivo.Requerido = false;
            this.cmbActivo.SelectedIndex = -1;
            this.cmbActivo.SelectedItem = null;
            this.cmbActivo.Size = new System.Drawing.Size(233, 39);
            this.cmbActivo.Sorted = false;
            this.cmbActivo.TabIndex = 27;
            // 
            // dgvCursos
            // 
            this.dgvCursos.AutoGenerateColumns = false;
            this.dgvCursos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CurActivo,
            this.CurNombre,
            this.CurFechaIni,
            this.FFin,
            this.CurId2});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvCursos, 5);
            this.dgvCursos.DataSource = this.bS;
            this.dgvCursos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCursos.EnableHeadersVisualStyles = false;
            this.dgvCursos.Location = new System.Drawing.Point(13, 64);
            this.dgvCursos.MultiSelect = false;
            this.dgvCursos.Name = "dgvCursos";
            this.dgvCursos.Ordenable = true;
            this.dgvCursos.ReadOnly = true;
            this.dgvCursos.RowHeadersWidth = 51;
            this.dgvCursos.Size = new System.Drawing.Size(1199, 529);
            this.dgvCursos.TabIndex = 25;
            this.dgvCursos.SelectionChanged += new System.EventHandler(this.dgvCursos_SelectionChanged);
            // 
            // CurActivo
            // 
            this.CurActivo.DataPropertyName = "CurActivo";
            this.CurActivo.HeaderText = "CurActivo";
            this.CurActivo.MinimumWidth = 6;
            this.CurActivo.Name = "CurActivo";
            this.CurActivo.ReadOnly = true;
            this.CurActivo.Visible = false;
            // 
            // CurNombre
            // 
            this.CurNombre.DataPropertyName = "CurNombre";
            this.CurNombre.FillWeight = 65.98985F;
            this.CurNombre.HeaderText = "Nombre";
            this.CurNombre.MinimumWidth = 6;
            this.CurNombre.Name = "CurNombre";
            this.CurNombre.ReadOnly = true;
            // 
            // CurFechaIni
            // 
            this.CurFechaIni.DataPropertyName = "CurFechaInicio";
            this.CurFechaIni.FillWeight = 32.00508F;
            this.CurFechaIni.HeaderText = "F.Inicio";
            this.CurFechaIni.MinimumWidth = 6;
            this.CurFechaIni.Name = "CurFechaIni";
            this.CurFechaIni.ReadOnly = true;
            // 
            // FFin
            // 
            this.FFin.DataPropertyName = "CurFechaFin";
            this.FFin.FillWeight = 32.00508F;
            this.FFin.HeaderText = "F.Fin";
            this.FFin.MinimumWidth = 6;
            this.FFin.Name = "FFin";
            this.FFin.ReadOnly = true;
            // 
            // CurId2
            // 
            this.CurId2.DataPropertyName = "CurId";
            this.CurId2.HeaderText = "CurId";
            this.CurId2.MinimumWidth = 6;
            this.CurId2.Name = "CurId2";
            this.CurId2.ReadOnly = true;
            this.CurId2.Visible = false;
            // 
            // dateTimeHasta
            // 
            this.dateTimeHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeHasta.Label = "Hasta";
            this.dateTimeHasta.Location = new System.Drawing.Point(255, 14);
            this.dateTimeHasta.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeHasta.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeHasta.Name = "dateTimeHasta";
            this.dateTimeHasta.Requerido = false;
            this.dateTimeHasta.Size = new System.Drawing.Size(233, 40);
            this.dateTimeHasta.TabIndex = 1;
            this.dateTimeHasta.Value = new System.DateTime(2024, 12, 15, 0, 0, 0, 0);
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = "Desde";
            this.dateTimeDesde.Location = new System.Drawing.Point(14, 14);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(233, 40);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2024, 12, 15, 0, 0, 0, 0);
            // 
            // MecanicaCursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1443, 657);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(668, 332);
            this.Name = "MecanicaCursos";
            this.Text = "Cursos A";
            this.Load += new System.EventHandler(this.MecanicaCursos_Load);
            this.Shown += new System.EventHandler(this.MecanicaCursos_Shown);
            this.VisibleChanged += new System.EventHandler(this.MecanicaCursos_VisibleChanged);
            this.Resize += new System.EventHandler(this.MecanicaCursos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCursos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region INICIO
        /// <summary>
        /// Sets up the toolbar, the default date range and the section combo. The first search runs
        /// later, on Load.
        /// </summary>
        public MecanicaCursos()
        {
            InitializeComponent();

            // All optional buttons are hidden first, and then the ones for the current mode are
            // shown again.
            gnToolStripButtonCancelar1.Visible = false;
            gnToolStripButtonNuevo1.Visible = false;
            gnToolStripButtonModificar1.Visible = false;
            gnToolStripButtonBaja1.Visible = false;
            toolStripEstadisticasAsistencia.Visible = false;

            // SoloBuscar is still false here, because a caller can set it only after the
            // constructor. So this always takes the edit branch.
            if (SoloBuscar)
            {
                gnToolStripButtonCancelar1.Visible = true;
            }
            else
            {
                gnToolStripButtonNuevo1.Visible = true;
                gnToolStripButtonModificar1.Visible = true;
                gnToolStripButtonBaja1.Visible = true;
                toolStripEstadisticasAsistencia.Visible = true;
            }

            // The columns come from the designer and are bound by DataPropertyName, so the service
            // table must have CurActivo, CurNombre, CurFechaInicio, CurFechaFin and CurId.
            dgvCursos.AutoGenerateColumns = false;

            // The default range runs from one month before today to one year after it.
            dateTimeDesde.Value = ObdeTro.Ahora.Today.AddMonths(-1);
            dateTimeHasta.Value = ObdeTro.Ahora.Today.AddYears(1);

            cmbActivo.Text = "Todos";

            // Binding by name and id makes SelectedValue the section id that search and export
            // use.
            cmbSeccion.DisplayMember = "SecNombre";
            cmbSeccion.ValueMember = "SecId";
            // Copies the service table so the extra "Todas" row does not change the returned data.
            var dtSecciones = WSCliente.WS.Servicios.MyWSSecciones.getSecciones().Copy().Tables[0].Copy();
            var dr = dtSecciones.NewRow();
            // Adds a "Todas" row with SecId 0 as the first item and selects it, so searches cover
            // all sections by default.
            dr["SecNombre"] = "Todas";
            dr["SecId"] = 0;
            dtSecciones.Rows.InsertAt(dr, 0);
            cmbSeccion.DataSource = dtSecciones;
            cmbSeccion.SelectedValue = 0;
        }
        #endregion

        #region Menu

        /// <summary>
        /// Opens the web tracking for the selected course only when it has video conferences. With
        /// no row selected, curid is 0.
        /// </summary>
        private void toolStripEstadisticasAsistencia_Click(object sender, EventArgs e)
        {
            if (WSCliente.WS.Servicios.MyWSCursos.HayVideoconferenciasCurso(curid))
            {
                ObdeTro.Estadistica.TeoricaEstadistica.MostrarPortalWebCurso("Seguimiento de clases", curid, true);
            }
            else
            {
                ShowWarning.Show("No se encontraron clases online");
            }
        }

        private void toolStripExportOts_Click(object sender, EventArgs e)
        {
            ExportarOts();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs the search with the current filters and rebinds the grid. It then moves the three
        /// calendars to start at the Desde month, marks each course's start day, and colours the
        /// rows by their active flag.
        /// </summary>
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            // Recojo los parametros

            DataSet ds = new DataSet();
            // "Todas" is the row the constructor adds with SecId 0. Section 0 asks the service for
            // all sections.
            int sec = cmbSeccion.Text == "Todas" ? 0 : (int)cmbSeccion.SelectedValue;
            // The dates go to the service as short-date strings in the current culture.
            var dt = WSCliente.WS.Servicios.MyWSCursos.GetCursos(cmbActivo.Text, dateTimeDesde.Value.ToShortDateString(), dateTimeHasta.Value.ToShortDateString(), "A", sec);

            // The service table goes into a new set each time, so the earlier results are dropped.
            ds.Tables.Add(dt);

            this.bS.DataSource = ds;
            // Binding by DataMember "Table" depends on the service returning its table with the
            // default name.
            this.bS.DataMember = "Table";

            // Seteamos los valores del calendario

            this.monthCalendar1.ActiveMonth.Month = dateTimeDesde.Value.Month;
            // AddMonths rolls the year over, so a Desde in November shows November, December and
            // January. The Year lines below follow the same months.
            this.monthCalendar2.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(1).Month;
            this.monthCalendar3.ActiveMonth.Month = dateTimeDesde.Value.AddMonths(2).Month;

            this.monthCalendar1.ActiveMonth.Year = dateTimeDesde.Value.Year;
            this.monthCalendar2.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(1).Year;
            this.monthCalendar3.ActiveMonth.Year = dateTimeDesde.Value.AddMonths(2).Year;

            // Clearing first keeps the marks from an earlier search off the calendars.
            monthCalendar1.Dates.Clear();
            monthCalendar2.Dates.Clear();
            monthCalendar3.Dates.Clear();

            if (ds != null)
            {
                // Every row needs a CurFechaInicio value, because the DateTime cast below fails on
                // DBNull.
                for (int x = 0; x < ds.Tables[0].Rows.Count; x++)
                {
                    // Every course start date is added as "Autorizado", whatever the course's real
                    // status, so each one shows the same icon.
                    NuevoItemCalendar((DateTime)ds.Tables[0].Rows[x]["CurFechaInicio"], "Autorizado", "");
                }
            }

            // Refresh redraws the calendars so the new marks show at once.
            this.monthCalendar1.Refresh();
            this.monthCalendar2.Refresh();
            this.monthCalendar3.Refresh();

            // Aplicamos los colores:

            ColorearLineas();

            // Courses that are not active are drawn in crimson.
            foreach (DataGridViewRow dgr in dgvCursos.Rows)
            {
                // Reads the hidden CurActivo column, which is bound but never shown.
                if (!Convert.ToBoolean(dgr.Cells["CurActivo"].Value))
                {
                    dgr.DefaultCellStyle.ForeColor = Color.Crimson;
                    dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Regular);
                }
                else
                {
                    dgr.DefaultCellStyle.ForeColor = Color.Black;
                    dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Regular);
                }
            }

        }

        /// <summary>
        /// Marks Fecha in bold with the icon that getImageEstadoClase picks for Estado.
        /// </summary>
        private void NuevoItemCalendar(DateTime Fecha, string Estado, string Texto)
        {
            // Drops the time part through a round trip of the short-date string, so calendar items
            // match whole days.
            Fecha = Convert.ToDateTime(Fecha.ToShortDateString());

            var myitem =
                   new DateItem
                   {
                       BackgroundImage = getImageEstadoClase(Estado),
                       BoldedDate = true,
                       Date = Fecha,
                       Text = Texto
                   };
            // The same item goes into all three calendars, and each one displays only the dates in
            // its own month.
            this.monthCalendar1.Dates.Add(myitem);
            this.monthCalendar2.Dates.Add(myitem);
            this.monthCalendar3.Dates.Add(myitem);
        }
        #endregion



        #region Toolstrip
        /// <summary>
        /// Opens Main with 0 to create a course, then refreshes the list whether or not the dialog
        /// saved anything.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            // The using block disposes the form after the modal dialog closes.
            using (var form = new Main(0))
            {
                form.ShowDialog();
            }

            // Searches again so a new course shows up. When there are rows, it selects the first
            // and searches once more.
            toolStripBuscar_Click(null, null);

            if (dgvCursos.Rows.Count > 0)
            {
                // Selecting row 0 updates curid through SelectionChanged before the second search.
                dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// Edits the course in curid, which SelectionChanged keeps in step with the selected row.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // An empty DataMember means no search has bound the grid yet.
            if (bS.DataMember != string.Empty && this.dgvCursos.SelectedRows.Count > 0)
            {
                // Main receives curid, so it opens the course last selected in the grid.
                using (var form = new Main(curid))
                {
                    form.ShowDialog();
                }

                // After the edit, the first row is selected, so curid points to the first course
                // and not to the one that was edited.
                this.dgvCursos.Rows[0].Selected = true;
                toolStripBuscar_Click(null, null);
            }
        }

        /// <summary>
        /// Asks for confirmation, then marks the selected course inactive through the service, and
        /// the search that follows redraws the list.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && this.dgvCursos.SelectedRows.Count > 0)
            {
                // The true argument makes ShowWarning ask for confirmation, and only OK goes on.
                if (ShowWarning.Show("¿Está seguro de anular este curso?", true) == System.Windows.Forms.DialogResult.OK)
                {
                    // Cancelling only marks the course as inactive, and it is then shown in
                    // crimson.
                    WSCliente.WS.Servicios.MyWSCursos.SetCursoActivo(this.curid, false);
                    // Passes the click arguments on, and the search does not use them.
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        #endregion

        #region Datagridview
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.SoloBuscar)
            {
                toolStripAceptar_Click(sender, null);
            }
            else
            {
                toolStripModificar_Click(sender, null);
            }
        }
        #endregion


        #region Combobox
        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Eventos del DataGridView
        private void dgvCursos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCursos.SelectedRows.Count > 0)
            {
                // curid follows the selected grid row and is used by the edit, cancel,
                // statistics and export actions. Until a row is selected it is 0.
                this.curid = Convert.ToInt32(dgvCursos.SelectedRows[0].Cells["CurId2"].Value);
                
            }
        }

        /// <summary>
        /// Fills the Cursos A template with the section, the selected course, its teachers and its
        /// pupils, then saves it as an .ods file in a folder the user picks. Any exception shows
        /// its message and removes the temporary Frx folder.
        /// </summary>
        void ExportarOts()
        {
            try
            {
                // This instance is replaced by the one ReloadOTS returns through its out
                // parameter.
                ObdeTro.OTSManager ots = new ObdeTro.OTSManager(null, null);
                XmlDocument doc = new XmlDocument();
                // ReloadOTS sets xmlPath to the template's content file.
                string xmlPath = string.Empty;

                // When the template is missing, xmlPath stays empty and the writes below run on an
                // empty document.
                this.ReloadOTS(out ots, out doc, out xmlPath);

                // Every write goes to the first table of the template.
                int nTable = 1;
                int row = 0;
                int ndoc = 0;
                // With "Todas" selected, the current user's section from the auth header is used,
                // because the template describes a single section.
                int seccion = cmbSeccion.Text == "Todas" ? Convert.ToInt32(WSCliente.AuthHeader.Seccion) : (int)cmbSeccion.SelectedValue;

                DataSet ds_secciones = new DataSet();
                // Asks for the data of that one section. The copy below is renamed Seccion so it
                // can be read by name.
                System.Data.DataTable dt_secciones = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(seccion).Tables[0];
                // Every lookup below reads the table by the name Seccion.
                dt_secciones.TableName = "Seccion";
                ds_secciones.Tables.Add(dt_secciones.Copy());

                // Expects the section query to return at least one row. An empty table throws and
                // lands in the catch.
                string num = ds_secciones.Tables["Seccion"].Rows[0]["SecNAuto"].ToString();
                string rx = @"[A-z]";
                string rx2 = @"[0-9]";

                // Strips ASCII letters from SecNAuto. The class [A-z] also matches the six symbols
                // between 'Z' and 'a'. For example, "AB123" gives "123".
                string stripnumbers = Regex.Replace(num, rx, String.Empty);
                // Strips the digits from what is left, keeping only the other characters, such as
                // separators. For "AB123" the result is empty.
                string stripnumbers2 = Regex.Replace(stripnumbers, rx2, String.Empty);
                string provincia = "";

                if (stripnumbers.Length > 0)
                    provincia = ds_secciones.Tables["Seccion"].Rows[0]["SecNAuto"].ToString().Replace(stripnumbers, String.Empty);

                string num_p = string.Empty;

                if (stripnumbers2 != string.Empty)
                    num_p = stripnumbers.Replace(stripnumbers2, String.Empty);
                else num_p = stripnumbers;

                // Pads the number with leading zeros to at least four digits. For example, "12"
                // becomes "0012". Longer values are kept as they are.
                while (num_p.Length < 4)
                {
                    num_p = "0" + num_p;
                }

                // The section code goes into both the template and the file name.
                string sc = ds_secciones.Tables["Seccion"].Rows[0]["Seccion"].ToString();

                // Pads the section to two characters. For example, "5" becomes "05".
                if (sc.Length < 2)
                    sc = "0" + sc;

                // CURSOS A

                DataSet ds_curso = new DataSet();
                // All three queries use curid, the course selected in the grid. With no course
                // row, the reads from ds_curso below throw and the catch takes over.
                ds_curso.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosId(this.curid));

                DataSet ds_alumnos = new DataSet();
                // Pupils and teachers are read for the same course into separate sets.
                ds_alumnos.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosAlumnos(this.curid));

                DataSet ds_profesores = new DataSet();
                ds_profesores.Tables.Add(WSCliente.WS.Servicios.MyWSCursos.GetCursosProfesores(this.curid));

                // Datos generales
                this.WriteCellOTS(doc, nTable, 6, 1, ds_secciones.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                this.WriteCellOTS(doc, nTable, 6, 2, num);
                this.WriteCellOTS(doc, nTable, 6, 3, sc);
                this.WriteCellOTS(doc, nTable, 6, 4, ds_secciones.Tables["Seccion"].Rows[0]["SecDC"].ToString());
                this.WriteCellOTS(doc, nTable, 42, 2, ds_secciones.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());

                // Fechas y horarios.

                // Clases teoricas

                this.WriteCellOTS(doc, nTable, 10, 1, ds_curso.Tables[0].Rows[0]["CurFechaInicio"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 10, 2, ds_curso.Tables[0].Rows[0]["CurFechClaTeo"].ToString());
                this.WriteCellOTS(doc, nTable, 10, 3, ds_curso.Tables[0].Rows[0]["CurFechClaDes"].ToString());
                this.WriteCellOTS(doc, nTable, 10, 4, ds_curso.Tables[0].Rows[0]["CurFechClaCir"].ToString());

                this.WriteCellOTS(doc, nTable, 12, 1, ds_curso.Tables[0].Rows[0]["CurFechaFin"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 12, 2, ds_curso.Tables[0].Rows[0]["CurHorClaTeo"].ToString());
                this.WriteCellOTS(doc, nTable, 12, 3, ds_curso.Tables[0].Rows[0]["CurHorClaDes"].ToString());
                this.WriteCellOTS(doc, nTable, 12, 4, ds_curso.Tables[0].Rows[0]["CurHorClaCir"].ToString());

                // Profesores
                row = 17;
                // Teachers fill one row each from row 17, with the DNI, the full name, the PrfFExp
                // date and the class type in columns 2 to 5.
                foreach (DataRow dr in ds_profesores.Tables[0].Rows)
                {
                    this.WriteCellOTS(doc, nTable, row, 2, dr["PrfDni"].ToString());
                    // The name is written as both surnames followed by the given name.
                    this.WriteCellOTS(doc, nTable, row, 3, dr["PrfApellido1"].ToString() + " " + dr["PrfApellido2"].ToString() + " " + dr["PrfNombre"].ToString());
                    this.WriteCellOTS(doc, nTable, row, 4, dr["PrfFExp"].ToString().Replace("0:00:00", ""));
                    this.WriteCellOTS(doc, nTable, row, 5, dr["CurTipoClase"].ToString());
                    row = row + 1;
                    // At most five teachers, rows 17 to 21.
                    if (row == 22)
                        break;
                }

                // Alumnos
                row = 25;
                int nAlumno = 1;
                int cell = 2;
                // Pupils are written one per row from row 25, in columns 2 to 5, like the
                // teachers.
                foreach (DataRow dr in ds_alumnos.Tables[0].Rows)
                {
                    this.WriteCellOTS(doc, nTable, row, 2, dr["AluDni"].ToString());
                    this.WriteCellOTS(doc, nTable, row, 3, dr["AluApellido1"].ToString() + " " + dr["AluApellido2"].ToString() + " " + dr["AluNombre"].ToString());
                    this.WriteCellOTS(doc, nTable, row, 4, dr["PeaFExpedicion"].ToString().Replace("0:00:00", ""));
                    // AluCambioAuto is compared as text, so only the exact value False gives
                    // Manual. Any other value, including an empty one, gives Automático.
                    this.WriteCellOTS(doc, nTable, row, 5, dr["AluCambioAuto"].ToString() == "False" ? "Manual" : "Automático");

                    // The first three pupils fill row 39 in columns 2 to 4 and the next three fill
                    // row 40. Each companion value goes three columns to the right, in columns 5
                    // to 7. From the seventh pupil on, only the list rows are written.
                    if (nAlumno < 4)
                    {
                        this.WriteCellOTS(doc, nTable, 39, cell, dr["CurMatricula"].ToString());
                        this.WriteCellOTS(doc, nTable, 39, cell + 3, dr["CurMatriculaAcomp"].ToString());
                        cell = cell + 1;
                    }
                    else if (nAlumno < 7)
                    {
                        // The fourth pupil starts again at column 2 on row 40. Without this it
                        // would continue at column 5.
                        if (nAlumno == 4) cell = 2;
                        this.WriteCellOTS(doc, nTable, 40, cell, dr["CurMatricula"].ToString());
                        this.WriteCellOTS(doc, nTable, 40, cell + 3, dr["CurMatriculaAcomp"].ToString());
                        cell = cell + 1;
                    }

                    nAlumno = nAlumno + 1;
                    row = row + 1;
                    // The pupil list covers rows 25 to 36, at most 12 pupils. Any more are left
                    // out.
                    if (row == 37)
                        break;
                }

                // The Cerrado and Abierto fields of the course go into rows 51, 56 and 58, with
                // any midnight time removed from the dates.
                this.WriteCellOTS(doc, nTable, 51, 1, ds_curso.Tables[0].Rows[0]["CurCerradoUbicacion"].ToString());
                this.WriteCellOTS(doc, nTable, 51, 2, ds_curso.Tables[0].Rows[0]["CurCerradoFechaInicio"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 51, 3, ds_curso.Tables[0].Rows[0]["CurCerradoFechaFin"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 56, 1, ds_curso.Tables[0].Rows[0]["CurAbiertoOrigen"].ToString());
                this.WriteCellOTS(doc, nTable, 56, 2, ds_curso.Tables[0].Rows[0]["CurAbiertoDestino"].ToString());
                this.WriteCellOTS(doc, nTable, 56, 3, ds_curso.Tables[0].Rows[0]["CurAbiertoFechaInicio"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 56, 4, ds_curso.Tables[0].Rows[0]["CurAbiertoFechaFin"].ToString().Replace("0:00:00", ""));
                this.WriteCellOTS(doc, nTable, 58, 1, ds_curso.Tables[0].Rows[0]["CurAbiertoItinerario"].ToString());

                // ndoc is always 0 here, so the file name never gets a sequence suffix.
                this.SaveOTS(doc, ots, xmlPath, num, sc, ndoc);

                // Eliminamos el xml temporal

                if (File.Exists("\\Frx\\temp\\content.xml"))
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);

                ShowWarning.Show("Documentos exportados correctamente");
            }
            catch (Exception ex)
            {
                // Any failure, such as an empty section or course table, shows the exception text
                // and removes the temporary folder.
                ShowWarning.Show(ex.Message);
                if (Directory.Exists(Aplicacion.ConfigPath + "\\Frx\\temp\\"))
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
        }

        /// <summary>
        /// Saves the edited content XML and then asks for a destination folder. A closed dialog
        /// leaves SelectedPath empty and cancels the export.
        /// </summary>
        void SaveOTS(XmlDocument doc, ObdeTro.OTSManager ots, string xmlPath, string NumProvincial, string seccion, int nDoc)
        {
            // Writes the filled cells back to xmlPath, the content file that ReloadOTS took from
            // ots, before the document is saved.
            doc.Save(xmlPath);
            var folder = new FolderBrowserDialog();
            folder.Description = "Seleccione la carpeta donde desea guardar el reporte";
            folder.ShowDialog();

            if (folder.SelectedPath == "")
            {
                ShowWarning.Show("Se ha cancelado la operación");
                if (File.Exists("\\Frx\\temp\\content.xml"))
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                return;
            }

            // The file name uses the current local day.
            string fecha = DateTime.Now.ToString("ddMMyy");

            string tipo = "CUR_A";

            // The name is CUR_A plus the date as ddMMyy, the provincial number and the section.
            // For example, "CUR_A150324_AB123_05.ods".
            string fName = tipo + fecha + "_" + NumProvincial + "_" + seccion;
            if (nDoc > 0)
            {
                fName = fName + "_" + nDoc.ToString();
            }

            ots.Save(folder.SelectedPath + "\\" + fName + ".ods");

            // Eliminamos el xml temporal           
            if (File.Exists("\\Frx\\temp\\content.xml"))
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
        }


        /// <summary>
        /// Loads the content XML of the template stored in the config Frx folder. The out values
        /// are always assigned, even when the template is missing.
        /// </summary>
        void ReloadOTS(out ObdeTro.OTSManager ots, out XmlDocument doc, out string xmlPath)
        {
            // The template must be in the Frx folder under exactly this name.
            string plantilla = "COMUNICACION CURSOS A.ots";
            string configpath = Aplicacion.ConfigPath + "\\Frx\\";

            // Defaults are set first, because out parameters must be assigned before the early
            // return.
            ots = new ObdeTro.OTSManager(null, null);
            doc = new System.Xml.XmlDocument();
            xmlPath = "";

            if (!File.Exists(configpath + plantilla))
            {
                ShowWarning.Show("No se ha encontrado la plantilla");
                return;
            }

            // The manager gets the folder and the template path, and XmlContent gives the path of
            // its content file, which is loaded for editing.
            ots = new ObdeTro.OTSManager(configpath, configpath + plantilla);
            xmlPath = ots.XmlContent;

            // Load throws if the content file is missing or is not XML, and ExportarOts catches
            // that.
            doc.Load(xmlPath);
        }

        /// <summary>
        /// Finds the cell by table, row and column in the spreadsheet content and adds a text
        /// paragraph holding the value.
        /// </summary>
        void WriteCellOTS(System.Xml.XmlDocument doc, int table, int row, int cell, string value)
        {
            System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");

            // GetElementsByTagName matches the prefixed names as they are written in the file, so
            // the template must use the office, table and text prefixes.
            foreach (System.Xml.XmlElement officeDocumentContent in doc.GetElementsByTagName("office:document-content"))
                foreach (System.Xml.XmlElement officeBody in officeDocumentContent.GetElementsByTagName("office:body"))
                    foreach (System.Xml.XmlElement officeSpreadSheet in officeBody.GetElementsByTagName("office:spreadsheet"))
                    {
                        // Table, row and cell are 1-based, as in the spreadsheet, and are turned
                        // into 0-based node indexes here. Rows or cells collapsed by repeat
                        // attributes in the template are not expanded, so the indexes count XML
                        // elements rather than visible positions.
                        System.Xml.XmlNodeList xmlTableCells = ((System.Xml.XmlElement)((System.Xml.XmlElement)officeSpreadSheet.GetElementsByTagName("table:table")[table - 1]).GetElementsByTagName("table:table-row")[row - 1]).GetElementsByTagName("table:table-cell");

                        // Appends a new paragraph to the cell and does not replace existing text,
                        // so writing the same cell twice leaves both values in it.
                        System.Xml.XmlNode nodeElement = doc.CreateNode("element", "text:p", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
                        // InnerText escapes the value, so characters such as < and & are stored as
                        // plain text.
                        nodeElement.InnerText = value;
                        xmlTableCells[cell - 1].AppendChild(nodeElement);
                        // Returns after the first spreadsheet body, so only one is ever written
                        // to.
                        return;
                    }
        }

        #endregion

        #region Colorear
        void ColorearLineas()
        {
        }

        /// <summary>
        /// Draws in bold blue the rows whose start day equals fecha, and resets the other rows to
        /// regular black.
        /// </summary>
        void ColorearDias(DateTime fecha)
        {
            bool isSelected = false;
            foreach (DataGridViewRow dgr in this.dgvCursos.Rows)
            {
                // Comparing short-date strings ignores the time of day.
                if (Convert.ToDateTime(dgr.Cells["CurFechaIni"].Value).ToShortDateString() == fecha.ToShortDateString())
                {
                    dgr.DefaultCellStyle.ForeColor = Color.Blue;
                    dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Bold);
                    isSelected = true;
                }
                else
                {
                    dgr.DefaultCellStyle.ForeColor = Color.Black;
                    dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Regular);
                }

                // Inactive courses stay crimson even when they match the day. Once one matching
                // row is found, isSelected stays true, so later inactive rows are drawn bold.
                if (!Convert.ToBoolean(dgr.Cells["CurActivo"].Value))
                {
                    dgr.DefaultCellStyle.ForeColor = Color.Crimson;
                    if (!isSelected)
                        dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Regular);
                    else
                        dgr.DefaultCellStyle.Font = new Font(this.dgvCursos.Font, FontStyle.Bold);
                }
            }
        }
        #endregion

        private void MecanicaCursos_VisibleChanged(object sender, EventArgs e)
        {
            // Fixes the side panel width and the calendar sizes each time the visibility changes,
            // then places the month buttons.
            this.panel4.Size = new Size(210, 0);
            // The calendars are made square at 208 by 208, two pixels smaller than the panel
            // width.
            this.monthCalendar1.Size = new Size(210 - 2, 210 - 2);
            this.monthCalendar2.Size = new Size(210 - 2, 210 - 2);
            this.monthCalendar3.Size = new Size(210 - 2, 210 - 2);
            this.MecanicaCursos_Resize(null, null);
        }

        /// <summary>
        /// Shrinks both month buttons to 28 by 28. button1 goes to the top-left of its cell, and
        /// button2 is placed from the form's own location and width.
        /// </summary>
        private void MecanicaCursos_Resize(object sender, EventArgs e)
        {
            this.button1.Size = new Size(28, 28);
            this.button2.Size = new Size(28, 28);
            this.button1.Location = new Point(4, 4);
            this.button2.Location = new Point(this.Location.X + this.Size.Width - 32, this.Location.Y + 4);
        }

        /// <summary>
        /// Moves all three calendars back one month together, so they stay on consecutive months.
        /// </summary>
        void btnMesAnterior(object sender, EventArgs e)
        {
            IncMonthActive(this.monthCalendar1, false);
            IncMonthActive(this.monthCalendar2, false);
            IncMonthActive(this.monthCalendar3, false);
        }

        /// <summary>
        /// Moves all three calendars forward one month together.
        /// </summary>
        void btnMesSiguiente(object sender, EventArgs e)
        {
            IncMonthActive(this.monthCalendar1, true);
            IncMonthActive(this.monthCalendar2, true);
            IncMonthActive(this.monthCalendar3, true);
        }

        /// <summary>
        /// Moves one calendar by one month and rolls the year over at both ends. For example,
        /// January 2024 going back becomes December 2023.
        /// </summary>
        void IncMonthActive(Pabo.Calendar.MonthCalendar MyMonthCalendar, bool Incremento)
        {
            if (!Incremento)
            {
                if (MyMonthCalendar.ActiveMonth.Month == 1)
                {
                    MyMonthCalendar.ActiveMonth.Year = MyMonthCalendar.ActiveMonth.Year - 1;
                    MyMonthCalendar.ActiveMonth.Month = 12;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month = MyMonthCalendar.ActiveMonth.Month - 1;
                }
            }
            else
            {
                if (MyMonthCalendar.ActiveMonth.Month == 12)
                {
                    MyMonthCalendar.ActiveMonth.Year = MyMonthCalendar.ActiveMonth.Year + 1;
                    MyMonthCalendar.ActiveMonth.Month = 1;
                }
                else
                {
                    MyMonthCalendar.ActiveMonth.Month = MyMonthCalendar.ActiveMonth.Month + 1;
                }
            }
        }

        /// <summary>
        /// Colours the grid for the day and always returns true.
        /// </summary>
        bool ActivaDia(DateTime Fecha)
        {
            ColorearDias(Fecha);
            return true;
        }

        /// <summary>
        /// Colours the rows that match the clicked day, then selects a course that starts that day.
        /// If the selected row already has that day, it selects the next such course instead.
        /// </summary>
        private void monthCalendar1_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            var fecha = Convert.ToDateTime(e.Date);
            //Deselecciona dias anteriores
            this.monthCalendar1.DeselectRange(fecha.AddDays(-1), fecha.AddDays(1));
            this.monthCalendar2.DeselectRange(fecha, fecha);
            this.monthCalendar3.DeselectRange(fecha, fecha);
            this.monthCalendar1.Refresh();
            this.monthCalendar2.Refresh();
            this.monthCalendar3.Refresh();
            ColorearDias(fecha);

            // The loop only finds the first matching row. The branch below then chooses the row to
            // select and breaks out.
            for (int i = 0; i < this.dgvCursos.Rows.Count; i++)
            {
                if (Convert.ToDateTime(this.dgvCursos.Rows[i].Cells["CurFechaIni"].Value.ToString()).ToShortDateString() == fecha.ToShortDateString())
                {
                    // RowRefPoint keeps the first matching row as the fallback.
                    int RowRefPoint = i;

                    // Only taken when a grid row already shows the clicked date. If the selected
                    // row has the same date, the search continues from it, so repeated clicks on
                    // one calendar day step through every course that starts that day.
                    if (Convert.ToDateTime(this.dgvCursos.SelectedRows[0].Cells["CurFechaIni"].Value.ToString()).ToShortDateString() == fecha.ToShortDateString())
                    {
                        i = this.dgvCursos.SelectedRows[0].Index;
                    }

                    // Resets to the first match when the selected row is the last row, because the
                    // step below would go past the end of the grid.
                    if (i >= this.dgvCursos.Rows.Count - 1)
                        i = RowRefPoint;

                    if (this.dgvCursos.Rows[i].Selected)
                    {
                        // Steps one row past the selected row and wraps to 0 after the last row.
                        // For example, with rows 2 and 5 matching and row 2 selected, the scan
                        // checks 3 and 4 and stops at 5. The next click goes back to 2.
                        i = i >= this.dgvCursos.Rows.Count - 1 ? 0 : i + 1;
                        // Wraps from the last row back to row 0 until a row with the clicked date
                        // is found. The outer loop has already found at least one such row, so the
                        // search ends.
                        while (Convert.ToDateTime(this.dgvCursos.Rows[i].Cells["CurFechaIni"].Value.ToString()).ToShortDateString() != fecha.ToShortDateString())
                        {
                            if (i >= this.dgvCursos.Rows.Count - 1)
                            {
                                i = 0;
                            }
                            else
                            {
                                i = i + 1;
                            }
                        }
                        this.dgvCursos.Rows[i].Selected = true;
                    }
                    else
                    {
                        this.dgvCursos.Rows[i].Selected = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The first search fills the grid and the calendars when the form loads, after the
        /// constructor has run.
        /// </summary>
        private void MecanicaCursos_Load(object sender, EventArgs e)
        {
            toolStripBuscar_Click(null, null);
            this.loaded = true;
        }

        private void MecanicaCursos_Shown(object sender, EventArgs e)
        {
        }

        private void dgvCursos_Sorted(object sender, EventArgs e)
        {
            ColorearLineas();
        }

        private void dgvCursos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DateTime fecha = Convert.ToDateTime(dgvCursos.SelectedRows[0].Cells["CurFechaIni"].Value);
            this.ActivaDia(fecha);
        }

        /// <summary>
        /// Maps a status name to a 32x32 icon. Unknown statuses and "0" get no image.
        /// </summary>
        private System.Drawing.Image getImageEstadoClase(string estado)
        {
            SvgFile svg;
            switch (estado)
            {
                case "0":
                    return null;
                // These four statuses share one icon, and the three below share the other.
                case "Autorizado":
                case "Impartiendose":
                case "Validado":
                case "Iniciado":
                    svg = SvgFile.GetFrom("controlentrada", addonCursosA.Properties.Resources.controlentrada);
                    break;
                case "Anulado":
                case "Pendiente Comunicacion":
                case "Pendiente Validacion":
                    svg = SvgFile.GetFrom("controlsalida", addonCursosA.Properties.Resources.controlsalida);
                    break;
                default:
                    return null;
            }

            // The SVG is rendered to a new 32 by 32 image on each call.
            return SvgTools.GetImagen(svg, new System.Drawing.Size(32, 32));
        }
    }
}
