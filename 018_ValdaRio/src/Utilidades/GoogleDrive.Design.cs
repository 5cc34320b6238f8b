/*
 * Designer layout for the Google Drive settings form: a toolbar with an accept button and two
 * panels at the same position, of which only the unlinked panel starts visible.
 */
namespace ValdaRio.Utilidades
{
    partial class GoogleDriveConfig
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, because the base Dispose disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes


        /// <summary>
        /// Layout is suspended before the properties are set and resumed at the end, so it runs
        /// once instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.btnAceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.panelDesconectado = new System.Windows.Forms.Panel();
            this.lblErrorConexion = new RalriRia.Labels.GnLabelH4();
            this.label3 = new RalriRia.Labels.GnLabel();
            this.lblConectado = new RalriRia.Labels.GnLabelH4();
            this.btnVincular = new RalriRia.Botones.GnButton();
            this.panelConectado = new System.Windows.Forms.Panel();
            this.btnDesvincular = new RalriRia.Botones.GnButton();
            this.lblUsado = new RalriRia.Labels.GnLabel();
            this.label11 = new RalriRia.Labels.GnLabel();
            this.lblCuota = new RalriRia.Labels.GnLabel();
            this.label9 = new RalriRia.Labels.GnLabel();
            this.lblCarpeta = new RalriRia.Labels.GnLabel();
            this.label7 = new RalriRia.Labels.GnLabel();
            this.lblUsuario = new RalriRia.Labels.GnLabel();
            this.label4 = new RalriRia.Labels.GnLabel();
            this.labelConectado = new RalriRia.Labels.GnLabelH1();
            this.gnToolStrip1.SuspendLayout();
            this.panelDesconectado.SuspendLayout();
            this.panelConectado.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAceptar});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(664, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.firstbar;
            this.gnToolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.gnToolStrip1_ItemClicked);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AccId = 0;
            this.btnAceptar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAceptar.ForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(132, 52);
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click_1);
            // 
            // panelDesconectado
            // 
            this.panelDesconectado.Controls.Add(this.lblErrorConexion);
            this.panelDesconectado.Controls.Add(this.label3);
            this.panelDesconectado.Controls.Add(this.lblConectado);
            this.panelDesconectado.Controls.Add(this.btnVincular);
            this.panelDesconectado.Location = new System.Drawing.Point(24, 65);
            this.panelDesconectado.Name = "panelDesconectado";
            this.panelDesconectado.Size = new System.Drawing.Size(620, 125);
            this.panelDesconectado.TabIndex = 30;
            // 
            // lblErrorConexion
            // 
            this.lblErrorConexion.AutoSize = true;
            this.lblErrorConexion.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblErrorConexion.Location = new System.Drawing.Point(122, 103);
            this.lblErrorConexion.Name = "lblErrorConexion";
            this.lblErrorConexion.Size = new System.Drawing.Size(343, 15);
            this.lblErrorConexion.TabIndex = 35;
            this.lblErrorConexion.Text = "Se ha producido un error al intentar conectar a Google Drive";
            this.lblErrorConexion.Visible = false;
            // 
            // label3
            // 
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(22, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(452, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "Pulsa en el botón Vincular y sigue las instrucciones para configurar la conexión " +
    "a Google Drive";
            // 
            // lblConectado
            // 
            this.lblConectado.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblConectado.Location = new System.Drawing.Point(21, 16);
            this.lblConectado.Name = "lblConectado";
            this.lblConectado.Size = new System.Drawing.Size(184, 23);
            this.lblConectado.TabIndex = 33;
            this.lblConectado.Text = "No conectado";
            // 
            // btnVincular
            // 
            this.btnVincular.Location = new System.Drawing.Point(268, 72);
            this.btnVincular.MinimumSize = new System.Drawing.Size(30, 30);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(93, 30);
            this.btnVincular.Svg = null;
            this.btnVincular.TabIndex = 32;
            this.btnVincular.TamanoLetra = RalriRia.Temas.TamanoLetra.None;
            this.btnVincular.Text = "Vincular";
            this.btnVincular.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click_1);
            // 
            // panelConectado
            // 
            this.panelConectado.Controls.Add(this.btnDesvincular);
            this.panelConectado.Controls.Add(this.lblUsado);
            this.panelConectado.Controls.Add(this.label11);
            this.panelConectado.Controls.Add(this.lblCuota);
            this.panelConectado.Controls.Add(this.label9);
            this.panelConectado.Controls.Add(this.lblCarpeta);
            this.panelConectado.Controls.Add(this.label7);
            this.panelConectado.Controls.Add(this.lblUsuario);
            this.panelConectado.Controls.Add(this.label4);
            this.panelConectado.Controls.Add(this.labelConectado);
            this.panelConectado.Location = new System.Drawing.Point(24, 65);
            this.panelConectado.Name = "panelConectado";
            this.panelConectado.Size = new System.Drawing.Size(620, 251);
            this.panelConectado.TabIndex = 31;
            this.panelConectado.Visible = false;
            // 
            // btnDesvincular
            // 
            this.btnDesvincular.Location = new System.Drawing.Point(24, 187);
            this.btnDesvincular.MinimumSize = new System.Drawing.Size(30, 30);
            this.btnDesvincular.Name = "btnDesvincular";
            this.btnDesvincular.Size = new System.Drawing.Size(101, 42);
            this.btnDesvincular.Svg = null;
            this.btnDesvincular.TabIndex = 43;
            this.btnDesvincular.TamanoLetra = RalriRia.Temas.TamanoLetra.None;
            this.btnDesvincular.Text = "Desvincular";
            this.btnDesvincular.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.btnDesvincular.Click += new System.EventHandler(this.btnDesvincular_Click);
            // 
            // lblUsado
            // 
            this.lblUsado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUsado.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblUsado.Location = new System.Drawing.Point(122, 150);
            this.lblUsado.Name = "lblUsado";
            this.lblUsado.Size = new System.Drawing.Size(480, 16);
            this.lblUsado.TabIndex = 42;
            this.lblUsado.Text = "label10";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label11.Location = new System.Drawing.Point(21, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 41;
            this.label11.Text = "Espacio usado:";
            // 
            // lblCuota
            // 
            this.lblCuota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCuota.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblCuota.Location = new System.Drawing.Point(122, 124);
            this.lblCuota.Name = "lblCuota";
            this.lblCuota.Size = new System.Drawing.Size(480, 16);
            this.lblCuota.TabIndex = 40;
            this.lblCuota.Text = "label8";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label9.Location = new System.Drawing.Point(21, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 39;
            this.label9.Text = "Espacio total:";
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCarpeta.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblCarpeta.Location = new System.Drawing.Point(122, 98);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(480, 16);
            this.lblCarpeta.TabIndex = 38;
            this.lblCarpeta.Text = "GestionSellebex.net";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(21, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 37;
            this.label7.Text = "Carpeta inicial:";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUsuario.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblUsuario.Location = new System.Drawing.Point(122, 72);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(480, 16);
            this.lblUsuario.TabIndex = 36;
            this.lblUsuario.Text = "label5";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label4.Location = new System.Drawing.Point(21, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 35;
            this.label4.Text = "Usuario:";
            // 
            // labelConectado
            // 
            this.labelConectado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConectado.Estado = RalriRia.Labels.EstadoLabel.Mensaje;
            this.labelConectado.Location = new System.Drawing.Point(18, 12);
            this.labelConectado.Name = "labelConectado";
            this.labelConectado.Size = new System.Drawing.Size(156, 35);
            this.labelConectado.TabIndex = 34;
            this.labelConectado.Text = "Conectado";
            // 
            // GoogleDriveConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 345);
            this.Controls.Add(this.panelConectado);
            this.Controls.Add(this.panelDesconectado);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GoogleDriveConfig";
            this.Text = "Configuración Google Drive";
            this.Load += new System.EventHandler(this.GoogleDriveConfig_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.panelDesconectado.ResumeLayout(false);
            this.panelDesconectado.PerformLayout();
            this.panelConectado.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private System.Windows.Forms.Panel panelDesconectado;
        private RalriRia.Labels.GnLabel label3;
        private RalriRia.Labels.GnLabelH4 lblConectado;
        private RalriRia.Botones.GnButton btnVincular;
        /// <summary>
        /// This panel shares its location with panelDesconectado, so the form switches views by
        /// changing Visible.
        /// </summary>
        private System.Windows.Forms.Panel panelConectado;
        private RalriRia.Botones.GnButton btnDesvincular;
        private RalriRia.Labels.GnLabel lblUsado;
        private RalriRia.Labels.GnLabel label11;
        private RalriRia.Labels.GnLabel lblCuota;
        private RalriRia.Labels.GnLabel label9;
        private RalriRia.Labels.GnLabel lblCarpeta;
        private RalriRia.Labels.GnLabel label7;
        private RalriRia.Labels.GnLabel lblUsuario;
        private RalriRia.Labels.GnLabel label4;
        private RalriRia.Labels.GnLabelH1 labelConectado;
        private RalriRia.Labels.GnLabelH4 lblErrorConexion;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar btnAceptar;
    }
}
