/*
 * Builds and edits a four-level checkbox tree for one student (idAlumno). On Load it fetches a
 * DataSet from the utilities web service and groups its rows into Prueba, Familia, Idioma and
 * Coleccion nodes. The checkboxes on the Prueba and Idioma levels are hidden through a raw
 * TVM_SETITEM message. Familia and Coleccion nodes carry a NodoGuid tag, and only tagged nodes are
 * toggled by clicks or by the cascade in AfterCheck. On Accept the tree is flattened, the ids of
 * every unchecked tagged node are split into coleccion and familia arrays and sent back to the
 * service, and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ObdeTro.Controles.Formularios;
using ObdeTro.Utilidades;
using static WSCliente.WS.Servicios;
using System.Runtime.InteropServices;

namespace ValdaRio.Utilidades
{
    public class NovaColecciones : GnDetalles
    {
        /// <summary>
        /// Tag payload for checkable nodes. Collecion is true for a Coleccion node and false for a
        /// Familia node, and on Accept it decides which list the Id goes into.
        /// </summary>
        private class NodoGuid
        {
            public Guid Id;
            public Boolean Collecion;
            public NodoGuid(Guid Id, Boolean Collecion)
            {
                this.Id = Id;
                this.Collecion = Collecion;
            }
        }
        /// <summary>
        /// The caller must set this before the form loads, because both Load and Accept pass it to
        /// the web service.
        /// </summary>
        public Guid idAlumno = Guid.Empty;
        private System.ComponentModel.IContainer components;
        RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        System.Windows.Forms.TreeView treeView1;

        public NovaColecciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks depth-first with each parent before its children, so the list holds every node in
        /// the tree whether or not it is expanded.
        /// </summary>
        private void NodosRecusivos(TreeNodeCollection Nodos, ref List<TreeNode> lNodos)
        {
            foreach (TreeNode tn in Nodos)
            {
                lNodos.Add(tn);
                NodosRecusivos(tn.Nodes, ref lNodos);
            }
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            List<Guid> lColecciones = new List<Guid>();
            List<Guid> lFamilias = new List<Guid>();

            List<TreeNode> nodos = new List<TreeNode>();

            NodosRecusivos(treeView1.Nodes, ref nodos);

            foreach (TreeNode tn in nodos)
            {
                NodoGuid nGuid = tn.Tag as NodoGuid;
                // Only unchecked nodes are collected, and untagged Prueba and Idioma nodes are
                // skipped. For example, a Familia left unchecked with two checked Colecciones
                // yields one id in lFamilias and none in lColecciones.
                if (nGuid != null && tn.Checked == false)
                {
                    if (nGuid.Collecion == true)
                    {
                        // The same id can sit on several nodes when the grouping in Load repeats
                        // it, so each id is stored once.
                        if (!lColecciones.Contains(nGuid.Id))
                        {
                            lColecciones.Add(nGuid.Id);
                        }
                    }
                    else
                    {
                        if (!lFamilias.Contains(nGuid.Id))
                        {
                            lFamilias.Add(nGuid.Id);
                        }
                    }
                }
            }

            MyWSUtilidades.setDataSetNovaColecciones(idAlumno, lColecciones.ToArray(), lFamilias.ToArray());

            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private static bool IsRootNode(TreeNode node)
        {
            return (node.Parent == null);
        }

        const int TVIF_STATE = 0x8;
        const int TVIS_STATEIMAGEMASK = 0xF000;
        const int TV_FIRST = 0x1100;
        /// <summary>
        /// This is 0x1100 + 63 = 0x113F, the message that updates the attributes of the single tree
        /// item named by hItem.
        /// </summary>
        const int TVM_SETITEM = TV_FIRST + 63;

        /// <summary>
        /// With TVIF_STATE, setting the state-image bits to 0 selects no state image, which removes
        /// the checkbox of that one node. The node must already be in the tree so that node.Handle
        /// refers to a native item.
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

        /// <summary>
        /// Set while checkNodes runs, so the AfterCheck events raised for each child are ignored.
        /// </summary>
        private bool busy = false;

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // This is a reentrant call raised by checkNodes changing a child. Returning here keeps
            // the expand/collapse and the cascade tied to the node the user changed.
            if (busy)
                return;
            if (e.Node.Checked)
            {
                e.Node.ExpandAll();
            }
            else
            {
                e.Node.Collapse(true);
            }
            busy = true;
            try
            {
                checkNodes(e.Node, e.Node.Checked);
            }
            finally
            {
                // The finally block clears the flag even if the cascade throws; otherwise no later
                // check would cascade.
                busy = false;
            }
        }

        /// <summary>
        /// Recurses through untagged Idioma nodes too, so Colecciones below them follow their
        /// Familia, while the hidden checkboxes of untagged nodes are left unchanged.
        /// </summary>
        private void checkNodes(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Tag != null)
                {
                    child.Checked = check;
                }
                checkNodes(child, check);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clicking a tagged node's label toggles its checkbox, which raises AfterCheck and its
            // cascade.
            if (treeView1.SelectedNode.Tag != null)
            {
                treeView1.SelectedNode.Checked = !treeView1.SelectedNode.Checked;
            }
            // Clearing the selection lets a second click on the same node select it again and
            // toggle it back, since AfterSelect fires only when the selection changes.
            treeView1.SelectedNode = null; 
        }

        private void NovaColecciones_Load(object sender, EventArgs e)
        {
            DataSet ds = MyWSUtilidades.getDataSetNovaColecciones(idAlumno);

            TreeNode pruebaNode = null;
            TreeNode familiaNode = null;
            TreeNode idiomaNode = null;
            TreeNode coleccionNode = null;

            // Rows are grouped by comparing each column's text with the current node's text. Rows
            // must therefore arrive ordered by Prueba, Familia, Idioma and Coleccion; a value that
            // reappears after a different one gets a new node.
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                if (pruebaNode == null || pruebaNode.Text != dr["Prueba"].ToString())
                {
                    pruebaNode = new TreeNode(dr["Prueba"].ToString());
                    treeView1.Nodes.Add(pruebaNode);
                    HideCheckBox(treeView1, pruebaNode);
                    // A new parent resets every lower level, so the next row starts fresh child
                    // nodes even if their text matches the previous group's.
                    familiaNode = null;
                    idiomaNode = null;
                    coleccionNode = null;
                }

                if (familiaNode == null || familiaNode.Text != dr["Familia"].ToString())
                {
                    familiaNode = new TreeNode(dr["Familia"].ToString());
                    familiaNode.Checked = (Boolean)dr["AEFamilias"];
                    familiaNode.Tag = new NodoGuid((Guid)dr["idFamilia"], false);
                    pruebaNode.Nodes.Add(familiaNode);
                    idiomaNode = null;
                    coleccionNode = null;
                }
                if (idiomaNode == null || idiomaNode.Text != dr["Idioma"].ToString())
                {
                    idiomaNode = new TreeNode(dr["Idioma"].ToString());
                    familiaNode.Nodes.Add(idiomaNode);
                    HideCheckBox(treeView1, idiomaNode);
                    familiaNode.ExpandAll();
                    coleccionNode = null;
                }

                if (coleccionNode == null || coleccionNode.Text != dr["Coleccion"].ToString())
                {
                    coleccionNode = new TreeNode(dr["Coleccion"].ToString());
                    coleccionNode.Checked = (Boolean)dr["AEColecciones"];
                    coleccionNode.Tag = new NodoGuid((Guid)dr["idColeccion"], true);

                    idiomaNode.Nodes.Add(coleccionNode);
                    idiomaNode.ExpandAll();
                }
            }
            // Guards against an empty result set, where no root node exists.
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.Nodes[0].ExpandAll();
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Formulario;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 55);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(910, 211);
            this.treeView1.TabIndex = 20;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // NovaColecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 266);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "NovaColecciones";
            this.Text = "Nova Colecciones";
            this.Load += new System.EventHandler(this.NovaColecciones_Load);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        };

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

        #endregion
    }
}
