/*
 * Shows the teachers assigned to a chosen course and lets the user add, edit or unassign them
 * through web-service calls. On load, the active courses are fetched and their names fill the
 * combo and a name-to-id map. Choosing a name looks up its id, stores it in idCurso and reloads
 * the grid through CargaDatos. The add, edit and unassign handlers all act on that stored idCurso,
 * so they depend on a course having been selected first.
 */
using DatosCompartidos;
using RalriRia;
using RalriRia.Combos;
using RalriRia.Formularios;
using ObdeTro.Diario;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Maestras.Paneles
{
    public partial class PanelCursosLANRIZO : GnControlBase
    {
        /// <summary>
        /// Set once in the constructor; when true, Load returns before any service call so the
        /// designer can render the panel.
        /// </summary>
        private readonly bool _designMode;
        /// <summary>
        /// Id of the course chosen in the combo; it stays 0 until a selection is made.
        /// </summary>
        protected int idCurso;

        /// <summary>
        /// Keyed by course name only, so two active courses with the same name keep just the later
        /// id while both names appear in the combo.
        /// </summary>
        private Dictionary<string, int> cursoMap = new Dictionary<string, int>();

        public PanelCursosLANRIZO()
        {
            InitializeComponent();

            // DesignMode alone can still be false while the constructor runs, so the license
            // manager's usage mode is checked as well.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        }

        private void PanelCursosLANRIZO_Load(object sender, EventArgs e)
        {

            if (_designMode) return;

            DataTable dt = WS.Servicios.MyWSCursos.getCursosLanrizo();

            // Limpiar
            comboCurso.Items.Clear();
            // Combo and map are cleared together so they stay in step. Afterwards the first item,
            // if any, is selected, which raises SelectedIndexChanged and loads that course's
            // teachers.
            cursoMap.Clear();

            foreach (DataRow row in dt.Rows)
            {
                // A null CurActivo counts as inactive, and only active courses are listed.
                bool curActivo = row["CurActivo"] != DBNull.Value && (bool)row["CurActivo"];

                if (curActivo)
                {
                    string nombreCurso = row["CurNombre"].ToString();
                    // This local shadows the field of the same name; the field is not changed
                    // here.
                    int idCurso = Convert.ToInt32(row["CurId"]);
                    comboCurso.Items.Add(nombreCurso);
                    cursoMap[nombreCurso] = idCurso;
                }
            }
            // Select first curso por defecto
            if (comboCurso.Items.Count > 0)
                comboCurso.SelectedIndex = 0;
        }

        private void CargaDatos(int idCurso)
        {
            DataSet ds = new DataSet("Table");
            ds.Tables.Add(WS.Servicios.MyWSCursos.getProfesoresCursoLanrizo(idCurso));

            // Each call binds a fresh DataSet, so the grid shows the server's current list for the
            // given course.
            bS.DataSource = ds;
            bS.DataMember = "Table";
        }

        private void gnComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboCurso.SelectedItem != null)
            {
                string selectedCourseName = comboCurso.SelectedItem.ToString();
                // Every combo item comes from Load, which adds it to the map at the same time, so
                // the lookup finds an entry.
                idCurso = cursoMap[selectedCourseName];
                CargaDatos(idCurso);
            }
        }

        private void dataGridViewProfesores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The DataMember check keeps the dialog from opening before any course has been
            // loaded. The argument e is never read, which lets the Modify button call this with
            // null.
            if (bS.DataMember != string.Empty && dataGridViewProfesores.SelectedRows.Count > 0)
            {
                // The teacher id is read from the hidden PrfId column of the selected row.
                using (ValdaRio.Utilidades.ProfesorCursoLanrizo pCurso = new ValdaRio.Utilidades.ProfesorCursoLanrizo(false, idCurso, Convert.ToInt32(dataGridViewProfesores.Rows[dataGridViewProfesores.SelectedRows[0].Index].Cells["PrfId"].Value.ToString()), ""))
                {
                    pCurso.ShowDialog(this);
                    pCurso.Close();
                    pCurso.Dispose();

                    // The grid is reloaded whatever the dialog returned.
                    CargaDatos(idCurso);
                }
            }
        }

        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            using (BusquedaProfesores b = new BusquedaProfesores(true))
            {
                bool repite = false;

                // The search dialog reopens while the chosen teacher is reported as not
                // assignable; cancelling, an exception or a finished assignment ends the loop.
                do
                {
                    DialogResult dR = b.ShowDialog(this);

                    repite = false;

                    if (dR == DialogResult.OK)
                    {
                        try
                        {
                            string asignable = WS.Servicios.MyWSCursos.ComprobarProfesorAsignableCursoLanrizo(idCurso, b.PrfIdSeleccionado());
                          
                            // A non-empty string from the service means the teacher cannot be
                            // assigned to this course.
                            if (asignable != string.Empty)
                            {
                                repite = true;
                            }
                            else
                            {
                                using (ValdaRio.Utilidades.ProfesorCursoLanrizo pCurso = new ValdaRio.Utilidades.ProfesorCursoLanrizo(true, idCurso, b.PrfIdSeleccionado(), b.NombreProfesorSeleccionado()))
                                {
                                    if (pCurso.ShowDialog(this) == DialogResult.OK)
                                    {
                                        // Recargamos datos
                                        CargaDatos(idCurso);
                                        pCurso.Dispose();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // repite stays false here, so a service error shows a warning and ends
                            // the loop.
                            RalriRia.ShowControl.ShowWarning.Show(ex.Message);
                        }
                    }
                }
                while (repite == true);

                b.Dispose();
            }
        }

        private void gnToolStripButtonModificar1_Click(object sender, EventArgs e)
        {
            dataGridViewProfesores_CellDoubleClick(sender, null);
        }

        private void gnToolStripButtonBaja1_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != string.Empty && dataGridViewProfesores.SelectedRows.Count > 0)
            {
                // Only OK from the confirmation leads to unassignment.
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {

                    int prfId = Convert.ToInt32(dataGridViewProfesores.Rows[dataGridViewProfesores.SelectedRows[0].Index].Cells["PrfId"].Value.ToString());

                    WS.Servicios.MyWSCursos.DesasignarProfesorCursoLanrizo(idCurso, prfId);

                    // The row is removed from the grid directly instead of reloading from the
                    // server.
                    dataGridViewProfesores.Rows.Remove(dataGridViewProfesores.SelectedRows[0]);

                }
            }
        }
    }
}
