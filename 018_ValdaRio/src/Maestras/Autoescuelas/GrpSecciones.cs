/*
 * Edits one grupo de secciones. The caller sets Id and calls CargarDatos before showing the form.
 * CargarDatos trims the list from MyWSSecciones down to the row with that Id, or replaces it with
 * one new active row when Id is 0. The bindings keep GrSNombre and GrSActivo in step with the
 * controls. Aceptar rejects a blank name, otherwise saves the bound DataSet to GrpSecciones and
 * closes with OK.
 */
namespace ValdaRio.Maestras.Autoescuelas
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Ficha de un grupo de secciones (tabla GrpSecciones), abierta desde BusquedaGrpSecciones: Id 0 = nuevo.
    /// </summary>
    public class GrpSecciones : GnDetalles
    {
        private readonly GBindingSource bS = new GBindingSource();
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };

        public GrpSecciones()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            textNombre.DataBindings.Add(new Binding("Text", bS, "GrSNombre", true, DataSourceUpdateMode.OnPropertyChanged));
            checkActivo.DataBindings.Add(new Binding("Checked", bS, "GrSActivo", true, DataSourceUpdateMode.OnPropertyChanged));
            Controls.Add(checkActivo);
            Controls.Add(textNombre);
            Controls.Add(barra);
            Text = "Grupos de secciones";
            ClientSize = new System.Drawing.Size(404, 200);
        }

        /// <summary>
        /// La fila sale de la lista (no hay lectura por id); para un alta, una
        /// fila vacía activa con las mismas columnas.
        /// </summary>
        public void CargarDatos()
        {
            DataSet ds = MyWSSecciones.getDataSetBusquedaGrpSecciones();
            DataTable t = ds.Tables[0];
            // Looping over the array from Select, not over t.Rows, is what lets rows be removed
            // inside the loop. For Id 5 the filter "GrSId <> 5" leaves only row 5; for Id 0 the
            // empty filter selects every row.
            foreach (DataRow r in t.Select(Id == 0 ? "" : "GrSId <> " + Id)) t.Rows.Remove(r);
            if (Id == 0)
            {
                DataRow nueva = t.NewRow();
                // A new group starts active; its name column stays empty until the user types,
                // which is what the blank-name check in Aceptar catches.
                nueva["GrSActivo"] = true;
                t.Rows.Add(nueva);
            }
            bS.DataSource = ds;
            bS.DataMember = t.TableName;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Commits the bound row first so the DataSet that is saved matches the controls.
            bS.EndEdit();
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return;
            }
            // Cancel closes without reaching this call, so nothing is written and DialogResult is
            // not set to OK.
            new WSDal("GrpSecciones").setDataSet((DataSet)bS.DataSource);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
