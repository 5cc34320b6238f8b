using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ObdeTro.Envios
{
    /// <summary>
    /// Lista de destinatarios para un envío múltiple: cada fila lleva la casilla "_CheckEnvio".
    /// </summary>
    public class MultiEnvio : RalriRia.Formularios.GnFormBase
    {
        public DataTable dt;
        private DataGridView grid;

        public MultiEnvio()
        {
            grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) => { grid.EndEdit(); DialogResult = DialogResult.OK; Close(); };
            Controls.Add(grid);
            Controls.Add(aceptar);
            Text = "Envío múltiple";
            ClientSize = new System.Drawing.Size(640, 420);
        }

        /// <summary>
        /// Copia las filas y marca las que tienen algo en los campos de contacto. Con CamposVisibles
        /// solo se ven esas columnas, con el título indicado.
        /// </summary>
        public void SetGridView(DataTable rows, Dictionary<string, string> CamposVisibles, List<string> CamposContacto)
        {
            dt = rows.Copy();
            dt.Columns.Add("_CheckEnvio", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in dt.Rows)
                row["_CheckEnvio"] = CamposContacto.Exists(c => dt.Columns.Contains(c) && row[c].ToString().Trim() != "");
            grid.DataBindingComplete += (s, e) => Columnas(CamposVisibles);
            grid.DataSource = dt;
        }

        private void Columnas(Dictionary<string, string> CamposVisibles)
        {
            grid.Columns["_CheckEnvio"].HeaderText = "Enviar";
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Name == "_CheckEnvio" || CamposVisibles == null) continue;
                col.Visible = CamposVisibles.ContainsKey(col.Name);
                if (col.Visible) col.HeaderText = CamposVisibles[col.Name];
                col.ReadOnly = true;
            }
        }
    }
}
