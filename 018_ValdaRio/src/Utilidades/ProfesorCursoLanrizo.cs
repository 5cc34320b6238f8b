/*
 * Edits one teacher's assignment to a course. The constructor calls CargarDatos, which loads a
 * DataSet from the course web service, binds its CursosProfesores table to the form and, when the
 * DataSet has an Areas table, builds a checkable area tree. RowChanged handlers on the two
 * editable tables set dirty flags. Tree check events add or remove CursosProfesoresAreas rows so
 * that the table follows the checked nodes. On accept, only the changed tables are copied into a
 * new DataSet and sent back, and the dialog closes with OK unless that call throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValdaRio.Utilidades
{
    public partial class ProfesorCursoLanrizo : ObdeTro.Controles.Formularios.GnDetalles
    {
        private bool nuevo;
        private int idCurso;
        private DataSet ds;
        private DataTable dtAreas;
        private DataTable dtCursosProfesores;
        private DataTable dtCursosProfesoresAreas;
        private bool cambios_CursosProfesores = false;
        private bool cambios_CursosProfesoresAreas = false;
        /// <summary>
        /// True when the loaded CursosProfesoresAreas table had no rows, the state shown as "all
        /// areas". Accept compares it with the radio button, so switching options counts as a
        /// change even when no row was edited.
        /// </summary>
        private bool todasAreasOld;

        public ProfesorCursoLanrizo(bool nuevo, int idCurso, int idProfesor, string nombreProfesor = "")
        {
            InitializeComponent();

            // Id and idCurso must be set before CargarDatos, because the service query uses both.
            Id = idProfesor;
            this.idCurso = idCurso;
            this.nuevo = nuevo;
            CargarDatos(nuevo, nombreProfesor);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Commits pending bound edits to the row, so CursosProfesores_RowChanged can set its
            // flag before the test below.
            bS.EndEdit();

            // When nothing changed, no service call is made, but the dialog still closes with OK.
            // Area changes count only while the area panel is visible.
            if (nuevo || cambios_CursosProfesores || (panelOpcionesAreas.Visible && (cambios_CursosProfesoresAreas || todasAreasOld != radioButtonTodasAreas.Checked)))
            {
                DataSet cambios = new DataSet();

                if (nuevo || cambios_CursosProfesores)
                {
                    cambios.Tables.Add(dtCursosProfesores.Copy());
                }

                if (panelOpcionesAreas.Visible)
                {
                    if (cambios_CursosProfesoresAreas || todasAreasOld != radioButtonTodasAreas.Checked)
                    {
                        if (radioButtonTodasAreas.Checked)
                        {
                            // Clone copies only the schema, so choosing all areas sends an empty
                            // area table. At load, an empty table is read as all areas.
                            cambios.Tables.Add(dtCursosProfesoresAreas.Clone());
                        }
                        else
                        {
                            cambios.Tables.Add(dtCursosProfesoresAreas.Copy());
                        }
                    }
                }

                try
                {
                    // The DataSet sent here holds zero, one or two tables, depending on which
                    // flags were set.
                    WSCliente.WS.Servicios.MyWSCursos.setProfesorCursoLanrizo(nuevo, idCurso, Id, cambios);
                }
                catch (Exception ex)
                {
                    RalriRia.ShowControl.ShowWarning.Show(ex.Message);
                    // Returning here leaves DialogResult unset, so the dialog stays open after the
                    // warning.
                    return;
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public void CargarDatos(bool nuevo, string nombreProfesor = "")
        {
            ds = WSCliente.WS.Servicios.MyWSCursos.getProfesorCursoLanrizo(idCurso, Id);

            dtCursosProfesores = ds.Tables["CursosProfesores"];
            // The handler is attached before a new row may be added, so that Add raises the flag.
            // The reset below clears it again, and nuevo alone forces the save.
            dtCursosProfesores.RowChanged += new DataRowChangeEventHandler(CursosProfesores_RowChanged);

            if (nuevo)
            {
                DataRow newRow = dtCursosProfesores.NewRow();
                newRow["Nombre"] = nombreProfesor;
                newRow["CPrActivo"] = true;
                dtCursosProfesores.Rows.Add(newRow);
            }

            bS.DataSource = ds;
            bS.DataMember = "CursosProfesores";

            cambios_CursosProfesores = false;
            cambios_CursosProfesoresAreas = false;

            dtAreas = ds.Tables["Areas"];

            if (dtAreas != null)
            {
                dtCursosProfesoresAreas = ds.Tables["CursosProfesoresAreas"];
                dtCursosProfesoresAreas.RowChanged += new DataRowChangeEventHandler(CursosProfesoresAreas_RowChanged);

                // An assignment with no area rows means every area applies.
                todasAreasOld = dtCursosProfesoresAreas.Rows.Count == 0;

                if (todasAreasOld)
                {
                    // Setting Checked in code does not raise Click, so the tree's visibility is
                    // set by the direct call at the end of this method.
                    radioButtonTodasAreas.Checked = true;
                }
                else
                {
                    radioButtonSelAreas.Checked = true;
                }

                CargaArbolAreas();
            }
            else
            {
                // With no Areas table, the panel is hidden, and accept then ignores the area
                // tables.
                panelOpcionesAreas.Visible = false;
            }

            CompruebaVisualizacionAreas();
        }

        /// <summary>
        /// Sorts children depth-first, ordering them by Tag read as an integer (the Orden value)
        /// with a selection sort. Example: tags 3,1,2 are taken out as 1, then 2, then 3, and
        /// re-added in that order. The empty catch swallows any exception, such as a Tag that is
        /// not an integer.
        /// </summary>
        private void SortRamaAreas(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                SortRamaAreas(child);
            }

            // Ordena por orden de asignimiento
            try
            {
                TreeNode smallest = null;
                List<TreeNode> lNodes = new List<TreeNode>();

                while (node.Nodes.Count > 0)
                {
                    foreach (TreeNode child in node.Nodes)
                    {
                        if (smallest == null || Convert.ToInt32(child.Tag.ToString()) < Convert.ToInt32(smallest.Tag.ToString()))
                        {
                            smallest = child;
                        }
                    }
                    node.Nodes.Remove(smallest);
                    lNodes.Add(smallest);

                    smallest = null;
                }

                node.Nodes.Clear();

                foreach (var item in lNodes)
                {
                    node.Nodes.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the tree in a single pass over dtAreas, relying on each row's parent appearing
        /// before it. The level is the length of Mascara, and dNodos keeps the latest node seen at
        /// each level. Example: Mascara lengths 1,2,2,1 make the second and third rows children of
        /// the first, and the fourth starts a new root after the first root is sorted and stored.
        /// </summary>
        private void CargaArbolAreas()
        {
            TreeNode nodoPadre = null;
            Dictionary<int, TreeNode> dNodos = new Dictionary<int, TreeNode>();
            List<TreeNode> lNodos = new List<TreeNode>();
            int nivel = -1;

            EnumerableRowCollection<DataRow> cpareas = dtCursosProfesoresAreas.AsEnumerable();

            foreach (DataRow drArea in dtAreas.Rows)
            {
                // A node starts checked when CursosProfesoresAreas has a row with its idArea.
                // SingleOrDefault throws if two such rows exist. ToolTipText holds the area Guid
                // that AfterCheck reads back.
                TreeNode nodo = new TreeNode(drArea["Descripcion"].ToString())
                {
                    Tag = drArea["Orden"].ToString(),
                    ToolTipText = drArea["idArea"].ToString(),
                    Checked = cpareas.SingleOrDefault(r => r.Field<Guid>("CPAIdArea") == (Guid)drArea["idArea"]) != null,
                };
                nivel = drArea["Mascara"].ToString().Length;

                if (dNodos.ContainsKey(nivel))
                {
                    dNodos[nivel] = nodo;
                }
                else
                {
                    dNodos.Add(nivel, nodo);
                }

                if (nivel == 1)
                {
                    // Como no estamos ordenando por máscaras, tenemos que mirar si se han generado todos los nodos con mascara 1
                    if (nodoPadre != null)
                    {
                        SortRamaAreas(nodoPadre);
                        lNodos.Add(nodoPadre);
                        nodoPadre = null;
                    }
                    nodoPadre = nodo;
                }
                else
                {
                    // Attaches the node under the most recent node one level up. This needs that
                    // node to exist, otherwise the indexer throws.
                    dNodos[nivel - 1].Nodes.Add(nodo);
                }

                if (nodo.Checked)
                {
                    // The node is already attached to its parent here, so its ancestors can be
                    // expanded to reveal it.
                    ExpandeAntecesores(nodo);
                }
            }

            if (nodoPadre != null)
            {
                SortRamaAreas(nodoPadre);
                lNodos.Add(nodoPadre);
            }

            // Roots are ordered by comparing the Orden text as strings, not as the integers
            // SortRamaAreas uses.
            lNodos.Sort(delegate (TreeNode a, TreeNode b)
            {
                return a.Tag.ToString().CompareTo(b.Tag.ToString());
            });
            foreach (TreeNode nodo in lNodos)
            {
                treeViewAreas.Nodes.Add(nodo);
            }
        }

        private void ExpandeAntecesores(TreeNode nodo)
        {
            TreeNode nodoPadre = nodo.Parent;
            if (nodoPadre != null)
            {
                nodoPadre.Expand();
                ExpandeAntecesores(nodoPadre);
            }
        }

        private void CursosProfesores_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            cambios_CursosProfesores = true;
        }

        private void CursosProfesoresAreas_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            cambios_CursosProfesoresAreas = true;
        }

        private void CompruebaVisualizacionAreas()
        {
            treeViewAreas.Visible = dtAreas != null && radioButtonSelAreas.Checked;
        }

        private void CompruebaVisualizacionAreas(object sender, EventArgs e)
        {
            CompruebaVisualizacionAreas();
        }

        private bool CompruebaNodoSeleccionable(TreeNode nodo)
        {
            // A node can be checked only when no ancestor is checked. For example, a grandchild of
            // a checked root returns false.
            return nodo.Parent == null || ((!nodo.Parent.Checked) && CompruebaNodoSeleccionable(nodo.Parent));
        }

        private void DesmarcaSubnodos(TreeNode nodo)
        {
            // Recurses before unchecking each child. Every uncheck raises AfterCheck with action
            // Unknown, which removes that area's row.
            foreach (TreeNode n in nodo.Nodes)
            {
                DesmarcaSubnodos(n);

                if (n.Checked)
                {
                    n.Checked = false;
                }
            }
        }

        private void treeViewAreas_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Only user actions that check an unchecked node are cancelled. Unchecking, and any
            // change made in code, is always allowed.
            if (e.Action != TreeViewAction.Unknown && (!e.Node.Checked) && (!CompruebaNodoSeleccionable(e.Node)))
            {
                e.Cancel = true;
            }
        }

        private void treeViewAreas_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // A user check clears all descendants, so a checked area never has a checked
            // descendant.
            if (e.Action != TreeViewAction.Unknown && e.Node.Checked)
            {
                DesmarcaSubnodos(e.Node);
            }

            if (e.Node.Checked)
            {
                // Rows.Add raises RowChanged, which sets cambios_CursosProfesoresAreas.
                DataRow newRow = dtCursosProfesoresAreas.NewRow();
                newRow["CPAIdArea"] = new Guid(e.Node.ToolTipText);

                dtCursosProfesoresAreas.Rows.Add(newRow);
            }
            else
            {
                // First throws if no row matches the node's Guid, so the table must contain a row
                // for every checked node.
                DataRow dr = dtCursosProfesoresAreas.AsEnumerable().Where(r =>
                    ((Guid)r["CPAIdArea"]).Equals(new Guid(e.Node.ToolTipText))
                ).First();

                dtCursosProfesoresAreas.Rows.Remove(dr);
            }
        }
    }
}
