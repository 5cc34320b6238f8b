namespace ValdaRio.Utilidades
{
    partial class ProfesorCursoLanrizo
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
            this.components = new System.ComponentModel.Container();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelNombre = new RalriRia.Labels.GnLabel();
            this.checkActivo = new RalriRia.Botones.GnToggleButtonLabel();
            this.panelOpcionesAreas = new System.Windows.Forms.Panel();
            this.radioButtonSelAreas = new RalriRia.RadioButton.GnRadioButton();
            this.radioButtonTodasAreas = new RalriRia.RadioButton.GnRadioButton();
            this.treeViewAreas = new System.Windows.Forms.TreeView();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOpcionesAreas.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelNombre, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelOpcionesAreas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.treeViewAreas, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(14, 20, 14, 20);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(840, 417);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // labelNombre
            // 
            this.labelNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "Nombre", true));
            this.labelNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNombre.Estado = RalriRia.Labels.EstadoLabel.Información;
            this.labelNombre.Location = new System.Drawing.Point(16, 20);
            this.labelNombre.Name = "labelNombre";
            this.labelNombre.Size = new System.Drawing.Size(808, 16);
            this.labelNombre.TabIndex = 0;
            this.labelNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkActivo
            // 
            this.checkActivo.Checked = false;
            this.checkActivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "CPrActivo", true));
            this.checkActivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkActivo.Label = "Activo";
            this.checkActivo.Location = new System.Drawing.Point(0, 0);
            this.checkActivo.Margin = new System.Windows.Forms.Padding(4);
            this.checkActivo.Name = "checkActivo";
            this.checkActivo.Size = new System.Drawing.Size(172, 44);
            this.checkActivo.TabIndex = 2;
            this.checkActivo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Ninguno;
            this.checkActivo.UseGradient = false;
            // 
            // panelOpcionesAreas
            // 
            this.panelOpcionesAreas.Controls.Add(this.radioButtonSelAreas);
            this.panelOpcionesAreas.Controls.Add(this.radioButtonTodasAreas);
            this.panelOpcionesAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcionesAreas.Location = new System.Drawing.Point(14, 100);
            this.panelOpcionesAreas.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpcionesAreas.Name = "panelOpcionesAreas";
            this.panelOpcionesAreas.Size = new System.Drawing.Size(812, 30);
            this.panelOpcionesAreas.TabIndex = 4;
            // 
            // radioButtonSelAreas
            // 
            this.radioButtonSelAreas.AutoSize = true;
            this.radioButtonSelAreas.Location = new System.Drawing.Point(126, 3);
            this.radioButtonSelAreas.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonSelAreas.Name = "radioButtonSelAreas";
            this.radioButtonSelAreas.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonSelAreas.Size = new System.Drawing.Size(179, 21);
            this.radioButtonSelAreas.TabIndex = 5;
            this.radioButtonSelAreas.TabStop = true;
            this.radioButtonSelAreas.Text = "Sólo las áreas seleccionadas";
            this.radioButtonSelAreas.UseVisualStyleBackColor = true;
            this.radioButtonSelAreas.Click += new System.EventHandler(this.CompruebaVisualizacionAreas);
            // 
            // radioButtonTodasAreas
            // 
            this.radioButtonTodasAreas.AutoSize = true;
            this.radioButtonTodasAreas.Location = new System.Drawing.Point(4, 3);
            this.radioButtonTodasAreas.MinimumSize = new System.Drawing.Size(0, 21);
            this.radioButtonTodasAreas.Name = "radioButtonTodasAreas";
            this.radioButtonTodasAreas.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.radioButtonTodasAreas.Size = new System.Drawing.Size(111, 21);
            this.radioButtonTodasAreas.TabIndex = 4;
            this.radioButtonTodasAreas.TabStop = true;
            this.radioButtonTodasAreas.Text = "Todas las áreas";
            this.radioButtonTodasAreas.UseVisualStyleBackColor = true;
            this.radioButtonTodasAreas.Click += new System.EventHandler(this.CompruebaVisualizacionAreas);
            // 
            // treeViewAreas
            // 
            this.treeViewAreas.CheckBoxes = true;
            this.treeViewAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAreas.Location = new System.Drawing.Point(17, 133);
            this.treeViewAreas.Name = "treeViewAreas";
            this.treeViewAreas.Size = new System.Drawing.Size(806, 305);
            this.treeViewAreas.TabIndex = 5;
            this.treeViewAreas.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewAreas_BeforeCheck);
            this.treeViewAreas.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAreas_AfterCheck);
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
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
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
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkActivo);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(17, 53);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(806, 44);
            this.gnPanel1.TabIndex = 6;
            // 
            // ProfesorCursoLanrizo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(840, 472);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "ProfesorCursoLanrizo";
            this.Text = "Profesor del curso";
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelOpcionesAreas.ResumeLayout(false);
            this.panelOpcionesAreas.PerformLayout();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabel labelNombre;
        private RalriRia.Botones.GnToggleButtonLabel checkActivo;
        private System.Windows.Forms.Panel panelOpcionesAreas;
        private RalriRia.RadioButton.GnRadioButton radioButtonSelAreas;
        private RalriRia.RadioButton.GnRadioButton radioButtonTodasAreas;
        private System.Windows.Forms.TreeView treeViewAreas;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.Paneles.GnPanel gnPanel1;
    }
}
