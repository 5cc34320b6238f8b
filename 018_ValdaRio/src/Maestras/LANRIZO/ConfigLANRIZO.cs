/*
 * Loads the "ElPortal" configuration groups from the web service when the form opens and turns
 * each distinct GCfTipo into an option in the left column, skipping some rows depending on which
 * autoescuela application flags are active. Choosing an option first saves whatever panel2 holds,
 * then fills panel2 with the rows of the chosen type, or shows the courses panel for "Cursos".
 * Accept saves the same way, then closes with OK. The DataSet filled at Load is shared by the
 * selection and save paths.
 */
using ObdeTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValdaRio.Maestras.LANRIZO
{
    public partial class ConfigLANRIZO : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Filled in Load; CargarPaneles filters it and GuardarDatos copies its schema, so both
        /// depend on Load having run first.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Keeps one option per type, e.g. three rows with GCfTipo "X" produce a single option "X".
        /// </summary>
        private HashSet<string> tiposAgregados = new HashSet<string>();

        List<string> grupos = new List<string> { "ElPortal" };
        public ConfigLANRIZO()
        {
            InitializeComponent();
        }

        private void ConfigLANRIZO_Load(object sender, EventArgs e)
        {
            // The "Cursos" option is added before the service types and starts selected, but only
            // when the WlF application applies.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.WlF))
            {
                RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion = new RalriRia.Listas.GnColumnaOpcion();
                gnColumnaOpcion.Texto = "Cursos";
                gnColumnaOpcion.Tag = "Cursos";
                gnColumnaOpcion.ToolStripTexto = "Cursos";
                gnColumnaOpcion.Selected = true;
                // Forwards the column's currently selected item, not the clicked option object
                // itself.
                gnColumnaOpcion.Click += (senderClick, eClick) =>
                {
                    this.gnColumnaOpciones1_ElementoSeleccionado(null, this.gnColumnaOpciones1.ItemSeleccionado);
                };
                gnColumnaOpciones1.Controls.Add(gnColumnaOpcion);
            }

            ds = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetConfigGrupos(grupos.ToArray(), 0);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Rows with GCfId "CaC" appear only under AdP, and the "Cursos web" type only
                // under WlF.
                if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.AdP) && ds.Tables[0].Rows[i]["GCfId"].ToString() == "CaC")
                    continue;

                if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.WlF) && ds.Tables[0].Rows[i]["GCfTipo"].ToString() == "Cursos web")
                    continue;

                string tipo = ds.Tables[0].Rows[i]["GCfTipo"].ToString();
                if (!tiposAgregados.Contains(tipo))
                {
                    tiposAgregados.Add(tipo);

                    RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion = new RalriRia.Listas.GnColumnaOpcion();
                    gnColumnaOpcion.Texto = tipo;
                    gnColumnaOpcion.Tag = tipo;
                    gnColumnaOpcion.ToolStripTexto = tipo;
                    gnColumnaOpcion.Click += (senderClick, eClick) =>
                    {
                        this.gnColumnaOpciones1_ElementoSeleccionado(null, this.gnColumnaOpciones1.ItemSeleccionado);
                    };
                    gnColumnaOpciones1.Controls.Add(gnColumnaOpcion);
                }
            }
        }

        private async void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            await GuardarDatos();
            // GuardarDatos is awaited, so Close runs only after the save has finished.
            DialogResult = DialogResult.OK;
            Close();
        }

        private async Task gnColumnaOpciones1_ElementoSeleccionado(object sender, RalriRia.Listas.GnColumnaOpcion e)
        {
            await CargarPaneles(e);
        }

        private async Task CargarPaneles(RalriRia.Listas.GnColumnaOpcion e)
        {
            if (e == null)
                return;

            // "Cursos" only swaps panels without saving. Any other type saves panel2 first,
            // because CargaControles reloads panel2 and would drop its pending edits.
            if (e.Tag.Equals("Cursos"))
                panelCursosLANRIZO1.Visible = true;
            else
            {
                await GuardarDatos();
                panelCursosLANRIZO1.Visible = false;
                // Quotes are doubled so a tag such as O'Neil becomes the valid filter literal
                // 'O''Neil'.
                DataRow[] rows = ds.Tables[0].Select(string.Format("GCfTipo = '{0}'", Convert.ToString(e.Tag).Replace("'", "''")));
                panel2.CargaControles(rows);
            }
        }

        private async Task GuardarDatos()
        {
            DataRow[] rowsConfig = panel2.VuelcaValores();
            // With no values to save, neither web call is made.
            if (rowsConfig.Length == 0)
                return;

            // Clone copies only the schema, so ItemArray values line up with ds's column order
            // before the four descriptive columns are removed.
            DataTable tableCambios = ds.Tables[0].Clone();
            foreach (DataRow r in rowsConfig)
                tableCambios.Rows.Add(r.ItemArray);

            tableCambios.Columns.Remove("GCfNombre");
            tableCambios.Columns.Remove("GCfMedida");
            tableCambios.Columns.Remove("GCfOrden");
            tableCambios.Columns.Remove("GCfTipo");

            tableCambios.TableName = "Table";
            DataSet dsCambios = new DataSet();
            dsCambios.Tables.Add(tableCambios);

            // The service calls run off the UI thread, and the restart request is sent only after
            // the save call returns.
            await Task.Run(() => {
                WSCliente.WS.Servicios.MyWSUtilidades.setDataSetConfigLANRIZO(dsCambios);
            });

            await Task.Run(() => {
                try
                {
                    // Any failure of this request is caught and discarded, so it does not stop the
                    // caller from closing or switching panels.
                    string url = new AuthNova().UrlPrimaria + "/Lanrizo/ReiniciaConfig.aspx" + "?Clave=YOUR_KEY" + "&BBDD=" + WSCliente.AuthHeader.BBDD;
                    string response = new System.Net.WebClient().DownloadString(url);
                }
                catch
                {

                }
            });
        }
    }
}
