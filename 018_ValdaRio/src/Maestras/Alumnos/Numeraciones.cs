/*
 * Loads and saves a numbering record and its per-section numbering rows. CargarDatos fetches both
 * datasets for the current Id, so Id must be set before it runs. It binds the record to bS and the
 * section rows to the grid. Accepting checks the name, commits pending edits, and saves the
 * record. It then stamps the returned identity into every section row and saves those rows before
 * closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.ToolStripControls;
using ObdeTro.Clases;
using WSCliente;

namespace ValdaRio.Maestras.Alumnos
{
    public partial class Numeraciones : ObdeTro.Controles.Formularios.GnDetalles
    {
        public Numeraciones()
        {
            InitializeComponent();
        }

        private void toolStripAceptar_Click(Object sender, EventArgs e)
        {
            if (!Comprobaciones.ValidarVacios(false, textNombre))
                return;
            // Moving focus and ending edits pushes values still being typed into the datasets
            // before they are sent.
            textNombre.Focus();
            dataGridNumeracion.EndEdit();
            bS.EndEdit();
            ObdeTro.WSDal dal = new ObdeTro.WSDal("Numeraciones");
            DataSet ds = (DataSet)dataGridNumeracion.DataSource;
            dal.ReturnIdentity = true;
            Id = dal.setDataSet((DataSet)bS.DataSource);
            // Only a positive returned identity is copied, so otherwise rows keep their existing
            // NSeNumId.
            if (Id>0)
            {
                for (int i = 0; i <  ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["NSeNumId"] = Id;
                }
            }
            dal = new ObdeTro.WSDal("NumSecciones");
            dal.NumeroIds = 2;
            dal.ComprubaAccion = true;
            dal.ReturnIdentity = false;
            dal.InicioInsercion = 0;
            dal.setDataSet(ds);
            
            Close();
        }

        private void toolStripCancelar_Click(Object sender, EventArgs e)
        {
            Close();
        }

        public void CargarDatos()
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetNumeraciones(Id);
            // For this Id the first returned row is defaulted to active with an empty name.
            if (Id == int.MaxValue)
            {
                ds.Tables[0].Rows[0]["NumActivo"] = true;
                ds.Tables[0].Rows[0]["NumNombre"] = "";
            }
            // A non-positive Id disables the name and active fields, leaving only the grid
            // editable.
            if (Id <= 0) 
            {
                textNombre.Enabled = false;
                checkBox1.Enabled = false;
            }
            bS.DataSource = ds;
            bS.DataMember = "Table";
            dataGridNumeracion.DataSource = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetNumSecciones(Id);
            dataGridNumeracion.DataMember = "Table";
        }
    }
}
