using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Configuraciones.Paneles
{
	partial class ConfiguracionGeneral : RalriRia.Formularios.GnControlBase, IPanelConfiguracion
	{

		//UserControl reemplaza a Dispose para limpiar la lista de componentes.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		//NOTA: el Diseñador de componentes necesita el siguiente procedimiento
		//Se puede modificar usando el Diseñador de componentes.
		//No lo modifique con el editor de código.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cboTemas = new RalriRia.Combos.GnComboBox(this.components);
			this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gnPanel1 = new RalriRia.Paneles.GnPanel();
			this.ConfirCerrar = new RalriRia.Botones.GnToggleButtonLabel();
			this.gnPanel2 = new RalriRia.Paneles.GnPanel();
			this.MenuSiempreDespliege = new RalriRia.Botones.GnToggleButtonLabel();
			this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.gnTamanoFuente = new RalriRia.Combos.GnComboBox(this.components);
			this.gnGroupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTemas
            // 
            this.cboTemas.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTemas.DisplayMember = "Name";
            this.cboTemas.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTemas.DropDownHeight = 200;
            this.cboTemas.DropDownWidth = 435;
            this.cboTemas.DroppedDown = false;
            this.cboTemas.FormattingEnabled = true;
            this.cboTemas.Label = "Tema activo";
            this.cboTemas.Location = new System.Drawing.Point(4, 14);
            this.cboTemas.MaxDropDownItems = 8;
            this.cboTemas.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboTemas.Name = "cboTemas";
            this.cboTemas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cboTemas.Requerido = false;
            this.cboTemas.SelectedIndex = -1;
            this.cboTemas.SelectedItem = null;
            this.cboTemas.Size = new System.Drawing.Size(435, 37);
            this.cboTemas.Sorted = false;
            this.cboTemas.TabIndex = 5;
            this.cboTemas.ValueMember = "Name";
            this.cboTemas.SelectedIndexChanged += new System.EventHandler(this.cboTemas_SelectedIndexChanged);
            this.cboTemas.SelectionChangeCommitted += new System.EventHandler(this.cboTemas_SelectionChangeCommitted);
			// 
			// gnGroupBox2
			// 
			this.gnGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.gnGroupBox2.Controls.Add(this.tableLayoutPanel1);
			this.gnGroupBox2.Location = new System.Drawing.Point(14, 13);
			this.gnGroupBox2.Name = "gnGroupBox2";
			this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.gnGroupBox2.Size = new System.Drawing.Size(449, 159);
			this.gnGroupBox2.TabIndex = 22;
			this.gnGroupBox2.TabStop = false;
			this.gnGroupBox2.Text = "Configuraciones generales";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
			this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gnPanel2, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 25);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(443, 124);
			this.tableLayoutPanel1.TabIndex = 13;
			// 
			// gnPanel1
			// 
			this.gnPanel1.Controls.Add(this.ConfirCerrar);
			this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gnPanel1.Location = new System.Drawing.Point(3, 3);
			this.gnPanel1.Name = "gnPanel1";
			this.gnPanel1.Size = new System.Drawing.Size(437, 56);
			this.gnPanel1.TabIndex = 13;
			// 
			// ConfirCerrar
			// 
			this.ConfirCerrar.Checked = false;
			this.ConfirCerrar.Dock = System.Windows.Forms.DockStyle.Left;
			this.ConfirCerrar.Label = "Confirmación para cerrar GestionSellebex.Net";
			this.ConfirCerrar.Location = new System.Drawing.Point(0, 0);
			this.ConfirCerrar.Margin = new System.Windows.Forms.Padding(4);
			this.ConfirCerrar.Name = "ConfirCerrar";
			this.ConfirCerrar.Size = new System.Drawing.Size(237, 56);
			this.ConfirCerrar.TabIndex = 10;
			this.ConfirCerrar.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ColorNormal;
			this.ConfirCerrar.UseGradient = false;
			this.ConfirCerrar.CheckedChanged += new System.EventHandler(this.Item_Click);
			// 
			// gnPanel2
			// 
			this.gnPanel2.Controls.Add(this.MenuSiempreDespliege);
			this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gnPanel2.Location = new System.Drawing.Point(3, 65);
			this.gnPanel2.Name = "gnPanel2";
			this.gnPanel2.Size = new System.Drawing.Size(437, 56);
			this.gnPanel2.TabIndex = 14;
			// 
			// MenuSiempreDespliege
			// 
			this.MenuSiempreDespliege.Checked = false;
			this.MenuSiempreDespliege.Dock = System.Windows.Forms.DockStyle.Left;
			this.MenuSiempreDespliege.Label = "Menús siempre despliegan";
			this.MenuSiempreDespliege.Location = new System.Drawing.Point(0, 0);
			this.MenuSiempreDespliege.Margin = new System.Windows.Forms.Padding(4);
			this.MenuSiempreDespliege.Name = "MenuSiempreDespliege";
			this.MenuSiempreDespliege.Size = new System.Drawing.Size(237, 56);
			this.MenuSiempreDespliege.TabIndex = 12;
			this.MenuSiempreDespliege.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ColorNormal;
			this.MenuSiempreDespliege.UseGradient = false;
			this.MenuSiempreDespliege.CheckedChanged += new System.EventHandler(this.Item_Click);
			// 
			// gnGroupBox1
			// 
			this.gnGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.gnGroupBox1.Controls.Add(this.tableLayoutPanel2);
			this.gnGroupBox1.Location = new System.Drawing.Point(14, 178);
			this.gnGroupBox1.Name = "gnGroupBox1";
			this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.gnGroupBox1.Size = new System.Drawing.Size(449, 167);
			this.gnGroupBox1.TabIndex = 23;
			this.gnGroupBox1.TabStop = false;
			this.gnGroupBox1.Text = "Tema";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
			this.tableLayoutPanel2.Controls.Add(this.cboTemas, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.gnTamanoFuente, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 25);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(443, 132);
			this.tableLayoutPanel2.TabIndex = 9;
			// 
			// gnTamanoFuente
			// 
			this.gnTamanoFuente.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.gnTamanoFuente.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.gnTamanoFuente.DropDownHeight = 200;
			this.gnTamanoFuente.DropDownWidth = 435;
			this.gnTamanoFuente.DroppedDown = false;
			this.gnTamanoFuente.Label = "Tamaño de la fuente";
			this.gnTamanoFuente.Location = new System.Drawing.Point(4, 80);
			this.gnTamanoFuente.MaxDropDownItems = 8;
			this.gnTamanoFuente.MinimumSize = new System.Drawing.Size(18, 18);
			this.gnTamanoFuente.Name = "gnTamanoFuente";
			this.gnTamanoFuente.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.gnTamanoFuente.Requerido = false;
			this.gnTamanoFuente.SelectedIndex = -1;
			this.gnTamanoFuente.SelectedItem = null;
			this.gnTamanoFuente.Size = new System.Drawing.Size(435, 37);
			this.gnTamanoFuente.Sorted = false;
			this.gnTamanoFuente.TabIndex = 8;
			this.gnTamanoFuente.Text = "Normal";
			this.gnTamanoFuente.Enter += new System.EventHandler(this.gnTamanoFuente_Enter);
			// 
			// ConfiguracionGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gnGroupBox1);
			this.Controls.Add(this.gnGroupBox2);
			this.Name = "ConfiguracionGeneral";
			this.Size = new System.Drawing.Size(476, 377);
			this.gnGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		private RalriRia.Combos.GnComboBox cboTemas;
		private RalriRia.Paneles.GnGroupBox gnGroupBox2;
		private RalriRia.Paneles.GnGroupBox gnGroupBox1;
		private RalriRia.Combos.GnComboBox gnTamanoFuente;
		private TableLayoutPanel tableLayoutPanel1;
		private RalriRia.Botones.GnToggleButtonLabel MenuSiempreDespliege;
		private RalriRia.Botones.GnToggleButtonLabel ConfirCerrar;
		private TableLayoutPanel tableLayoutPanel2;
		private RalriRia.Paneles.GnPanel gnPanel1;
		private RalriRia.Paneles.GnPanel gnPanel2;
	}
}
