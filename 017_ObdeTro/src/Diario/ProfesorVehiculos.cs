/*
 * Edits the vehicle and permit rows linked to the record whose id is assigned to Id, in a grid
 * with two combo columns. Setting Id loads the rows and both lookup tables from the web services;
 * the toolbar adds a row set to the first vehicle and first permit, or removes the selected row.
 * Removed ids are collected in the grid's Tag, and Guardar sends the dataset and then that id
 * list.
 */
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.ToolStripControls.ToolStripButtonsPequenos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Diario
{
    public class ProfesorVehiculos : GnControlBase
    {

        /// <summary>
        /// Null until the first load, so adding or removing rows needs Id set first.
        /// </summary>
        private DataSet ds;

        private int _id = 0;

        private System.ComponentModel.IContainer components = null;
        private GBindingSource bSPermisos;
        private GBindingSource bSVehiculos;
        private DataGridViewComboBoxColumn Permiso;
        private DataGridViewComboBoxColumn Matricula;
        private GNGrid dataGridProfeVehi;
        private GnToolStripPequeno gnToolStripPequeno1;
        private GnToolStripButtonPequenoNuevo gnToolStripButtonPequenoNuevo1;
        private GnToolStripButtonPequenoBorrar gnToolStripButtonPequenoBorrar1;

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Reloads only on a real change and never at design time.
                if (value != _id && !_designMode)
                {
                    _id = value;
                    CargaDatos();
                }
            }
        }

        public ProfesorVehiculos()
        {
            this.InitializeComponent();
            this.dataGridProfeVehi.Tag = "";
        }


        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            // Values follow the table's column order: key left DBNull, this Id, then the first
            // vehicle's and first permit's Value, so both lookups need at least one row.
            ds.Tables[0].Rows.Add(new object[]{
                    DBNull.Value,
                    this._id,
                    (int)((DataTable)bSVehiculos.DataSource).Rows[0]["Value"],
                    (string)((DataTable)bSPermisos.DataSource).Rows[0]["Value"],
                     });
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (this.dataGridProfeVehi.SelectedRows.Count > 0)
            {

                // Delete then AcceptChanges removes the row entirely, so the dataset no longer
                // carries the deletion and its PrVId is kept in Tag: "" becomes "12|", then
                // "12|15|"; an unsaved row's DBNull key adds only "|".
                this.dataGridProfeVehi.Tag = this.dataGridProfeVehi.Tag?.ToString() + this.ds.Tables[0].Rows[this.dataGridProfeVehi.SelectedRows[0].Index]["PrVId"] + "|";
                this.ds.Tables[0].Rows[this.dataGridProfeVehi.SelectedRows[0].Index].Delete();
                this.ds.Tables[0].AcceptChanges();

            }
        }

        private readonly bool _designMode = System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;

        private void CargaDatos()
        {
            if (this.DesignMode)
                return;

            ds = MyWSDiario.getDataSetProfesorVehiculos(this._id);
            this.dataGridProfeVehi.DataSource = ds;
            this.dataGridProfeVehi.DataMember = "Table";

            this.bSPermisos.DataSource = WSCombo.getDataTabla(WSComboTipo.Permisos, true, false);
            Permiso.ValueMember = "Value";
            Permiso.DisplayMember = "Display";

            this.bSVehiculos.DataSource = WSCombo.getDataTabla(WSComboTipo.Vehiculos, true, false);
            Matricula.ValueMember = "Value";
            Matricula.DisplayMember = "Display";
        }

        /// <summary>
        /// An empty handler keeps the grid from showing its default error dialog, for instance when
        /// a cell value is missing from its combo list.
        /// </summary>
        private void dataGridProfeVehi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        public void Guardar()
        {
            // Commits the cell being edited so its value is in ds before sending.
            this.dataGridProfeVehi.EndEdit();
            WSDal obj = new WSDal("ProfesorVehiculos");

            obj.setDataSet(this.ds);

            // "12|15|" becomes [12, 15]; RemoveEmptyEntries drops the empty pieces left by
            // separators and unsaved rows.
            List<int> ListIds = (this.dataGridProfeVehi.Tag?.ToString() ?? "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(i => (int.Parse(i))).ToList();
            WSCliente.WS.Servicios.MyWSDiario.DeleteProfesorVehiculos(ListIds.ToArray());
        }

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
            this.components = new System.ComponentModel.Container();
            this.dataGridProfeVehi = new GNGrid();
            this.Permiso = new DataGridViewComboBoxColumn();
            this.bSPermisos = new GBindingSource(this.components);
            this.Matricula = new DataGridViewComboBoxColumn();
            this.bSVehiculos = new GBindingSource(this.components);
            this.gnToolStripPequeno1 = new GnToolStripPequeno();
            this.gnToolStripButtonPequenoNuevo1 = new GnToolStripButtonPequenoNuevo();
            this.gnToolStripButtonPequenoBorrar1 = new GnToolStripButtonPequenoBorrar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProfeVehi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSVehiculos)).BeginInit();
            this.gnToolStripPequeno1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridProfeVehi
            // 
            this.dataGridProfeVehi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridProfeVehi.Columns.AddRange(new DataGridViewColumn[] {
            this.Permiso,
            this.Matricula});
            this.dataGridProfeVehi.Dock = DockStyle.Fill;
            this.dataGridProfeVehi.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridProfeVehi.Location = new Point(0, 39);
            this.dataGridProfeVehi.MultiSelect = false;
            this.dataGridProfeVehi.Name = "dataGridProfeVehi";
            this.dataGridProfeVehi.Size = new Size(448, 250);
            this.dataGridProfeVehi.TabIndex = 25;
            this.dataGridProfeVehi.DataError += new DataGridViewDataErrorEventHandler(this.dataGridProfeVehi_DataError);
            // 
            // Permiso
            // 
            this.Permiso.DataPropertyName = "PrVPerId";
            this.Permiso.DataSource = this.bSPermisos;
            this.Permiso.FillWeight = 30F;
            this.Permiso.HeaderText = "Permiso";
            this.Permiso.Name = "Permiso";
            // 
            // bSPermisos
            // 
            this.bSPermisos.PositionSource = -1;
            // 
            // Matricula
            // 
            this.Matricula.DataPropertyName = "PrVVehId";
            this.Matricula.DataSource = this.bSVehiculos;
            this.Matricula.HeaderText = "Vehículo";
            this.Matricula.Name = "Matricula";
            // 
            // bSVehiculos
            // 
            this.bSVehiculos.PositionSource = -1;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = ImageLayout.None;
            this.gnToolStripPequeno1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonPequenoNuevo1,
            this.gnToolStripButtonPequenoBorrar1});
            this.gnToolStripPequeno1.Location = new Point(0, 0);
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 26;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // gnToolStripButtonPequenoNuevo1
            // 
            this.gnToolStripButtonPequenoNuevo1.AccId = 0;
            this.gnToolStripButtonPequenoNuevo1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoNuevo1.Name = "gnToolStripButtonPequenoNuevo1";
            this.gnToolStripButtonPequenoNuevo1.Size = new Size(78, 36);
            this.gnToolStripButtonPequenoNuevo1.Click += new EventHandler(this.toolStripAlta_Click);
            // 
            // gnToolStripButtonPequenoBorrar1
            // 
            this.gnToolStripButtonPequenoBorrar1.AccId = 0;
            this.gnToolStripButtonPequenoBorrar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonPequenoBorrar1.Name = "gnToolStripButtonPequenoBorrar1";
            this.gnToolStripButtonPequenoBorrar1.Size = new Size(75, 36);
            this.gnToolStripButtonPequenoBorrar1.Click += new EventHandler(this.toolStripBaja_Click);
            // 
            // ProfesorVehiculos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.dataGridProfeVehi);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Name = "ProfesorVehiculos";
            this.Size = new Size(448, 289);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProfeVehi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSVehiculos)).EndInit();
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
