/*
 * Shows date, section and show filters above a ConvocadosAUES grid of the Maniobras type, and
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
    public class AUESPanelDestreza : RalriRia.Formularios.GnControlBase
    {
        private readonly bool _designMode;

        private IContainer components;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel2;
        private GnDateTimePicker dtPHastaDestreza;
        private GnDateTimePicker dtPDesdeDestreza;
        private Panel panel4;
        public ConvocadosAUES convocadosAUESDestreza;
        private GnComboBox cboMostrarMan;
        private CboSecciones cboSeccionMan;

        public AUESPanelDestreza()
        {
            InitializeComponent();

            // The LicenseManager check covers the constructor, where DesignMode does not yet
            // report designer use.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

            if (_designMode) return;

            // The range runs from one year before Ahora.Today to one month after it; these
            // assignments replace the fixed designer dates.
            dtPDesdeDestreza.Value = Ahora.Today.AddYears(-1);
            dtPHastaDestreza.Value = Ahora.Today.AddMonths(1);
            cboMostrarMan.SelectedIndex = 0;
        }

        private void AUESPanelDestreza_Load(object sender, EventArgs e)
        {
            if (_designMode) return;
        }

        private void cboSeccionMan_onCambio(object sender, EventArgs e)
        {
            // The grid keeps seccionAues at 0 until this handler first runs, even though the combo
            // starts with IdSeccion at -1.
            convocadosAUESDestreza.seccionAues = cboSeccionMan.IdSeccion;
        }

        private void dtPDesdeDestreza_ValueChanged(object sender, EventArgs e)
        {
            convocadosAUESDestreza.desdeFecha = dtPDesdeDestreza.Value;
        }

        private void dtPHastaDestreza_ValueChanged(object sender, EventArgs e)
        {
            convocadosAUESDestreza.hastaFecha = dtPHastaDestreza.Value;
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
            dtPHastaDestreza = new GnDateTimePicker();
            dtPDesdeDestreza = new GnDateTimePicker();
            panel4 = new Panel();
            convocadosAUESDestreza = new ConvocadosAUES();
            cboMostrarMan = new GnComboBox(components);
            cboSeccionMan = new CboSecciones();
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
            tableLayoutPanel2.Controls.Add(dtPHastaDestreza, 2, 0);
            tableLayoutPanel2.Controls.Add(dtPDesdeDestreza, 1, 0);
            tableLayoutPanel2.Controls.Add(panel4, 1, 1);
            tableLayoutPanel2.Controls.Add(cboMostrarMan, 4, 0);
            tableLayoutPanel2.Controls.Add(cboSeccionMan, 3, 0);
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

            dtPHastaDestreza.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPHastaDestreza.Label = "Hasta";
            dtPHastaDestreza.Location = new Point(218, 2);
            dtPHastaDestreza.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPHastaDestreza.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPHastaDestreza.Name = "dtPHastaDestreza";
            dtPHastaDestreza.Requerido = false;
            dtPHastaDestreza.Size = new Size(198, 40);
            dtPHastaDestreza.TabIndex = 1;
            dtPHastaDestreza.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPHastaDestreza.ValueChanged += dtPHastaDestreza_ValueChanged;

            dtPDesdeDestreza.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtPDesdeDestreza.Label = "Desde";
            dtPDesdeDestreza.Location = new Point(12, 2);
            dtPDesdeDestreza.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            dtPDesdeDestreza.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtPDesdeDestreza.Name = "dtPDesdeDestreza";
            dtPDesdeDestreza.Requerido = false;
            dtPDesdeDestreza.Size = new Size(198, 40);
            dtPDesdeDestreza.TabIndex = 0;
            dtPDesdeDestreza.Value = new DateTime(2023, 10, 25, 0, 0, 0, 0);
            dtPDesdeDestreza.ValueChanged += dtPDesdeDestreza_ValueChanged;

            tableLayoutPanel2.SetColumnSpan(panel4, 4);
            panel4.Controls.Add(convocadosAUESDestreza);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(10, 47);
            panel4.Margin = new Padding(2, 3, 2, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(820, 301);
            panel4.TabIndex = 4;

            convocadosAUESDestreza.Dock = DockStyle.Fill;
            convocadosAUESDestreza.Location = new Point(0, 0);
            convocadosAUESDestreza.Margin = new Padding(4);
            convocadosAUESDestreza.Name = "convocadosAUESDestreza";
            convocadosAUESDestreza.seccionAues = 0;
            convocadosAUESDestreza.Size = new Size(820, 301);
            convocadosAUESDestreza.TabIndex = 0;
            convocadosAUESDestreza.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
            convocadosAUESDestreza.tipoConvocatoria = ConvocadosAUES.TipoConvocatoria.Maniobras;
            convocadosAUESDestreza.UseGradient = false;

            cboMostrarMan.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboMostrarMan.DrawMode = DrawMode.Normal;
            cboMostrarMan.DropDownHeight = 200;
            cboMostrarMan.DropDownWidth = 198;
            cboMostrarMan.DroppedDown = false;
            cboMostrarMan.FormattingEnabled = true;
            cboMostrarMan.Items.AddRange(new object[] { "Todos", "Preparados", "No preparados" });
            cboMostrarMan.Label = "Mostrar";
            cboMostrarMan.Location = new Point(630, 2);
            cboMostrarMan.MaxDropDownItems = 8;
            cboMostrarMan.MinimumSize = new Size(18, 18);
            cboMostrarMan.Name = "cboMostrarMan";
            cboMostrarMan.Padding = new Padding(0, 1, 0, 0);
            cboMostrarMan.Requerido = false;
            cboMostrarMan.SelectedIndex = -1;
            cboMostrarMan.SelectedItem = null;
            cboMostrarMan.Size = new Size(198, 39);
            cboMostrarMan.Sorted = false;
            cboMostrarMan.TabIndex = 8;

            cboSeccionMan.ActivarSeccionActual = true;
            cboSeccionMan.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSeccionMan.DisplayMember = "Nombre";
            cboSeccionMan.DrawMode = DrawMode.Normal;
            cboSeccionMan.DropDownHeight = 200;
            cboSeccionMan.DropDownWidth = 198;
            cboSeccionMan.DroppedDown = false;
            cboSeccionMan.FormattingEnabled = true;
            cboSeccionMan.IdSeccion = -1;
            cboSeccionMan.Label = "Sección";
            cboSeccionMan.Location = new Point(424, 2);
            cboSeccionMan.MaxDropDownItems = 8;
            cboSeccionMan.MinimumSize = new Size(18, 18);
            cboSeccionMan.MostrarTodos = false;
            cboSeccionMan.Name = "cboSeccionMan";
            cboSeccionMan.Padding = new Padding(0, 1, 0, 0);
            cboSeccionMan.Requerido = false;
            cboSeccionMan.SelectedIndex = -1;
            cboSeccionMan.SelectedItem = null;
            cboSeccionMan.Size = new Size(198, 39);
            cboSeccionMan.SoloActivas = true;
            cboSeccionMan.SoloDisponibles = true;
            cboSeccionMan.SoloSeccionActual = false;
            cboSeccionMan.Sorted = false;
            cboSeccionMan.TabIndex = 9;
            cboSeccionMan.ValueMember = "Id";
            cboSeccionMan.onCambio += cboSeccionMan_onCambio;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel3);
            Margin = new Padding(3, 2, 3, 2);
            Name = "AUESPanelDestreza";
            Size = new Size(842, 355);
            Load += AUESPanelDestreza_Load;
            panel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
