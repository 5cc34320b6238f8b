/*
 * Edits one tariff option record: CargarDatos loads a DataSet by the inherited Id into the binding
 * source behind the name box and Activo toggle. Aceptar requires a name, commits the edit, sends
 * the DataSet through WSDal and closes with OK; Cancelar closes with Cancel.
 */
using RalriRia.ToolStripControls;
using ObdeTro;
using ObdeTro.Controles.Formularios;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Tarifas
{
    public partial class Opciones : GnDetalles
    {
        /// <summary>
        /// Copied into TaOPerId only when Id is 0.
        /// </summary>
        private string PerId = "";
 

        public Opciones(string PerId)
        {
            this.PerId = PerId;
            InitializeComponent();
        }

      

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (!ObdeTro.Clases.Comprobaciones.ValidarVacios(false, textBox1))
                return;
            // Commits pending control values to the row; without it the latest edit would not be
            // sent.
            bS.EndEdit();
            WSDal wSDal = new WSDal("TarifasOpciones");
            wSDal.setDataSet((DataSet)this.bS.DataSource);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void CargarDatos()
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetTarifasOpciones(base.Id);
            // With Id 0, the first returned row gets defaults, so the table must already hold a
            // row.
            if (this.Id == 0)
            {
                ds.Tables[0].Rows[0]["TaOActivo"] = true;
                ds.Tables[0].Rows[0]["TaOPerId"] = PerId;
            }

            bS.DataSource = ds;
            // The bindings resolve only if the DataSet has a table named "Table".
            bS.DataMember = "Table";
        }

        private void Pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }
    }
}
