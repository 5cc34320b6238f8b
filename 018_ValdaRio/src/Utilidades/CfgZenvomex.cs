/*
 * Loads the configuration group "Zenvomex" into PanelConfig, and the last synchronisation rows
 * into a read-only grid, when the form loads. Aceptar writes the panel's values back and sends the
 * group to the server. ds is shared by OnLoad and GuardarDatos, so saving depends on OnLoad having
 * run.
 */
namespace ValdaRio.Utilidades
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DatosCompartidos;
    using RalriRia.Formularios;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Configuración de Zenvomex (las tabletas de los profesores): los parámetros del grupo
    /// "Zenvomex", editados y grabados como en ParamCfg, y la última sincronización de cada tableta.
    /// </summary>
    public class CfgZenvomex : GnFormBase
    {
        private readonly ObdeTro.Controles.PanelConfig panelConfig = new ObdeTro.Controles.PanelConfig { Dock = DockStyle.Fill };
        private readonly DataGridView gridSincronizacion = new DataGridView { Dock = DockStyle.Bottom, Height = 160, ReadOnly = true, AllowUserToAddRows = false };
        /// <summary>
        /// The group as read in OnLoad. The panel works on its rows, and a copy of it is what gets
        /// saved.
        /// </summary>
        private DataSet ds;

        public CfgZenvomex()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += (s, e) => { GuardarDatos(); DialogResult = DialogResult.OK; Close(); };
            cancelar.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(panelConfig);
            Controls.Add(gridSincronizacion);
            Controls.Add(barra);
            Text = "Configuración Zenvomex";
            ClientSize = new System.Drawing.Size(720, 560);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ds = MyWSUtilidades.getDataSetConfigGrupos(new[] { "Zenvomex" }, 0);
            // Select() with no filter hands every row of the group to the panel.
            panelConfig.CargaControles(ds.Tables[0].Select());
            gridSincronizacion.DataSource = MyWSUtilidades.getDataSetZenvomexUltSincronizacion().Tables[0];
        }

        private void GuardarDatos()
        {
            // This runs before the copy, so whatever it changes in ds is part of what is sent.
            panelConfig.VuelcaValores();
            // The columns are removed from a copy, leaving ds and its display columns intact for
            // the panel.
            DataSet dsGrabar = ds.Copy();
            // Solo de pantalla: no se envían.
            foreach (string columna in new[] { "GCfNombre", "GCfMedida", "GCfOrden", "GCfTipo" })
            {
                if (dsGrabar.Tables[0].Columns.Contains(columna)) dsGrabar.Tables[0].Columns.Remove(columna);
            }
            MyWSUtilidades.setDataSetConfig(dsGrabar, 0);
            // Cached configuration values are refreshed only after the server call returns.
            ParametrosConfig.RefrescaValores();
        }
    }
}
