/*
 * Edits one record held in a DataSet that the web service returns for Id. CargarDatos must be
 * called before the form is shown: it loads the row, binds it to bS, fills the sections list and
 * the platform combo, and snapshots the checked sections. Pagos_Shown then applies the TPV
 * visibility rules. Accept commits the bound edits, clears the virtual-TPV fields when that option
 * is off, saves the row and, if they changed, the sections.
 */
#region Namespaces

using DatosCompartidos;
using ValdaRio.Alumnos;
using RalriRia;
using ObdeTro;
using ObdeTro.Clases;
using ObdeTro.Controles.Formularios;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using RalriRia.Combos;
using  RalriRia.Botones;

#endregion Namespaces

namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class Pagos : GnDetalles
    {
        /// <summary>
        /// Checked section ids as loaded by CargarDatos; accept compares against it to skip an
        /// unneeded sections save.
        /// </summary>
        string[] strSeccionesOld;
        public Pagos()
        {
            InitializeComponent();
        }

        private void Pagos_Shown(object sender, EventArgs e)
        {
            // Runs both handlers once for the loaded values. checkTPV goes first because it may
            // uncheck checkTPVWeb and hide the panel before checkTPVWeb sets the button and panel.
            checkTPV_CheckedChanged(null, null);
            checkTPVWeb_CheckedChanged(null, null);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Pushes pending control edits into the bound row before the DataSet is read.
            bS.EndEdit();
            if (!Comprobaciones.ValidarVacios(false, textBoxNombre))
                return;
            DataSet dsDatos = (DataSet)bS.DataSource;


            //Si se desactiva l TPV Virtual poner el resto de campos a nulo
            if (!checkTPVWeb.Checked)
            {
                // With the virtual TPV off, its detail fields are nulled and a null PagTPVWeb
                // becomes 0, so the flag is never saved as null.
                dsDatos.Tables[0].Rows[0]["PagTPVWebComercio"] = DBNull.Value;
                dsDatos.Tables[0].Rows[0]["PagTPVWebTerminal"] = DBNull.Value;
                dsDatos.Tables[0].Rows[0]["PagTPVWebClave"] = DBNull.Value;
                dsDatos.Tables[0].Rows[0]["PagTPVWebPruebas"] = DBNull.Value;
                if (dsDatos.Tables[0].Rows[0]["PagTPVWeb"] == DBNull.Value)
                    dsDatos.Tables[0].Rows[0]["PagTPVWeb"] = 0;
                dsDatos.Tables[0].Rows[0]["PagTPVWebPlataforma"] = DBNull.Value;

            }
            else
            {
                dsDatos.Tables[0].Rows[0]["PagTPVWebPlataforma"] = (int)cmbPlataformas.SelectedValue;
            }

            WSDal dal = new("Pagos");
            // The returned id replaces Id, so a new record (Id 0) gets its real id before the
            // sections are saved against it.
            Id = dal.setDataSet(dsDatos, 1, true);
            Caches.getFormasPago(true);

            //Si se han cambiado las secciones, guardarlas
           string[] strSecciones = checkedListBoxSecciones.GetCheckedIds();
            // SequenceEqual compares in order, so the same ids in a different order count as a
            // change and trigger a save.
            if (!strSecciones.SequenceEqual(strSeccionesOld))
            {
                MyWSUtilidades.setDataSetSeccionesPago(Id,strSecciones);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        public void CargarDatos()
        {
            DataSet dsDatos = MyWSUtilidades.getDataSetPagos(Id);
            // Id 0 means a new record: it starts active and arqueable, with PagDefecto and
            // PagFuerza false.
            if (Id == 0)
            {
                dsDatos.Tables[0].Rows[0]["PagActivo"] = true;
                dsDatos.Tables[0].Rows[0]["PagDefecto"] = false;
                dsDatos.Tables[0].Rows[0]["PagFuerza"] = false;
                dsDatos.Tables[0].Rows[0]["PagArqueable"] = true;
            }
            bS.DataSource = dsDatos;
            bS.DataMember = "Table";

            // Same rule as checkTPV_CheckedChanged: visible only when TPV is checked and either of
            // the two application modules is enabled.
            checkTPVWeb.Visible = checkTPV.Checked && (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionINEM) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Practicas));

            checkedListBoxSecciones.SetItems(WSCombo.getDataTabla(WSComboTipo.SeccionesPago, true, false), MyWSUtilidades.getDataSetSeccionesPago(Id).Tables[0]);

            Comun.CargaCombo(cmbPlataformas, MyWSUtilidades.GetPlataformasTPV(), "",-1);
            if (dsDatos.Tables[0].Rows[0]["PagTPVWebPlataforma"] != DBNull.Value)
                cmbPlataformas.SelectedValue = Convert.ToInt32(dsDatos.Tables[0].Rows[0]["PagTPVWebPlataforma"]);

            // Taken after SetItems so the snapshot holds the stored sections, not user edits.
            strSeccionesOld = checkedListBoxSecciones.GetCheckedIds();
        }

        private void Pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Memoria.BorrarMemoria();
        }

        private void checkTPV_CheckedChanged(object sender, EventArgs e)
        {
            checkTPVWeb.Visible = checkTPV.Checked && (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionINEM) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Practicas));
            if (!checkTPV.Checked)
            {
                // Unchecking TPV also unchecks the virtual option, which fires its handler and
                // hides the config button.
                checkTPVWeb.Checked = false;
                panelPlataformas.Visible = false;
            }
        }

        private void checkTPVWeb_CheckedChanged(object sender, EventArgs e)
        {
            buttonCfgTPV.Visible = checkTPVWeb.Checked;
            // The button shows whenever the virtual TPV is on, but it is enabled only with the
            // config privilege.
            buttonCfgTPV.Enabled = Privilegios.GetPrivilegios(ePrivilegios.GestionCfgTpvAutoescuela);
            panelPlataformas.Visible = checkTPVWeb.Checked;
        }

        private void buttonCfgTPV_Click(object sender, EventArgs e)
        {
            int idPlataforma = (int)cmbPlataformas.SelectedValue;

            // The dialog receives this form's binding source and the selected platform id.
            CfgTPV frm = new(this.bS , idPlataforma);
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
        }
    }
}
