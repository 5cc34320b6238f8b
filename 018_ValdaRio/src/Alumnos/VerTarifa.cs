/*
 * Read-only view of a pupil's rate. The constructor fetches the rate lines, the pupil row and the
 * rate row from web services, writes the rate and option names into label1, and binds the lines to
 * the grid. Aceptar hides the label and closes.
 */
using static WSCliente.WS;
using DatosCompartidos;
using RalriRia.ToolStripControls.ToolStripButtons;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using RalriRia.Labels;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.Calendario;
using RalriRia.Formularios;
using WSCliente;
using RalriRia.ToolStripControls;
using ObdeTro.Controles.Formularios;

namespace ValdaRio.Alumnos
{
    public partial class VerTarifa : GnDetalles
    {
        private void toolStripAceptar_Click(object sender, System.EventArgs e)
        {
            label1.Visible = false;
            this.Close();
        }

        private void dataGridLineas_SelectionChanged(object sender, System.EventArgs e)
        {
            // This clears a selection as soon as it is made, so no row stays highlighted.
            // MultiSelect is off, so at most one row is selected.
            if (dataGridLineas.SelectedRows.Count > 0) dataGridLineas.SelectedRows[0].Selected = false;
        }
        
        public VerTarifa(int AluId)
        {
            InitializeComponent();
            this.Id = AluId;
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetTarifasLineasDatosAlumno(AluId);
            DataSet dst = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(AluId);
            int AluTarId = (int)dst.Tables[0].Rows[0]["AluTarId"]; 
            DataSet dstT = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetTarifas(AluTarId);
            string permiso = (string)dst.Tables[0].Rows[0]["AluPermiso"];
            int AluTaOId = 0;
            string opcion = "Normal";
            // A failed cast, such as a null value for a pupil with no option, falls back to 0,
            // which leaves opcion at "Normal".
            try
            {
                AluTaOId = (int)dst.Tables[0].Rows[0]["AluTaOId"];
            }
            catch 
            {
                AluTaOId = 0;
          
            }
            if (AluTaOId != 0)
            {
                DataSet dstTOp = WSCliente.WS.Servicios.MyWSGeneral.getComboTarifasOpciones(permiso, AluTarId, true);
                // Row 0's Value is forced to 0. AluTaOId is non-zero here, so that row can never
                // match.
                dstTOp.Tables[0].Rows[0]["Value"] = 0;

                for (int i = 0; i <= dstTOp.Tables[0].Rows.Count - 1; i++)
                {
                    // If several rows match, the last match sets opcion.
                    if (AluTaOId == (int)dstTOp.Tables[0].Rows[i]["Value"])
                    {
                        opcion = (string)dstTOp.Tables[0].Rows[i]["Display"];
                    }
                }
            }               
            string tarifa = (string)dstT.Tables[0].Rows[0]["TarNombre"];
            label1.Visible = true;
            label1.Text = "Tarifa:  " + tarifa + "        Opción:  " + opcion;
            this.dataGridLineas.DataSource = ds;
            this.dataGridLineas.DataMember = "Table";


            
        }
    }
}
