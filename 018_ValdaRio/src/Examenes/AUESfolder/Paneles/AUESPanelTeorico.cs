/*
 * Filter bar over a ConvocadosAUES list. The date pickers and the section combo push their values
 * into the list's desdeFecha, hastaFecha and seccionAues through event handlers, so the list holds
 * the current filter. Only at run time does the constructor replace the fixed designer dates and
 * select the first Mostrar entry; in the designer those dates stay.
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
    /// <summary>
    /// Panel for the theory-test call-ups, built like the manoeuvres and road-test panels but with its
    /// list set to the Teorica type.
    /// </summary>
    public class AUESPanelTeorico : RalriRia.Formularios.GnControlBase
    {
        /// <summary>
        /// Computed once in the constructor so that Load tests the same answer instead of asking
        /// DesignMode again.
        /// </summary>
        private readonly bool _designMode;

        private IContainer components;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel2;
        private GnDateTimePicker dtPHastaTeorico;
        private GnDateTimePicker dtPDesdeTeorico;
        private Panel panel4;
        public ConvocadosAUES convocadosAUESTeorica;
        private GnComboBox cboMostrarTeo;
        private CboSecciones cboSeccionTeo;

        public AUESPanelTeorico()
        {
            InitializeComponent();

            // LicenseManager is checked because DesignMode is not yet reliable inside a
            // constructor.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

            if (_designMode) return;

            // ValueChanged is already wired here, so these assignments also reach the list. With
            // today 10 March, the range is 10 March last year to 10 April.
            dtPDesdeTeorico.Value = Ahora.Today.AddYears(-1);
            dtPHastaTeorico.Value = Ahora.Today.AddMonths(1);
            cboMostrarTeo.SelectedIndex = 0;
        }

        private void AUESPanelTeorico_Load(object sender, EventArgs e)
        {
            if (_designMode) return;
        }

        private void cboSeccionTeo_onCambio(object sender, EventArgs e)
        {
            // Passes the combo's IdSeccion through unchanged; the designer initialises it to -1.
            convocadosAUESTeorica.seccionAues = cboSeccionTeo.IdSeccion;
        }

        private void dtPDesdeTeorico_ValueChanged(object sender, EventArgs e)
        {
            // Also fires for the constructor's assignment, so the list's start date always follows
            // the picker.
            convocadosAUESTeorica.desdeFecha = dtPDesdeTeorico.Value;
        }

        private void dtPHastaTeorico_ValueChanged(object sender, EventArgs e)
        {
            // Also fires for the constructor's assignment, so the list's end date always follows
            // the picker.
            convocadosAUESTeorica.hastaFecha = dtPHastaTeorico.Value;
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
            panel3 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            dtPHastaTeorico = new GnDateTimePicker();
            dtPDesdeTeorico = new GnDateTimePicker();
            panel4 = new Panel();
            convocadosAUESTeorica = new ConvocadosAUES();
            cboMostrarTeo = new GnComboBox(components);
            cboSeccionTeo = new CboSecciones();
            panel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();

            panel3.BackColor = Color.Transparent;
            panel3.Controls.Add(tableLayoutPanel2);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(2, 3, 2, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(842, 355);
            panel3.TabIndex = 26;

            tableLayoutPanel2.BackColor = Color.Transparent;
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel2.Controls.Add(dtPHastaTeorico, 2, 0);
            tableLayoutPanel2.Controls.Add(dtPDesdeTeorico, 1, 0);
            tableLayoutPanel2.Controls.Add(panel4, 1, 1);
            tableLayoutPanel2.Controls.Add(cboMostrarTeo, 4, 0);
            tableLayoutPanel2.Controls.Add(cboSeccionTeo, 3, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(2, 3, 2, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            tableLayoutPanel2.Size = new Size(842, 355);
            tableLayoutPanel2.TabIndex = 0;

            dtPHastaTeorico.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPHastaTeorico.Label = "Hasta";
            dtPHastaTeorico.Location = new Point(218, 2);
            dtPHastaTeorico.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPHastaTeorico.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPHastaTeorico.Name = "dtPHastaTeorico";
            dtPHastaTeorico.Requerido = false;
            dtPHastaTeorico.Size = new Size(198, 40);
            dtPHastaTeorico.TabIndex = 1;
            dtPHastaTeorico.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPHastaTeorico.ValueChanged += dtPHastaTeorico_ValueChanged;

            dtPDesdeTeorico.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPDesdeTeorico.Label = "Desde";
            dtPDesdeTeorico.Location = new Point(12, 2);
            dtPDesdeTeorico.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPDesdeTeorico.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPDesdeTeorico.Name = "dtPDesdeTeorico";
            dtPDesdeTeorico.Requerido = false;
            dtPDesdeTeorico.Size = new Size(198, 40);
            dtPDesdeTeorico.TabIndex = 0;
            dtPDesdeTeorico.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPDesdeTeorico.ValueChanged += dtPDesdeTeorico_ValueChanged;

            tableLayoutPanel2.SetColumnSpan(panel4, 4);
            panel4.Controls.Add(convocadosAUESTeorica);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(10, 47);
            panel4.Margin = new Padding(2, 3, 2, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(820, 301);
            panel4.TabIndex = 4;

            convocadosAUESTeorica.Dock = DockStyle.Fill;
            convocadosAUESTeorica.Location = new Point(0, 0);
            convocadosAUESTeorica.Margin = new Padding(4);
            convocadosAUESTeorica.Name = "convocadosAUESTeorica";
            convocadosAUESTeorica.seccionAues = 0;
            convocadosAUESTeorica.Size = new Size(820, 301);
            convocadosAUESTeorica.TabIndex = 0;
            convocadosAUESTeorica.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            convocadosAUESTeorica.tipoConvocatoria = ConvocadosAUES.TipoConvocatoria.Teorica;
            convocadosAUESTeorica.UseGradient = false;

            cboMostrarTeo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboMostrarTeo.DrawMode = DrawMode.Normal;
            cboMostrarTeo.DropDownHeight = 200;
            cboMostrarTeo.DropDownWidth = 198;
            cboMostrarTeo.DroppedDown = false;
            cboMostrarTeo.FormattingEnabled = true;
            cboMostrarTeo.Items.AddRange(new object[] { "Todos", "Preparados", "No preparados" });
            cboMostrarTeo.Label = "Mostrar";
            cboMostrarTeo.Location = new Point(630, 2);
            cboMostrarTeo.MaxDropDownItems = 8;
            cboMostrarTeo.MinimumSize = new Size(18, 18);
            cboMostrarTeo.Name = "cboMostrarTeo";
            cboMostrarTeo.Padding = new Padding(0, 1, 0, 0);
            cboMostrarTeo.Requerido = false;
            cboMostrarTeo.SelectedIndex = -1;
            cboMostrarTeo.SelectedItem = null;
            cboMostrarTeo.Size = new Size(198, 39);
            cboMostrarTeo.Sorted = false;
            cboMostrarTeo.TabIndex = 8;

            cboSeccionTeo.ActivarSeccionActual = true;
            cboSeccionTeo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSeccionTeo.DisplayMember = "Nombre";
            cboSeccionTeo.DrawMode = DrawMode.Normal;
            cboSeccionTeo.DropDownHeight = 200;
            cboSeccionTeo.DropDownWidth = 198;
            cboSeccionTeo.DroppedDown = false;
            cboSeccionTeo.FormattingEnabled = true;
            cboSeccionTeo.IdSeccion = -1;
            cboSeccionTeo.Label = "Sección";
            cboSeccionTeo.Location = new Point(424, 2);
            cboSeccionTeo.MaxDropDownItems = 8;
            cboSeccionTeo.MinimumSize = new Size(18, 18);
            cboSeccionTeo.MostrarTodos = false;
            cboSeccionTeo.Name = "cboSeccionTeo";
            cboSeccionTeo.Padding = new Padding(0, 1, 0, 0);
            cboSeccionTeo.Requerido = false;
            cboSeccionTeo.SelectedIndex = -1;
            cboSeccionTeo.SelectedItem = null;
            cboSeccionTeo.Size = new Size(198, 39);
            cboSeccionTeo.SoloActivas = true;
            cboSeccionTeo.SoloDisponibles = true;
            cboSeccionTeo.SoloSeccionActual = false;
            cboSeccionTeo.Sorted = false;
            cboSeccionTeo.TabIndex = 9;
            cboSeccionTeo.ValueMember = "Id";
            cboSeccionTeo.onCambio += cboSeccionTeo_onCambio;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel3);
            Margin = new Padding(3, 2, 3, 2);
            Name = "AUESPanelTeorico";
            Size = new Size(842, 355);
            Load += AUESPanelTeorico_Load;
            panel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
