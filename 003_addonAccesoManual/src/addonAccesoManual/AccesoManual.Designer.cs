using System.Collections.Generic;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.Formularios;

namespace addonAccesoManual
{
    partial class AccesoManual
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.labelAlumnos = new RalriRia.Labels.GnLabelH3();
            this.lblLeyendaSalida = new RalriRia.Labels.GnLabelImagen();
            this.lblLeyendaEntrada = new RalriRia.Labels.GnLabelImagen();
            this.lblLeyendaRegistrado = new RalriRia.Labels.GnLabelImagen();
            this.listViewAlumnos = new System.Windows.Forms.ListView();
            this.label7 = new RalriRia.Labels.GnLabelH4();
            this.label9 = new RalriRia.Labels.GnLabelH1();
            this.label12 = new RalriRia.Labels.GnLabelMultiLine();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.SuspendLayout();
            // 
            // labelAlumnos
            // 
            this.labelAlumnos.AutoSize = true;
            this.labelAlumnos.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelAlumnos.Location = new System.Drawing.Point(419, 55);
            this.labelAlumnos.Name = "labelAlumnos";
            this.labelAlumnos.Size = new System.Drawing.Size(77, 22);
            this.labelAlumnos.TabIndex = 58;
            this.labelAlumnos.Text = "Alumnos";
            // 
            // lblLeyendaSalida
            // 
            this.lblLeyendaSalida.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblLeyendaSalida.Location = new System.Drawing.Point(629, 405);
            this.lblLeyendaSalida.Name = "lblLeyendaSalida";
            this.lblLeyendaSalida.Size = new System.Drawing.Size(69, 30);
            this.lblLeyendaSalida.Svg = RalriRia.Clases.SvgFile.GetFrom("controlsalida", global::addonAccesoManual.Properties.Resources.controlsalida);
            this.lblLeyendaSalida.TabIndex = 56;
            this.lblLeyendaSalida.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.lblLeyendaSalida.Text = "Salida";
            // 
            // lblLeyendaEntrada
            // 
            this.lblLeyendaEntrada.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblLeyendaEntrada.Location = new System.Drawing.Point(528, 405);
            this.lblLeyendaEntrada.Name = "lblLeyendaEntrada";
            this.lblLeyendaEntrada.Size = new System.Drawing.Size(90, 30);
            this.lblLeyendaEntrada.Svg = RalriRia.Clases.SvgFile.GetFrom("controlentrada", global::addonAccesoManual.Properties.Resources.controlentrada);
            this.lblLeyendaEntrada.TabIndex = 55;
            this.lblLeyendaEntrada.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.lblLeyendaEntrada.Text = "Entrada";
            // 
            // lblLeyendaRegistrado
            // 
            this.lblLeyendaRegistrado.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.lblLeyendaRegistrado.Location = new System.Drawing.Point(416, 405);
            this.lblLeyendaRegistrado.Name = "lblLeyendaRegistrado";
            this.lblLeyendaRegistrado.Size = new System.Drawing.Size(111, 30);
            this.lblLeyendaRegistrado.Svg = RalriRia.Clases.SvgFile.GetFrom("controlregistrado", global::addonAccesoManual.Properties.Resources.controlregistrado);
            this.lblLeyendaRegistrado.TabIndex = 54;
            this.lblLeyendaRegistrado.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.lblLeyendaRegistrado.Text = "Registrado";
            // 
            // listViewAlumnos
            // 
            this.listViewAlumnos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewAlumnos.HideSelection = false;
            this.listViewAlumnos.Location = new System.Drawing.Point(412, 87);
            this.listViewAlumnos.Name = "listViewAlumnos";
            this.listViewAlumnos.Size = new System.Drawing.Size(293, 315);
            this.listViewAlumnos.TabIndex = 51;
            this.listViewAlumnos.UseCompatibleStateImageBehavior = false;
            this.listViewAlumnos.View = System.Windows.Forms.View.List;
            this.listViewAlumnos.SelectedIndexChanged += new System.EventHandler(this.listViewAlumnos_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label7.Location = new System.Drawing.Point(43, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(334, 60);
            this.label7.TabIndex = 59;
            this.label7.Text = "Certifico que este registro generado manualmente es veraz.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label9.Location = new System.Drawing.Point(126, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 35);
            this.label9.TabIndex = 60;
            this.label9.Text = "Acceso manual";
            // 
            // label12
            // 
            this.label12.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label12.Location = new System.Drawing.Point(43, 305);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(334, 97);
            this.label12.TabIndex = 63;
            this.label12.Text = "Seleccionar un alumno y presione ACEPTAR para registrar manualmente ese usuario.\r" +
    "\n O bien presione CANCELAR para salir.";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 64;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SimpleTextAceptarCancelar;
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
            // AccesoManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 470);
            this.Controls.Add(this.gnToolStrip1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelAlumnos);
            this.Controls.Add(this.lblLeyendaSalida);
            this.Controls.Add(this.lblLeyendaEntrada);
            this.Controls.Add(this.lblLeyendaRegistrado);
            this.Controls.Add(this.listViewAlumnos);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AccesoManual";
            this.Text = "AccesoManual";
            this.Load += new System.EventHandler(this.AccesoManual_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RalriRia.Labels.GnLabelH3 labelAlumnos;
        private RalriRia.Labels.GnLabelImagen lblLeyendaSalida;
        private RalriRia.Labels.GnLabelImagen lblLeyendaEntrada;
        private RalriRia.Labels.GnLabelImagen lblLeyendaRegistrado;
        private System.Windows.Forms.ListView listViewAlumnos;
        private RalriRia.Labels.GnLabelH4 label7;
        private RalriRia.Labels.GnLabelH1 label9;
        private RalriRia.Labels.GnLabelMultiLine label12;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

        #endregion
    }
}
