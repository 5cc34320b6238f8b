using RalriRia.Clases;
using RalriRia.Temas;

namespace RalriRia.ShowControl
{
    partial class ShowError
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.Message = new System.Windows.Forms.RichTextBox();
            this.textError = new RalriRia.TextBoxes.GnTextBox();
            this.labelDesError = new RalriRia.Labels.GnLabel();
            this.labelError = new RalriRia.Labels.GnLabelH2();
            this.label1 = new RalriRia.Labels.GnLabelH2();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButton1 = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Message
            // 
            this.Message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Message.Location = new System.Drawing.Point(12, 253);
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Size = new System.Drawing.Size(711, 141);
            this.Message.TabIndex = 1;
            this.Message.Text = "";
            // 
            // textError
            // 
            this.textError.AcceptsReturn = false;
            this.textError.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textError.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.textError.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            this.textError.HideSelection = true;
            this.textError.Label = "Descripción técnica del error";
            this.textError.Lines = new string[0];
            this.textError.Location = new System.Drawing.Point(17, 162);
            this.textError.MaxLength = 32767;
            this.textError.Multiline = true;
            this.textError.Name = "textError";
            this.textError.PasswordChar = '\0';
            this.textError.PlaceHolderText = null;
            this.textError.ReadOnly = true;
            this.textError.Requerido = false;
            this.textError.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textError.SelectionLength = 0;
            this.textError.SelectionStart = 0;
            this.textError.Size = new System.Drawing.Size(706, 70);
            this.textError.SoloNumeros = false;
            this.textError.TabIndex = 3;
            this.textError.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.textError.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // labelDesError
            // 
            this.labelDesError.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelDesError.Location = new System.Drawing.Point(14, 118);
            this.labelDesError.Name = "labelDesError";
            this.labelDesError.Size = new System.Drawing.Size(444, 16);
            this.labelDesError.TabIndex = 4;
            this.labelDesError.Text = "El error ha sido notificado al servidor central, el código de error es:";
            // 
            // labelError
            // 
            this.labelError.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelError.Location = new System.Drawing.Point(474, 58);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(226, 74);
            this.labelError.TabIndex = 5;
            this.labelError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelError.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Primario;
            // 
            // label1
            // 
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(446, 32);
            this.label1.TabIndex = 9;
            this.label1.Text = "Se ha producido un error inesperado";
            this.label1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Primario;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButton1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 24;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Estandard;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // gnToolStripButton1
            // 
            this.gnToolStripButton1.AccId = 0;
            this.gnToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButton1.Name = "gnToolStripButton1";
            this.gnToolStripButton1.Size = new System.Drawing.Size(210, 52);
            this.gnToolStripButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Cancelar", RalriRia.Properties.Resources.Cancelar);
            this.gnToolStripButton1.Text = "Cerrar aplicación";
            this.gnToolStripButton1.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // ShowError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 243);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.labelDesError);
            this.Controls.Add(this.textError);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.gnToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ShowError";
            this.Text = "Error";
            this.Shown += new System.EventHandler(this.ShowError_Shown);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RichTextBox Message;
        private TextBoxes.GnTextBox textError;
        private Labels.GnLabel labelDesError;
        private Labels.GnLabelH2 labelError;
        private Labels.GnLabelH2 label1;
        private ToolStripControls.GnToolStrip gnToolStrip1;
        private ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private ToolStripControls.GnToolStripButton gnToolStripButton1;
    }
}
