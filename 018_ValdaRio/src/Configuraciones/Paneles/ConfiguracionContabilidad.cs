/*
 * Shows one accounting setting, a three-choice drop-down for printing an invoice when it is saved,
 * backed by a ConfigContabilidad object created in the constructor. OnLoad copies the stored value
 * into the drop-down and then clears the pending-changes flag. Any later selection sets the flag
 * again, and Guardar writes the chosen index back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Formularios;
using ObdeTro.Config;

namespace ValdaRio.Configuraciones.Paneles
{
    /// <summary>
    /// Settings panel for accounting: whether an invoice is printed after it is saved (DocDetalle: 0 asks,
    /// 1 always prints, 2 never). Cambios reports whether it has changed since the panel loaded.
    /// </summary>
    public class ConfiguracionContabilidad : GnControlBase, IPanelConfiguracion
    {
        /// <summary>
        /// Created only outside design mode. OnLoad reads it and Guardar writes it, so both depend
        /// on the constructor having run at runtime.
        /// </summary>
        private ConfigContabilidad MyConfigContabilidad;

        private bool _cambiosPendientes;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblImprimirFactura;
        private ComboBox ImprimirFactura;

        public bool Cambios => _cambiosPendientes;

        /// <summary>
        /// Read at construction because the DesignMode property is not set until the control is
        /// sited, so it cannot be relied on inside the constructor.
        /// </summary>
        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        public ConfiguracionContabilidad()
        {
            InitializeComponent();

            if (_designMode)
            {
                return;
            }

            MyConfigContabilidad = new ConfigContabilidad();
        }

        public void Guardar()
        {
            // The index is stored as is, so the item order Preguntar, Siempre, Nunca is the stored
            // value 0, 1, 2.
            MyConfigContabilidad.ImprimirFactura = ImprimirFactura.SelectedIndex;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged, so this also fires when OnLoad sets the index.
            _cambiosPendientes = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (_designMode)
            {
                return;
            }

            // Clamps the stored value to the three items: 5 becomes 2 and -1 becomes 0, so
            // SelectedIndex never goes out of range.
            ImprimirFactura.SelectedIndex = Math.Max(0, Math.Min(2, MyConfigContabilidad.ImprimirFactura));
            // Setting SelectedIndex just above raised SelectedIndexChanged and set the flag, so it
            // is cleared here to report no changes after loading.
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblImprimirFactura = new Label();
            this.ImprimirFactura = new ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblImprimirFactura, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ImprimirFactura, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // lblImprimirFactura
            // 
            this.lblImprimirFactura.Dock = DockStyle.Fill;
            this.lblImprimirFactura.Name = "lblImprimirFactura";
            this.lblImprimirFactura.Text = "Imprimir la factura al guardarla";
            this.lblImprimirFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImprimirFactura
            // 
            this.ImprimirFactura.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.ImprimirFactura.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ImprimirFactura.Items.AddRange(new object[] { "Preguntar", "Siempre", "Nunca" });
            this.ImprimirFactura.Name = "ImprimirFactura";
            this.ImprimirFactura.SelectedIndexChanged += new System.EventHandler(this.Item_Click);
            // 
            // ConfiguracionContabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfiguracionContabilidad";
            this.Size = new System.Drawing.Size(594, 377);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
