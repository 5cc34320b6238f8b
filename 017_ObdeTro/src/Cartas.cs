/*
 * Shows letter templates in two lists and previews the selected one as a letter for the current
 * student data. General templates are the files in FilesPath\Frx whose names start with RepId.
 * Personal templates are rows fetched from the web service into dtPersonalizado. Picking an entry
 * in either list rebuilds the shared MyReporteView, fills it through InvocaCarta, and renders it
 * into previewControl1. The toolbar handlers copy, rename, design and delete templates; each
 * checks privilege 50 and then reloads both lists through CargaReportes(true).
 */
using System;
using System.IO;
using System.Windows.Forms;
using DatosCompartidos;
using RalriRia.Paneles;
using System.Data;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.ToolStripControls;
using RalriRia.ShowControl;
using ObdeTro.Dialogos;
using RalriRia.Clases;
using ObdeTro.Properties;
using RalriRia.Botones;

namespace ObdeTro
{
    /// <summary>
    /// Esta clase permite obtener las cartas de los alumnos
    /// </summary>
    /// <seealso cref="RalriRia.Formularios.GnControlBase" />
    public partial class Cartas : RalriRia.Formularios.GnControlBase
    {
        /// <summary>
        /// Report shared by both list handlers; its Preview is bound to previewControl1 in the
        /// constructor, so each handler clears and refills it and the panel shows the last one
        /// prepared.
        /// </summary>
        private ClsReportes MyReporteView;
        /// <summary>
        /// The identifier
        /// </summary>
        public int Id = 0;
        /// <summary>
        /// El datatable de datos de Alumnado
        /// </summary>
        public DataTable dtAlumnos;
        /// <summary>
        /// Kept aligned one to one with listBoxPersonalizado items, so a list SelectedIndex is used
        /// directly as a row index here.
        /// </summary>
        private DataTable dtPersonalizado;

        /// <summary>
        /// Prefix of general template file names and type key for the service and CacheReportes;
        /// list item "Aviso" maps to "Frx\CarAviso.frx".
        /// </summary>
        private string RepId = "Car";

        /// <summary>
        /// LLamada cuando se crea la clase
        /// </summary>
        public Cartas()
        {
            // Without authentication InitializeComponent is skipped, so no child controls or
            // report objects are created.
            if (WSCliente.AuthHeader.Autentificado)
            {

                InitializeComponent();
                this.MyReporteView = new ClsReportes(null);
                // The theme's FastReport style is converted to the UIStyle enum by name;
                // Enum.Parse throws if that name is not a member.
                FastReport.Utils.UIStyle customMyStyle = (FastReport.Utils.UIStyle)Enum.Parse(typeof(FastReport.Utils.UIStyle), RalriRia.Clases.Theme.Tema.FastReportStyle.ToString());
                this.previewControl1.UIStyle = customMyStyle;
                // Binding the report to this preview control is what makes ShowPrepared in the
                // list handlers draw inside this control.
                this.MyReporteView.MyFrxMaster.report.Preview = this.previewControl1;
            }
        }
        /// <summary>
        /// Imprime el parent que le llega
        /// </summary>
        /// <param name="sender">El parent a imprimir.</param>
        public void ImprimirParent_Click(object sender)
        {
            // Builds a separate report from sender instead of the shared one; when both lists have
            // a selection, the general template wins.
            if (listBoxPersonalizado.SelectedIndex < 0 && listBoxGeneral.SelectedIndex < 0)
            {
                ShowWarning.Show("Debe seleccionar el reporte personalizado o general primero");
                return;
            }
            ClsReportes ReporteCompleto = new ClsReportes(sender);
            string sFichero;
            if (listBoxGeneral.SelectedIndex >= 0)
            {
                // General paths are relative to FilesPath, e.g. item "Aviso" gives
                // "Frx\CarAviso.frx".
                sFichero = "Frx\\" + RepId + listBoxGeneral.Items[listBoxGeneral.SelectedIndex].ToString() + ".frx";
            }
            else
            {
                // The cached personal file path is made relative by removing FilesPath and its
                // backslash, matching the form of general paths.
                sFichero = CacheReportes.GetFichero((int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"], RepId, true).Replace(Aplicacion.FilesPath + "\\", "");
            }
            ReporteCompleto.Fichero = sFichero;
            InvocaCarta(ReporteCompleto);
            // The selected list's handler is rerun so the embedded preview is rebuilt from
            // MyReporteView.
            if (listBoxPersonalizado.SelectedIndex >= 0)
            {
                listBoxPersonalizado_SelectedIndexChanged(null, null);
            }
            if (listBoxGeneral.SelectedIndex >= 0)
            {
                listBoxGeneral_SelectedIndexChanged(null, null);
            }

        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            if (listBoxPersonalizado.SelectedIndex < 0 && listBoxGeneral.SelectedIndex < 0)
            {
                ShowWarning.Show("Debe seleccionar el reporte personalizado o general primero");
                return;
            }
            // Prints what the embedded preview currently holds, that is MyReporteView as last
            // prepared by a list handler.
            previewControl1.Print();
            if (listBoxPersonalizado.SelectedIndex >= 0)
            {
                listBoxPersonalizado_SelectedIndexChanged(null, null);
            }
            if (listBoxGeneral.SelectedIndex >= 0)
            {
                listBoxGeneral_SelectedIndexChanged(null, null);
            }

        }
        /// <summary>
        /// Loads both lists once; later calls return at once unless Forzado is true. The Tag of
        /// listBoxPersonalizado is the loaded flag. It is set only after the service call, so if
        /// that call throws, the next Enter or Paint tries again.
        /// </summary>
        private void CargaReportes(bool Forzado)
        {
            if (WSCliente.AuthHeader.Autentificado)
            {
                if (!Forzado && (listBoxPersonalizado.Tag != null))
                {
                    return;
                }
                listBoxGeneral.Items.Clear();
                // Matches files named with the prefix, such as "CarAviso.frx".
                string[] sReportes = Directory.GetFiles(Aplicacion.FilesPath + "\\Frx", RepId + "*.frx");
                for (int i = 0; i < sReportes.Length; i++)
                {
                    // Mono gives the file after a '/': the path is put back in the form the name is cut from.
                    sReportes[i] = Aplicacion.FilesPath + "\\Frx\\" + Path.GetFileName(sReportes[i]);
                    // The item text is the file name without folder, prefix and extension:
                    // "...\Frx\CarAviso.frx" becomes "Aviso".
                    listBoxGeneral.Items.Add(sReportes[i].Replace(Aplicacion.FilesPath + "\\Frx\\" + RepId, "").Replace(".frx", ""));
                }
                listBoxPersonalizado.Items.Clear();

                dtPersonalizado = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetReportesPersonal(0, RepId).Tables[0];

                listBoxPersonalizado.Tag = true;
                for (int i = 0; i < dtPersonalizado.Rows.Count; i++)
                {
                    // Rows with a null name get no list entry and are removed from the table, since
                    // the list index is used directly as the row index elsewhere.
                    if (dtPersonalizado.Rows[i]["RPeNombre"] != System.DBNull.Value)
                    {
                        listBoxPersonalizado.Items.Add((string)dtPersonalizado.Rows[i]["RPeNombre"]);
                    }
                    else
                    {
                        dtPersonalizado.Rows.RemoveAt(i);
                        // After RemoveAt the next row moves into index i, so the counter steps
                        // back to avoid skipping it.
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// Also wired to checkFirma.CheckedChanged, so toggling the signature rebuilds the preview.
        /// It clears the report and preview, sets the file, fills it through InvocaCarta, then
        /// prepares and shows it. Any exception while preparing is ignored, which leaves the
        /// preview cleared.
        /// </summary>
        private void listBoxGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxGeneral.SelectedIndex < 0)
            {
                return;
            }
            this.MyReporteView.MyFrxMaster.report.Clear();
            this.MyReporteView.MyFrxMaster.report.Preview.Clear();
            string sFichero = "Frx\\" + RepId + listBoxGeneral.Items[listBoxGeneral.SelectedIndex].ToString() + ".frx";
            this.MyReporteView.AccionReporte = ClsReportes.AccionesReporte.None;
            this.MyReporteView.Fichero = sFichero;
            InvocaCarta(this.MyReporteView);
            try
            {
                this.MyReporteView.MyFrxMaster.report.Prepare();
                this.MyReporteView.MyFrxMaster.report.ShowPrepared();
            }
            catch
            {
            }

        }

        /// <summary>
        /// The signature flag is read from checkFirma at call time, so every caller uses the
        /// toggle's current state.
        /// </summary>
        private void InvocaCarta(ClsReportes MyReporteCarta)
        {
            if (Id > 0)
            {
                MyReporteCarta.Carta(Id, checkFirma.Checked);
            }
            else
            {
                MyReporteCarta.Carta(dtAlumnos, checkFirma.Checked);
            }

        }
        /// <summary>
        /// Works like the general handler, but the file comes from CacheReportes, keyed by the
        /// RPeId of the row at the selected list index.
        /// </summary>
        private void listBoxPersonalizado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxPersonalizado.SelectedIndex < 0)
            {
                return;
            }
            int idReporte = (int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"];
            this.MyReporteView.MyFrxMaster.report.Clear();
            this.MyReporteView.MyFrxMaster.report.Preview.Clear();
            string sFichero = CacheReportes.GetFichero(idReporte, RepId, true).Replace(Aplicacion.FilesPath + "\\", "");
            this.MyReporteView.AccionReporte = ClsReportes.AccionesReporte.None;
            this.MyReporteView.Fichero = sFichero;
            InvocaCarta(this.MyReporteView);
            try
            {
                this.MyReporteView.MyFrxMaster.report.Prepare();
                this.MyReporteView.MyFrxMaster.report.ShowPrepared();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only personal templates can be renamed. An empty answer from PideTexto changes nothing.
        /// After a rename on the server, the lists are reloaded by force so the new name appears.
        /// </summary>
        private void toolStripRenombrar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(50))
            {
                return;
            }
            if (listBoxPersonalizado.SelectedIndex < 0)
            {
                ShowWarning.Show("Debe seleccionar el reporte personalizado primero\nLos reportes generales no se pueden ni modificar ni borrar");
                return;
            }
            int idReporte = (int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"];
            string sNombre = (string)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeNombre"];
            string sRes = PideTexto.GetTexto("Escriba el nombre para el reporte personalizado : {0}", sNombre, "Nombre", sNombre);
            if (sRes != string.Empty)
            {
                WSCliente.WS.Servicios.MyWSUtilidades.renameReportesPersonal(idReporte, sRes);
                CargaReportes(true);
            }

        }
        /// <summary>
        /// Copies the selected general or personal template into a new personal one. The source is
        /// an absolute path: the Frx folder for general templates, the CacheReportes name for
        /// personal ones.
        /// </summary>
        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(50))
            {
                return;
            }
            string sOrigen = "";
            string sFichero = "";
            if (listBoxPersonalizado.SelectedIndex < 0)
            {
                if (listBoxGeneral.SelectedIndex < 0)
                {
                    ShowWarning.Show("Debe seleccionar el reporte personalizado o general primero\nLos reportes generales no se pueden ni modificar ni borrar");
                    return;
                }
                sFichero = Aplicacion.FilesPath + "\\Frx\\" + RepId + listBoxGeneral.Items[listBoxGeneral.SelectedIndex].ToString() + ".frx";
                sOrigen = "general : " + listBoxGeneral.Items[listBoxGeneral.SelectedIndex].ToString();
            }
            else
            {
                sFichero = CacheReportes.GetNombreFichero((int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"], RepId);
                sOrigen = "personalizado : " + (string)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeNombre"];
            }
            string sRes = PideTexto.GetTexto("Se va a crear un nuevo reporte copiando el reporte {0}", "", "Nombre del nuevo reporte", sOrigen);
            if (sRes != string.Empty)
            {
                // The insert must come first, because the new id names the target file; the copy
                // overwrites any file already there before it is registered in the cache.
                int IdNew = WSCliente.WS.Servicios.MyWSUtilidades.insertReportesPersonal(RepId, sRes);
                File.Copy(sFichero, CacheReportes.GetNombreFichero(IdNew, RepId), true);
                CacheReportes.SetFichero(IdNew, RepId);
                CargaReportes(true);
            }
        }

        /// <summary>
        /// Opens the selected template in design mode. A general template is opened only when the
        /// config value Server/ForzarDesing is "S".
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(50))
            {
                return;
            }
            ClsReportes ReporteCompleto = new ClsReportes(sender);
            if (listBoxPersonalizado.SelectedIndex < 0)
            {
                if (listBoxGeneral.SelectedIndex >= 0 && Aplicacion.MyConfig.GetValue("Server", "ForzarDesing") == "S")
                {
                    string Fichero = "Frx\\" + RepId + listBoxGeneral.Items[listBoxGeneral.SelectedIndex].ToString() + ".frx";
                    ReporteCompleto.Fichero = Fichero;
                    ReporteCompleto.AccionReporte = ClsReportes.AccionesReporte.Desing;
                    InvocaCarta(ReporteCompleto);
                    listBoxGeneral_SelectedIndexChanged(null, null);
                    return;
                }
                else
                {
                    ShowWarning.Show("Debe seleccionar el reporte personalizado primero\nLos reportes generales no se pueden ni modificar ni borrar");
                    return;
                }

            }
            int idReporte = (int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"];
            ReporteCompleto.Fichero = CacheReportes.GetFichero(idReporte, RepId, true).Replace(Aplicacion.FilesPath + "\\", "");
            ReporteCompleto.AccionReporte = ClsReportes.AccionesReporte.Desing;
            InvocaCarta(ReporteCompleto);
            // Run after design so the cache registers the edited file for this id before the
            // preview reloads it.
            CacheReportes.SetFichero(idReporte, RepId);

            listBoxPersonalizado_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Deletes only personal templates, after a confirmation that must return OK. The record is
        /// removed on the server, then its cached file, and then the lists are reloaded.
        /// </summary>
        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios(50))
            {
                return;
            }
            if (listBoxPersonalizado.SelectedIndex < 0)
            {
                ShowWarning.Show("Debe seleccionar el reporte personalizado primero\nLos reportes generales no se pueden ni modificar ni borrar");
                return;
            }
            var Res = ShowWarning.Show("¿Está seguro de querer borrar el reporte personalizado {0}?", true, dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeNombre"].ToString());
            if (Res == System.Windows.Forms.DialogResult.OK)
            {
                int idBorrar = (int)dtPersonalizado.Rows[listBoxPersonalizado.SelectedIndex]["RPeId"];
                WSCliente.WS.Servicios.MyWSAlumnos.DeleteReportePersonal(idBorrar);
                CacheReportes.DelFichero(idBorrar, RepId);
                CargaReportes(true);
            }

        }

        /// <summary>
        /// Entering one list clears the other's selection, so the handlers that check the personal
        /// list first act on the list the user is in.
        /// </summary>
        private void listBoxGeneral_Enter(object sender, EventArgs e)
        {
            listBoxPersonalizado.SelectedIndex = -1;
        }

        private void listBoxPersonalizado_Enter(object sender, EventArgs e)
        {
            listBoxGeneral.SelectedIndex = -1;
        }

        private void Cartas_Enter(object sender, EventArgs e)
        {
            CargaReportes(false);
        }

        /// <summary>
        /// Runs on every repaint; after the first load, CargaReportes(false) returns at once
        /// because the Tag is set.
        /// </summary>
        private void Cartas_Paint(object sender, PaintEventArgs e)
        {
            CargaReportes(false);
        }
    }
}
