namespace ValdaRio.Alumnos
{
    partial class Traslado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new RalriRia.Labels.GnLabelH2();
            this.trasladoOpenOffice = new RalriRia.Botones.GnBotonConfiguracion();
            this.trasladoAUES = new RalriRia.Botones.GnBotonConfiguracion();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(326, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selecciona un tipo de traslado";
            this.label1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Transparente;
            // 
            // trasladoOpenOffice
            // 
            this.trasladoOpenOffice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trasladoOpenOffice.Descripcion = "Traslado OpenOffice.";
            this.trasladoOpenOffice.Location = new System.Drawing.Point(3, 46);
            this.trasladoOpenOffice.MinimumSize = new System.Drawing.Size(30, 30);
            this.trasladoOpenOffice.Name = "trasladoOpenOffice";
            this.trasladoOpenOffice.Size = new System.Drawing.Size(326, 60);
            this.trasladoOpenOffice.Svg = RalriRia.Clases.SvgFile.GetFrom("Listado", ValdaRio.Properties.Resources.Listado);
            this.trasladoOpenOffice.TabIndex = 4;
            this.trasladoOpenOffice.Titulo = "OpenOffice";
            this.trasladoOpenOffice.Click += new System.EventHandler(this.trasladoOpenOffice_Click);
            // 
            // trasladoAUES
            // 
            this.trasladoAUES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trasladoAUES.Descripcion = "Traslado AUES.";
            this.trasladoAUES.Location = new System.Drawing.Point(3, 122);
            this.trasladoAUES.MinimumSize = new System.Drawing.Size(30, 30);
            this.trasladoAUES.Name = "trasladoAUES";
            this.trasladoAUES.Size = new System.Drawing.Size(326, 60);
            this.trasladoAUES.Svg = RalriRia.Clases.SvgFile.GetFrom("DGT", ValdaRio.Properties.Resources.DGT);
            this.trasladoAUES.TabIndex = 5;
            this.trasladoAUES.Titulo = "AUES";
            this.trasladoAUES.Click += new System.EventHandler(this.trasladoAUES_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.trasladoAUES, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.trasladoOpenOffice, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 191);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // Traslado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 191);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Traslado";
            this.Text = "Traslado";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private RalriRia.Labels.GnLabelH2 label1;
        private RalriRia.Botones.GnBotonConfiguracion trasladoOpenOffice;
        private RalriRia.Botones.GnBotonConfiguracion trasladoAUES;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
