/*
 * A form that edits one section's row in a grid and saves it. The caller sets Id and calls
 * CargarDatos before showing the form; Aceptar commits pending edits, writes the whole DataSet
 * back through WSDal for Secciones and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObdeTro.Secciones
{
    /// <summary>
    /// Ficha de una sección: sus campos se editan en la rejilla y se graban con WSDal.
    /// </summary>
    public class Secciones : RalriRia.Formularios.GnFormBase
    {
        public int Id;
        public DataSet dsSecciones;
        private readonly DataGridView grid;

        public Secciones()
        {
            grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) => Graba();
            Controls.Add(grid);
            Controls.Add(aceptar);
            Text = "Sección";
            ClientSize = new System.Drawing.Size(900, 200);
        }

        public void CargarDatos()
        {
            dsSecciones = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(Id);
            grid.DataSource = dsSecciones.Tables[0];
        }

        private void Graba()
        {
            // Both commits are needed before saving: EndEdit pushes the cell being edited into its
            // row, and EndCurrentEdit ends the row's pending edit so the DataSet holds the change.
            grid.EndEdit();
            BindingContext[dsSecciones.Tables[0]].EndCurrentEdit();
            new WSDal("Secciones").setDataSet(dsSecciones);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
