/*
 * Lists permit records in a read-only grid bound to bS and lets the user add, edit, retire and
 * reorder them and mark a default, with changes made through MyWSGeneral calls.
 * toolStripBuscar_Click is the one reload path. It rebinds the grid to the first table of the
 * returned DataSet and rebuilds four option lists, which are handed to every Permisos edit dialog.
 * Data-changing actions end by calling it, so the grid and lists follow the server. Row actions
 * work on the single selected row, whose PerId comes from GetSelectedId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValdaRio.Properties;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class BusquedaPermisos : GnFormBase
    { 
        /// <summary>
        /// Rebuilt on every reload by ComboConvalida from the PerComun, PerEspecifico, PerManiobra
        /// and PerCirculacion columns.
        /// </summary>
        List<ItemComboStr> ConvaliComun;
        List<ItemComboStr> ConvaliEspecifico;
        List<ItemComboStr> ConvaliManiobra;
        List<ItemComboStr> ConvaliCirculacion;
        public BusquedaPermisos()
        {
            InitializeComponent();            
            // Loading here fills the four option lists before any edit dialog can be opened.
            toolStripBuscar_Click(null, null);
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }
        private void toolStripImprimir_Click(object sender, EventArgs e)
        {            
            new ClsReportes(sender).Permisos();           
        }
        private void toolStripSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void toolStripArriba_Click(object sender, EventArgs e)
        {
            // DataMember stays empty until the first reload sets it to "Table", and GetSelectedId
            // reads SelectedRows[0], so both checks must pass first.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (MyWSGeneral.CambiaOrdenString("Permisos", "Per", GetSelectedId(), false))
                {
                    // The position moves with the row so the same record stays selected after the
                    // reload.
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
                if (MyWSGeneral.CambiaOrdenString("Permisos", "Per", GetSelectedId(), true))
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
                if (MyWSGeneral.CambiaDefectoString("Permisos", "Per", GetSelectedId()))
                {
                    toolStripBuscar_Click(null, null);
                }
            }
        }
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    string sId=GetSelectedId();
                    MyWSGeneral.delDataSetPermiso(sId);
                    toolStripBuscar_Click(sender, e);
                }
            }
        }
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            Permisos frm = new Permisos();
                      
            // A new record opens with PerId set to "|", while editing passes the selected row's
            // PerId.
            frm.PerId="|";
            frm.CargarDatos(ConvaliComun, ConvaliEspecifico, ConvaliManiobra, ConvaliCirculacion);
            frm.ShowDialog(this);            
            frm.Close();
            frm.Dispose();  
            toolStripBuscar_Click(sender, e);
        }
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path; the null event args are passed on to the reload, which
            // ignores them.
            dataGridView1_CellDoubleClick(sender, null);    
        }        
        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataMember = "Table";
            bS.DataSource=MyWSGeneral.getDataSetBusquedaPermisos();

            // Assumes the service returns a DataSet; any other type makes this cast throw.
            DataTable dtPermisos=((DataSet)bS.DataSource).Tables[0];

            ConvaliComun = ComboConvalida("PerComun", dtPermisos);
            ConvaliEspecifico = ComboConvalida("PerEspecifico", dtPermisos);
            ConvaliManiobra = ComboConvalida("PerManiobra", dtPermisos);
            ConvaliCirculacion = ComboConvalida("PerCirculacion", dtPermisos);
        }
        /// <summary>
        /// Groups rows by their value in Campo and skips "0", joining the PerIds that share a
        /// value. Rows A=1, B=1, C=2 give {"1": "A, B", "2": "C"}. The options are then "Sin esta
        /// prueba"/0, one convalidation entry per key (1, 2), and a last entry carrying the first
        /// free code, here "3".
        /// </summary>
        public List<ItemComboStr> ComboConvalida(string Campo, DataTable dt)
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[Campo].ToString() != "0")
                {
                    if (!ht.ContainsKey(dr[Campo].ToString()))
                    {
                        ht.Add(dr[Campo].ToString(), dr["PerId"].ToString());
                    }
                    else 
                    { 
                        ht[dr[Campo].ToString()] = ht[dr[Campo].ToString()] + ", " + dr["PerId"].ToString();
                    }
                }
            }
            // Scans the 35-character sequence for the first code not yet used as a key; if all are
            // taken, sCar stays "1".
            string sCar = "1";
            for (int i = 0; i < "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length; i++)
            {
                if (!ht.ContainsKey("123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString()))
                {
                    sCar = "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString();
                    break;
                }
            }
            List<ItemComboStr> opciones = new List<ItemComboStr>();
            opciones.Add(new ItemComboStr("Sin esta prueba", "0"));

            foreach (string sKey in ht.Keys)
            {
                opciones.Add(new ItemComboStr("Prueba obligatoria, convalida con: "+ht[sKey], sKey));
            }
            opciones.Add(new ItemComboStr("No convalida con ningun otro permiso", sCar));
            return opciones;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for any cell, including header double-clicks, because only the binding and the
            // selection are checked.
            if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0)
            {
                Permisos frm = new Permisos();
                frm.PerId = GetSelectedId();
                frm.CargarDatos(ConvaliComun, ConvaliEspecifico, ConvaliManiobra, ConvaliCirculacion);
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                toolStripBuscar_Click(sender, e);
            }
        }
        /// <summary>
        /// Callers check SelectedRows.Count first; the row must be bound to a DataRowView with a
        /// PerId column.
        /// </summary>
        private string GetSelectedId()
        {
            DataRowView dataRow = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;            
            return dataRow["PerId"].ToString(); 
        }
    }

    
}
