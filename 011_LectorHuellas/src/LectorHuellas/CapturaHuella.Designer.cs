using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LectorHuellas
{
    partial class CapturaHuella
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
       
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapturaHuella));
            this.label1 = new RalriRia.Labels.GnLabelH3();
            this.label2 = new RalriRia.Labels.GnLabel();
            this.label3 = new RalriRia.Labels.GnLabel();
            this.pictureBox1 = new RalriRia.PictureBoxes.GnPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(209, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(243, 54);
            this.label1.TabIndex = 1;
            this.label1.Text = "CAPTURA INCORRECTA";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "NOMBRE";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(210, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(259, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "ESPERANDO IDENTIFICACIÓN....";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(165, 213);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 4;
            this.gnToolStrip1.Text = "gnToolStrip1";
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // CapturaHuella
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 342);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "CapturaHuella";
            this.Text = "CapturaHuella";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CapturaHuella_FormClosing);
            this.Load += new System.EventHandler(this.CapturaHuella_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private RalriRia.PictureBoxes.GnPictureBox pictureBox1;
        private RalriRia.Labels.GnLabelH3 label1;
        private RalriRia.Labels.GnLabel label2;
        private RalriRia.Labels.GnLabel label3;
        private Timer timer1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
    }
}
