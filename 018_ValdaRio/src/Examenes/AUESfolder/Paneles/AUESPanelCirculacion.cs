/*
 * Shows date, section and show filters above a ConvocadosAUES grid of the Circulacion type, and
 * copies each date and section change into the grid's fields. After building the layout, the
 * constructor sets the default range and show mode unless it is running in the designer.
 */
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using ObdeTro;
using ObdeTro.Controles.Combos;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder.Paneles
{
    public class AUESPanelCirculacion : RalriRia.Formularios.GnControlBase
    {
        private readonly bool _designMode;

        private IContainer components;
        private Panel panel5;
        private TableLayoutPanel tableLayoutPanel3;
        private GnDateTimePicker dtPHastaCirculacion;
        private GnDateTimePicker dtPDesdeCirculacion;
        private Panel panel6;
        public ConvocadosAUES convocadosAUESCirculacion;
        private GnComboBox cboMostrarCir;
        private CboSecciones cboSeccionCir;

        public AUESPanelCirculacion()
        {
            InitializeComponent();

            // DesignMode does not yet report designer use inside a constructor, so
            // LicenseManager's usage mode is checked as well.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

            if (_designMode) return;

            // The default range runs from one year before Ahora.Today to one month after it, and
            // replaces the fixed dates set by the designer; the ValueChanged handlers are already
            // attached at this point.
            dtPDesdeCirculacion.Value = Ahora.Today.AddYears(-1);
            dtPHastaCirculacion.Value = Ahora.Today.AddMonths(1);
            cboMostrarCir.SelectedIndex = 0;
        }

        private void AUESPanelCirculacion_Load(object sender, EventArgs e)
        {
            if (_designMode) return;
        }

        private void cboSeccionCir_onCambio(object sender, EventArgs e)
        {
            // The grid keeps seccionAues at 0 until this handler first runs, while the combo
            // starts with IdSeccion at -1.
            convocadosAUESCirculacion.seccionAues = cboSeccionCir.IdSeccion;
        }

        private void dtPDesdeCirculacion_ValueChanged(object sender, EventArgs e)
        {
            convocadosAUESCirculacion.desdeFecha = dtPDesdeCirculacion.Value;
        }

        private void dtPHastaCirculacion_ValueChanged(object sender, EventArgs e)
        {
            convocadosAUESCirculacion.hastaFecha = dtPHastaCirculacion.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panel5 = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            dtPHastaCirculacion = new GnDateTimePicker();
            dtPDesdeCirculacion = new GnDateTimePicker();
            panel6 = new Panel();
            convocadosAUESCirculacion = new ConvocadosAUES();
            cboMostrarCir = new GnComboBox(components);
            cboSeccionCir = new CboSecciones();
            panel5.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel6.SuspendLayout();
            SuspendLayout();

            panel5.BackColor = Color.Transparent;
            panel5.Controls.Add(tableLayoutPanel3);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Margin = new Padding(2, 3, 2, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(842, 355);
            panel5.TabIndex = 26;

            tableLayoutPanel3.BackColor = Color.Transparent;
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.Controls.Add(dtPHastaCirculacion, 2, 0);
            tableLayoutPanel3.Controls.Add(dtPDesdeCirculacion, 1, 0);
            tableLayoutPanel3.Controls.Add(panel6, 1, 1);
            tableLayoutPanel3.Controls.Add(cboMostrarCir, 4, 0);
            tableLayoutPanel3.Controls.Add(cboSeccionCir, 3, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Margin = new Padding(2, 3, 2, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 3;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            tableLayoutPanel3.Size = new Size(842, 355);
            tableLayoutPanel3.TabIndex = 0;

            dtPHastaCirculacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPHastaCirculacion.Label = "Hasta";
            dtPHastaCirculacion.Location = new Point(218, 0);
            dtPHastaCirculacion.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPHastaCirculacion.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPHastaCirculacion.Name = "dtPHastaCirculacion";
            dtPHastaCirculacion.Requerido = false;
            dtPHastaCirculacion.Size = new Size(198, 40);
            dtPHastaCirculacion.TabIndex = 1;
            dtPHastaCirculacion.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPHastaCirculacion.ValueChanged += dtPHastaCirculacion_ValueChanged;

            dtPDesdeCirculacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPDesdeCirculacion.Label = "Desde";
            dtPDesdeCirculacion.Location = new Point(12, 0);
            dtPDesdeCirculacion.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPDesdeCirculacion.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPDesdeCirculacion.Name = "dtPDesdeCirculacion";
            dtPDesdeCirculacion.Requerido = false;
            dtPDesdeCirculacion.Size = new Size(198, 40);
            dtPDesdeCirculacion.TabIndex = 0;
            dtPDesdeCirculacion.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPDesdeCirculacion.ValueChanged += dtPDesdeCirculacion_ValueChanged;

            tableLayoutPanel3.SetColumnSpan(panel6, 4);
            panel6.Controls.Add(convocadosAUESCirculacion);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(10, 43);
            panel6.Margin = new Padding(2, 3, 2, 3);
            panel6.Name = "panel6";
            panel6.Size = new Size(820, 305);
            panel6.TabIndex = 4;

            convocadosAUESCirculacion.Dock = DockStyle.Fill;
            convocadosAUESCirculacion.Location = new Point(0, 0);
            convocadosAUESCirculacion.Margin = new Padding(4);
            convocadosAUESCirculacion.Name = "convocadosAUESCirculacion";
            convocadosAUESCirculacion.seccionAues = 0;
            convocadosAUESCirculacion.Size = new Size(820, 305);
            convocadosAUESCirculacion.TabIndex = 0;
            convocadosAUESCirculacion.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            convocadosAUESCirculacion.tipoConvocatoria = ConvocadosAUES.TipoConvocatoria.Circulacion;
            convocadosAUESCirculacion.UseGradient = false;

            cboMostrarCir.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboMostrarCir.DrawMode = DrawMode.Normal;
            cboMostrarCir.DropDownHeight = 200;
            cboMostrarCir.DropDownWidth = 198;
            cboMostrarCir.DroppedDown = false;
            cboMostrarCir.FormattingEnabled = true;
            cboMostrarCir.Items.AddRange(new object[] { "Todos", "Preparados", "No preparados" });
            cboMostrarCir.Label = "Mostrar";
            cboMostrarCir.Location = new Point(630, 0);
            cboMostrarCir.MaxDropDownItems = 8;
            cboMostrarCir.MinimumSize = new Size(18, 18);
            cboMostrarCir.Name = "cboMostrarCir";
            cboMostrarCir.Padding = new Padding(0, 1, 0, 0);
            cboMostrarCir.Requerido = false;
            cboMostrarCir.SelectedIndex = -1;
            cboMostrarCir.SelectedItem = null;
            cboMostrarCir.Size = new Size(198, 39);
            cboMostrarCir.Sorted = false;
            cboMostrarCir.TabIndex = 8;

            cboSeccionCir.ActivarSeccionActual = true;
            cboSeccionCir.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSeccionCir.DisplayMember = "SeccionNombre";
            cboSeccionCir.DrawMode = DrawMode.Normal;
            cboSeccionCir.DropDownHeight = 200;
            cboSeccionCir.DropDownWidth = 198;
            cboSeccionCir.DroppedDown = false;
            cboSeccionCir.FormattingEnabled = true;
            cboSeccionCir.IdSeccion = -1;
            cboSeccionCir.Label = "Sección";
            cboSeccionCir.Location = new Point(424, 0);
            cboSeccionCir.MaxDropDownItems = 8;
            cboSeccionCir.MinimumSize = new Size(18, 18);
            cboSeccionCir.MostrarTodos = false;
            cboSeccionCir.Name = "cboSeccionCir";
            cboSeccionCir.Padding = new Padding(0, 1, 0, 0);
            cboSeccionCir.Requerido = false;
            cboSeccionCir.SelectedIndex = -1;
            cboSeccionCir.SelectedItem = null;
            cboSeccionCir.Size = new Size(198, 39);
            cboSeccionCir.SoloActivas = true;
            cboSeccionCir.SoloDisponibles = true;
            cboSeccionCir.SoloSeccionActual = false;
            cboSeccionCir.Sorted = false;
            cboSeccionCir.TabIndex = 9;
            cboSeccionCir.ValueMember = "Id";
            cboSeccionCir.onCambio += cboSeccionCir_onCambio;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel5);
            Margin = new Padding(3, 2, 3, 2);
            Name = "AUESPanelCirculacion";
            Size = new Size(842, 355);
            Load += AUESPanelCirculacion_Load;
            panel5.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
