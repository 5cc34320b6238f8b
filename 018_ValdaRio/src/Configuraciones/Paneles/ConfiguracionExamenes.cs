/*
 * Shows one toggle for student photos in exams, fills it from a ConfigExamenes in OnLoad and
 * copies it back in Guardar. Changing it raises the pending-changes flag read through Cambios.
 * Design mode skips creating and reading the config object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Formularios;
using ObdeTro.Config;

namespace ValdaRio.Configuraciones.Paneles
{
    public class ConfiguracionExamenes : GnControlBase, IPanelConfiguracion
    {
        private ConfigExamenes MyConfigExamenes;

        /// <summary>
        /// Set by Item_Click when the toggle changes; nothing in this class clears it.
        /// </summary>
        private bool _cambiosPendientes;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GnToggleButtonLabel ShowImageAlumnos;
        private RalriRia.Paneles.GnPanel gnPanel1;

        public bool Cambios => _cambiosPendientes;

        private bool _loading = true;

        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        public ConfiguracionExamenes()
        {
            InitializeComponent();

            if (_designMode)
            {
                return;
            }

            MyConfigExamenes = new ConfigExamenes();
        }

        public void Guardar()
        {
            MyConfigExamenes.ShowImageAlumnos = ShowImageAlumnos.Checked;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            _cambiosPendientes = true;
        }

        /// <summary>
        /// Runs after the constructor, so the config object built there is available here in every
        /// case except design mode.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (_designMode)
            {
                return;
            }

            ShowImageAlumnos.Checked = MyConfigExamenes.ShowImageAlumnos;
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
        /// The single toggle fills the first cell of a 2x4 grid, and the remaining cells stay
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.ShowImageAlumnos = new RalriRia.Botones.GnToggleButtonLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.ShowImageAlumnos);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(291, 88);
            this.gnPanel1.TabIndex = 9;
            // 
            // ShowImageAlumnos
            // 
            this.ShowImageAlumnos.Checked = false;
            this.ShowImageAlumnos.Dock = System.Windows.Forms.DockStyle.Left;
            this.ShowImageAlumnos.Label = "Ver fotos de los alumnos en los exámenes";
            this.ShowImageAlumnos.Location = new System.Drawing.Point(0, 0);
            this.ShowImageAlumnos.Margin = new System.Windows.Forms.Padding(4);
            this.ShowImageAlumnos.MinimumSize = new System.Drawing.Size(25, 25);
            this.ShowImageAlumnos.Name = "ShowImageAlumnos";
            this.ShowImageAlumnos.Size = new System.Drawing.Size(237, 88);
            this.ShowImageAlumnos.TabIndex = 8;
            this.ShowImageAlumnos.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior;
            this.ShowImageAlumnos.UseGradient = false;
            this.ShowImageAlumnos.CheckedChanged += new System.EventHandler(this.Item_Click);
            // 
            // ConfiguracionExamenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfiguracionExamenes";
            this.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
