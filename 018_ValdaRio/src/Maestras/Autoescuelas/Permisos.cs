/*
 * Edit form for a single permit record. The caller sets PerId and then calls CargarDatos, which
 * loads the record into bS and fills the four test combos. A PerId of "|" marks a new record,
 * which gets default flags; an existing record is locked if it is not editable, and its four
 * option lists are adjusted. On accept, the four combos are checked, pending edits are committed,
 * PerNombre is copied from PerId, the DataSet is passed to a WSDal for "Permisos",
 * Caches.getPermisos(true) is called and the form closes.
 */
using System;
using System.Windows.Forms;
using RalriRia.ShowControl;
using System.Collections.Generic;
using ObdeTro;
using System.Data;
using DatosCompartidos;
using static WSCliente.WS.Servicios;
using RalriRia.TextBoxes;
using RalriRia.Labels;
using RalriRia.Paneles;
using RalriRia.Botones;

namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class Permisos : ObdeTro.Controles.Formularios.GnDetalles
    {
        /// <summary>
        /// Must be set before CargarDatos runs. "|" means a new record, and CargarDatos resets it
        /// to "" after applying the defaults.
        /// </summary>
        public string PerId = "";
        public Permisos()
        {
            InitializeComponent();
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (ComprobarDatos())
            {
                // Pushes pending control edits into the bound row, so the copy below and the
                // DataSet handed to the dal include the user's changes.
                bS.EndEdit();
                DataSet ds = (DataSet)bS.DataSource;
                // The name is not edited separately: it always equals the id of at most 5
                // characters entered in textPerId.
                ds.Tables[0].Rows[0]["PerNombre"] = ds.Tables[0].Rows[0]["PerId"];

                WSDal dal = new WSDal("Permisos");
                dal.NumeroIds = 1;
                dal.InicioInsercion = 0;
                dal.ComprubaAccion = true;
                dal.setDataSet(ds);
                Caches.getPermisos(true);
                Close();
            }
        }
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// divide los datos y carga los combos
        /// </summary>
        public void CargarDatos(List<ItemComboStr> ConvaliComun, List<ItemComboStr> ConvaliEspecifico, List<ItemComboStr> ConvaliManiobra, List<ItemComboStr> ConvaliCirculacion)
        {


            string PerSinConv = "Prueba obligatoria, no convalida con ningun otro permiso";

            // The fetch uses PerId as it stands, including "|". The code below expects row 0 to
            // exist.
            DataSet ds = MyWSGeneral.getDataSetPermiso(PerId);
            bS.DataSource = ds;
            bS.DataMember = "Table";

            if (PerId == "|")
            {
                ds.Tables[0].Rows[0]["PerDefecto"] = false;
                ds.Tables[0].Rows[0]["PerActivo"] = true;
                ds.Tables[0].Rows[0]["PerTieneIva"] = true;
                ds.Tables[0].Rows[0]["PerEditable"] = true;
                PerId = "";
            }
            else
            {
                // Read-only records disable the whole field table and replace the warning text.
                // The cast expects a non-null bool.
                if (!(bool)ds.Tables[0].Rows[0]["PerEditable"])
                {
                    tableLayoutPanel2.Enabled = false;
                    labelLeyenda.Text = "Solo los permiso dado de alta por usted pueden modificarse, por favor, si tiene alguna duda consulte al servicio técnico";

                }

                // In each list, the entry that says it convalidates with this permit is removed.
                // Its Value then goes on the last entry, under the mandatory-no-convalidation
                // text. Example: [A, B "convalida con: X", C] with PerId X becomes [A,
                // (PerSinConv, B.Value)].
                string convalPer = "Prueba obligatoria, convalida con: " + PerId;
                foreach (ItemComboStr item in ConvaliComun)
                {
                    if (item.Display == convalPer)
                    {
                        ConvaliComun[ConvaliComun.Count - 1] = new ItemComboStr(PerSinConv, item.Value);
                        ConvaliComun.Remove(item);
                        // Leaving right away is required, because the list was just modified and
                        // continuing the foreach would throw.
                        break;
                    }
                }
                foreach (ItemComboStr item in ConvaliEspecifico)
                {
                    if (item.Display == convalPer)
                    {
                        ConvaliEspecifico[ConvaliEspecifico.Count - 1] = new ItemComboStr(PerSinConv, item.Value);
                        ConvaliEspecifico.Remove(item);
                        break;
                    }
                }
                foreach (ItemComboStr item in ConvaliManiobra)
                {
                    if (item.Display == convalPer)
                    {
                        ConvaliManiobra[ConvaliManiobra.Count - 1] = new ItemComboStr(PerSinConv, item.Value);
                        ConvaliManiobra.Remove(item);
                        break;
                    }
                }
                foreach (ItemComboStr item in ConvaliCirculacion)
                {
                    if (item.Display == convalPer)
                    {
                        ConvaliCirculacion[ConvaliCirculacion.Count - 1] = new ItemComboStr(PerSinConv, item.Value);
                        ConvaliCirculacion.Remove(item);
                        break;
                    }
                }
            }
            int minCapa = ParametrosConfig.getIntConfig("CAP");
            // The exam-minutes field is shown only when the "CAP" config value is greater than 0.
            txtMinutosCapa.Visible = minCapa > 0;
            Comun.CargaCombo(comboComun, Comun.ItemComboStrToDataTable(ConvaliComun), "", -1);
            Comun.CargaCombo(comboEspecifico, Comun.ItemComboStrToDataTable(ConvaliEspecifico), "", -1);
            Comun.CargaCombo(comboManiobra, Comun.ItemComboStrToDataTable(ConvaliManiobra), "", -1);
            Comun.CargaCombo(comboCirculacion, Comun.ItemComboStrToDataTable(ConvaliCirculacion), "", -1);

        }
        /// <summary>
        /// Devuelve falso si en alguno de los desplegables no hay nada seleccionado
        /// </summary>
        private bool ComprobarDatos()
        {
            bool error = false;
            // The checks stop at the first empty combo, so the warning appears once, whichever
            // combos are empty.
            if (comboComun.SelectedValue == null)
                error = true;
            else if (comboEspecifico.SelectedValue == null)
                error = true;
            else if (comboManiobra.SelectedValue == null)
                error = true;
            else if (comboCirculacion.SelectedValue == null)
                error = true;

            if (error)
            {
                ShowWarning.Show("Rellene todos los desplegables antes de guardar");
                return false;
            }


            return true;
        }
    }
}
