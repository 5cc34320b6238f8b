/*
 * Shows one student's tests, families, languages and collections from the web service as a
 * checkable tree, and sends back the ids of the families and collections left unchecked. Load
 * builds the tree from consecutive rows. Only family and collection nodes get a NodoGuid tag, and
 * the checkboxes on the other levels are hidden. Checking a node cascades to its tagged
 * descendants, and clicking a tagged node's text toggles it. GuardarDatos walks the whole tree to
 * collect what is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Nova.Paneles
{
    public partial class PanelColecciones : RalriRia.Formularios.GnControlBase
    {
        #region Constructor
        public PanelColecciones()
        {
            InitializeComponent();
            // LicenseManager detects designer use inside the constructor, where DesignMode alone
            // is not yet set because the control is not sited.
            this._designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        }
        #endregion
        readonly bool _designMode;
        /// <summary>
        /// Read by Load and GuardarDatos, so it must be set before the control loads.
        /// </summary>
        public Guid idAlumno = Guid.Empty;
        #region Load
        private void PanelColecciones_Load(object sender, EventArgs e)
        {
            // In the designer no service call is made and the tree stays empty.
            if (_designMode) { return; }

            DataSet ds = MyWSUtilidades.getDataSetNovaColecciones(idAlumno);
            TreeNode nPrueba = null;
            TreeNode nFamilia = null;
            TreeNode nIdioma = null;
            TreeNode nColeccion = null;

            // Grouping relies on row order. A node is created only when its text differs from the
            // previous row's text at that level, so rows must arrive sorted by Prueba, Familia,
            // Idioma and Coleccion, or a repeated name splits into two nodes. For example, rows
            // (P1,F1,ES,C1), (P1,F1,ES,C2) and (P1,F2,ES,C3) give one P1 node. Under it, F1 has an
            // ES node holding C1 and C2, and F2 has its own ES node holding C3.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                //Prueba
                if (nPrueba == null || nPrueba.Text != dr["Prueba"].ToString())
                {
                    nPrueba = new TreeNode(dr["Prueba"].ToString());
                    this.treeView1.Nodes.Add(nPrueba);
                    HideCheckBox(this.treeView1, nPrueba);

                    // Clearing the lower levels forces new child nodes under the new parent, even
                    // when their text repeats the previous row's.
                    nFamilia = null;
                    nIdioma = null;
                    nColeccion = null;
                }
                //Familia
                if (nFamilia == null || nFamilia.Text != dr["Familia"].ToString())
                {
                    nFamilia = new TreeNode(dr["Familia"].ToString());
                    nFamilia.Checked = (bool)dr["AEFamilias"];
                    // Family tags carry false, so GuardarDatos files them separately from
                    // collections.
                    nFamilia.Tag = new NodoGuid((Guid)dr["idFamilia"], false);
                    nPrueba.Nodes.Add(nFamilia);

                    nIdioma = null;
                    nColeccion = null;
                }
                //Idioma
                if (nIdioma == null || nIdioma.Text != dr["Idioma"].ToString())
                {
                    nIdioma = new TreeNode(dr["Idioma"].ToString());
                    nFamilia.Nodes.Add(nIdioma);
                    HideCheckBox(this.treeView1, nIdioma);

                    nFamilia.ExpandAll();

                    nColeccion = null;
                }
                //Coleccion
                if (nColeccion == null || nColeccion.Text != dr["Coleccion"].ToString())
                {
                    nColeccion = new TreeNode(dr["Coleccion"].ToString());
                    nColeccion.Checked = (bool)dr["AEColecciones"];
                    nColeccion.Tag = new NodoGuid((Guid)dr["idColeccion"], true);
                    nIdioma.Nodes.Add(nColeccion);

                    nIdioma.ExpandAll();
                }
            }

            if (this.treeView1.Nodes.Count > 0)
                this.treeView1.Nodes[0].ExpandAll();
        }
        #endregion
        #region rutinas arbol
        /// <summary>
        /// Depth-first, parent before children; adds every node in the tree to lNodos.
        /// </summary>
        private void NodosRecusivos(TreeNodeCollection Nodos, ref List<TreeNode> lNodos)
        {
            foreach (TreeNode node in Nodos)
            {
                lNodos.Add(node);
                NodosRecusivos(node.Nodes, ref lNodos);
            }
        }

        class NodoGuid
        {
            public Guid Id;
            public bool Collecion;
            public NodoGuid(Guid Id, bool Collecion)
            {
                this.Id = Id;
                this.Collecion = Collecion;
            }
        }

        #region Hide checkbox 
        //ocultar checkbox en ejs grupos 
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

        const int TV_FIRST = 0x1100;
        const int TVM_SETITEM = TV_FIRST + 63;
        const int TVIF_STATE = 0x8;
        const int TVIS_STATEIMAGEMASK = 0xF000;

        /// <summary>
        /// Mirrors the native TVITEM layout. HideCheckBox fills only mask, hItem, stateMask and
        /// state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }
        /// <summary>
        /// Setting the state-image bits to 0 with TVM_SETITEM removes the item's checkbox image. It
        /// is called only after the node is added to the tree, so that node.Handle refers to a
        /// native item.
        /// </summary>
        private void HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        #endregion
        #endregion
        #region treeView1
        /// <summary>
        /// Set while checkNodes runs, because each child.Checked assignment raises AfterCheck again
        /// and would otherwise cascade and expand or collapse each child too.
        /// </summary>
        bool busy;
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (busy)
                return;

            if (e.Node.Checked)
            { e.Node.ExpandAll(); }
            else
            { e.Node.Collapse(true); }

            this.busy = true;
            try
            {
                checkNodes(e.Node, e.Node.Checked);
            }
            finally
            {
                this.busy = false;
            }
        }
        /// <summary>
        /// Copies the state only to tagged descendants, but still recurses through untagged
        /// language nodes to reach the collections under them.
        /// </summary>
        private void checkNodes(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                //colecciones
                if (child.Tag != null)
                    child.Checked = check;

                checkNodes(child, check);
            }
        }
        /// <summary>
        /// Clicking a tagged node's text toggles its check. Clearing the selection lets the same
        /// node be clicked again, since AfterSelect fires only when the selection changes.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.treeView1.SelectedNode.Tag != null) //si tiene guid cambiar
               this.treeView1.SelectedNode.Checked = !this.treeView1.SelectedNode.Checked;

            this.treeView1.SelectedNode = null;
        }
        #endregion

        #region Guardar
        /// <summary>
        /// Only unchecked nodes are sent; checked ones count as active. Contains keeps each id once
        /// if it appears in several nodes. An empty tree sends two empty arrays.
        /// </summary>
        public void GuardarDatos()
        {
            List<Guid> FamiliaDesactivadas = new List<Guid>();
            List<Guid> ColeccionesDesactivadas = new List<Guid>();

            List<TreeNode> lNodos = new List<TreeNode>();
            NodosRecusivos(this.treeView1.Nodes, ref lNodos);

            foreach (TreeNode Nodo in lNodos)
            {
                NodoGuid ng = Nodo.Tag as NodoGuid;
                if (ng != null)
                {
                    if (!Nodo.Checked)
                    {
                        if (ng.Collecion)
                        {
                            if (!ColeccionesDesactivadas.Contains(ng.Id))
                                ColeccionesDesactivadas.Add(ng.Id);
                        }
                        else
                        {
                            if (!FamiliaDesactivadas.Contains(ng.Id))
                                FamiliaDesactivadas.Add(ng.Id);
                        }
                    }
                }
            }
            MyWSUtilidades.setDataSetNovaColecciones(this.idAlumno, ColeccionesDesactivadas.ToArray(), FamiliaDesactivadas.ToArray());
        }
        #endregion
    }
}
