/*
 * Shows an organisation's licence pool as a tree and lets the user either browse licences or ask
 * to buy more. The tree is filled by Cargar from a web-service table, and the side lists are
 * filled by TvLicencias_AfterSelect for the selected licence. The shared comprar flag picks the
 * mode and is read by nearly every handler. ToolStripModificar_Click flips that flag and reloads
 * the tree. In purchase mode, btnSolicitar_Click builds an email body from the selection and sends
 * it to the section's address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RalriRia.Formularios;
using RalriRia.ShowControl;

using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
	public class BolsaLicencias : GnFormBase
	{
		/// <summary>
		/// Text of the last child node picked by a click or a double-click.
		/// </summary>
		public string LicenciaSelec;
		/// <summary>
		/// True while the form is in purchase mode; it decides what Cargar asks the service for and
		/// which controls are shown.
		/// </summary>
		public bool comprar;
		bool AvisoMinimo;

		private IContainer components;
		private TreeView tvLicencias;
		private ImageList imageList1;
		private ListView lvOpciones;
		private ListView lvPruebas;
		private ListView lvManuales;
		private ListView lvCursos;
		private RalriRia.Labels.GnLabel label1;
		private RalriRia.Labels.GnLabel label2;
		private RalriRia.Labels.GnLabel label3;
		private RalriRia.Labels.GnLabel label4;
		private RalriRia.Labels.GnLabel label5;
		private RalriRia.Labels.GnLabel lblLicencias;
		private RalriRia.Labels.GnLabel lblLicenciasDisponibles;
		private RalriRia.Labels.GnLabel lblAviso;
		private RalriRia.Labels.GnLabel lblComprar;
		private RalriRia.TextBoxes.GnTextBox txtComprar;
		private RalriRia.Botones.GnButton btnSolicitar;
		private RalriRia.Paneles.GnGroupBox gbComprar;
		private RalriRia.RadioButton.GnRadioButton rbOpciones;
		private RalriRia.RadioButton.GnRadioButton rbLicencia;
		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
		private RalriRia.ToolStripControls.GnToolStripButton toolStripModificar;

		/// <summary>
		/// The flag is negated just before ToolStripModificar_Click is called because that method
		/// negates it again, so a purchase request still ends in purchase mode with the tree
		/// loaded. The tree is loaded a second time by BolsaLicencias_Load.
		/// </summary>
		public BolsaLicencias(bool _comprar = false)
		{
			InitializeComponent();

			comprar = _comprar;
			if (!comprar)
			{
				toolStripModificar.Visible = true;
			}
			lblComprar.Visible = comprar;
			txtComprar.Visible = comprar;

			gbComprar.Visible = false;

			if (comprar)
			{
				comprar = !comprar;
				ToolStripModificar_Click(null, null);
			}
		}

		/// <summary>
		/// Clase para almacenar los datos adicionales de cada nodo
		/// </summary>
		public class NodeTag
		{
			// Nº de licencias
			public string Cont;

			// Código de la licencia
			public string Codigo;
		}

		/// <summary>
		/// Toggles between assign and purchase mode. The button text names the mode a further click
		/// switches to. The four lists are disabled while buying, and the tree is reloaded because
		/// the service query depends on comprar.
		/// </summary>
		private void ToolStripModificar_Click(object sender, EventArgs e)
		{
			// Cambiamos la opción
			comprar = !comprar;

			lblComprar.Visible = comprar;
			txtComprar.Visible = comprar;
			btnSolicitar.Visible = comprar;

			lblAviso.Visible = !comprar;

			toolStripModificar.Text = comprar ? "Asignar licencias" : "Comprar licencias";

			gbComprar.Visible = false;

			lvPruebas.Enabled = !comprar;
			lvManuales.Enabled = !comprar;
			lvCursos.Enabled = !comprar;
			lvOpciones.Enabled = !comprar;

			this.Cargar();
		}

		private void ToolStripAceptar_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region Form
		
		private void BolsaLicencias_Load(object sender, EventArgs e)
		{
			this.Cargar();
		}

		private void TvLicencias_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			TreeNode node = e.Node;

			// Si el elemento que se ha pinchado tiene padre= No es licencia sino una unidad didactica
			if (node.Parent != null)
			{
				node.ImageIndex = 1;
				node.SelectedImageIndex = 1;

				// Guardamos el nombre de la licencia para seleccionarla en el selectloader
				LicenciaSelec = node.Text;
			}
			else
			{
				// In assign mode, a licence whose Cont parses below 5 shows the low-stock warning;
				// for example, Cont "3" shows it and "7" hides it.
				if (!comprar)
				{
					AvisoMinimo = (Convert.ToInt32(((NodeTag)node.Tag).Cont) < 5);
					lblAviso.Visible = (Convert.ToInt32(((NodeTag)node.Tag).Cont) < 5);
				}
			}
		}

		private void TvLicencias_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			TreeView tv = (TreeView)sender;
			// Top-level licence nodes use image 0, so only child nodes are picked and close the
			// form.
			if (tv.SelectedNode != null && tv.SelectedNode.ImageIndex != 0)
			{
				// Guardamos el nombre de la licencia para seleccionarla en el selectloader
				LicenciaSelec = tv.SelectedNode.Text;

				// Cerramos el form
				this.Close();
			}
		}

		private void TvLicencias_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeView tv = (TreeView) sender;
			// Only top-level nodes get a Name (the LiEId), so selecting a child node does nothing
			// here. This method ignores its event args, which is why rbOpciones_CheckedChanged can
			// call it with null.
			if (tv.SelectedNode != null && tv.SelectedNode.Name != "")
			{
				int id = Convert.ToInt32(tv.SelectedNode.Name);
				NodeTag NT = (NodeTag)tv.SelectedNode.Tag;

				lblLicenciasDisponibles.Text = NT.Cont.ToString();

				DataTable BL = MyWSUtilidades.GetBotonesLicencia(id);
				DataTable Botones = MyWSUtilidades.GetBotones();

				// Botones
				lvOpciones.Items.Clear();

				// Every button except the excluded name is listed. It gets image 3 if a row with
				// the same name is in the licence's own buttons and image 4 otherwise.
				foreach (DataRow R1 in Botones.Rows)
				{
					if (R1["GCfNombre"].ToString() != "Botón Teórica en vivo")
					{
						int img = 4;
						foreach (DataRow R2 in BL.Rows)
						{
							if (R1["GCfNombre"].ToString() == R2["GCfNombre"].ToString())
							{
								img = 3;
							}
						}
						lvOpciones.Items.Add(R1["GCfNombre"].ToString().Replace("Botón", ""), img);
					}
				}

				// Pruebas
				DataTable Pruebas = MyWSUtilidades.GetPruebasLicencia(id);

				lvPruebas.Items.Clear();
				// The licence's own items are shown unless the form is buying by options, in which
				// case the full catalogue is listed instead. The same rule is applied to Manuales
				// and Cursos below.
				if (!comprar || rbLicencia.Checked)
				{
					foreach (DataRow R1 in Pruebas.Rows)
					{
						lvPruebas.Items.Add(R1["Nombre"].ToString().Replace("Botón", ""), 3);
					}
				}
				else
				{
					DataTable Preb = MyWSUtilidades.GetPruebas();
					foreach (DataRow R1 in Preb.Rows)
					{
						lvPruebas.Items.Add(R1["Nombre"].ToString().Replace("Botón", ""), 3);
					}
				}

				// Manuales
				DataTable Manuales = MyWSUtilidades.GetManualesLicencia(id);

				lvManuales.Items.Clear();
				if (!comprar || rbLicencia.Checked)
				{
					foreach (DataRow R1 in Manuales.Rows)
					{
						lvManuales.Items.Add(R1["Nombre"].ToString().Replace("Botón", ""), 3);
					}
				}
				else
				{
					DataTable Man = MyWSUtilidades.GetManuales();
					foreach (DataRow R1 in Man.Rows)
					{
						lvManuales.Items.Add(R1["Nombre"].ToString().Replace("Botón", ""), 3);
					}
				}

				// Cursos
				DataTable Cursos = MyWSUtilidades.GetCursosLicencia(id);

				lvCursos.Items.Clear();
				if (!comprar || rbLicencia.Checked)
				{
					foreach (DataRow R1 in Cursos.Rows)
					{
						lvCursos.Items.Add(R1["CurNombre"].ToString().Replace("Botón", ""), 3);
					}
				}
				else
				{
					DataTable Cur = MyWSUtilidades.GetCursos();
					foreach (DataRow R1 in Cur.Rows)
					{
						lvCursos.Items.Add(R1["CurNombre"].ToString().Replace("Botón", ""), 3);
					}
				}
			}
		}

		private void btnSolicitar_Click(object sender, EventArgs e)
		{
			String CADENA_CORREO = string.Empty;
			String NUM_LICENCIAS = txtComprar.Text;
			String TIPO_LIC_SOLICITADA = string.Empty;
			List<String> OPCIONES_SOLICITADAS = new List<String>() { };

			// Buying by licence needs a selected node; its tag is read below.
			if (rbLicencia.Checked && tvLicencias.SelectedNode == null)
			{
				ShowWarning.Show("Seleccione una licencia", false);
				return;
			}

			DataSet seccionDS = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion));

			// Tipo de licencia o opciones
			if (rbLicencia.Checked)
			{
				NodeTag node = (NodeTag)tvLicencias.SelectedNode.Tag;
				TIPO_LIC_SOLICITADA = node.Codigo.ToString() + " " + tvLicencias.SelectedNode.Text;
			}
			else
			{
				// Only checked entries of lvOpciones go into the request; checks in the other
				// three lists are not read.
				foreach (ListViewItem item in lvOpciones.Items)
				{
					if (item.Checked)
					{
						OPCIONES_SOLICITADAS.Add(item.Text);
					}
				}
			}

			// Montamos el mensaje del correo
			CADENA_CORREO = "Nº de licencias solicitadas: " + NUM_LICENCIAS + " </br>";
			if (rbLicencia.Checked)
			{
				CADENA_CORREO += "Tipo de licencia solicitada: " + TIPO_LIC_SOLICITADA + " </br>";
			}
			else
			{
				CADENA_CORREO += "Opciones de licencia solicitadas : </br>";

				foreach (string opcion in OPCIONES_SOLICITADAS)
				{
					CADENA_CORREO += "   -" + opcion + " </br>";
				}
			}

			// Mandamos el correo a nuestros servers
			bool CORREO_ENVIADO = MyWSUtilidades.MandarCorreoLicencias(
				seccionDS.Tables[0].Rows[0]["SecEmail"].ToString(),
				CADENA_CORREO
				);

			// Mostramos un aviso dependiendo si el correo se ha enviado o no
			if (CORREO_ENVIADO)
			{
				ShowWarning.Show("Correo enviado correctamente", false);
			}
			else
			{
				ShowWarning.Show("Ocurrió un error al mandar el correo, contacte con su administrador", false);
			}
		}

		/// <summary>
		/// Both radio buttons raise this handler, so one switch runs it twice: once for the button
		/// being cleared and once for the one being set. Check boxes appear only when buying by
		/// options. The lists are then rebuilt for the current selection.
		/// </summary>
		private void rbOpciones_CheckedChanged(object sender, EventArgs e)
		{
			tvLicencias.Enabled = rbLicencia.Checked;
			lvOpciones.Enabled = !rbLicencia.Checked;
			lvPruebas.Enabled = !rbLicencia.Checked;
			lvManuales.Enabled = !rbLicencia.Checked;
			lvCursos.Enabled = !rbLicencia.Checked;

			lvOpciones.CheckBoxes = rbOpciones.Checked;
			lvPruebas.CheckBoxes = rbOpciones.Checked;
			lvManuales.CheckBoxes = rbOpciones.Checked;
			lvCursos.CheckBoxes = rbOpciones.Checked;

			if (rbOpciones.Checked)
			{
				foreach (ListViewItem item in lvOpciones.Items)
				{
					item.ImageIndex = 99;
				}
			}

			TvLicencias_AfterSelect(tvLicencias, null);
		}

		private void lvOpciones_ItemCheck(object sender, ItemCheckEventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Cargar Licencias
		/// </summary>
		private void Cargar()
		{
			tvLicencias.Nodes.Clear();
			// Obtenemos los datos del SP
			DataTable dt = MyWSUtilidades.GetBolsaLicencias(comprar);

			if (dt.Rows.Count == 0)
			{
				ShowWarning.Show("No tiene licencias disponibles", false);
			}
			else
			{
				// Cargamos la priemra licencia como base para comparar
				TreeNode padre = new TreeNode(dt.Rows[0]["LiENombre"].ToString());
				padre.Name = dt.Rows[0]["LiEId"].ToString();
				NodeTag tag1 = new NodeTag();
				tag1.Cont = dt.Rows[0]["Cont"].ToString();
				tag1.Codigo = dt.Rows[0]["LiECod"].ToString();
				padre.Tag = tag1;
				padre.ImageIndex = 0;

				List<TreeNode> list = new List<TreeNode>();

				foreach (DataRow R in dt.Rows)
				{
					// Si la licencia del nodo actual padre es igual a la licencia de la fila
					if (padre.Text == R["LiENombre"].ToString() && !comprar)
					{
						// Añadimos hijo
						TreeNode hijo = new TreeNode(R["LDiId"].ToString());
						hijo.ImageIndex = 1;
						padre.Nodes.Add(hijo);
					}

					// Si la licencia del nodo actual padre NO es igual a la licencia de la fila
					if (padre.Text != R["LiENombre"].ToString())
					{
						// Si el nodo padre contiene un nombre añadimos el nodo padre al árbol
						if (padre.Text != string.Empty)
						{
							tvLicencias.Nodes.Add(padre);
						}

						// Añadimos el padre de la fila que no coinside
						padre = new TreeNode(R["LiENombre"].ToString());
						padre.Name = R["LiEId"].ToString();
						NodeTag tag2 = new NodeTag();
						tag2.Cont = R["Cont"].ToString();
						tag2.Codigo = R["LiECod"].ToString();
						padre.Tag = tag2;
						padre.ImageIndex = 0;

						// Si el nodo aun no se ha insetado lo metemos
						if (padre.Text != string.Empty && !comprar)
						{
							TreeNode hijo = new TreeNode(R["LDiId"].ToString());
							hijo.ImageIndex = 1;
							padre.Nodes.Add(hijo);
						}
					}
				}

				// Guardamos siempre el ultimo padre que se pierde por el bucle
				if (padre.Text != string.Empty)
				{
					tvLicencias.Nodes.Add(padre);
				}
			}
		}
		#region Manejo de Controles
		/// <summary>
		/// Only digits and control keys such as backspace reach the box; any other keystroke is
		/// swallowed.
		/// </summary>
		private void txtComprar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		#endregion

		#region Diseñador
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// In imageList1, index 0 marks licence nodes, 1 marks child nodes, and 3 and 4 mark
		/// buttons included in or missing from a licence.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BolsaLicencias));
			this.tvLicencias = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.lvOpciones = new ListView();
			this.lvPruebas = new ListView();
			this.lvManuales = new ListView();
			this.lvCursos = new ListView();
			this.label1 = new RalriRia.Labels.GnLabel();
			this.label2 = new RalriRia.Labels.GnLabel();
			this.label3 = new RalriRia.Labels.GnLabel();
			this.label4 = new RalriRia.Labels.GnLabel();
			this.label5 = new RalriRia.Labels.GnLabel();
			this.lblLicencias = new RalriRia.Labels.GnLabel();
			this.lblLicenciasDisponibles = new RalriRia.Labels.GnLabel();
			this.lblAviso = new RalriRia.Labels.GnLabel();
			this.lblComprar = new RalriRia.Labels.GnLabel();
			this.txtComprar = new RalriRia.TextBoxes.GnTextBox();
			this.btnSolicitar = new RalriRia.Botones.GnButton();
			this.gbComprar = new RalriRia.Paneles.GnGroupBox();
			this.rbOpciones = new RalriRia.RadioButton.GnRadioButton();
			this.rbLicencia = new RalriRia.RadioButton.GnRadioButton();
			this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
			this.toolStripModificar = new RalriRia.ToolStripControls.GnToolStripButton();
			this.gbComprar.SuspendLayout();
			this.gnToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvLicencias
			// 
			this.tvLicencias.Font = new Font("Microsoft Sans Serif", 8F);
			this.tvLicencias.HideSelection = false;
			this.tvLicencias.ImageIndex = 0;
			this.tvLicencias.ImageList = this.imageList1;
			this.tvLicencias.Indent = 33;
			this.tvLicencias.Location = new Point(35, 86);
			this.tvLicencias.Name = "tvLicencias";
			this.tvLicencias.SelectedImageIndex = 0;
			this.tvLicencias.Size = new Size(521, 271);
			this.tvLicencias.TabIndex = 0;
			this.tvLicencias.AfterSelect += new TreeViewEventHandler(this.TvLicencias_AfterSelect);
			this.tvLicencias.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TvLicencias_NodeMouseClick);
			this.tvLicencias.MouseDoubleClick += new MouseEventHandler(this.TvLicencias_MouseDoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "folder_close_21444.png");
			this.imageList1.Images.SetKeyName(1, "document_256_icon-icons.com_75993.png");
			this.imageList1.Images.SetKeyName(2, "warning-32x32.png");
			this.imageList1.Images.SetKeyName(3, "yesBorde.png");
			this.imageList1.Images.SetKeyName(4, "crossregular_106296.png");
			// 
			// lvOpciones
			// 
			this.lvOpciones.Font = new Font("Microsoft Sans Serif", 8F);
			this.lvOpciones.HideSelection = false;
			this.lvOpciones.LargeImageList = this.imageList1;
			this.lvOpciones.Location = new Point(562, 86);
			this.lvOpciones.MultiSelect = false;
			this.lvOpciones.Name = "lvOpciones";
			this.lvOpciones.Size = new Size(140, 271);
			this.lvOpciones.SmallImageList = this.imageList1;
			this.lvOpciones.TabIndex = 21;
			this.lvOpciones.UseCompatibleStateImageBehavior = false;
			this.lvOpciones.View = View.List;
			this.lvOpciones.ItemCheck += new ItemCheckEventHandler(this.lvOpciones_ItemCheck);
			// 
			// lvPruebas
			// 
			this.lvPruebas.Font = new Font("Microsoft Sans Serif", 8F);
			this.lvPruebas.HideSelection = false;
			this.lvPruebas.LargeImageList = this.imageList1;
			this.lvPruebas.Location = new Point(708, 86);
			this.lvPruebas.MultiSelect = false;
			this.lvPruebas.Name = "lvPruebas";
			this.lvPruebas.Size = new Size(278, 75);
			this.lvPruebas.SmallImageList = this.imageList1;
			this.lvPruebas.TabIndex = 22;
			this.lvPruebas.UseCompatibleStateImageBehavior = false;
			this.lvPruebas.View = View.List;
			// 
			// lvManuales
			// 
			this.lvManuales.Font = new Font("Microsoft Sans Serif", 8F);
			this.lvManuales.HideSelection = false;
			this.lvManuales.LargeImageList = this.imageList1;
			this.lvManuales.Location = new Point(708, 184);
			this.lvManuales.MultiSelect = false;
			this.lvManuales.Name = "lvManuales";
			this.lvManuales.Size = new Size(278, 75);
			this.lvManuales.SmallImageList = this.imageList1;
			this.lvManuales.TabIndex = 23;
			this.lvManuales.UseCompatibleStateImageBehavior = false;
			this.lvManuales.View = View.List;
			// 
			// lvCursos
			// 
			this.lvCursos.Font = new Font("Microsoft Sans Serif", 8F);
			this.lvCursos.HideSelection = false;
			this.lvCursos.LargeImageList = this.imageList1;
			this.lvCursos.Location = new Point(708, 282);
			this.lvCursos.MultiSelect = false;
			this.lvCursos.Name = "lvCursos";
			this.lvCursos.Size = new Size(278, 75);
			this.lvCursos.SmallImageList = this.imageList1;
			this.lvCursos.TabIndex = 24;
			this.lvCursos.UseCompatibleStateImageBehavior = false;
			this.lvCursos.View = View.List;
			// 
			// label1
			// 
			this.label1.Estado = default(RalriRia.Labels.EstadoLabel);
			this.label1.Location = new Point(34, 66);
			this.label1.Name = "label1";
			this.label1.Size = new Size(90, 16);
			this.label1.TabIndex = 25;
			this.label1.Text = "Licencias";
			// 
			// label2
			// 
			this.label2.Estado = default(RalriRia.Labels.EstadoLabel);
			this.label2.Location = new Point(562, 66);
			this.label2.Name = "label2";
			this.label2.Size = new Size(81, 16);
			this.label2.TabIndex = 26;
			this.label2.Text = "Accesos";
			// 
			// label3
			// 
			this.label3.Estado = default(RalriRia.Labels.EstadoLabel);
			this.label3.Location = new Point(708, 66);
			this.label3.Name = "label3";
			this.label3.Size = new Size(78, 16);
			this.label3.TabIndex = 27;
			this.label3.Text = "Pruebas";
			// 
			// label4
			// 
			this.label4.Estado = default(RalriRia.Labels.EstadoLabel);
			this.label4.Location = new Point(708, 164);
			this.label4.Name = "label4";
			this.label4.Size = new Size(89, 16);
			this.label4.TabIndex = 28;
			this.label4.Text = "Manuales";
			// 
			// label5
			// 
			this.label5.Estado = default(RalriRia.Labels.EstadoLabel);
			this.label5.Location = new Point(708, 262);
			this.label5.Name = "label5";
			this.label5.Size = new Size(69, 16);
			this.label5.TabIndex = 29;
			this.label5.Text = "Cursos";
			// 
			// lblLicencias
			// 
			this.lblLicencias.Estado = default(RalriRia.Labels.EstadoLabel);
			this.lblLicencias.Location = new Point(31, 376);
			this.lblLicencias.Name = "lblLicencias";
			this.lblLicencias.Size = new Size(203, 16);
			this.lblLicencias.TabIndex = 30;
			this.lblLicencias.Text = "Licencias disponibles: ";
			// 
			// lblLicenciasDisponibles
			// 
			this.lblLicenciasDisponibles.Estado = default(RalriRia.Labels.EstadoLabel);
			this.lblLicenciasDisponibles.Location = new Point(210, 376);
			this.lblLicenciasDisponibles.Name = "lblLicenciasDisponibles";
			this.lblLicenciasDisponibles.Size = new Size(39, 16);
			this.lblLicenciasDisponibles.TabIndex = 31;
			this.lblLicenciasDisponibles.Text = "999";
			// 
			// lblAviso
			// 
			this.lblAviso.Estado = default(RalriRia.Labels.EstadoLabel);
			this.lblAviso.Location = new Point(253, 376);
			this.lblAviso.Name = "lblAviso";
			this.lblAviso.Size = new Size(251, 16);
			this.lblAviso.TabIndex = 32;
			this.lblAviso.Text = "Esta por debajo del límite de licencias minimas.";
			this.lblAviso.Visible = false;
			// 
			// lblComprar
			// 
			this.lblComprar.Estado = default(RalriRia.Labels.EstadoLabel);
			this.lblComprar.Location = new Point(253, 376);
			this.lblComprar.Name = "lblComprar";
			this.lblComprar.Size = new Size(187, 16);
			this.lblComprar.TabIndex = 33;
			this.lblComprar.Text = "Licencias a comprar:";
			// 
			// txtComprar
			// 
			this.txtComprar.AcceptsReturn = false;
			this.txtComprar.AutoCompleteMode = AutoCompleteMode.None;
			this.txtComprar.AutoCompleteSource = AutoCompleteSource.None;
			this.txtComprar.ColorTexto = default(RalriRia.TextBoxes.GnTextBox.ColorTextoEnum);
			this.txtComprar.HideSelection = true;
			this.txtComprar.Label = null;
			this.txtComprar.Lines = new string[0];
			this.txtComprar.Location = new Point(562, 372);
			this.txtComprar.MaxLength = 32767;
			this.txtComprar.Multiline = false;
			this.txtComprar.Name = "txtComprar";
			this.txtComprar.PasswordChar = '\0';
			this.txtComprar.PlaceHolderText = null;
			this.txtComprar.ReadOnly = false;
			this.txtComprar.Requerido = false;
			this.txtComprar.ScrollBars = ScrollBars.None;
			this.txtComprar.SelectionLength = 0;
			this.txtComprar.SelectionStart = 0;
			this.txtComprar.Size = new Size(140, 20);
			this.txtComprar.SoloNumeros = false;
			this.txtComprar.TabIndex = 34;
			this.txtComprar.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.txtComprar.TextAlign = HorizontalAlignment.Left;
			this.txtComprar.KeyPress += new KeyPressEventHandler(this.txtComprar_KeyPress);
			// 
			// btnSolicitar
			// 
			this.btnSolicitar.Location = new Point(911, 372);
			this.btnSolicitar.MinimumSize = new Size(30, 30);
			this.btnSolicitar.Name = "btnSolicitar";
			this.btnSolicitar.Size = new Size(75, 30);
			this.btnSolicitar.Svg = null;
			this.btnSolicitar.TabIndex = 35;
			this.btnSolicitar.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.btnSolicitar.Text = "Solicitar";
			this.btnSolicitar.TipoColorFondo = default(RalriRia.Clases.TipoColorFondo);
			this.btnSolicitar.Visible = false;
			this.btnSolicitar.Click += new EventHandler(this.btnSolicitar_Click);
			// 
			// gbComprar
			// 
			this.gbComprar.Controls.Add(this.rbOpciones);
			this.gbComprar.Controls.Add(this.rbLicencia);
			this.gbComprar.Location = new Point(708, 372);
			this.gbComprar.Name = "gbComprar";
			this.gbComprar.Padding = new Padding(3, 10, 3, 10);
			this.gbComprar.Size = new Size(200, 55);
			this.gbComprar.TabIndex = 36;
			this.gbComprar.TabStop = false;
			this.gbComprar.Text = "Comprar por:";
			// 
			// rbOpciones
			// 
			this.rbOpciones.AutoSize = true;
			this.rbOpciones.Location = new Point(110, 28);
			this.rbOpciones.MinimumSize = new Size(0, 21);
			this.rbOpciones.Name = "rbOpciones";
			this.rbOpciones.Padding = new Padding(10, 0, 0, 0);
			this.rbOpciones.Size = new Size(84, 21);
			this.rbOpciones.TabIndex = 1;
			this.rbOpciones.Text = "Opciones";
			this.rbOpciones.UseVisualStyleBackColor = true;
			this.rbOpciones.CheckedChanged += new EventHandler(this.rbOpciones_CheckedChanged);
			// 
			// rbLicencia
			// 
			this.rbLicencia.AutoSize = true;
			this.rbLicencia.Checked = true;
			this.rbLicencia.Location = new Point(6, 28);
			this.rbLicencia.MinimumSize = new Size(0, 21);
			this.rbLicencia.Name = "rbLicencia";
			this.rbLicencia.Padding = new Padding(10, 0, 0, 0);
			this.rbLicencia.Size = new Size(75, 21);
			this.rbLicencia.TabIndex = 0;
			this.rbLicencia.TabStop = true;
			this.rbLicencia.Text = "Licencia";
			this.rbLicencia.UseVisualStyleBackColor = true;
			this.rbLicencia.CheckedChanged += new EventHandler(this.rbOpciones_CheckedChanged);
			// 
			// gnToolStrip1
			// 
			this.gnToolStrip1.DropDownButtonWidth = 18;
			this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
				this.gnToolStripButtonAceptar1,
				this.toolStripModificar});
			this.gnToolStrip1.Location = new Point(0, 0);
			this.gnToolStrip1.MargenDerecho = 10;
			this.gnToolStrip1.Name = "gnToolStrip1";
			this.gnToolStrip1.Size = new Size(815, 48);
			this.gnToolStrip1.TabIndex = 37;
			this.gnToolStrip1.Text = "gnToolStrip1";
			this.gnToolStrip1.TipoBarra = default(RalriRia.ToolStripControls.TipoBarra);
			// 
			// gnToolStripButtonAceptar1
			// 
			this.gnToolStripButtonAceptar1.AccId = 0;
			this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonAceptar1.ForeColor = Color.Black;
			this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
			this.gnToolStripButtonAceptar1.Size = new Size(132, 52);
			this.gnToolStripButtonAceptar1.Click += new EventHandler(this.ToolStripAceptar_Click);
			// 
			// toolStripModificar
			// 
			this.toolStripModificar.AccId = 0;
			this.toolStripModificar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			this.toolStripModificar.ForeColor = Color.Black;
			this.toolStripModificar.Name = "toolStripModificar";
			this.toolStripModificar.Size = new Size(218, 52);
			this.toolStripModificar.Svg = RalriRia.Clases.SvgFile.GetFrom("Comprar", ValdaRio.Properties.Resources.Comprar);
			this.toolStripModificar.Text = "Comprar licencias";
			this.toolStripModificar.Click += new EventHandler(this.ToolStripModificar_Click);
			// 
			// BolsaLicencias
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1023, 445);
			this.Controls.Add(this.gnToolStrip1);
			this.Controls.Add(this.gbComprar);
			this.Controls.Add(this.btnSolicitar);
			this.Controls.Add(this.txtComprar);
			this.Controls.Add(this.lblComprar);
			this.Controls.Add(this.lblAviso);
			this.Controls.Add(this.lblLicenciasDisponibles);
			this.Controls.Add(this.lblLicencias);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lvCursos);
			this.Controls.Add(this.lvManuales);
			this.Controls.Add(this.lvPruebas);
			this.Controls.Add(this.lvOpciones);
			this.Controls.Add(this.tvLicencias);
			this.Margin = new Padding(4);
			this.MinimumSize = new Size(920, 468);
			this.Name = "BolsaLicencias";
			this.Text = "Licencias";
			this.Load += new EventHandler(this.BolsaLicencias_Load);
			this.gbComprar.ResumeLayout(false);
			this.gbComprar.PerformLayout();
			this.gnToolStrip1.ResumeLayout(false);
			this.gnToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
