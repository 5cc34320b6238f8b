/*
 * Lists student groups in a read-only grid and lets the user add, edit or remove them through the
 * Alumnos web service. Editing copies GrAId, GrANombre and GrAActivo from the selected row into a
 * GrupoAlumno and opens the GruposAlumnos dialog with it, while adding opens the dialog with a new
 * active one. After a dialog closes or a removal goes through, toolStripBuscar_Click rebinds the
 * binding source to a fresh table, so the grid shows the server's current data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Alumnos
{
    public partial class BusquedaGruposAlumnos : GnFormBase
    {
        private bool painted;

        public BusquedaGruposAlumnos() { InitializeComponent(); }

        /// <summary>
        /// Loading runs the same query as a refresh, so the grid is filled before it is first
        /// shown.
        /// </summary>
        private void BusquedaGruposAlumnos_Load(object sender, EventArgs e) { toolStripBuscar_Click(null, null); }

        private void toolStripAceptar_Click(object sender, EventArgs e) { Close(); }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a row is selected and the user confirms the warning.
            if (dataGridView1.SelectedRows.Count > 0 && ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
            {
                var id = GetSelectedId();
                var dtGruposAlumno = MyWSAlumnos.GetDataTableGrupoAlumnos(id, 0);
                // When the lookup for this id with 0 returns no rows, the group is deactivated by
                // id, except id 1, which is refused before any service call and without a refresh.
                // Otherwise it is saved again under its grid name with false.
                if (dtGruposAlumno.Rows.Count == 0)
                {
                    if (id == 1)
                    {
                        ShowWarning.Show("No se puede quitar");
                        return;
                    }
                    MyWSAlumnos.DesactivaGruposAlumnos(id);
                }
                else
                {
                    MyWSAlumnos.SetGruposAlumnos(id,
                        dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells[Nombre.Name].Value.ToString(), false);
                }
                toolStripBuscar_Click(sender, e);
            }
        }

        private void toolStripAlta_Click(object sender, EventArgs e)
        {
            var modelo = new GrupoAlumno
            {
                Activo = true
            };
            using (var fGruposAlumno = new GruposAlumnos(modelo))
            {
                fGruposAlumno.ShowDialog();
                fGruposAlumno.Close();
            }
            toolStripBuscar_Click(sender, e);
        }

        /// <summary>
        /// The event args here are null, which is harmless because the double-click handler only
        /// passes them on to the refresh.
        /// </summary>
        private void toolStripModificar_Click(object sender, EventArgs e) { dataGridView1_CellDoubleClick(sender, null); }

        private void toolStripBuscar_Click(object sender, EventArgs e) { bS.DataSource = MyWSAlumnos.GetDataTableGruposAlumnos(); }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS.DataSource != null && dataGridView1.SelectedRows.Count > 0)
            {
                var row = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                var modelo = new GrupoAlumno
                {
                    Id = Convert.ToInt32(row["GrAId"]),
                    Nombre = row["GrANombre"].ToString(),
                    Activo = Convert.ToBoolean(row["GrAActivo"])
                };

                using (var fGruposAlumno = new GruposAlumnos(modelo))
                {
                    fGruposAlumno.ShowDialog(this);
                    fGruposAlumno.Close();
                }
                toolStripBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns -1 when no row is selected; toolStripBaja_Click calls it only after checking for
        /// a selection.
        /// </summary>
        private int GetSelectedId()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                var row = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
                return Convert.ToInt32(row["GrAId"]);
            }
            return -1;
        }
    }
}
