/*
 * Lists the scheduled reports, one CtlReporteProgramado per row, and saves each row as soon as its
 * control reports a change. Load closes the form when the section mail check fails, and the list
 * is built in Shown. Each Cambio sends the control's row to UpdateInformesProg, which updates the
 * stored schedule or inserts a new one. Aceptar runs UpdateAutoescuelasInformes and closes with
 * OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Informes
{
    public partial class Informes : GnFormBase
    {
        public Informes()
        {
            InitializeComponent();
        }

        DataSet ds = new DataSet();

        private void Informes_Load(object sender, EventArgs e)
        {
            if (!MyWSUtilidades.CheckSeccionesMail())
            {
                ShowWarning.Show(
                    "Por favor, diríjase a la pantalla de secciones y configure el correo para la Seccion1");
                Close();
            }
        }

        private void Informes_Shown(object sender, EventArgs e)
        {
            CargarInformes();
        }

        private void Ctl_Cambio(object sender, EventArgs e)
        {
            CtlReporteProgramado ctl = (CtlReporteProgramado)sender;
            UpdateInformesProg(ctl.row);
        }


        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            MyWSUtilidades.UpdateAutoescuelasInformes();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CargarInformes()
        {
            SuspendLayout();
            ds = MyWSUtilidades.getDataSetInformes();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Without the premium option, reaching the row named "Correo Comercial" ends the
                // loop, so that row and every row after it get no control.
                if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.gestion_de_autoescuela_premium) &&
                    dr["InNombre"].ToString() == "Correo Comercial")
                    break;
                var ctlInforme = new CtlReporteProgramado();
                ctlInforme.row = dr;
                ctlInforme.Cambio += Ctl_Cambio;
                // This row is given frequency value 1 through the Frecuencia setter, which changes
                // only the combo and not IPrFrecuencia.
                if (dr["InNombre"].ToString() == "Correo Comercial") ctlInforme.Frecuencia = 1;
                flowLayoutPanel1.Controls.Add(ctlInforme);
            }

            //ListadoLogs de informes
            MyWSUtilidades.getDataSetInformesLogs();


            ResumeLayout(false);
            PerformLayout();
        }

        private void UpdateInformesProg(DataRow row)
        {
            string InId = row["InId"].ToString();
            // Rows without an InId are not saved.
            if (string.IsNullOrEmpty(InId)) return;

            bool modificado = false;
            // Non-editable rows are always stored with sending on, matching the toggle that
            // setEditable forces on.
            if (!Convert.ToBoolean(row["IGeEditar"]))
            {
                row["IPrEnviar"] = true;
            }

            // An update is made only when IprIPeId is set and either the personal report or the
            // general definition still returns rows; otherwise the row is inserted below.
            if (row["IprIPeId"] != null && !string.IsNullOrEmpty(row["IprIPeId"].ToString()))
            {
                if (MyWSUtilidades.getDataSetInformesPersonal((int)row["IprIPeId"]).Tables[0].Rows.Count > 0 ||
                    MyWSUtilidades.getDataSetInformesv2((int)row["InId"]).Tables[0].Rows.Count > 0)
                {
                    MyWSUtilidades.updateInformesProgramados(InId, InId,
                        row["InNombre"].ToString(),
                        row["IPrFrecuencia"].ToString(),
                        "00:00", row["IPrCorreo"].ToString(), Convert.ToBoolean(row["IPrEnviar"]), "");
                    modificado = true;
                }
            }

            //Guardamos en el informeprogramado
            if (!modificado)
            {
                var dsInforme = MyWSUtilidades.getDataSetInformesv2(Convert.ToInt32(InId));
                // The new id is the table's current identity plus one; for example, 41 gives 42.
                // It is stored back into IprIPeId, so the next change to this row goes through the
                // update check.
                int IPrId =
                    Convert.ToInt32(MyWSUtilidades
                                        .getDataSetInformesQuery("select IDENT_CURRENT( 'InformesProgramados' )  ", "")
                                        .Tables[0].Rows[0][0]) + 1;

                // Insert values come from the first row of the general definition for InId; an
                // IPrEnviar of DBNull is saved as false.
                MyWSUtilidades.insertInformesProgramados("1", dsInforme.Tables[0].Rows[0]["IGeId"].ToString(),
                    dsInforme.Tables[0].Rows[0]["IGeNombre"].ToString(), row["IPrFrecuencia"].ToString(),
                    "00:00", row["IPrCorreo"].ToString(),
                    row["IPrEnviar"] != DBNull.Value && Convert.ToBoolean(row["IPrEnviar"]),
                    dsInforme.Tables[0].Rows[0]["IGeOrden"].ToString(), IPrId.ToString());
                row["IprIPeId"] = IPrId;
            }
        }
    }
}
