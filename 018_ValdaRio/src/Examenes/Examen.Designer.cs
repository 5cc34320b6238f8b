using DatosCompartidos;
using RalriRia;
using RalriRia.ToolStripControls;
using WSCliente;
using ObdeTro.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static RalriRia.ToolStripControls.GnToolStrip;
using ValdaRio.Examenes.Paneles;

namespace ValdaRio.Examenes
{
    partial class Examen
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public GBindingSource bSExamenes;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bSExamenes = new System.Windows.Forms.GBindingSource( this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            this.toolStripAnterior = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSiguiente = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripSplitButton1 = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.listadoSolicitudesToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.resumenCitaciónToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.reportesPersonalizadosToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.programCursosToolStripMenuItem = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcionTeorico = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionManiobra = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcionCirculacion = new RalriRia.Listas.GnColumnaOpcion();
            this.comboJefatura = new RalriRia.Combos.GnComboBox( this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelConvocatoria = new ValdaRio.Examenes.Paneles.PanelConvocatoria();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.bSExamenes)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSExamenes
            // 
            this.bSExamenes.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.toolStripSeparator1,
            this.toolStripAnterior,
            this.toolStripSiguiente,
            this.toolStripSeparator2,
            this.gnToolStripButton1,
            this.gnToolStripSplitButton1,
            this.gnToolStripButtonImprimir1,
            this.gnToolStripButtonEnvio1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 29;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Ancha;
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
            // gnToolStripButtonBuscar1
            // 
            this.gnToolStripButtonBuscar1.AccId = 0;
            this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
            this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
            this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.gnToolStripButtonBuscar1_Click);
            // 
            // toolStripAnterior
            // 
            this.toolStripAnterior.AccId = 0;
            this.toolStripAnterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripAnterior.ForeColor = System.Drawing.Color.Black;
            this.toolStripAnterior.Name = "toolStripAnterior";
            this.toolStripAnterior.Size = new System.Drawing.Size(52, 52);
            this.toolStripAnterior.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Anterior", ValdaRio.Properties.Resources.Anterior);
            this.toolStripAnterior.Click += new System.EventHandler(this.toolStripAnterior_Click);
            // 
            // toolStripSiguiente
            // 
            this.toolStripSiguiente.AccId = 0;
            this.toolStripSiguiente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripSiguiente.ForeColor = System.Drawing.Color.Black;
            this.toolStripSiguiente.Name = "toolStripSiguiente";
            this.toolStripSiguiente.Size = new System.Drawing.Size(52, 52);
            this.toolStripSiguiente.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Siguiente", ValdaRio.Properties.Resources.Siguiente);
            this.toolStripSiguiente.Click += new System.EventHandler(this.toolStripSiguiente_Click);
            // 
            // gnToolStripSplitButton1
            // 
            this.gnToolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listadoSolicitudesToolStripMenuItem,
            this.resumenCitaciónToolStripMenuItem,
            this.reportesPersonalizadosToolStripMenuItem,
            this.programCursosToolStripMenuItem});
            this.gnToolStripSplitButton1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripSplitButton1.Name = "gnToolStripSplitButton1";
            this.gnToolStripSplitButton1.Size = new System.Drawing.Size(237, 55);
            this.gnToolStripSplitButton1.Svg = global::RalriRia.Clases.SvgFile.GetFrom("DGT", ValdaRio.Properties.Resources.DGT);
            this.gnToolStripSplitButton1.Text = "Documentos DGT";
            // 
            // listadoSolicitudesToolStripMenuItem
            // 
            this.listadoSolicitudesToolStripMenuItem.Alto = 48;
            this.listadoSolicitudesToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.listadoSolicitudesToolStripMenuItem.MostrarCuadroIcono = true;
            this.listadoSolicitudesToolStripMenuItem.Name = "listadoSolicitudesToolStripMenuItem";
            this.listadoSolicitudesToolStripMenuItem.Size = new System.Drawing.Size(329, 54);
            this.listadoSolicitudesToolStripMenuItem.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Listado", ValdaRio.Properties.Resources.Listado);
            this.listadoSolicitudesToolStripMenuItem.Text = "Listado solicitudes";
            this.listadoSolicitudesToolStripMenuItem.Click += new System.EventHandler(this.RenametoolStripButton_Click);
            // 
            // resumenCitaciónToolStripMenuItem
            // 
            this.resumenCitaciónToolStripMenuItem.Alto = 48;
            this.resumenCitaciónToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.resumenCitaciónToolStripMenuItem.MostrarCuadroIcono = true;
            this.resumenCitaciónToolStripMenuItem.Name = "resumenCitaciónToolStripMenuItem";
            this.resumenCitaciónToolStripMenuItem.Size = new System.Drawing.Size(329, 54);
            this.resumenCitaciónToolStripMenuItem.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Resumen", ValdaRio.Properties.Resources.Resumen);
            this.resumenCitaciónToolStripMenuItem.Text = "Resumen citación";
            this.resumenCitaciónToolStripMenuItem.Click += new System.EventHandler(this.toolStripCopiar_Click);
            // 
            // reportesPersonalizadosToolStripMenuItem
            // 
            this.reportesPersonalizadosToolStripMenuItem.Alto = 48;
            this.reportesPersonalizadosToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.reportesPersonalizadosToolStripMenuItem.MostrarCuadroIcono = true;
            this.reportesPersonalizadosToolStripMenuItem.Name = "reportesPersonalizadosToolStripMenuItem";
            this.reportesPersonalizadosToolStripMenuItem.Size = new System.Drawing.Size(329, 54);
            this.reportesPersonalizadosToolStripMenuItem.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Citaciones", ValdaRio.Properties.Resources.Citaciones);
            this.reportesPersonalizadosToolStripMenuItem.Text = "Reportes personalizados";
            this.reportesPersonalizadosToolStripMenuItem.Click += new System.EventHandler(this.ToolStripReportes_Click);
            // 
            // programCursosToolStripMenuItem
            // 
            this.programCursosToolStripMenuItem.Alto = 48;
            this.programCursosToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.programCursosToolStripMenuItem.MostrarCuadroIcono = true;
            this.programCursosToolStripMenuItem.Name = "programCursosToolStripMenuItem";
            this.programCursosToolStripMenuItem.Size = new System.Drawing.Size(329, 54);
            this.programCursosToolStripMenuItem.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Cursos", ValdaRio.Properties.Resources.Cursos);
            this.programCursosToolStripMenuItem.Text = "Program.Cursos";
            this.programCursosToolStripMenuItem.Click += new System.EventHandler(this.ToolStripProgCursos_Click);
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
            // gnToolStripButtonEnvio1
            // 
            this.gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonEnvio1.MostrarEmailProfesor = true;
            this.gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            this.gnToolStripButtonEnvio1.MostrarSMSProfesor = true;
            this.gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            this.gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            this.gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
            this.gnToolStripButtonEnvio1.TipoDestinatario = "alumno";
            this.gnToolStripButtonEnvio1.TipoDestinatario2 = "profesor";
            this.gnToolStripButtonEnvio1.Todos = true;
            this.gnToolStripButtonEnvio1.OnEnvio += new System.EventHandler<RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio>(this.gnToolStripButtonEnvio1_OnEnvio);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.09091F));
            this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboJefatura, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1649, 603);
            this.tableLayoutPanel1.TabIndex = 30;
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionTeorico);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionManiobra);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcionCirculacion);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.tableLayoutPanel1.SetRowSpan(this.gnColumnaOpciones1, 2);
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(186, 593);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            // 
            // gnColumnaOpcionTeorico
            // 
            this.gnColumnaOpcionTeorico.Expandido = false;
            this.gnColumnaOpcionTeorico.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionTeorico.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcionTeorico.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionTeorico.Name = "gnColumnaOpcionTeorico";
            this.gnColumnaOpcionTeorico.Selected = true;
            this.gnColumnaOpcionTeorico.Size = new System.Drawing.Size(186, 45);
            this.gnColumnaOpcionTeorico.TabIndex = 0;
            this.gnColumnaOpcionTeorico.Texto = "Teórico";
            this.gnColumnaOpcionTeorico.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.gnColumnaOpcionTeorico.ToolStripTexto = null;
            this.gnColumnaOpcionTeorico.Click += new System.EventHandler(this.gnColumnaOpcionTeorico_Click);
            // 
            // gnColumnaOpcionManiobra
            // 
            this.gnColumnaOpcionManiobra.Expandido = false;
            this.gnColumnaOpcionManiobra.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionManiobra.Location = new System.Drawing.Point(0, 58);
            this.gnColumnaOpcionManiobra.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionManiobra.Name = "gnColumnaOpcionManiobra";
            this.gnColumnaOpcionManiobra.Selected = false;
            this.gnColumnaOpcionManiobra.Size = new System.Drawing.Size(186, 45);
            this.gnColumnaOpcionManiobra.TabIndex = 1;
            this.gnColumnaOpcionManiobra.Texto = "Maniobra";
            this.gnColumnaOpcionManiobra.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.gnColumnaOpcionManiobra.ToolStripTexto = null;
            this.gnColumnaOpcionManiobra.Click += new System.EventHandler(this.gnColumnaOpcionManiobra_Click);
            // 
            // gnColumnaOpcionCirculacion
            // 
            this.gnColumnaOpcionCirculacion.Expandido = false;
            this.gnColumnaOpcionCirculacion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcionCirculacion.Location = new System.Drawing.Point(0, 106);
            this.gnColumnaOpcionCirculacion.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcionCirculacion.Name = "gnColumnaOpcionCirculacion";
            this.gnColumnaOpcionCirculacion.Selected = false;
            this.gnColumnaOpcionCirculacion.Size = new System.Drawing.Size(186, 45);
            this.gnColumnaOpcionCirculacion.TabIndex = 2;
            this.gnColumnaOpcionCirculacion.Texto = "Circulación";
            this.gnColumnaOpcionCirculacion.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.gnColumnaOpcionCirculacion.ToolStripTexto = null;
            this.gnColumnaOpcionCirculacion.Click += new System.EventHandler(this.gnColumnaOpcionCirculacion_Click);
            // 
            // comboJefatura
            // 
            this.comboJefatura.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.comboJefatura.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboJefatura.DropDownHeight = 200;
            this.comboJefatura.DropDownWidth = 400;
            this.comboJefatura.DroppedDown = false;
            this.comboJefatura.FormattingEnabled = true;
            this.comboJefatura.Label = "Jefatura";
            this.comboJefatura.Location = new System.Drawing.Point(200, 4);
            this.comboJefatura.MaxDropDownItems = 8;
            this.comboJefatura.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboJefatura.Name = "comboJefatura";
            this.comboJefatura.Padding = new System.Windows.Forms.Padding(6, 1, 0, 0);
            this.comboJefatura.Requerido = false;
            this.comboJefatura.SelectedIndex = -1;
            this.comboJefatura.SelectedItem = null;
            this.comboJefatura.Size = new System.Drawing.Size(400, 39);
            this.comboJefatura.Sorted = false;
            this.comboJefatura.TabIndex = 2;
            this.comboJefatura.SelectedIndexChanged += new System.EventHandler(this.comboJefatura_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelConvocatoria);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(199, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1447, 549);
            this.panel1.TabIndex = 3;
            // 
            // panelConvocatoria
            // 
            this.panelConvocatoria.BusquedaExaId = 0;
            this.panelConvocatoria.BusquedaPrfId = 0;
            this.panelConvocatoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConvocatoria.ExamenFechaSelect = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.panelConvocatoria.Location = new System.Drawing.Point(0, 0);
            this.panelConvocatoria.Margin = new System.Windows.Forms.Padding(0);
            this.panelConvocatoria.Name = "panelConvocatoria";
            this.panelConvocatoria.Size = new System.Drawing.Size(1447, 549);
            this.panelConvocatoria.TabIndex = 4;
            this.panelConvocatoria.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.panelConvocatoria.UseGradient = false;
            this.panelConvocatoria.CambioExamenes += new System.EventHandler(this.panelExamenes_CambioExamenes);
            this.panelConvocatoria.DateTimeChanged += new System.EventHandler<object>(this.panel_CambioFechaExamen);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(245, 52);
            this.gnToolStripButton1.Svg = global::RalriRia.Clases.SvgFile.GetFrom("Resultado", global::ValdaRio.Properties.Resources.Resultado);
            this.gnToolStripButton1.Text = "Actualizar resultados";
            this.gnToolStripButton1.Click += new System.EventHandler(this.toolStripDgt_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // Examen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1649, 658);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);            
            this.MinimumSize = new System.Drawing.Size(792, 564);
            this.Name = "Examen";
            this.Text = "Exámenes";
            this.Load += new System.EventHandler(this.Examen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bSExamenes)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion
        private GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar gnToolStripButtonBuscar1;
        private GnToolStripButton toolStripAnterior;
        private GnToolStripButton toolStripSiguiente;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Combos.GnComboBox comboJefatura;
        private Panel panel1;
        private GnToolStripSplitButton gnToolStripSplitButton1;
        private GnToolStripMenuItem resumenCitaciónToolStripMenuItem;
        private GnToolStripMenuItem listadoSolicitudesToolStripMenuItem;
        private GnToolStripMenuItem reportesPersonalizadosToolStripMenuItem;
        private GnToolStripMenuItem programCursosToolStripMenuItem;
        private PanelConvocatoria panelConvocatoria;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionTeorico;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionManiobra;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcionCirculacion;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private GnToolStripButton gnToolStripButton1;
    }
}
