/*
 * Shows collections as a checkable tree and sends the Guids of the checked ones back through the
 * web service. On Load, service rows are grouped into Prueba, Familia, Idioma and Coleccion
 * levels. Only collection nodes carry a NodoGuid tag and keep a checkbox; the upper levels have
 * theirs removed through a native tree-view message. Check changes cascade to tagged descendants
 * under the busy flag, clicking a collection's label toggles it, and GuardarDatos walks the whole
 * tree to gather the checked tagged nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Formularios;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Nova.Paneles
{
    public partial class PanelWebProhiColecciones : GnControlBase
    {
        // VARIABLES
        private readonly bool _designMode;
        // CONSTRUCTOR
        public PanelWebProhiColecciones()
        {
            // DesignMode is false inside a constructor because the control is not yet sited, so
            // the license usage mode is checked too; the result gates Load.
            InitializeComponent(); _designMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime) || DesignMode;
        }
        // EVENTOS
        private void PanelWebProhiColecciones_Load(object sender, EventArgs e)
        {
            if (_designMode) return;
            var ds = MyWSUtilidades.getDataSetNovaWebProhiColecciones();
            TreeNode nPrueba = null;
            TreeNode nFamilia = null;
            TreeNode nIdioma = null;
            TreeNode nColeccion = null;
            // A node is reused only while its text equals the current row's value, so equal values
            // must arrive on consecutive rows. Rows (P,F1,ES,C1), (P,F1,ES,C2), (P,F2,ES,C3) give
            // one P node, with F1 holding ES with C1 and C2, and F2 holding its own ES with C3.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if ((nPrueba == null) || (nPrueba.Text != row["Prueba"].ToString()))
                {
                    nPrueba = new TreeNode(row["Prueba"].ToString());
                    treeView1.Nodes.Add(nPrueba);
                    HideCheckBox(treeView1, nPrueba);
                    // Clearing the lower levels forces new children under the new parent, even
                    // when a child's text repeats the previous one.
                    nFamilia = null;
                    nIdioma = null;
                    nColeccion = null;
                }
                if ((nFamilia == null) || (nFamilia.Text != row["Familia"].ToString()))
                {
                    nFamilia = new TreeNode(row["Familia"].ToString());
                    nPrueba.Nodes.Add(nFamilia);
                    HideCheckBox(treeView1, nFamilia);
                    nIdioma = null;
                    nColeccion = null;
                }
                if ((nIdioma == null) || (nIdioma.Text != row["Idioma"].ToString()))
                {
                    nIdioma = new TreeNode(row["Idioma"].ToString());
                    nFamilia.Nodes.Add(nIdioma);
                    HideCheckBox(treeView1, nIdioma);
                    nFamilia.ExpandAll();
                    nColeccion = null;
                }
                if ((nColeccion == null) || (nColeccion.Text != row["Coleccion"].ToString()))
                {
                    nColeccion = new TreeNode(row["Coleccion"].ToString());
                    nColeccion.Checked = (bool)row["Prohi"];
                    // The tag is what marks a node as a collection for checkNodes, AfterSelect and
                    // GuardarDatos.
                    nColeccion.Tag = new NodoGuid((Guid)row["idColeccion"],true);
                    nIdioma.Nodes.Add(nColeccion);
                    nIdioma.ExpandAll();
                }
            }
            if (treeView1.Nodes.Count > 0)
                treeView1.Nodes[0].ExpandAll();
        }
        // PRIVADAS
        private void NodosRecusivos(TreeNodeCollection Nodos, ref List<TreeNode> lNodos)
        {
            foreach (TreeNode n in Nodos)
            {
                lNodos.Add(n);
                NodosRecusivos(n.Nodes, ref lNodos);
            }
        }
        private static bool IsRootNode(TreeNode node)
        {
            return node.Parent == null;
        }
        private void HideCheckBox(TreeView tvw, TreeNode node)
        {
            // A state of 0 under TVIS_STATEIMAGEMASK clears the item's state image, which is where
            // the native tree view draws its checkbox.
            var tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting child.Checked in checkNodes raises AfterCheck again. The busy flag makes
            // those nested calls return at once, so only the user's change cascades.
            if (busy)
                return;

            if (e.Node.Checked)
                e.Node.ExpandAll();
            else
                e.Node.Collapse(true);

            busy = true;
            try
            {
                checkNodes(e.Node, e.Node.Checked);
            }
            finally
            {
                busy = false;
            }
        }
        private void checkNodes(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                // Untagged nodes keep their state but are still recursed into, so tagged nodes
                // further down are reached.
                if(child.Tag!=null)
                    child.Checked = check;
                checkNodes(child, check);
            }
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clearing SelectedNode afterwards lets a second click on the same node raise
            // AfterSelect and toggle it again.
            if (treeView1.SelectedNode.Tag != null)
                treeView1.SelectedNode.Checked = !treeView1.SelectedNode.Checked;

            treeView1.SelectedNode = null;
        }
        // PUBLICAS
        public void GuardarDatos()
        {
            var ColeccionesProhibidas = new List<Guid>();
            var nodos = new List<TreeNode>();
            NodosRecusivos(treeView1.Nodes, ref nodos);
            foreach (var node in nodos)
            {
                var n = node.Tag as NodoGuid;
                // A Guid that appears twice is sent once, and an empty tree sends an empty array.
                if ((n!=null) && node.Checked && n.Collecion && (!ColeccionesProhibidas.Contains(n.Id)))
                    ColeccionesProhibidas.Add(n.Id);
            }
            MyWSUtilidades.setDataSetNovaWebProhiColecciones(ColeccionesProhibidas.ToArray());
        }
        #region CLASES GUID
        class NodoGuid
        {
            public Guid Id;
            public bool Collecion;
            public NodoGuid(Guid Id, bool Collecion)
            {
                this.Id=Id;
                this.Collecion=Collecion;
            }
        }
        #endregion
        #region SENDMESSAGE
        /// <summary>
        /// Sequential layout mirroring the Win32 TVITEM that TVM_SETITEM reads; only hItem, mask,
        /// stateMask and state are filled in here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);
        private const int TV_FIRST = 0x1100;
        private const int TVM_SETITEM = TV_FIRST + 63;
        private const int TVIF_STATE = 0x8;
        private const int TVIS_STATEIMAGEMASK = 0xF000;

        private bool busy;
        #endregion
    }
}
