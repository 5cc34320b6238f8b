/*
 * Edits one jefatura whose name and active flag are bound to a text box and a toggle. The caller
 * sets Id and then calls CargarDatos before showing the form. Aceptar validates the name, sends
 * the data set back through WSDal, calls the shared Jefaturas cache and closes with OK.
 */
namespace ValdaRio.Maestras.Examenes
{
    using RalriRia.ShowControl;
    using ObdeTro;
    using ObdeTro.Controles.Formularios;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro.Controles;
    using System.ServiceModel;
    using static WSCliente.WS.Servicios;

    public partial class Jefaturas : GnDetalles
    {
        public Jefaturas()
        {
            InitializeComponent();
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Commits pending edits from the bound controls into the row, so the check and the
            // save both see what was typed.
            bS.EndEdit();
            //validar!!
            if (this.textBox1.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre", new string[0]);
                return;
            }
            WSDal dal = new WSDal("Jefaturas");
            dal.setDataSet((DataSet)bS.DataSource);
            DatosCompartidos.Caches.GetJefaturas(true);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        public void CargarDatos()
        {
            DataSet ds = MyWSUtilidades.getDataSetJefaturas(Id);

            // The new-record case indexes Rows[0], so the returned data set must already hold a
            // row; a new jefatura starts active.
            if (this.Id == 0)
            {
                //filtros del nuevo
                ds.Tables[0].Rows[0]["JptActivo"] = true;
            }
            bS.DataSource = ds;
            bS.DataMember = "Table";
        }
        private void Pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            ObdeTro.Memoria.BorrarMemoria();
        }
        private void CheckListProfesores_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
