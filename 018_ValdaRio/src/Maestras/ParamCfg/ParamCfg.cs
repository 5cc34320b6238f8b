/*
 * Edits configuration parameters fetched from the web service. Load builds one left-column option
 * per distinct GCfTipo and skips types for modules the driving school does not have. Selecting an
 * option hands that type's rows to panel1. Before each switch, panel1 is flushed back into the
 * shared DataSet. Aceptar flushes again, sends a trimmed copy of the DataSet, and refreshes the
 * cached parameters.
 */
using DatosCompartidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Listas;
using ObdeTro.Controles;
using ObdeTro.Utilidades;
using Newtonsoft.Json.Linq;
using System.Net;
using WSCliente;
using static WSCliente.WS.Servicios;
using Newtonsoft.Json;
using System.Media;
using Newtonsoft.Json.Bson;

namespace ValdaRio.Maestras.ParamCfg
{
    public partial class ParamCfg : GnFormBase
    {
        /// <summary>
        /// Filled once in Load and shared by loading, panel filling and saving. DataTable.Select
        /// returns the table's own rows, so panel1 works on rows of this set.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// The option selected last. It is null only before the first selection, so that first
        /// selection does no flush.
        /// </summary>
        private GnColumnaOpcion _antOpcion;
        List<string> grupos = new List<string>() { "General" };
        /// <summary>
        /// Many rows share one GCfTipo. For types A, A, B, only two options are created.
        /// </summary>
        HashSet<string> tiposAgregados = new HashSet<string>();

        /// <summary>
        /// DesignMode alone can report false in constructors and nested controls. Checking
        /// LicenseManager covers those cases too.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode ==
          LicenseUsageMode.Designtime || this.DesignMode;

        public ParamCfg()
        {
            InitializeComponent();
        }

        private void ParamCfg_Load(object sender, EventArgs e)
        {
            if (IsDesignMode)
                return;

            ds = MyWSUtilidades.getDataSetConfigGrupos(grupos.ToArray(), 0);

            GnColumnaOpcion primeraOpcion = null;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                // Rows with GCfId "CaC" are dropped unless the ComunCircula application is
                // enabled. The next check drops "Cursos web" unless ComunWeb is enabled.
                if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ComunCircula) && (ds.Tables[0].Rows[i]["GCfId"].ToString() == "CaC"))
                    continue;

                if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.ComunWeb) && (ds.Tables[0].Rows[i]["GCfTipo"].ToString() == "Cursos web"))
                    continue;

                // The cast requires GCfTipo to be a string. A DBNull value would throw
                // InvalidCastException.
                string nuevoTipo = (string)ds.Tables[0].Rows[i]["GCfTipo"];

                if (!tiposAgregados.Contains(nuevoTipo))
                {
                    tiposAgregados.Add(nuevoTipo);

                    var opc = new GnColumnaOpcion()
                    {
                        Texto = nuevoTipo,
                        Tag = nuevoTipo,
                        ToolStripTexto = nuevoTipo
                    };
                    // Remembers the first option added, in row order, so it can be preselected.
                    if (primeraOpcion == null) primeraOpcion = opc;
                    gnColumnaOpciones1.Controls.Add(opc);
                }


            }
            // If no rows remain after filtering, no option exists and nothing is selected.
            if (primeraOpcion != null)
                primeraOpcion.Selected = true;
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            GuardarDatos();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gnColumnaOpciones1_ElementoSeleccionado(object sender, GnColumnaOpcion e)
        {
            if (_antOpcion != null) {
                // Flushes the previous type's edits before panel1 is reloaded with another type.
                panel1.VuelcaValores();
            }
                

            _antOpcion = e;
            if (e != null)
            {
                CargarPaneles(e);
            }
        }

        private void CargarPaneles(GnColumnaOpcion e )
        {
            // Single quotes are doubled for the filter syntax. For example, O'Neil becomes GCfTipo
            // = 'O''Neil'.
            DataRow[] rows = ds.Tables[0].Select(string.Format("GCfTipo = '{0}'", Convert.ToString(e.Tag).Replace("'", "''")));

            panel1.CargaControles(rows);
        }

        private void GuardarDatos()
        {
            // Writes back the edits for the currently shown type. Without this, the last edits
            // would be missing from the copy.
            panel1.VuelcaValores();
            // The copy holds both schema and data, so removing columns from it leaves ds whole.
            DataSet dsEnvio = ds.Copy();
            try
            {
                dsEnvio.Tables[0].Columns.Remove(dsEnvio.Tables[0].Columns["GCfNombre"]);
                dsEnvio.Tables[0].Columns.Remove(dsEnvio.Tables[0].Columns["GCfMedida"]);
                dsEnvio.Tables[0].Columns.Remove(dsEnvio.Tables[0].Columns["GCfOrden"]);
                dsEnvio.Tables[0].Columns.Remove(dsEnvio.Tables[0].Columns["GCfTipo"]);

            }
            catch (Exception e)
            {

            }          

            MyWSUtilidades.setDataSetConfig(dsEnvio, 0);

            if (grupos.Contains("ElPortal"))
            {
                // Queued on the thread pool so that closing the dialog does not wait for the HTTP
                // request.
                ThreadPool.QueueUserWorkItem(new WaitCallback((a) =>
                {
                    try
                    {
                        string v = new WebClient().DownloadString(new ObdeTro.AuthNova().UrlPrimaria + "/Lanrizo/ReiniciaConfig.aspx?Clave=CLAVE_PLACEHOLDER&BBDD=" + WSCliente.AuthHeader.BBDD);
                    }
                    catch (Exception ex)
                    {
                    }

                }), null);
            }

            // Reloads the cached parameter values after the new configuration has been sent.
            ParametrosConfig.RefrescaValores();
        }
    }
}
