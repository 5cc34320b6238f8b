/*
 * Shows a Windows Forms window for searching teachers ("profesores") by name, section and active
 * state, with the results in a grid bound through a binding source. Each search calls a web
 * service, adds a joined phone column to the returned DataSet and rebinds the grid, and the other
 * actions reuse that state. Those actions are edit, deactivate, reorder, print, send and
 * follow-up, and each reads the selected row and then searches again. In search mode the window
 * only lets the user pick a teacher, whose id the caller reads from Profesor after an OK result.
 */
using DatosCompartidos.Modelos;
using RalriRia;
using RalriRia.Combos;
using RalriRia.Formularios;
using RalriRia.Grid;
using RalriRia.Grid.Columnas;
using RalriRia.ShowControl;
using RalriRia.Temas;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro.Clases;
using ObdeTro.Componentes;
using ObdeTro.Config;
using ObdeTro.Properties;
using ObdeTro.Secciones;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeTro.Diario;

public class BusquedaProfesores : GnFormBase
{
	private bool painted;

	/// <summary>
	/// Set once from the constructor and read by ConfigurarVista and the double-click handler. When
	/// true, the form only picks a teacher and does not edit one.
	/// </summary>
	private bool _modoBusqueda = false;

	/// <summary>
	/// Set only by toolStripAceptar_Click, and only its Id is filled. It stays null if no row was
	/// selected.
	/// </summary>
	public Profesor Profesor;

	private IContainer components = null;

	private GNGrid dataGridView1;

	/// <summary>
	/// Binding source behind the grid. Handlers treat a non-empty DataMember as meaning a search
	/// has loaded data.
	/// </summary>
	private GBindingSource bS;

	private TableLayoutPanel tableLayoutPanel1;

	private TableLayoutPanel tableLayoutPanel2;

	private GnComboBox comboSeccion;

	private GnComboBox comboActivo;

	private GFoto gFoto1;

	private GnToolStrip gnToolStrip1;

	private GnToolStripButtonAceptar gnToolStripButtonAceptar1;

	private GnToolStripButtonBuscar gnToolStripButtonBuscar1;

	private GnToolStripButtonSubir gnToolStripButtonSubir1;

	private GnToolStripButtonBajar gnToolStripButtonBajar1;

	private GnToolStripButtonNuevo gnToolStripButtonNuevo1;

	private GnToolStripButtonModificar gnToolStripButtonModificar1;

	private GnToolStripButtonBaja gnToolStripButtonBaja1;

	private GnToolStripButtonImprimir gnToolStripButtonImprimir1;

	private GnToolStripButton SeguimientostoolStripButton;

	private GnToolStripButtonEnvio gnToolStripButtonEnvio1;

	private DataGridViewTextBoxColumn Usuario;

	private DataGridViewTextBoxColumn Seccion;

	private DataGridViewTextBoxColumn Nombre;

	private DataGridViewTextBoxColumn Apellido1;

	private DataGridViewTextBoxColumn Apellido2;

	private DataGridViewTextBoxColumn Direccion;

	private DataGridViewTextBoxColumn Municipio;

	private DataGridViewTextBoxColumn Telefono;

	private GnDataGridViewBool2SvgColumn Activo;

	private GnTextBox gnTextBoxNombre;

	public BusquedaProfesores(bool modoBusqueda = false)
	{
		InitializeComponent();
		// This must be assigned before ConfigurarVista, which reads it to hide the toolbar buttons
		// and combos.
		_modoBusqueda = modoBusqueda;
		ConfigurarVista();
		// InitializeComponent already attaches this handler, so removing it first keeps exactly
		// one subscription.
		SeguimientostoolStripButton.Click -= SeguimientostoolStripButton_Click;
		SeguimientostoolStripButton.Click += SeguimientostoolStripButton_Click;
		gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
		Comun.CargaCombo(comboSeccion, WSCombo.getDataTabla(WSComboTipo.GrpSecciones), true);
		comboSeccion.SelectedIndex = 0;
		// Index 1 ("Activos") makes the first search list only active teachers.
		comboActivo.SelectedIndex = 1;
		// Runs the first search so the grid is filled before the form is shown.
		toolStripBuscar_Click(null, null);
	}

	public int PrfIdSeleccionado()
	{
		// Reads PrfId from the DataRowView behind the first selected row. Callers check that a row
		// is selected before calling this.
		return Convert.ToInt32((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView)["PrfId"]);
	}

	public string NombreProfesorSeleccionado()
	{
		DataGridViewRow dataGridViewRow = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index];
		// Joins first name and both surnames with single spaces, reading the grid cells by column
		// name rather than the data fields.
		return dataGridViewRow.Cells["Nombre"].Value.ToString() + " " + dataGridViewRow.Cells["Apellido1"].Value.ToString() + " " + dataGridViewRow.Cells["Apellido2"].Value.ToString();
	}

	private void toolStripImprimir_Click(object sender, EventArgs e)
	{
		// Passes the selected section value and the raw comboActivo index (0, 1 or 2) to the
		// report.
		new ClsReportes(sender).Profesores(comboSeccion.SelectedValue.ToString(), comboActivo.SelectedIndex);
	}

	private void SeguimientostoolStripButton_Click(object sender, EventArgs e)
	{
		// Opens the follow-up search modally for the selected teacher, then closes and disposes it
		// once it returns.
		BusquedaSeguimiento busquedaSeguimiento = new BusquedaSeguimiento(1, PrfIdSeleccionado());
		busquedaSeguimiento.ShowDialog(this);
		busquedaSeguimiento.Close();
		busquedaSeguimiento.Dispose();
	}

	private void toolStripAceptar_Click(object sender, EventArgs e)
	{
		if (dataGridView1.SelectedRows.Count > 0)
		{
			DataRowView dataRowView = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
			Profesor = new Profesor
			{
				Id = Convert.ToInt32(dataRowView["PrfId"])
			};
		}
		// OK is returned even when no row is selected, so the caller must check Profesor for null.
		base.DialogResult = DialogResult.OK;
	}

	private void toolStripArriba_Click(object sender, EventArgs e)
	{
		if (Privilegios.ShowPrivilegios(37))
		{
			// The server reorder runs only after a search has loaded data and a row is selected.
			// The grid moves only if the server reports success.
			if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0 && WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Profesores", "Prf", PrfIdSeleccionado(), Bajar: false))
			{
				// Moves the selection up one row to follow the teacher before reloading. For
				// example, position 3 becomes 2.
				bS.PositionSource = bS.PositionSource - 1;
				dataGridView1.Rows[bS.PositionSource].Selected = true;
				toolStripBuscar_Click(null, null);
			}
		}
	}

	private void toolStripAbajo_Click(object sender, EventArgs e)
	{
		if (Privilegios.ShowPrivilegios(37))
		{
			if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0 && WSCliente.WS.Servicios.MyWSGeneral.CambiaOrden("Profesores", "Prf", PrfIdSeleccionado(), Bajar: true))
			{
				// Mirror of the upward case: position 3 becomes 4.
				bS.PositionSource = bS.PositionSource + 1;
				dataGridView1.Rows[bS.PositionSource].Selected = true;
				toolStripBuscar_Click(null, null);
			}
		}
	}

	private void toolStripBaja_Click(object sender, EventArgs e)
	{
		if (Privilegios.ShowPrivilegios(37))
		{
			// The teacher is deactivated only after the user confirms the warning dialog.
			if (bS.DataMember != string.Empty && dataGridView1.SelectedRows.Count > 0 && ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
			{
				int prfIdSeleccionado = PrfIdSeleccionado();
				WSCliente.WS.Servicios.MyWSDiario.DesactivaProfesores(prfIdSeleccionado);
				// The group login is removed only when both the application check and the group
				// login flag are true.
				if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela((DatosCompartidos.ApAutoescuela)210) && Comun.Grupo.LoginGrupo)
				{
					WSCliente.WS.Servicios.MyWSUtilidades.DelLoginGrupo("P", prfIdSeleccionado);
				}
				int result = -1;
				// User sync runs only when PrfUsuId parses as an integer. An empty or null value
				// skips it.
				if (int.TryParse((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView)["PrfUsuId"].ToString(), out result))
				{
					WSCliente.WS.Servicios.MyWSGeneral.SincronizaProfesorConUsuario(prfIdSeleccionado, result);
				}
				toolStripBuscar_Click(sender, e);
			}
		}
	}

	private void toolStripAlta_Click(object sender, EventArgs e)
	{
		if (Privilegios.ShowPrivilegios(37))
		{
			// Id 0 opens the teacher editor for a new record, and the grid is searched again after
			// it closes.
			Profesores profesores = new Profesores(0);
			profesores.ShowDialog(this);
			profesores.Close();
			profesores.Dispose();
			toolStripBuscar_Click(sender, e);
		}
	}

	private void toolStripModificar_Click(object sender, EventArgs e)
	{
		// Reuses the double-click path, which is why that handler accepts null event arguments.
		dataGridView1_CellDoubleClick(sender, null);
	}

	private void toolStripBuscar_Click(object sender, EventArgs e)
	{
		Filtros();
	}

	private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (_modoBusqueda)
		{
			// In search mode a double-click confirms the selection and ends the dialog.
			toolStripAceptar_Click(null, null);
		}
		else
		{
			if (!(bS.DataMember != string.Empty) || dataGridView1.SelectedRows.Count <= 0)
			{
				return;
			}
			Profesores profesores = new Profesores(PrfIdSeleccionado());
			profesores.ShowDialog(this);
			profesores.Close();
			profesores.Dispose();
			toolStripBuscar_Click(sender, e);
			// Reloads the photo for the row selected after the refresh, forcing the reload because
			// the edit may have changed it.
			gFoto1.CargaFoto(PrfIdSeleccionado(), FuerzaCarga: true);
		}
	}

	private void BusquedaProfesores_Load(object sender, EventArgs e)
	{
		ConfigDiario configDiario = new ConfigDiario();
		// The photo box is shown or hidden from the diary configuration each time the form loads.
		gFoto1.Visible = configDiario.ShowImageProfesor;
	}

	private void dataGridView1_SelectionChanged(object sender, EventArgs e)
	{
		DataSet dataSet = (DataSet)bS.DataSource;
		try
		{
			// Uses the binding position to index the table's rows. Errors from the lookup or photo
			// load are swallowed, so a selection change never raises an error.
			if (dataSet.Tables[0].Rows.Count > 0 && bS.PositionSource >= 0)
			{
				gFoto1.CargaFoto((int)dataSet.Tables[0].Rows[bS.PositionSource]["PrfId"]);
			}
		}
		catch
		{
		}
	}

	private void Buscar(DatosCompartidos.Modelos.Enums.TipoActivo tipoActivo, string like)
	{
		painted = false;
		// The section comes from comboSeccion even when it is hidden in search mode, where it
		// keeps the first entry set in the constructor.
		DataSet busquedaProfesoresV = WSCliente.WS.Servicios.MyWSDiario.getDataSetBusquedaProfesoresV2(comboSeccion.SelectedValue.ToString(), (int)tipoActivo, like);
		DataColumn dataColumn = new DataColumn("PrfTelefonos");
		dataColumn.DataType = Type.GetType("System.String");
		// Adds PrfTelefonos, the column that the Teléfono grid column binds to.
		busquedaProfesoresV.Tables[0].Columns.Add(dataColumn);
		for (int i = 0; i < busquedaProfesoresV.Tables[0].Rows.Count; i++)
		{
			// Joins both phone numbers with a space. For example, "600" and "700" give "600 700",
			// and an empty second number leaves a trailing space.
			busquedaProfesoresV.Tables[0].Rows[i]["PrfTelefonos"] = busquedaProfesoresV.Tables[0].Rows[i]["PrfTelefono1"].ToString() + " " + busquedaProfesoresV.Tables[0].Rows[i]["PrfTelefono2"];
		}
		bS.DataSource = busquedaProfesoresV;
		// "Table" is the default name of a DataSet's first table. Setting DataMember here is what
		// the other handlers test to know that data is loaded.
		bS.DataMember = "Table";
	}

	private void Filtros()
	{
		// Maps the combo index to the filter. Any other index, such as -1, runs no search and
		// leaves the grid unchanged.
		if (comboActivo.SelectedIndex == 0)
		{
			Buscar(DatosCompartidos.Modelos.Enums.TipoActivo.TODOS, gnTextBoxNombre.Text);
		}
		else if (comboActivo.SelectedIndex == 1)
		{
			Buscar(DatosCompartidos.Modelos.Enums.TipoActivo.ACTIVO, gnTextBoxNombre.Text);
		}
		else if (comboActivo.SelectedIndex == 2)
		{
			Buscar(DatosCompartidos.Modelos.Enums.TipoActivo.DEBAJA, gnTextBoxNombre.Text);
		}
	}

	private void gnToolStripButtonEnvio1_OnEnvio(object sender, TipoEnvio e)
	{
		// Passes three things to the sender: the whole result table, a recipient built from the
		// selected row with its mobile number picked from both phones, and a map from data field
		// names to display names.
		new Clases.Envios(this).Run(e, () => ((DataSet)bS.DataSource).Tables[0], (TipoEnvio t) => new Destinatario
		{
			Nombre = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfNombre"].ToString() + " " + ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfApellido1"].ToString() + " " + ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfApellido2"].ToString(),
			EMail = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfEmail"].ToString(),
			Telefono = Comun.DameMovil(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfTelefono1"].ToString(), ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["PrfTelefono2"].ToString())
		}, new Dictionary<string, string>
		{
			{ "PrfNombre", "Nombre" },
			{ "PrfApellido1", "Apellido1" },
			{ "PrfApellido2", "Apellido2" }
		});
	}

	private void ConfigurarVista()
	{
		((ToolStripItem)(object)gnToolStripButtonSubir1).Visible = _modoBusqueda == false;
		((ToolStripItem)(object)gnToolStripButtonBajar1).Visible = _modoBusqueda == false;
		((ToolStripItem)(object)gnToolStripButtonNuevo1).Visible = _modoBusqueda == false;
		((ToolStripItem)(object)gnToolStripButtonBaja1).Visible = _modoBusqueda == false;
		((ToolStripItem)(object)gnToolStripButtonImprimir1).Visible = _modoBusqueda == false;
		((ToolStripItem)(object)gnToolStripButtonModificar1).Visible = _modoBusqueda == false;
		comboSeccion.Visible = _modoBusqueda == false;
		comboActivo.Visible = _modoBusqueda == false;
		((ToolStripItem)(object)SeguimientostoolStripButton).Visible = !_modoBusqueda && Privilegios.GetPrivilegios(56);
		((ToolStripItem)(object)gnToolStripButtonEnvio1).Visible = _modoBusqueda == false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the grid, filter controls, photo box and toolbar. Each grid column's DataPropertyName
	/// must match a column name returned by the search service, and the binding position starts at
	/// -1.
	/// </summary>
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObdeTro.Diario.BusquedaProfesores));
			this.dataGridView1 = new RalriRia.Grid.GNGrid();
			this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Apellido1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Apellido2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Direccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Activo = new RalriRia.Grid.Columnas.GnDataGridViewBool2SvgColumn();
			this.bS = new System.Windows.Forms.GBindingSource(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.gFoto1 = new ObdeTro.Componentes.GFoto();
			this.comboActivo = new RalriRia.Combos.GnComboBox(this.components);
			this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
			this.gnTextBoxNombre = new RalriRia.TextBoxes.GnTextBox();
			this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
			this.gnToolStripButtonBuscar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
			this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
			this.gnToolStripButtonModificar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
			this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
			this.gnToolStripButtonSubir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonSubir();
			this.gnToolStripButtonBajar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBajar();
			this.SeguimientostoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
			this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
			this.gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.gnToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AutoGenerateColumns = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Usuario,
            this.Seccion,
            this.Nombre,
            this.Apellido1,
            this.Apellido2,
            this.Direccion,
            this.Municipio,
            this.Telefono,
            this.Activo});
			this.dataGridView1.DataSource = this.bS;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.Location = new System.Drawing.Point(3, 92);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Ordenable = false;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersWidth = 51;
			this.dataGridView1.Size = new System.Drawing.Size(1503, 335);
			this.dataGridView1.TabIndex = 23;
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			// 
			// Usuario
			// 
			this.Usuario.DataPropertyName = "UsuNombre";
			this.Usuario.FillWeight = 51.78431F;
			this.Usuario.HeaderText = "Usuario";
			this.Usuario.MinimumWidth = 6;
			this.Usuario.Name = "Usuario";
			this.Usuario.ReadOnly = true;
			this.Usuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Seccion
			// 
			this.Seccion.DataPropertyName = "Seccion";
			this.Seccion.FillWeight = 41.68369F;
			this.Seccion.HeaderText = "Sección";
			this.Seccion.MinimumWidth = 6;
			this.Seccion.Name = "Seccion";
			this.Seccion.ReadOnly = true;
			this.Seccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Nombre
			// 
			this.Nombre.DataPropertyName = "PrfNombre";
			this.Nombre.FillWeight = 45.85205F;
			this.Nombre.HeaderText = "Nombre";
			this.Nombre.MinimumWidth = 6;
			this.Nombre.Name = "Nombre";
			this.Nombre.ReadOnly = true;
			this.Nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Apellido1
			// 
			this.Apellido1.DataPropertyName = "PrfApellido1";
			this.Apellido1.FillWeight = 83.36737F;
			this.Apellido1.HeaderText = "1er Apellido";
			this.Apellido1.MinimumWidth = 6;
			this.Apellido1.Name = "Apellido1";
			this.Apellido1.ReadOnly = true;
			this.Apellido1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Apellido2
			// 
			this.Apellido2.DataPropertyName = "PrfApellido2";
			this.Apellido2.FillWeight = 83.36737F;
			this.Apellido2.HeaderText = "2º Apellido";
			this.Apellido2.MinimumWidth = 6;
			this.Apellido2.Name = "Apellido2";
			this.Apellido2.ReadOnly = true;
			this.Apellido2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Direccion
			// 
			this.Direccion.DataPropertyName = "PrfDomicilio";
			this.Direccion.FillWeight = 83.36737F;
			this.Direccion.HeaderText = "Dirección";
			this.Direccion.MinimumWidth = 6;
			this.Direccion.Name = "Direccion";
			this.Direccion.ReadOnly = true;
			this.Direccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Municipio
			// 
			this.Municipio.DataPropertyName = "PrfLocalidad";
			this.Municipio.FillWeight = 83.36737F;
			this.Municipio.HeaderText = "Municipio";
			this.Municipio.MinimumWidth = 6;
			this.Municipio.Name = "Municipio";
			this.Municipio.ReadOnly = true;
			this.Municipio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Telefono
			// 
			this.Telefono.DataPropertyName = "PrfTelefonos";
			this.Telefono.FillWeight = 83.36737F;
			this.Telefono.HeaderText = "Teléfono";
			this.Telefono.MinimumWidth = 6;
			this.Telefono.Name = "Telefono";
			this.Telefono.ReadOnly = true;
			this.Telefono.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Activo
			// 
			this.Activo.DataPropertyName = "PrfActivo";
			this.Activo.FillWeight = 30F;
			this.Activo.HeaderText = "Activo";
			this.Activo.MinimumWidth = 6;
			this.Activo.Name = "Activo";
			this.Activo.ReadOnly = true;
			this.Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Activo.SvgTrue = RalriRia.Clases.SvgFile.GetFrom("Aceptar", ObdeTro.Properties.Resources.Aceptar);
			// 
			// bS
			// 
			this.bS.PositionSource = -1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1509, 430);
			this.tableLayoutPanel1.TabIndex = 27;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel2.Controls.Add(this.gFoto1, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.comboActivo, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.comboSeccion, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.gnTextBoxNombre, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1503, 83);
			this.tableLayoutPanel2.TabIndex = 24;
			// 
			// gFoto1
			// 
			this.gFoto1.BackColor = System.Drawing.SystemColors.Control;
			this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
			this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gFoto1.Cursor = System.Windows.Forms.Cursors.Default;
			this.gFoto1.EditaFoto = false;
			this.gFoto1.Location = new System.Drawing.Point(1413, 3);
			this.gFoto1.Name = "gFoto1";
			this.gFoto1.Prefijo = "Prf";
			this.tableLayoutPanel2.SetRowSpan(this.gFoto1, 2);
			this.gFoto1.Size = new System.Drawing.Size(75, 76);
			this.gFoto1.TabIndex = 28;
			this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			// 
			// comboActivo
			// 
			this.comboActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboActivo.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.comboActivo.DropDownHeight = 200;
			this.comboActivo.DropDownWidth = 461;
			this.comboActivo.DroppedDown = false;
			this.comboActivo.FormattingEnabled = true;
			this.comboActivo.Items.AddRange(new object[] {
            "Todos",
            "Activos",
            "De baja"});
			this.comboActivo.Label = "Activo";
			this.comboActivo.Location = new System.Drawing.Point(945, 1);
			this.comboActivo.MaxDropDownItems = 8;
			this.comboActivo.MinimumSize = new System.Drawing.Size(18, 19);
			this.comboActivo.Name = "comboActivo";
			this.comboActivo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.comboActivo.Requerido = false;
			this.comboActivo.SelectedIndex = -1;
			this.comboActivo.SelectedItem = null;
			this.comboActivo.Size = new System.Drawing.Size(461, 39);
			this.comboActivo.Sorted = false;
			this.comboActivo.TabIndex = 20;
			// 
			// comboSeccion
			// 
			this.comboSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.comboSeccion.DropDownHeight = 200;
			this.comboSeccion.DropDownWidth = 461;
			this.comboSeccion.DroppedDown = false;
			this.comboSeccion.FormattingEnabled = true;
			this.comboSeccion.Label = "Sección";
			this.comboSeccion.Location = new System.Drawing.Point(476, 1);
			this.comboSeccion.MaxDropDownItems = 8;
			this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 19);
			this.comboSeccion.Name = "comboSeccion";
			this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.comboSeccion.Requerido = false;
			this.comboSeccion.SelectedIndex = -1;
			this.comboSeccion.SelectedItem = null;
			this.comboSeccion.Size = new System.Drawing.Size(461, 39);
			this.comboSeccion.Sorted = false;
			this.comboSeccion.TabIndex = 15;
			// 
			// gnTextBoxNombre
			// 
			this.gnTextBoxNombre.AcceptsReturn = false;
			this.gnTextBoxNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.gnTextBoxNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.gnTextBoxNombre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.gnTextBoxNombre.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.BLACK;
			this.gnTextBoxNombre.HideSelection = true;
			this.gnTextBoxNombre.Label = "Nombre";
			this.gnTextBoxNombre.Lines = new string[0];
			this.gnTextBoxNombre.Location = new System.Drawing.Point(6, 3);
			this.gnTextBoxNombre.MaxLength = 32767;
			this.gnTextBoxNombre.Multiline = false;
			this.gnTextBoxNombre.Name = "gnTextBoxNombre";
			this.gnTextBoxNombre.PasswordChar = '\0';
			this.gnTextBoxNombre.PlaceHolderText = null;
			this.gnTextBoxNombre.ReadOnly = false;
			this.gnTextBoxNombre.Requerido = false;
			this.gnTextBoxNombre.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.gnTextBoxNombre.SelectionLength = 0;
			this.gnTextBoxNombre.SelectionStart = 0;
			this.gnTextBoxNombre.Size = new System.Drawing.Size(463, 39);
			this.gnTextBoxNombre.SoloNumeros = false;
			this.gnTextBoxNombre.TabIndex = 26;
			this.gnTextBoxNombre.TamanoLetra = RalriRia.Temas.TamanoLetra.Std;
			this.gnTextBoxNombre.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// gnToolStrip1
			// 
			this.gnToolStrip1.DropDownButtonWidth = 18;
			this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonBuscar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonModificar1,
            this.gnToolStripButtonBaja1,
            this.gnToolStripButtonSubir1,
            this.gnToolStripButtonBajar1,
            this.SeguimientostoolStripButton,
            this.gnToolStripButtonImprimir1,
            this.gnToolStripButtonEnvio1});
			this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.gnToolStrip1.MargenDerecho = 10;
			this.gnToolStrip1.Name = "gnToolStrip1";
			this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
			this.gnToolStrip1.TabIndex = 29;
			this.gnToolStrip1.Text = "gnToolStrip1";
			this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
			// 
			// gnToolStripButtonAceptar1
			// 
			this.gnToolStripButtonAceptar1.AccId = 0;
			this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
			this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
			this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
			// 
			// gnToolStripButtonBuscar1
			// 
			this.gnToolStripButtonBuscar1.AccId = 0;
			this.gnToolStripButtonBuscar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonBuscar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonBuscar1.Name = "gnToolStripButtonBuscar1";
			this.gnToolStripButtonBuscar1.Size = new System.Drawing.Size(120, 52);
			this.gnToolStripButtonBuscar1.Click += new System.EventHandler(this.toolStripBuscar_Click);
			// 
			// gnToolStripButtonNuevo1
			// 
			this.gnToolStripButtonNuevo1.AccId = 0;
			this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
			this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
			this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.toolStripAlta_Click);
			// 
			// gnToolStripButtonModificar1
			// 
			this.gnToolStripButtonModificar1.AccId = 0;
			this.gnToolStripButtonModificar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonModificar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonModificar1.Name = "gnToolStripButtonModificar1";
			this.gnToolStripButtonModificar1.Size = new System.Drawing.Size(148, 52);
			this.gnToolStripButtonModificar1.Click += new System.EventHandler(this.toolStripModificar_Click);
			// 
			// gnToolStripButtonBaja1
			// 
			this.gnToolStripButtonBaja1.AccId = 0;
			this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
			this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
			this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.toolStripBaja_Click);
			// 
			// gnToolStripButtonSubir1
			// 
			this.gnToolStripButtonSubir1.AccId = 0;
			this.gnToolStripButtonSubir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonSubir1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonSubir1.Name = "gnToolStripButtonSubir1";
			this.gnToolStripButtonSubir1.Size = new System.Drawing.Size(110, 52);
			this.gnToolStripButtonSubir1.Click += new System.EventHandler(this.toolStripArriba_Click);
			// 
			// gnToolStripButtonBajar1
			// 
			this.gnToolStripButtonBajar1.AccId = 0;
			this.gnToolStripButtonBajar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonBajar1.ForeColor = System.Drawing.Color.Black;
			this.gnToolStripButtonBajar1.Name = "gnToolStripButtonBajar1";
			this.gnToolStripButtonBajar1.Size = new System.Drawing.Size(107, 52);
			this.gnToolStripButtonBajar1.Click += new System.EventHandler(this.toolStripAbajo_Click);
			// 
			// SeguimientostoolStripButton
			// 
			this.SeguimientostoolStripButton.AccId = 0;
			this.SeguimientostoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.SeguimientostoolStripButton.ForeColor = System.Drawing.Color.Black;
			this.SeguimientostoolStripButton.Name = "SeguimientostoolStripButton";
			this.SeguimientostoolStripButton.Size = new System.Drawing.Size(175, 52);
			this.SeguimientostoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Seguimiento", ObdeTro.Properties.Resources.Seguimiento);
			this.SeguimientostoolStripButton.Text = "Seguimiento";
			this.SeguimientostoolStripButton.Click += new System.EventHandler(this.SeguimientostoolStripButton_Click);
			// 
			// gnToolStripButtonImprimir1
			// 
			this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
			this.gnToolStripButtonImprimir1.MostarEmail = true;
			this.gnToolStripButtonImprimir1.MostarPreview = true;
			this.gnToolStripButtonImprimir1.MostrarDiseno = true;
			this.gnToolStripButtonImprimir1.MostrarPdf = true;
			this.gnToolStripButtonImprimir1.MostrarRTF = true;
			this.gnToolStripButtonImprimir1.MostrarXls = true;
			this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
			this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
			// 
			// gnToolStripButtonEnvio1
			// 
			this.gnToolStripButtonEnvio1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
			this.gnToolStripButtonEnvio1.MostrarEmailProfesor = false;
			this.gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
			this.gnToolStripButtonEnvio1.MostrarSMSProfesor = false;
			this.gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
			this.gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
			this.gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
			this.gnToolStripButtonEnvio1.TipoDestinatario = "profesor";
			this.gnToolStripButtonEnvio1.TipoDestinatario2 = "TipoDestinatario2";
			this.gnToolStripButtonEnvio1.Todos = true;
			this.gnToolStripButtonEnvio1.OnEnvio += new System.EventHandler<RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio>(this.gnToolStripButtonEnvio1_OnEnvio);
			// 
			// BusquedaProfesores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1509, 485);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.gnToolStrip1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "BusquedaProfesores";
			this.Text = "Búsqueda de Profesores";
			this.Load += new System.EventHandler(this.BusquedaProfesores_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.gnToolStrip1.ResumeLayout(false);
			this.gnToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

	}
}
