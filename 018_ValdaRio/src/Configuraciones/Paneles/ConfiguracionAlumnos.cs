/*
 * Loads the student options from a ConfigAlumnos object into toggles, two combos and a text box
 * when the panel loads, and writes them back on Guardar. Every control change marks the panel as
 * changed. That flag is cleared once loading ends, so Cambios reports only the user's own edits.
 * In design mode no ConfigAlumnos is created and loading is skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Formularios;
using ObdeTro.Config;

namespace ValdaRio.Configuraciones.Paneles
{
    /// <summary>
    /// Settings panel for students: photos in the search and the file, the change calculator, the waiting list,
    /// searching all sections, the starting mode of vouchers and of the economic file, and the contract printed
    /// on registration. Cambios reports whether anything has changed since the panel loaded.
    /// </summary>
    public class ConfiguracionAlumnos : GnControlBase, IPanelConfiguracion
    {
        /// <summary>
        /// Created in the constructor outside design mode; OnLoad reads it and Guardar writes it.
        /// </summary>
        private ConfigAlumnos MyConfigAlumnos;

        /// <summary>
        /// Set by Item_Click on any edit and cleared at the end of OnLoad; exposed through Cambios.
        /// </summary>
        private bool _cambiosPendientes;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GnToggleButtonLabel ShowImageBusqueda;
        private GnToggleButtonLabel ShowImageFicha;
        private GnToggleButtonLabel ShowCalculoCambio;
        private GnToggleButtonLabel HideListaEspera;
        private GnToggleButtonLabel DefectoBusquedaTodasSec;
        private Label lblDefectoVales;
        private ComboBox DefectoVales;
        private Label lblDefectoEconomica;
        private ComboBox DefectoEconomica;
        private RalriRia.TextBoxes.GnTextBox ContratoAlta;

        public bool Cambios => _cambiosPendientes;

        /// <summary>
        /// Read at construction because the DesignMode property is not set until the control is
        /// sited, so it cannot be relied on inside the constructor.
        /// </summary>
        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        /// <summary>
        /// The early return keeps the designer from creating a ConfigAlumnos.
        /// </summary>
        public ConfiguracionAlumnos()
        {
            InitializeComponent();

            if (_designMode)
            {
                return;
            }

            MyConfigAlumnos = new ConfigAlumnos();
        }

        /// <summary>
        /// The combos are stored as indexes, so the order of their items in InitializeComponent
        /// fixes what each stored number means.
        /// </summary>
        public void Guardar()
        {
            MyConfigAlumnos.ShowImageBusqueda = ShowImageBusqueda.Checked;
            MyConfigAlumnos.ShowImageFicha = ShowImageFicha.Checked;
            MyConfigAlumnos.ShowCalculoCambio = ShowCalculoCambio.Checked;
            MyConfigAlumnos.HideListaEspera = HideListaEspera.Checked;
            MyConfigAlumnos.DefectoBusquedaTodasSec = DefectoBusquedaTodasSec.Checked;
            MyConfigAlumnos.DefectoVales = DefectoVales.SelectedIndex;
            MyConfigAlumnos.DefectoEconomica = DefectoEconomica.SelectedIndex;
            MyConfigAlumnos.ContratoAlta = ContratoAlta.Text;
        }

        /// <summary>
        /// Shared handler for every toggle, combo and text change.
        /// </summary>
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

            // The two stored indexes below are clamped to the combo ranges, because setting
            // SelectedIndex out of range throws. For example, a stored 5 for vouchers becomes 2,
            // and a stored -1 becomes 0.
            ShowImageBusqueda.Checked = MyConfigAlumnos.ShowImageBusqueda;
            ShowImageFicha.Checked = MyConfigAlumnos.ShowImageFicha;
            ShowCalculoCambio.Checked = MyConfigAlumnos.ShowCalculoCambio;
            HideListaEspera.Checked = MyConfigAlumnos.HideListaEspera;
            DefectoBusquedaTodasSec.Checked = MyConfigAlumnos.DefectoBusquedaTodasSec;
            // 0 print, charge and collect; 1 print and charge; 2 charge only (PanelVales).
            DefectoVales.SelectedIndex = Math.Max(0, Math.Min(2, MyConfigAlumnos.DefectoVales));
            // 0 register and print the receipt; 1 register only (Registro).
            DefectoEconomica.SelectedIndex = Math.Max(0, Math.Min(1, MyConfigAlumnos.DefectoEconomica));
            // An empty contract means none is printed, as the field label states.
            ContratoAlta.Text = MyConfigAlumnos.ContratoAlta;
            // Loading the values above raises the change handlers; only what the user does after counts.
            _cambiosPendientes = false;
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
        /// Builds each of the five toggles with the same look, unchecked until OnLoad sets it.
        /// </summary>
        private static GnToggleButtonLabel Toggle(string nombre, string texto)
        {
            return new GnToggleButtonLabel
            {
                Checked = false,
                Dock = DockStyle.Fill,
                Label = texto,
                Margin = new Padding(4),
                MinimumSize = new System.Drawing.Size(25, 25),
                Name = nombre,
                TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior,
                UseGradient = false
            };
        }

        /// <summary>
        /// Six rows of 56 pixels hold the toggles in pairs, the two labelled combos, and the
        /// contract spanning both columns. Every control's change event is wired to Item_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ShowImageBusqueda = Toggle("ShowImageBusqueda", "Ver fotos de los alumnos en la búsqueda");
            this.ShowImageFicha = Toggle("ShowImageFicha", "Ver la foto en la ficha del alumno");
            this.ShowCalculoCambio = Toggle("ShowCalculoCambio", "Calcular el cambio al cobrar");
            this.HideListaEspera = Toggle("HideListaEspera", "Ocultar la lista de espera");
            this.DefectoBusquedaTodasSec = Toggle("DefectoBusquedaTodasSec", "Buscar en todas las secciones");
            this.lblDefectoVales = new Label();
            this.DefectoVales = new ComboBox();
            this.lblDefectoEconomica = new Label();
            this.DefectoEconomica = new ComboBox();
            this.ContratoAlta = new RalriRia.TextBoxes.GnTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ShowImageBusqueda, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ShowImageFicha, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ShowCalculoCambio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.HideListaEspera, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.DefectoBusquedaTodasSec, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDefectoVales, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DefectoVales, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDefectoEconomica, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.DefectoEconomica, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ContratoAlta, 0, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.ContratoAlta, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            for (int i = 0; i < 6; i++)
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.TabIndex = 9;
            this.ShowImageBusqueda.CheckedChanged += new System.EventHandler(this.Item_Click);
            this.ShowImageFicha.CheckedChanged += new System.EventHandler(this.Item_Click);
            this.ShowCalculoCambio.CheckedChanged += new System.EventHandler(this.Item_Click);
            this.HideListaEspera.CheckedChanged += new System.EventHandler(this.Item_Click);
            this.DefectoBusquedaTodasSec.CheckedChanged += new System.EventHandler(this.Item_Click);
            // 
            // lblDefectoVales
            // 
            this.lblDefectoVales.Dock = DockStyle.Fill;
            this.lblDefectoVales.Name = "lblDefectoVales";
            this.lblDefectoVales.Text = "Acción por defecto al comprar vales";
            this.lblDefectoVales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefectoVales
            // 
            this.DefectoVales.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.DefectoVales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DefectoVales.Items.AddRange(new object[] { "Imprimir, cargar y cobrar", "Imprimir y cargar", "Cargar" });
            this.DefectoVales.Name = "DefectoVales";
            this.DefectoVales.SelectedIndexChanged += new System.EventHandler(this.Item_Click);
            // 
            // lblDefectoEconomica
            // 
            this.lblDefectoEconomica.Dock = DockStyle.Fill;
            this.lblDefectoEconomica.Name = "lblDefectoEconomica";
            this.lblDefectoEconomica.Text = "Acción por defecto en la ficha económica";
            this.lblDefectoEconomica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefectoEconomica
            // 
            this.DefectoEconomica.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.DefectoEconomica.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DefectoEconomica.Items.AddRange(new object[] { "Registrar e imprimir recibo", "Registrar" });
            this.DefectoEconomica.Name = "DefectoEconomica";
            this.DefectoEconomica.SelectedIndexChanged += new System.EventHandler(this.Item_Click);
            // 
            // ContratoAlta
            // 
            this.ContratoAlta.Dock = DockStyle.Fill;
            this.ContratoAlta.Label = "Contrato que se imprime en el alta (vacío: ninguno)";
            this.ContratoAlta.Name = "ContratoAlta";
            this.ContratoAlta.TextChanged += new System.EventHandler(this.Item_Click);
            // 
            // ConfiguracionAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfiguracionAlumnos";
            this.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
