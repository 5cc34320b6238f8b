/*
 * Raises or lowers by a percentage the TaLImporte of every price line of tarifa Id, or of every
 * tarifa the cache returns when Id is 0, and saves each tarifa's lines back through WSDal.
 * CargarDatos must run first: it fills _lineas with one DataSet per tarifa and shows a merged copy
 * of their rows in the grid. The Aceptar click then edits and saves those same DataSets in
 * _lineas, not the grid's copy.
 */
namespace ValdaRio.Tarifas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Cambio de precio en bloque: sube o baja en un porcentaje el importe de todas las líneas de la
    /// tarifa Id (0 = de todas las tarifas) y las graba como ModiTarifas.
    /// </summary>
    public class ModiBloque : GnDetalles
    {
        public RalriRia.Labels.GnLabelH4 labelTarifa = new RalriRia.Labels.GnLabelH4 { Dock = DockStyle.Top };
        private readonly RalriRia.TextBoxes.GnTextBox textPorcentaje = new RalriRia.TextBoxes.GnTextBox { Label = "Porcentaje (+/-)", Dock = DockStyle.Top };
        private readonly DataGridView gridLineas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        /// <summary>
        /// One DataSet per tarifa read by CargarDatos, in reading order. These are the tables that
        /// get changed and saved, so if the list is empty Aceptar saves nothing.
        /// </summary>
        private readonly List<DataSet> _lineas = new List<DataSet>();

        public ModiBloque()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            Controls.Add(gridLineas);
            Controls.Add(textPorcentaje);
            Controls.Add(labelTarifa);
            Controls.Add(barra);
            Text = "Modificar precio en bloque";
            ClientSize = new System.Drawing.Size(640, 420);
        }

        /// <summary>
        /// Lee las líneas de la tarifa Id o, con Id 0, las de cada tarifa.
        /// </summary>
        public void CargarDatos()
        {
            _lineas.Clear();
            IEnumerable<int> tarifas = Id == 0 ? DatosCompartidos.Caches.getTarifas(true).Select(t => t.Id) : new[] { Id };
            foreach (int tarId in tarifas)
                _lineas.Add(MyWSAlumnos.getDataSetTarifasLineas(tarId, 0, "", 0));
            // Clone copies only the schema of the first table, and ImportRow then copies every row
            // into it. Changes to this merged table never reach _lineas. With no tarifas read, the
            // grid gets a plain empty DataTable.
            DataTable todas = _lineas.Count > 0 ? _lineas[0].Tables[0].Clone() : new DataTable();
            foreach (DataSet ds in _lineas)
                foreach (DataRow r in ds.Tables[0].Rows) todas.ImportRow(r);
            gridLineas.DataSource = todas;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The dot is turned into a comma before parsing with es-ES, so "5.5" and "5,5" both
            // give 5.5. Unparsable text or 0 stops here with a warning and changes nothing.
            if (!decimal.TryParse(textPorcentaje.Text.Replace('.', ','), NumberStyles.Number, new CultureInfo("es-ES"), out decimal porcentaje) || porcentaje == 0)
            {
                ShowWarning.Show("Escriba el porcentaje de cambio");
                return;
            }
            foreach (DataSet ds in _lineas)
            {
                // A tarifa with no lines is skipped and not sent.
                if (ds.Tables[0].Rows.Count == 0) continue;
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    if (r["TaLImporte"] != DBNull.Value)
                        r["TaLImporte"] = Math.Round(Convert.ToDecimal(r["TaLImporte"]) * (100 + porcentaje) / 100, 2);
                }
                // Each tarifa's DataSet is sent with its own WSDal on TarifasLineas, with these
                // settings applied before setDataSet.
                var dal = new WSDal("TarifasLineas");
                dal.NumeroIds = 2;
                dal.InicioInsercion = 1;
                dal.setDataSet(ds);
            }
            // OK is set only after every DataSet has been sent.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
