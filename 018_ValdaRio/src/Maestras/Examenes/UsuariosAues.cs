/*
 * A fixed-size dialog edits an authorized person's DOI, two surnames and name, read from and
 * written back to a `ConsultaAUESService.datosAutorizado`. A caller assigns `Autorizado` to fill
 * the text boxes, shows the dialog, and reads `Autorizado` again to collect the edited values.
 * Accept runs the empty-field check first, and only when it passes sets `DialogResult` to OK.
 * Cancel sets Cancel and closes the form.
 */
using ObdeTro.Clases;
using ObdeTro.Controles.Formularios;
using WSCliente;
using FastReport;
using FastReport.Export.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Examenes
{
    public class UsuariosAues : GnDetalles
    {
        public string operacion;

        private ConsultaAUESService.datosAutorizado _autorizado;

        private System.ComponentModel.IContainer components;
        private RalriRia.TextBoxes.GnTextBox txtNombre;
        private RalriRia.TextBoxes.GnTextBox txtDoi;
        private RalriRia.TextBoxes.GnTextBox txtApellido2;
        private RalriRia.TextBoxes.GnTextBox txtApellido1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        public UsuariosAues()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter reuses one cached instance and overwrites only its four person fields from
        /// the text boxes. Any other fields on an object passed to the setter are kept. The setter
        /// reads `value` directly, so it must not be null.
        /// </summary>
        public ConsultaAUESService.datosAutorizado Autorizado
        {
            get
            {
                if (_autorizado == null)
                {
                    _autorizado = new ConsultaAUESService.datosAutorizado();
                }
                _autorizado.doiAutorizado = txtDoi.Text;
                _autorizado.apellido1 = txtApellido1.Text;
                _autorizado.apellido2 = txtApellido2.Text;
                _autorizado.nombre = txtNombre.Text;
                return _autorizado;
            }

            set
            {
                _autorizado = value;
                txtDoi.Text = value.doiAutorizado;
                txtApellido1.Text = value.apellido1;
                txtApellido2.Text = value.apellido2;
                txtNombre.Text = value.nombre;
            }
        }

        #region BARRA ACCIONES

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// When the check on name, first surname and DOI fails, `DialogResult` is left unset and
        /// the dialog stays open. For a dialog shown with `ShowDialog`, setting it to OK is what
        /// closes the form.
        /// </summary>
        private bool GrabarDatos()
        {
            if (!Comprobaciones.ValidarVacios(false, txtNombre, txtApellido1, txtDoi))
                return false;

            DialogResult = DialogResult.OK;
            return false;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            GrabarDatos();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The table has 20-pixel margin rows and columns around four equal rows for name, surname
        /// 1, surname 2 and DOI. Equal `MinimumSize` and `MaximumSize` keep the form from being
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNombre = new RalriRia.TextBoxes.GnTextBox();
            this.txtDoi = new RalriRia.TextBoxes.GnTextBox();
            this.txtApellido2 = new RalriRia.TextBoxes.GnTextBox();
            this.txtApellido1 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = false;
            this.txtNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombre.HideSelection = true;
            this.txtNombre.Label = "Nombre";
            this.txtNombre.Lines = new string[0];
            this.txtNombre.Location = new System.Drawing.Point(23, 25);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Multiline = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.PasswordChar = '\0';
            this.txtNombre.PlaceHolderText = null;
            this.txtNombre.ReadOnly = false;
            this.txtNombre.Requerido = false;
            this.txtNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNombre.SelectionLength = 0;
            this.txtNombre.SelectionStart = 0;
            this.txtNombre.Size = new System.Drawing.Size(348, 37);
            this.txtNombre.SoloNumeros = false;
            this.txtNombre.TabIndex = 1;
            this.txtNombre.Tag = "Nombre";
            this.txtNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtDoi
            // 
            this.txtDoi.AcceptsReturn = false;
            this.txtDoi.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDoi.HideSelection = true;
            this.txtDoi.Label = "DNI";
            this.txtDoi.Lines = new string[0];
            this.txtDoi.Location = new System.Drawing.Point(23, 166);
            this.txtDoi.MaxLength = 50;
            this.txtDoi.Multiline = false;
            this.txtDoi.Name = "txtDoi";
            this.txtDoi.PasswordChar = '\0';
            this.txtDoi.PlaceHolderText = null;
            this.txtDoi.ReadOnly = false;
            this.txtDoi.Requerido = false;
            this.txtDoi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDoi.SelectionLength = 0;
            this.txtDoi.SelectionStart = 0;
            this.txtDoi.Size = new System.Drawing.Size(348, 37);
            this.txtDoi.SoloNumeros = false;
            this.txtDoi.TabIndex = 7;
            this.txtDoi.Tag = "Nombre";
            this.txtDoi.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtDoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtApellido2
            // 
            this.txtApellido2.AcceptsReturn = false;
            this.txtApellido2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtApellido2.HideSelection = true;
            this.txtApellido2.Label = "Apellido 2";
            this.txtApellido2.Lines = new string[0];
            this.txtApellido2.Location = new System.Drawing.Point(23, 119);
            this.txtApellido2.MaxLength = 50;
            this.txtApellido2.Multiline = false;
            this.txtApellido2.Name = "txtApellido2";
            this.txtApellido2.PasswordChar = '\0';
            this.txtApellido2.PlaceHolderText = null;
            this.txtApellido2.ReadOnly = false;
            this.txtApellido2.Requerido = false;
            this.txtApellido2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtApellido2.SelectionLength = 0;
            this.txtApellido2.SelectionStart = 0;
            this.txtApellido2.Size = new System.Drawing.Size(348, 37);
            this.txtApellido2.SoloNumeros = false;
            this.txtApellido2.TabIndex = 5;
            this.txtApellido2.Tag = "Nombre";
            this.txtApellido2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtApellido2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtApellido1
            // 
            this.txtApellido1.AcceptsReturn = false;
            this.txtApellido1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtApellido1.HideSelection = true;
            this.txtApellido1.Label = "Apellido 1";
            this.txtApellido1.Lines = new string[0];
            this.txtApellido1.Location = new System.Drawing.Point(23, 72);
            this.txtApellido1.MaxLength = 50;
            this.txtApellido1.Multiline = false;
            this.txtApellido1.Name = "txtApellido1";
            this.txtApellido1.PasswordChar = '\0';
            this.txtApellido1.PlaceHolderText = null;
            this.txtApellido1.ReadOnly = false;
            this.txtApellido1.Requerido = false;
            this.txtApellido1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtApellido1.SelectionLength = 0;
            this.txtApellido1.SelectionStart = 0;
            this.txtApellido1.Size = new System.Drawing.Size(348, 37);
            this.txtApellido1.SoloNumeros = false;
            this.txtApellido1.TabIndex = 3;
            this.txtApellido1.Tag = "Nombre";
            this.txtApellido1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.txtApellido1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 8;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.txtNombre, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDoi, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtApellido2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtApellido1, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 231);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // UsuariosAues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 286);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximumSize = new System.Drawing.Size(410, 325);
            this.MinimumSize = new System.Drawing.Size(410, 325);
            this.Name = "UsuariosAues";
            this.Text = "Usuarios Aues";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
