using RalriRia.Clases;
using RalriRia.Grid.Columnas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Temas;

namespace ValdaRio.Alumnos
{
    partial class Recibos
    {
        private IContainer components = null;
        private RalriRia.Grid.GNGrid dataGridDetalles;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private GnDataGridViewBool2SvgColumn Estado;
        private DataGridViewTextBoxColumn Numeracion;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Seccion;
        private DataGridViewTextBoxColumn Usuario;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn Concepto;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn PagNombre;
        private DataGridViewTextBoxColumn Pago;
        private DataGridViewTextBoxColumn CajActivo;
        private DataGridViewTextBoxColumn CajId;
        private DataGridViewTextBoxColumn ColumnConId;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dataGridDetalles = new RalriRia.Grid.GNGrid();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.Estado = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
            this.Numeracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PagNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CajActivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CajId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnConId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridDetalles
            // 
            this.dataGridDetalles.AutoGenerateColumns = false;
            this.dataGridDetalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estado,
            this.Numeracion,
            this.Fecha,
            this.Seccion,
            this.Usuario,
            this.Cantidad,
            this.Concepto,
            this.Descripcion,
            this.PagNombre,
            this.Pago,
            this.CajActivo,
            this.CajId,
            this.ColumnConId});
            this.dataGridDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridDetalles.Location = new System.Drawing.Point(0, 55);
            this.dataGridDetalles.MultiSelect = false;
            this.dataGridDetalles.Name = "dataGridDetalles";
            this.dataGridDetalles.Ordenable = true;
            this.dataGridDetalles.ReadOnly = true;
            this.dataGridDetalles.Size = new System.Drawing.Size(789, 368);
            this.dataGridDetalles.TabIndex = 23;
            this.dataGridDetalles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridDetalles_CellDoubleClick);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 24;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.SoloIconos;
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "Seleccionado";
            this.Estado.HeaderText = "";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            this.Estado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Estado.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("_checked", ValdaRio.Properties.Resources._checked);
            // 
            // Numeracion
            // 
            this.Numeracion.DataPropertyName = "CajNumeracion";
            this.Numeracion.HeaderText = "N";
            this.Numeracion.Name = "Numeracion";
            this.Numeracion.ReadOnly = true;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "CajFAlta";
            this.Fecha.FillWeight = 8.547216F;
            this.Fecha.HeaderText = "Fecha hora";
            this.Fecha.MinimumWidth = 105;
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Seccion
            // 
            this.Seccion.DataPropertyName = "Seccion";
            this.Seccion.FillWeight = 5F;
            this.Seccion.HeaderText = "Sec";
            this.Seccion.MinimumWidth = 30;
            this.Seccion.Name = "Seccion";
            this.Seccion.ReadOnly = true;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "UsuNombre";
            this.Usuario.FillWeight = 55F;
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // Cantidad
            // 
            this.Cantidad.DataPropertyName = "CajNumero";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle1;
            this.Cantidad.FillWeight = 5F;
            this.Cantidad.HeaderText = "U";
            this.Cantidad.MinimumWidth = 30;
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            // 
            // Concepto
            // 
            this.Concepto.DataPropertyName = "Concepto";
            this.Concepto.FillWeight = 130F;
            this.Concepto.HeaderText = "Concepto";
            this.Concepto.Name = "Concepto";
            this.Concepto.ReadOnly = true;
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "CajNombre";
            this.Descripcion.FillWeight = 130F;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            // 
            // PagNombre
            // 
            this.PagNombre.DataPropertyName = "PagNombre";
            this.PagNombre.FillWeight = 64.10413F;
            this.PagNombre.HeaderText = "Forma Pago";
            this.PagNombre.Name = "PagNombre";
            this.PagNombre.ReadOnly = true;
            // 
            // Pago
            // 
            this.Pago.DataPropertyName = "Pago";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Pago.DefaultCellStyle = dataGridViewCellStyle2;
            this.Pago.FillWeight = 76.92495F;
            this.Pago.HeaderText = "Pago";
            this.Pago.Name = "Pago";
            this.Pago.ReadOnly = true;
            // 
            // CajActivo
            // 
            this.CajActivo.DataPropertyName = "CajActivo";
            this.CajActivo.HeaderText = "CajActivo";
            this.CajActivo.Name = "CajActivo";
            this.CajActivo.ReadOnly = true;
            this.CajActivo.Visible = false;
            // 
            // CajId
            // 
            this.CajId.DataPropertyName = "CajId";
            this.CajId.HeaderText = "CajId";
            this.CajId.Name = "CajId";
            this.CajId.ReadOnly = true;
            this.CajId.Visible = false;
            // 
            // ColumnConId
            // 
            this.ColumnConId.DataPropertyName = "CajConId";
            this.ColumnConId.HeaderText = "ConId";
            this.ColumnConId.Name = "ColumnConId";
            this.ColumnConId.ReadOnly = true;
            this.ColumnConId.Visible = false;
            // 
            // Recibos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 423);
            this.Controls.Add(this.dataGridDetalles);
            this.Controls.Add(this.gnToolStrip1);
            this.MinimumSize = new System.Drawing.Size(560, 300);
            this.Name = "Recibos";
            this.Text = "Imprimir Recibos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Recibos_FormClosed);
            this.Shown += new System.EventHandler(this.Recibos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalles)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
