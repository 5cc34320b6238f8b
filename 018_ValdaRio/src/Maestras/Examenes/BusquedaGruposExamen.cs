/*
 * Lists exam groups or exam types, depending on the constructor flag, for the category picked in
 * the left-hand option column. The data comes from the exam web service into bS, and the grid is
 * bound to bS on Load. New, modify, set-as-default and deactivate each act on one record through a
 * dialog or a service call, then call toolStripBuscar_Click to reload the list. The category index
 * is sent to the service as index + 1.
 */
using RalriRia.ShowControl;
using System;
using System.Data;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
 
namespace ValdaRio.Maestras.Examenes
{
    public partial class BusquedaGruposExamen : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// False selects exam groups (prefix "EGr") and true selects exam types (prefix "ETi"); the
        /// flag chooses bindings, tag, report, service calls and edit dialog.
        /// </summary>
        bool TipoExamen;
        /// <summary>
        /// Category index 0, 1 or 2 from the option column. It starts at 0, matching the Teórico
        /// option that the designer marks as selected. Example: picking Maniobra gives index 1, so
        /// the service receives 2.
        /// </summary>
        int index;
        public BusquedaGruposExamen(bool TipoExamen)
        {
            this.TipoExamen = TipoExamen;
            InitializeComponent();
            if(!TipoExamen)
            {
                // This prepends "EGr" to whatever name the panel's column already has. It must run
                // after InitializeComponent, which creates the panel, and only once, or the prefix
                // would repeat.
                this.panelBusquedaGruposExamen1.Nombre.DataPropertyName = "EGr" +  this.panelBusquedaGruposExamen1.Nombre.DataPropertyName;
                this.panelBusquedaGruposExamen1.Activo.DataPropertyName = "EGrActivo";
                this.Tag = "BusquedaGruposExamen";
            }
            else
            {
                this.panelBusquedaGruposExamen1.Nombre.DataPropertyName = "ETi" + this.panelBusquedaGruposExamen1.Nombre.DataPropertyName;
                this.panelBusquedaGruposExamen1.Activo.DataPropertyName = "ETiActivo";
                this.Tag = "BusquedaTiposExamen";
            }
            // Fills bS before the form is shown, using the starting index 0. The grid is attached
            // to bS later, in Load.
            toolStripBuscar_Click(null, null);
            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new System.EventHandler(this.toolStripImprimir_Click));
            this.panelBusquedaGruposExamen1.DataGridView1CellDoubleClick += new EventHandler(this.panelBusquedaGruposExamen1_DataGridView1CellDoubleClick);
        }

        private void BusquedaGruposExamen_Load(object sender, EventArgs e)
        {
            // Binding here happens after the constructor's first query, so the grid shows data as
            // soon as the form opens.
            this.panelBusquedaGruposExamen1.dataGridView1.DataSource = bS;
        }

        #region Eventos



        void panelBusquedaGruposExamen1_DataGridView1CellDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row does the same as the Modificar button.
            toolStripModificar_Click(sender, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void toolStripImprimir_Click(object sender, System.EventArgs e)
        {
            if(!TipoExamen)
                new ObdeTro.ClsReportes(sender).GrupoExamenes();
            else
                new ObdeTro.ClsReportes(sender).TipoExamenes();
        }

        private void toolStripDefecto_Click(object sender, EventArgs e)
        {
            // DataMember is empty until the first reload sets it to "Table". The record id is
            // taken from the row at bS.PositionSource, not from the selected grid row.
            if (this.bS.DataMember != string.Empty && this.panelBusquedaGruposExamen1.dataGridView1.SelectedRows.Count > 0)
            {
                if (!TipoExamen)
                    MyWSGeneral.CambiaDefectoConWhere("ExamenGrupo", "EGr", (int)((DataSet)this.bS.DataSource).Tables[0].Rows[bS.PositionSource]["EGrId"], "EGrTMCid=" + (index + 1));
                else
                    MyWSGeneral.CambiaDefectoConWhere("ExamenTipo", "ETi", (int)((DataSet)this.bS.DataSource).Tables[0].Rows[bS.PositionSource]["ETiId"], "ETiTMCid=" + (index + 1));

                // Reloads so the default column reflects the change.
                toolStripBuscar_Click(null, null);
            }
        }

        void toolStripBuscar_Click(object sender, System.EventArgs e)
        {
            if (!TipoExamen)
                this.bS.DataSource = MyWSExamenes.GetDataSetBusquedaGruposExamen(index + 1);
            else
                this.bS.DataSource = MyWSExamenes.GetDataSetBusquedaTipoExamen(index + 1);
            // "Table" is the member name the grid binds to in the DataSet returned by the service.
            this.bS.DataMember = "Table";
            // The default column is rebound on every reload to the field of the current table
            // prefix.
            if (!TipoExamen)
                this.panelBusquedaGruposExamen1.dataGridView1.Columns["ColDefecto"].DataPropertyName = "EGrDefecto";
            else
                this.panelBusquedaGruposExamen1.dataGridView1.Columns["ColDefecto"].DataPropertyName = "ETiDefecto";
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            if(TipoExamen)
            {
                TiposExamen frm = new TiposExamen();
                frm.Text = this.Text;
                // Id 0 with TMC = index + 1 sets up a new record in the current category.
                frm.Id = 0;
                frm.TMC = index + 1;
                frm.CargarDatos();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                // Reloads after the modal dialog closes, so additions show up.
                toolStripBuscar_Click(sender, e);
            }
            else
            {
                GruposExamen frm = new GruposExamen(false);
                frm.Text = this.Text;
                frm.Id = 0;
                frm.TMC = index + 1;
                frm.CargarDatos();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                toolStripBuscar_Click(sender, e);
            }

        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (this.bS.DataMember != string.Empty && this.panelBusquedaGruposExamen1.dataGridView1.SelectedRows.Count > 0)
            {
                if(TipoExamen)
                {
                    TiposExamen frm = new TiposExamen();
                    frm.Text = this.Text;
                    // The row is read from the item bound to the selected grid row, so it matches
                    // whatever sort or filter the grid shows.
                    frm.Id = (int)((DataRowView)this.panelBusquedaGruposExamen1.dataGridView1.SelectedRows[0].DataBoundItem)["ETiId"];
                    frm.CargarDatos();
                    frm.ShowDialog(this);
                    frm.Close();
                    frm.Dispose();
                    toolStripBuscar_Click(sender, e);
                }
                else
                {
                    // TipoExamen is false in this branch.
                    GruposExamen frm = new GruposExamen(TipoExamen);
                    frm.Text = this.Text;
                    frm.Id = (int)((DataRowView)this.panelBusquedaGruposExamen1.dataGridView1.SelectedRows[0].DataBoundItem)["EGrId"];
                    frm.CargarDatos();
                    frm.ShowDialog(this);
                    frm.Close();
                    frm.Dispose();
                    toolStripBuscar_Click(sender, e);
                }
            }
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)this.bS.DataSource;
            // Returns without prompting when the position is outside the first table's rows, for
            // example -1.
            if (bS.PositionSource < 0 || bS.PositionSource >= ds.Tables[0].Rows.Count)
                return;

            // The record is deactivated only if the user confirms with OK.
            if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
            {
                if(!TipoExamen)
                    MyWSExamenes.DesactivaExamenGrupo((int)ds.Tables[0].Rows[bS.PositionSource]["EGrId"]);
                else
                    MyWSExamenes.DesactivaExamenTipo((int)ds.Tables[0].Rows[bS.PositionSource]["ETiId"]);
                toolStripBuscar_Click(sender, e);
            }
        }
        #endregion

        private void gnColumnaOpcionTeorico_Click(object sender, EventArgs e)
        {
            this.index = 0;
            CambiaPanel();
        }

        private void gnColumnaOpcionManiobra_Click(object sender, EventArgs e)
        {
            this.index = 1;
            CambiaPanel();
        }
        private void gnColumnaOpcionCirculación_Click(object sender, EventArgs e)
        {
            this.index = 2;
            CambiaPanel();
        }
        private void CambiaPanel()
        {
            // Every index these handlers set is 0, 1 or 2, so the panel stays visible. Only the
            // reload that follows changes what it shows.
            this.panelBusquedaGruposExamen1.Visible = index == 0 || index == 1 || index == 2;
            toolStripBuscar_Click(null, null);
        }
    }
}
