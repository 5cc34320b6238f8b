/*
 * Builds the room dialog's layout: a toolbar with accept and cancel buttons above a two-column,
 * three-row table. The name field spans both columns, capacity and section sit side by side, and
 * the active toggle sits in a panel. It also wires both buttons and Load to the handlers in Aula.
 */
using RalriRia.Temas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRio.Utilidades
{
    partial class Aula
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the binding source, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkActivo = new RalriRia.Botones.GnToggleButtonLabel();
            this.bS = new GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNombre = new RalriRia.TextBoxes.GnTextBox();
            this.txtAforo = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.cboSecciones1 = new ObdeTro.Controles.Combos.CboSecciones();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.txtNombre, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAforo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboSecciones1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 210);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = false;
            this.txtNombre.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.tableLayoutPanel1.SetColumnSpan(this.txtNombre, 2);
            this.txtNombre.HideSelection = true;
            this.txtNombre.Label = "Nombre";
            this.txtNombre.Lines = new string[0];
            this.txtNombre.Location = new System.Drawing.Point(3, 15);
            this.txtNombre.MaxLength = 32767;
            this.txtNombre.Multiline = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.PasswordChar = '\0';
            this.txtNombre.PlaceHolderText = null;
            this.txtNombre.ReadOnly = false;
            this.txtNombre.Requerido = false;
            this.txtNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNombre.SelectionLength = 0;
            this.txtNombre.SelectionStart = 0;
            this.txtNombre.Size = new System.Drawing.Size(468, 39);
            this.txtNombre.SoloNumeros = false;
            this.txtNombre.TabIndex = 0;
            this.txtNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.txtNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtAforo
            // 
            this.txtAforo.AcceptsReturn = false;
            this.txtAforo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAforo.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.txtAforo.Enabled = false;
            this.txtAforo.HideSelection = true;
            this.txtAforo.Label = "Aforo";
            this.txtAforo.Location = new System.Drawing.Point(3, 84);
            this.txtAforo.Maximo = 2147483647;
            this.txtAforo.MaxLength = 32767;
            this.txtAforo.Minimo = 0;
            this.txtAforo.MostrarBotones = true;
            this.txtAforo.Name = "txtAforo";
            this.txtAforo.PasswordChar = '\0';
            this.txtAforo.QuitarCero = false;
            this.txtAforo.ReadOnly = false;
            this.txtAforo.Requerido = false;
            this.txtAforo.SelectionLength = 0;
            this.txtAforo.SelectionStart = 0;
            this.txtAforo.Size = new System.Drawing.Size(231, 39);
            this.txtAforo.TabIndex = 3;
            this.txtAforo.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
            this.txtAforo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAforo.Value = 0;
            // 
            // chkActivo
            // 
            this.chkActivo.Checked = false;
            this.chkActivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkActivo.Label = "Activo";
            this.chkActivo.Location = new System.Drawing.Point(0, 0);
            this.chkActivo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(157, 66);
            this.chkActivo.TabIndex = 5;
            this.chkActivo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Escritorio;
            this.chkActivo.UseGradient = false;
            // 
            // cboSecciones1
            // 
            this.cboSecciones1.ActivarSeccionActual = true;
            this.cboSecciones1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboSecciones1.DisplayMember = "SeccionNombre";
            this.cboSecciones1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSecciones1.DropDownHeight = 200;
            this.cboSecciones1.DropDownWidth = 229;
            this.cboSecciones1.DroppedDown = false;
            this.cboSecciones1.FormattingEnabled = true;
            this.cboSecciones1.IdSeccion = 0;
            this.cboSecciones1.Label = "Sección";
            this.cboSecciones1.Location = new System.Drawing.Point(241, 85);
            this.cboSecciones1.MaxDropDownItems = 8;
            this.cboSecciones1.MinimumSize = new System.Drawing.Size(18, 18);
            this.cboSecciones1.MostrarTodos = false;
            this.cboSecciones1.Name = "cboSecciones1";
            this.cboSecciones1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboSecciones1.Requerido = false;
            this.cboSecciones1.SelectedIndex = -1;
            this.cboSecciones1.SelectedItem = null;
            this.cboSecciones1.Size = new System.Drawing.Size(229, 37);
            this.cboSecciones1.SoloActivas = true;
            this.cboSecciones1.SoloDisponibles = true;
            this.cboSecciones1.SoloSeccionActual = false;
            this.cboSecciones1.Sorted = false;
            this.cboSecciones1.TabIndex = 7;
            this.cboSecciones1.ValueMember = "Id";
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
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
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.chkActivo);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 141);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(231, 66);
            this.gnPanel1.TabIndex = 8;
            // 
            // Aula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(474, 265);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(422, 304);
            this.Name = "Aula";
            this.Text = "Aula";
            this.Load += new System.EventHandler(this.Aula_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GBindingSource bS;
        private RalriRia.TextBoxes.GnTextBox txtNombre;
        /// <summary>
        /// The capacity box is created disabled with a range of 0 to int.MaxValue, so Aceptar
        /// writes back the value that Load put there.
        /// </summary>
        private RalriRia.TextBoxes.GnTextBoxNumerico txtAforo;
        private RalriRia.Botones.GnToggleButtonLabel chkActivo;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private ObdeTro.Controles.Combos.CboSecciones cboSecciones1;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
