/*
 * Lists the customer groups returned by the web service in a read-only grid bound to bS, and lets
 * the user add, edit, deactivate, reorder and mark a default group, and rename the groups' title.
 * Every toolbar action that changes data calls a MyWS* service method and then reloads the whole
 * list through toolStripBuscar_Click. getSelectedId turns the selected grid row into the GruId
 * that those service calls take. The constructor must load the list before any action runs, since
 * each action checks that bS.DataMember has been set.
 */
using System;
using System.Data;
using System.Windows.Forms;

using static WSCliente.WS.Servicios;
using DatosCompartidos;
using ObdeTro;
using ValdaRio.Properties;
using RalriRia;
using WSCliente;
using RalriRia.ShowControl;
using ObdeTro.Dialogos;
using RalriRia.Formularios;

namespace ValdaRio.Maestras.Alumnos
{
    public partial class BusquedaGrupos : GnFormBase
    {
        /// <summary>
        /// Loads the rows, registers the print routine with the print button, then calls the rename
        /// handler with a null sender so it only fills the title label without prompting.
        /// </summary>
        public BusquedaGrupos()
        {
            InitializeComponent(); 
            toolStripBuscar_Click(null, null);
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            RenametoolStripButton_Click(null, null);

            Comun.CambioTam(TamanoColumnas.Imagen, dataGridView1.Columns["ColDefecto"]);

        }
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {           
                new ClsReportes(sender).Tarifas();
        }

        private void RenametoolStripButton_Click(object sender, EventArgs e)
        {
            // The title is kept under config key "GRU" and is reread on every call, so the label
            // always shows the stored value first.
            string Titulo = DatosCompartidos.ParametrosConfig.getStringConfig("GRU");
            label1.Text ="Título para el grupo de clientes :\n" +  Titulo;

            // A null sender means an internal call; only a real button click opens the text
            // prompt.
            if (sender != null)
            {
                Titulo = PideTexto.GetTexto("Escriba el título que desea para los grupos de clientes",Titulo, "Título");
                // An empty answer leaves both the stored title and the label unchanged.
                if (Titulo != string.Empty)
                {
                    MyWSUtilidades.setStringConfig("GRU", Titulo);
                    label1.Text = "Título para el grupo de clientes :\n" + Titulo;
                }

            }
            

        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripArriba_Click(object sender, EventArgs e)
        {

            // An empty DataMember means no data has been loaded yet; the same guard is used by
            // every action that needs a selected row.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                

                // Arriba passes false and Abajo passes true as the last argument; the grid is only
                // touched if the service reports success.
                if (MyWSGeneral.CambiaOrden("Grupos", "Gru", getSelectedId(), false))
                {
                    
                    // For example, with the row at position 3 selected, the position becomes 2 and
                    // that row is selected before the list is reloaded.
                    bS.PositionSource--;                                        
                    dataGridView1.Rows[bS.PositionSource].Selected = true;

                    toolStripBuscar_Click(null, null);
                }
            }

        }
        private void toolStripAbajo_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {               

                if (MyWSGeneral.CambiaOrden("Grupos", "Gru", getSelectedId(), true))
                {
                    bS.PositionSource++;                                        
                    dataGridView1.Rows[bS.PositionSource].Selected = true;

                    toolStripBuscar_Click(null, null);
                }
            }
        }

        private void toolStripDefecto_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)               
            {
                // Reloads afterwards so the ColDefecto check icon moves to the new default row.
                if (MyWSGeneral.CambiaDefecto("Grupos", "Gru", getSelectedId()))
                {


                    toolStripBuscar_Click(null, null);
                }                

                
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count>0)
            {
                // Only an OK answer deactivates the group; any other result does nothing.
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {

                    int Id = getSelectedId();
                    MyWSAlumnos.DesactivaGrupos(Id);
                    
                    toolStripBuscar_Click(sender, e);
                }              
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Grupos frm = new Grupos();
            // Id 0 opens the editor for a new group, and CargarDatos must run before ShowDialog.
            // The list is reloaded even if the dialog saved nothing.
            frm.Id = 0;
            frm.CargarDatos();
             
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
            toolStripBuscar_Click(sender, e);
            
        }

        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path; that handler never reads its event arguments, so null
            // is fine.
            dataGridView1_CellDoubleClick(sender, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {            
            // Replacing DataSource and then setting DataMember to "Table" is what makes the
            // DataMember guard in the other handlers pass.
            bS.DataSource = MyWSAlumnos.getDataSetBusquedaGrupos();                                
            bS.DataMember = "Table";     

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {

                Grupos frm = new Grupos();
                frm.Id = getSelectedId();
                frm.CargarDatos();

                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                toolStripBuscar_Click(sender, e);
            }
                
        }

        private void BusquedaTipoAlumnos_Resize(object sender, EventArgs e)
        {

        }

        private void BusquedaTarifas_FormClosed(object sender, FormClosedEventArgs e)
        {
            ObdeTro.Memoria.BorrarMemoria();
        }

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. The method returns that row's GruId,
        /// or -1 when no row is selected.
        /// </summary>
        private int getSelectedId()
        {
            if (dataGridView1.SelectedRows.Count>0)
            {
                var dat = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;

                return Convert.ToInt32(dat["GruId"]);
            }
            else
            {
                return -1;
            }
           
        }

      
    }
}
