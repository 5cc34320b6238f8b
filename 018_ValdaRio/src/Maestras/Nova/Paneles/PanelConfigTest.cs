/*
 * Loads the test-configuration flags for the "Nova" and "NovaSoloGeneral" groups from the web
 * service into eight toggle buttons, and writes them back when asked. The constructor keeps the
 * fetched data set and its first table in fields, so GuardarDatos edits and resends those same
 * rows instead of querying again. Each row is matched to one toggle by its GCfId code, and rows
 * with other codes are left untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Botones;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Paneles;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Nova.Paneles
{
    public partial class PanelConfigTest : GnControlBase
    {
        // VARIABLES
        DataSet ds;
        DataTable TablaCfg;
        // CONSTRUCTOR
        public PanelConfigTest()
        {
            InitializeComponent();
            // --- No acceder a código del WS si estamos en diseño
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            CargarDatos();
            // Runs once after loading so the visibility of Dificultades matches the loaded state,
            // whether or not the Checked setters raise CheckedChanged.
            ComprobarTestRnd();
        }
        #region EVENTOS
        private void checkBoxTestRnd_OnCheckedChanged(object sender, EventArgs e)
        {
            ComprobarTestRnd();
        }
        private void ComprobarTestRnd()
        {
            this.checkBoxDificultades.Visible = this.checkBoxTestRnd.Checked;
        }
        #endregion
        #region CONFIG
        private  void CargarDatos()
        {
            ds = MyWSUtilidades.getDataSetConfigGrupos(new[] { "Nova", "NovaSoloGeneral" }, 0);
            TablaCfg = ds.Tables[0];
            foreach (DataRow row in TablaCfg.Rows)
            {
                // Most codes treat any non-zero CnfValor as on, but NCB and NYF need exactly 1.
                // For example, a stored 2 checks Desordenar but leaves Confirmar unchecked. A
                // CnfValor that is not a boxed int throws on the cast.
                if (row["GCfId"].ToString() == "NDE") checkBoxDesordenarRespuestas.Checked = !(((int)row["CnfValor"]) == 0);
                else if (row["GCfId"].ToString() == "NRE") checkBoxPermitirReanudacionTests.Checked = !(((int)row["CnfValor"]) == 0);
                else if (row["GCfId"].ToString() == "NCB") checkBoxConfirmar.Checked = ((int)row["CnfValor"]) == 1;
                else if (row["GCfId"].ToString() == "NAA") checkBoxAyudaVisibleAntesConfirm.Checked = !(((int)row["CnfValor"]) == 0);
                else if (row["GCfId"].ToString() == "NAD") checkBoxAyudaVisibleDespuesConfirm.Checked = !(((int)row["CnfValor"]) == 0);
                else if (row["GCfId"].ToString() == "NYF") checkBoxAyudaAutoFallo.Checked = ((int)row["CnfValor"]) == 1;
                else if (row["GCfId"].ToString() == "NAL") checkBoxTestRnd.Checked = !(((int)row["CnfValor"]) == 0);
                else if (row["GCfId"].ToString() == "NDI") checkBoxDificultades.Checked = !(((int)row["CnfValor"]) == 0);
            }
        }
        public void GuardarDatos()
        {
            foreach (DataRow row in TablaCfg.Rows)
            {
                // Only CnfValor is overwritten, with the toggle's bool state, and the rows keep
                // their order.
                if (row["GCfId"].ToString() == "NDE") row["CnfValor"] = checkBoxDesordenarRespuestas.Checked;
                else if (row["GCfId"].ToString() == "NRE") row["CnfValor"] = checkBoxPermitirReanudacionTests.Checked;
                else if (row["GCfId"].ToString() == "NCB") row["CnfValor"] = checkBoxConfirmar.Checked;
                else if (row["GCfId"].ToString() == "NAA") row["CnfValor"] = checkBoxAyudaVisibleAntesConfirm.Checked;
                else if (row["GCfId"].ToString() == "NAD") row["CnfValor"] = checkBoxAyudaVisibleDespuesConfirm.Checked;
                else if (row["GCfId"].ToString() == "NYF") row["CnfValor"] = checkBoxAyudaAutoFallo.Checked;
                else if (row["GCfId"].ToString() == "NAL") row["CnfValor"] = checkBoxTestRnd.Checked;
                else if (row["GCfId"].ToString() == "NDI") row["CnfValor"] = checkBoxDificultades.Checked;
            }
            try
            {
                // Drops descriptive columns before the data set is sent. If one is absent, the
                // exception is swallowed and the removals after it in this block are skipped.
                TablaCfg.Columns.Remove(TablaCfg.Columns["GCfNombre"]);
                TablaCfg.Columns.Remove(TablaCfg.Columns["GCfMedida"]);
                TablaCfg.Columns.Remove(TablaCfg.Columns["GCfOrden"]);
            }
            catch { }
            MyWSUtilidades.setDataSetConfig(ds, 0);
            // When the synchronizer is configured, it is told to synchronize at once after the
            // save; otherwise nothing more happens.
            if (DatosCompartidos.NucleoNovaSincronizador.Configurado)
                DatosCompartidos.NucleoNovaSincronizador.GetInstancia().FuerzaSincronizado();
        }
        #endregion
    }
}
