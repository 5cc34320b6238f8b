/*
 * Shows three diary toggles, fills them from a ConfigDiario in OnLoad and copies their states back
 * into it in Guardar. Any toggle change raises a pending-changes flag exposed through Cambios,
 * which a caller can check before calling Guardar. In design mode no config object is built and
 * loading is skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Formularios;
using ObdeTro.Config;

namespace ValdaRio.Configuraciones.Paneles
{
    public class ConfiguracionDiario : GnControlBase, IPanelConfiguracion
    {
        private ConfigDiario MyConfigDiario;

        /// <summary>
        /// Set by Item_Click on any toggle change; nothing in this class sets it back to false.
        /// </summary>
        private bool _cambiosPendientes;
        private IContainer components;
        private GnToggleButtonLabel ShowImageProfesor;
        private GnToggleButtonLabel ShowImageAlumnos;
        private GnToggleButtonLabel IrDiarioManana;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnPanel gnPanel1;
        private RalriRia.Paneles.GnPanel gnPanel2;
        private RalriRia.Paneles.GnPanel gnPanel3;

        public bool Cambios => _cambiosPendientes;

        private bool _loading = true;

        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        public ConfiguracionDiario()
        {
            InitializeComponent();

            // Returning here leaves MyConfigDiario null, so OnLoad must also skip reading it in
            // design mode.
            if (_designMode)
            {
                return;
            }

            MyConfigDiario = new ConfigDiario();
        }

        public void Guardar()
        {
            MyConfigDiario.ShowImageProfesor = ShowImageProfesor.Checked;
            MyConfigDiario.ShowImageAlumnos = ShowImageAlumnos.Checked;
            MyConfigDiario.IrDiarioManana = IrDiarioManana.Checked;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            _cambiosPendientes = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (_designMode)
            {
                return;
            }

            ShowImageProfesor.Checked = MyConfigDiario.ShowImageProfesor;
            ShowImageAlumnos.Checked = MyConfigDiario.ShowImageAlumnos;
            IrDiarioManana.Checked = MyConfigDiario.IrDiarioManana;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each toggle sits in its own panel in column 0 of a 2x4 grid, rows 0 to 2, and all three
        /// send their CheckedChanged events to Item_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.ShowImageProfesor = new RalriRia.Botones.GnToggleButtonLabel();
            this.ShowImageAlumnos = new RalriRia.Botones.GnToggleButtonLabel();
            this.IrDiarioManana = new RalriRia.Botones.GnToggleButtonLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowImageProfesor
            // 
            this.ShowImageProfesor.Checked = false;
            this.ShowImageProfesor.Dock = System.Windows.Forms.DockStyle.Left;
            this.ShowImageProfesor.Label = "Ver foto del profesor en el diario";
            this.ShowImageProfesor.Location = new System.Drawing.Point(0, 0);
            this.ShowImageProfesor.Margin = new System.Windows.Forms.Padding(4);
            this.ShowImageProfesor.MinimumSize = new System.Drawing.Size(25, 25);
            this.ShowImageProfesor.Name = "ShowImageProfesor";
            this.ShowImageProfesor.Size = new System.Drawing.Size(237, 88);
            this.ShowImageProfesor.TabIndex = 8;
            this.ShowImageProfesor.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior;
            this.ShowImageProfesor.UseGradient = false;
            this.ShowImageProfesor.CheckedChanged += new System.EventHandler(this.Item_Click);
            // 
            // ShowImageAlumnos
            // 
            this.ShowImageAlumnos.Checked = false;
            this.ShowImageAlumnos.Dock = System.Windows.Forms.DockStyle.Left;
            this.ShowImageAlumnos.Label = "Ver fotos de los alumnos en el diario";
            this.ShowImageAlumnos.Location = new System.Drawing.Point(0, 0);
            this.ShowImageAlumnos.Margin = new System.Windows.Forms.Padding(4);
            this.ShowImageAlumnos.MinimumSize = new System.Drawing.Size(25, 25);
            this.ShowImageAlumnos.Name = "ShowImageAlumnos";
            this.ShowImageAlumnos.Size = new System.Drawing.Size(237, 88);
            this.ShowImageAlumnos.TabIndex = 24;
            this.ShowImageAlumnos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior;
            this.ShowImageAlumnos.UseGradient = false;
            this.ShowImageAlumnos.CheckedChanged += new System.EventHandler(this.Item_Click);
            // 
            // IrDiarioManana
            // 
            this.IrDiarioManana.Checked = false;
            this.IrDiarioManana.Dock = System.Windows.Forms.DockStyle.Left;
            this.IrDiarioManana.Label = "Al entrar en diario ir a mañana";
            this.IrDiarioManana.Location = new System.Drawing.Point(0, 0);
            this.IrDiarioManana.Margin = new System.Windows.Forms.Padding(4);
            this.IrDiarioManana.MinimumSize = new System.Drawing.Size(25, 25);
            this.IrDiarioManana.Name = "IrDiarioManana";
            this.IrDiarioManana.Size = new System.Drawing.Size(237, 88);
            this.IrDiarioManana.TabIndex = 26;
            this.IrDiarioManana.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior;
            this.IrDiarioManana.UseGradient = false;
            this.IrDiarioManana.CheckedChanged += new System.EventHandler(this.Item_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.ShowImageProfesor);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(291, 88);
            this.gnPanel1.TabIndex = 27;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.ShowImageAlumnos);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(3, 97);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(291, 88);
            this.gnPanel2.TabIndex = 28;
            // 
            // gnPanel3
            // 
            this.gnPanel3.Controls.Add(this.IrDiarioManana);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel3.Location = new System.Drawing.Point(3, 191);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(291, 88);
            this.gnPanel3.TabIndex = 29;
            // 
            // ConfiguracionDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfiguracionDiario";
            this.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
