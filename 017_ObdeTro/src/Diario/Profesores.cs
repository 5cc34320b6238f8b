/*
 * Edits one teacher record in a form whose bound controls read and write a one-row DataSet held by
 * the binding source bS. The constructor stores Id, builds the controls and connects the postcode
 * control to its province, municipality and population combos. It then calls CargarDatos, which
 * fetches the row and, when Id is 0, seeds defaults and hides the schedule, vehicle, access and
 * specialities panels. The first Aceptar on a new record inserts it, keeps the returned identity
 * in Id, copies schedules, reloads and reveals those panels. Later saves write accesses, the
 * teacher row, schedules, vehicles and checked specialities, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DatosCompartidos;

using RalriRia;
using RalriRia.Clases;
using RalriRia.Listas;
using RalriRia.ShowControl;

using ObdeTro.Clases;
using ObdeTro.Controles.Combos;
using ObdeTro.Controles.Formularios;
using ObdeTro.Secciones;

using WSCliente;
using static WSCliente.WS.Servicios;

using static RalriRia.ShowControl.ShowWarning;

namespace ObdeTro.Diario
{
 /// <summary>
 ///   Detalles de profesores.
 /// </summary>
 public class Profesores : GnDetalles
 {
  private IContainer components;
  private RalriRia.TextBoxes.GnTextBox textBox1;
  private System.Windows.Forms.GBindingSource bS;
  private RalriRia.TextBoxes.GnTextBox textBox5;
  private RalriRia.TextBoxes.GnTextBox textBox4;
  private RalriRia.TextBoxes.GnTextBox TextBoxTlfPri;
  private RalriRia.TextBoxes.GnTextBox TextBoxTlfSec;
  private RalriRia.TextBoxes.GnTextBox textBox8;
  private RalriRia.TextBoxes.GnTextBox textBox11;
  private RalriRia.TextBoxes.GnTextBox textBox12;
  private RalriRia.TextBoxes.GnMaskedTextBox maskedTextBox1;
  private RalriRia.TextBoxes.GnTextBox textBox2;
  private RalriRia.TextBoxes.GnTextBox textBox3;
  private RalriRia.TextBoxes.GnTextBox textBox9;
  private RalriRia.TextBoxes.GnTextBox textBox14;
  private RalriRia.DateTimePickers.GnDateTimePickerNullable textBox15;
  private RalriRia.TextBoxes.GnTextBox textBox16;
  private HorariosProfesor horariosProfesor1;
  private ProfesorVehiculos profesorVehiculos1;
  private RalriRia.DateTimePickers.GnDateTimePickerNullable fechaNacimiento;
  private RalriRia.TextBoxes.GnMaskedTextBox maskedTextBox5;
  private RalriRia.Combos.GnComboBox comboSeccion;
  private RalriRia.Combos.GnComboBox comboMunicipio;
  private ObdeTro.Componentes.GFoto gFoto1;
  private ProfesorAccesos profesorAccesos1;
  private RalriRia.Listas.GnCheckedListBox chklstEspecialidades;
  private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
  private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
  private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
  private RalriRia.ToolStripControls.GnToolStripButton SeguimientostoolStripButton;
  private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
  private RalriRia.TextBoxes.GnTextBox textBoxDNI;
  private RalriRia.TextBoxes.GnTextBox TextBoxEmail;
  private RalriRia.Paneles.GnFlowLayoutPanel gnFlowLayoutPanel1;
  private RalriRia.Paneles.GnAccordionBox gnAccordionBox1;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
  private RalriRia.Paneles.GnAccordionBox gnAccordionBoxAccesos;
  private RalriRia.Paneles.GnAccordionBox gnAccordionBoxVehículos;
  private RalriRia.Paneles.GnAccordionBox gnAccordionBoxHorario;
  private RalriRia.Paneles.GnAccordionBox gnAccordionBoxEspecialidades;
  private RalriRia.TextBoxes.GnTextBox gnTextBoxDescPortal;
  private RalriRia.Botones.GnToggleButtonLabel gnToggleButtonLabel1;
  private ObdeTro.Controles.GnCodigoPostal gnCodigoPostal1;
  private RalriRia.Combos.GnComboBox gnComboPoblacion;
  private ObdeTro.Controles.Combos.CboProvincias comboProvincia;
  private RalriRia.Paneles.GnPanel gnPanel1;

  /// <summary>
  /// DesignMode is only true once the component is sited, so inside the constructor this
  /// LicenseManager check is the one that can detect the designer.
  /// </summary>
  private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

  /// <summary>
  ///   Constructor de la clase.
  /// </summary>
  /// <param name="Id">Identificador del profesor.</param>
  public Profesores(int Id)
  {
   // Set before CargarDatos runs, because it uses Id both to fetch the row and to decide whether
   // this is a new record.
   this.Id = Id;
   InitializeComponent();
   if (_designMode || DesignMode)
    return;
   // Added at runtime, after the designer early return, so in the designer the picker keeps its
   // fixed default value instead of binding to data.
   fechaNacimiento.DataBindings.Add(new Binding("Value", bS, "PrfFNaci", true));
   gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
   // Gives the postcode control the three combos it fills when the code changes.
   gnCodigoPostal1.ComboProvincias = comboProvincia;
   gnCodigoPostal1.ComboMunicipios = comboMunicipio;
   gnCodigoPostal1.ComboPoblaciones = gnComboPoblacion;
   // Access settings stay editable only with privilege 32.
   profesorAccesos1.Enabled = Privilegios.GetPrivilegios(32);
   // Sections are loaded before CargarDatos binds the data, so the SelectedValue binding to
   // PrfSeccion has items to match.
   Comun.CargaCombo(comboSeccion,  WSCombo.getDataTabla(WSComboTipo.Secciones, true, false), false);
   CargarDatos();
  }

  private void Profesores_Load(object sender, EventArgs e)
  {
   if (DesignMode)
    return;
   SeguimientostoolStripButton.Visible = Privilegios.GetPrivilegios(56);
   // The photo is loaded for every Id, but a new record (Id 0) hides it.
   gFoto1.CargaFoto(Id, false);
   if (Id == 0)
   {
    gFoto1.Visible = false;
    return;
   }

   gFoto1.Visible = true;
  }

  private void toolStripImprimir_Click(object sender, EventArgs e) { new ClsReportes(sender).Profesor(Id); }
  private void SeguimientostoolStripButton_Click(object sender, EventArgs e)
  {
   DataSet dataSet = (DataSet) bS.DataSource;
   // Reads PrfId from the first row of the bound DataSet, so this needs the row loaded by
   // CargarDatos.
   BusquedaSeguimiento BSEGUIMIENTO = new BusquedaSeguimiento(1, (int) dataSet.Tables[0].Rows[0]["PrfId"]);
   _ = BSEGUIMIENTO.ShowDialog(this);
   BSEGUIMIENTO.Close();
   BSEGUIMIENTO.Dispose();
  }

  #region Aceptar, Cancelar

  private void toolStripAceptar_Click(object sender, EventArgs e)
  {
   if (!Privilegios.ShowPrivilegios(37))
    return;
   // Moving focus makes the control being edited push its value into the binding; EndEdit then
   // commits it to the DataRow before validation and saving.
   _ = textBox1.Focus();
   bS.EndEdit();

   // Name and both surnames must be filled; otherwise nothing is saved.
   if (!Comprobaciones.ValidarVacios(false, textBox1, textBox11, textBox12))
    return;
   // Insert path: schedule check, accesses and specialities are skipped, the form stays open, and
   // CargarDatos reloads with the new Id so later saves take the update path.
   if (Id == 0)
   {
    WSDal wsDal = new WSDal("Profesores");
    wsDal.ReturnIdentity = true;
    Id = wsDal.setDataSet((DataSet) bS.DataSource);
    DatosCompartidos.Caches.getProfesores(true);
    ShowWarning.Show("Profesor dado de alta, ahora asígnele vehículos y revise el horario");
    MyWSUtilidades.CopiaHorariosProfesor(Id);
    CargarDatos();
    horariosProfesor1.Visible = true;
    profesorVehiculos1.Visible = true;
    profesorAccesos1.Visible = true;
    gnAccordionBoxVehículos.Visible = true;
    gnAccordionBoxHorario.Visible = true;
    gnAccordionBoxAccesos.Visible = true;
    return;
   }

   if (!horariosProfesor1.CheckHoras())
    return;

   DataSet tabla = (DataSet) bS.DataSource;
   // Accesses are saved first; if that fails, neither the teacher row nor the schedules, vehicles
   // or specialities are written.
   if (!profesorAccesos1.GrabaDatos(tabla, gFoto1.FotoModificada))
    return;

   // A user linked by the access panel is written into PrfUsuId before the teacher row is saved.
   if (profesorAccesos1.Id != 0)
    tabla.Tables[0].Rows[0]["PrfUsuId"] = profesorAccesos1.Id;

   WSDal WSDalProfesores = new WSDal("Profesores");
   _ = WSDalProfesores.setDataSet(tabla);
   horariosProfesor1.Guardar();
   profesorVehiculos1.Guardar();

   // The full set of checked speciality Ids is sent; for example, ticking items 3 and 7 sends [3,
   // 7].
   int[] especialidades = chklstEspecialidades.GetCheckedsItems().Select(i => Convert.ToInt32(i.Id)).ToArray();
   MyWSCursos.setDataSetProfesoresEspecialidadesV1(Convert.ToInt32(tabla.Tables[0].Rows[0]["PrfId"]), especialidades);

   // A null sender comes from the password-restored handler, which saves without closing the form.
   if (sender != null)
    Close();
  }



  private void toolStripCancelar_Click(object sender, EventArgs e) { Close(); }

  #endregion
  private void CargarDatos()
  {
   DataSet ds = MyWSDiario.getDataSetProfesores(Id);
   // Dropped before binding, so the column is neither shown nor included in the DataSet later
   // passed to setDataSet.
   ds.Tables[0].Columns.Remove("PrfFechaModi");

   #region "Cambios Profesores"
   // A new record starts as active, with order 0 and the current section, and hides the panels
   // that need a saved Id.
   if (Id == 0)
   {
    ds.Tables[0].Rows[0]["PrfActivo"] = true;
    ds.Tables[0].Rows[0]["PrfOrden"] = 0;
     horariosProfesor1.Visible = false;
     profesorVehiculos1.Visible = false;
     profesorAccesos1.Visible = false;
     gnAccordionBoxVehículos.Visible = false;
     gnAccordionBoxHorario.Visible = false;
     gnAccordionBoxAccesos.Visible = false;
     ds.Tables[0].Rows[0]["PrfSeccion"] = AuthHeader.Seccion;
     gnAccordionBoxEspecialidades.Visible = false;

   }
   #endregion
   bS.DataSource = ds;
   // "Table" is the default name of the DataSet's first table, which holds the teacher row.
   bS.DataMember = "Table";

   horariosProfesor1.Id = Id;
   profesorVehiculos1.Id = Id;

   profesorAccesos1.IdProfesor = Id;
   // A missing user link becomes 0 through StrToInt's fallback.
   profesorAccesos1.Id = Comun.StrToInt(ds.Tables[0].Rows[0]["PrfUsuId"], 0);
   DataSet tableEspecialidad = MyWSCursos.getDataSetProfesorEspecialidades(Id);

   // When Comun.cap is true, every speciality is listed and the ones whose EspId is in the
   // teacher's set are checked; otherwise the specialities panel is hidden.
   if (Comun.cap)
   {
    DataSet dsEspecialidades = MyWSCursos.getDataSetEspecialidades();

    chklstEspecialidades.Clear();
    List<GnCheckedListItem> especialidades = new List<GnCheckedListItem>();
    foreach (DataRow dr in dsEspecialidades.Tables[0].Rows)
    {
     especialidades.Add(new GnCheckedListItem {Id = Convert.ToInt32(dr["EspId"]), Nombre = dr["EspDescripcion"].ToString() });
    }

    chklstEspecialidades.SetItems(especialidades);
    List<object> items = new List<object>();
    foreach (DataRow dr in tableEspecialidad.Tables[0].Rows)
     items.Add(dr["EspId"]);
    chklstEspecialidades.SetCheckedItems(items);
    return;

   }

   gnAccordionBoxEspecialidades.Visible = false;

  }

  #region Shown

  private void Profesores_Shown(object sender, EventArgs e)
  {
   if (DesignMode)
    return;
   Comun.BarraMenuConFoto(this, gFoto1, gnToolStrip1);
  }



  #endregion

  #region Controles

  #region gTextCodPos

  /// <summary>
  /// The population combo takes the value passed with the event.
  /// </summary>
  private void gTextCodPos1_CambioMunicipio(object sender, string e) { gnComboPoblacion.SelectedValue = e; }

  private void gTextCodPos1_Cambio(object sender, EventArgs e)
  {
   // Distinct collapses several populations that share a municipality into a single entry.
   var municipios = gnCodigoPostal1.MunicipiosPoblaciones.Select(mp => mp.Municipio).Distinct().ToArray();
   comboMunicipio.Items.Clear();
   foreach (var municipio in municipios)
    comboMunicipio.Items.Add(municipio);
   // Selects the first municipality for the code; an empty list leaves nothing selected.
   comboMunicipio.SelectedIndex = municipios.Length > 0 ? 0 : -1;
   // The first two digits of the postcode select the province, for example "28001" gives province
   // 28.
   var prov = Convert.ToInt32(gnCodigoPostal1.Text.Substring(0,2));
   comboProvincia.IdProvincia = prov;

  }

  #endregion

  #region "Foto del profesor"

  private void gFoto1_DoubleClick(object sender, EventArgs e)
  {
   // Captures the photo for the current Id and repaints the control.
   gFoto1.CapturaImagen(Id);
   gFoto1.Refresh();
  }

  #region Accesos Contraseña restaurada

  /// <summary>
  /// Saves with a null sender, so the record is stored and the form stays open.
  /// </summary>
  private void profesorAccesos1_ContrasenaRestaurada(object sender, EventArgs e) { toolStripAceptar_Click(null, null); }

  #endregion Accesos Contraseña restaurada

  #endregion "Foto del profesor"
  #endregion

  protected override void Dispose(bool disposing)
  {
   // Releases the components container, which owns bS and the combos created with it.
   if (disposing && components != null)
    components.Dispose();
   base.Dispose(disposing);
  }

  /// <summary>
  /// Creates the controls and places them in a 12-column table; most fields bind their Text, Value,
  /// Checked or SelectedValue to a column of bS.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profesores));
   this.chklstEspecialidades = new RalriRia.Listas.GnCheckedListBox();
   this.textBox12 = new RalriRia.TextBoxes.GnTextBox();
   this.bS = new System.Windows.Forms.GBindingSource(this.components);
   this.textBox5 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
   this.textBoxDNI = new RalriRia.TextBoxes.GnTextBox();
   this.fechaNacimiento = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
   this.textBox4 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox11 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox2 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox3 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox9 = new RalriRia.TextBoxes.GnTextBox();
   this.comboMunicipio = new RalriRia.Combos.GnComboBox(this.components);
   this.TextBoxTlfPri = new RalriRia.TextBoxes.GnTextBox();
   this.TextBoxTlfSec = new RalriRia.TextBoxes.GnTextBox();
   this.textBox8 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox15 = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
   this.profesorVehiculos1 = new ObdeTro.Diario.ProfesorVehiculos();
   this.horariosProfesor1 = new ObdeTro.Diario.HorariosProfesor();
   this.profesorAccesos1 = new ObdeTro.Diario.ProfesorAccesos();
   this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
   this.textBox14 = new RalriRia.TextBoxes.GnTextBox();
   this.textBox16 = new RalriRia.TextBoxes.GnTextBox();
   this.TextBoxEmail = new RalriRia.TextBoxes.GnTextBox();
   this.maskedTextBox1 = new RalriRia.TextBoxes.GnMaskedTextBox();
   this.maskedTextBox5 = new RalriRia.TextBoxes.GnMaskedTextBox();
   this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
   this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
   this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
   this.SeguimientostoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
   this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
   this.gnFlowLayoutPanel1 = new RalriRia.Paneles.GnFlowLayoutPanel();
   this.gnAccordionBox1 = new RalriRia.Paneles.GnAccordionBox();
   this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
   this.gFoto1 = new ObdeTro.Componentes.GFoto();
   this.gnTextBoxDescPortal = new RalriRia.TextBoxes.GnTextBox();
   this.gnCodigoPostal1 = new ObdeTro.Controles.GnCodigoPostal();
   this.gnComboPoblacion = new RalriRia.Combos.GnComboBox(this.components);
   this.comboProvincia = new ObdeTro.Controles.Combos.CboProvincias();
   this.gnPanel1 = new RalriRia.Paneles.GnPanel();
   this.gnToggleButtonLabel1 = new RalriRia.Botones.GnToggleButtonLabel();
   this.gnAccordionBoxHorario = new RalriRia.Paneles.GnAccordionBox();
   this.gnAccordionBoxVehículos = new RalriRia.Paneles.GnAccordionBox();
   this.gnAccordionBoxAccesos = new RalriRia.Paneles.GnAccordionBox();
   this.gnAccordionBoxEspecialidades = new RalriRia.Paneles.GnAccordionBox();
   ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
   this.gnToolStrip1.SuspendLayout();
   this.gnFlowLayoutPanel1.SuspendLayout();
   this.gnAccordionBox1.SuspendLayout();
   this.tableLayoutPanel2.SuspendLayout();
   this.gnPanel1.SuspendLayout();
   this.gnAccordionBoxHorario.SuspendLayout();
   this.gnAccordionBoxVehículos.SuspendLayout();
   this.gnAccordionBoxAccesos.SuspendLayout();
   this.gnAccordionBoxEspecialidades.SuspendLayout();
   this.SuspendLayout();
   // 
   // chklstEspecialidades
   // 
   this.chklstEspecialidades.AutoScroll = true;
   this.chklstEspecialidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.chklstEspecialidades.Dock = System.Windows.Forms.DockStyle.Fill;
   this.chklstEspecialidades.Location = new System.Drawing.Point(3, 35);
   this.chklstEspecialidades.Margin = new System.Windows.Forms.Padding(4);
   this.chklstEspecialidades.Name = "chklstEspecialidades";
   this.chklstEspecialidades.Size = new System.Drawing.Size(506, 258);
   this.chklstEspecialidades.TabIndex = 31;
   this.chklstEspecialidades.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.chklstEspecialidades.UseGradient = false;
   // 
   // textBox12
   // 
   this.textBox12.AcceptsReturn = false;
   this.textBox12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox12.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox12, 3);
   this.textBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfApellido2", true));
   this.textBox12.HideSelection = true;
   this.textBox12.Label = "2º Apellido";
   this.textBox12.Lines = new string[0];
   this.textBox12.Location = new System.Drawing.Point(513, 5);
   this.textBox12.MaxLength = 50;
   this.textBox12.Multiline = false;
   this.textBox12.Name = "textBox12";
   this.textBox12.PasswordChar = '\0';
   this.textBox12.PlaceHolderText = null;
   this.textBox12.ReadOnly = false;
   this.textBox12.Requerido = false;
   this.textBox12.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox12.SelectionLength = 0;
   this.textBox12.SelectionStart = 0;
   this.textBox12.Size = new System.Drawing.Size(249, 39);
   this.textBox12.SoloNumeros = false;
   this.textBox12.TabIndex = 2;
   this.textBox12.Tag = "2ºApellido";
   this.textBox12.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // bS
   // 
   this.bS.PositionSource = -1;
   // 
   // textBox5
   // 
   this.textBox5.AcceptsReturn = false;
   this.textBox5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox5.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox5, 6);
   this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfDomicilio", true));
   this.textBox5.HideSelection = true;
   this.textBox5.Label = "Domicilio";
   this.textBox5.Lines = new string[0];
   this.textBox5.Location = new System.Drawing.Point(3, 103);
   this.textBox5.MaxLength = 100;
   this.textBox5.Multiline = false;
   this.textBox5.Name = "textBox5";
   this.textBox5.PasswordChar = '\0';
   this.textBox5.PlaceHolderText = null;
   this.textBox5.ReadOnly = false;
   this.textBox5.Requerido = false;
   this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox5.SelectionLength = 0;
   this.textBox5.SelectionStart = 0;
   this.textBox5.Size = new System.Drawing.Size(504, 39);
   this.textBox5.SoloNumeros = false;
   this.textBox5.TabIndex = 7;
   this.textBox5.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox1
   // 
   this.textBox1.AcceptsReturn = false;
   this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox1.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox1, 3);
   this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfNombre", true));
   this.textBox1.HideSelection = true;
   this.textBox1.Label = "Nombre";
   this.textBox1.Lines = new string[0];
   this.textBox1.Location = new System.Drawing.Point(3, 5);
   this.textBox1.MaxLength = 50;
   this.textBox1.Multiline = false;
   this.textBox1.Name = "textBox1";
   this.textBox1.PasswordChar = '\0';
   this.textBox1.PlaceHolderText = null;
   this.textBox1.ReadOnly = false;
   this.textBox1.Requerido = false;
   this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox1.SelectionLength = 0;
   this.textBox1.SelectionStart = 0;
   this.textBox1.Size = new System.Drawing.Size(249, 39);
   this.textBox1.SoloNumeros = false;
   this.textBox1.TabIndex = 0;
   this.textBox1.Tag = "Nombre";
   this.textBox1.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBoxDNI
   // 
   this.textBoxDNI.AcceptsReturn = false;
   this.textBoxDNI.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBoxDNI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBoxDNI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBoxDNI.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBoxDNI, 2);
   this.textBoxDNI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfDNI", true));
   this.textBoxDNI.HideSelection = true;
   this.textBoxDNI.Label = "D.N.I";
   this.textBoxDNI.Lines = new string[] { "_-________-_" };
   this.textBoxDNI.Location = new System.Drawing.Point(3, 54);
   this.textBoxDNI.MaxLength = 12;
   this.textBoxDNI.Multiline = false;
   this.textBoxDNI.Name = "textBoxDNI";
   this.textBoxDNI.PasswordChar = '\0';
   this.textBoxDNI.PlaceHolderText = null;
   this.textBoxDNI.ReadOnly = false;
   this.textBoxDNI.Requerido = false;
   this.textBoxDNI.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBoxDNI.SelectionLength = 0;
   this.textBoxDNI.SelectionStart = 0;
   this.textBoxDNI.Size = new System.Drawing.Size(164, 39);
   this.textBoxDNI.SoloNumeros = false;
   this.textBoxDNI.TabIndex = 3;
   this.textBoxDNI.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBoxDNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // fechaNacimiento
   // 
   this.fechaNacimiento.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.fechaNacimiento, 2);
   this.fechaNacimiento.Label = "Fecha de nacimiento";
   this.fechaNacimiento.Location = new System.Drawing.Point(4, 249);
   this.fechaNacimiento.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
   this.fechaNacimiento.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
   this.fechaNacimiento.Name = "fechaNacimiento";
   this.fechaNacimiento.Requerido = false;
   this.fechaNacimiento.Size = new System.Drawing.Size(162, 40);
   this.fechaNacimiento.TabIndex = 18;
   this.fechaNacimiento.Value = new System.DateTime(2008, 7, 24, 0, 0, 0, 0);
   // 
   // textBox4
   // 
   this.textBox4.AcceptsReturn = false;
   this.textBox4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox4.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox4, 2);
   this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfLugarNaci", true));
   this.textBox4.HideSelection = true;
   this.textBox4.Label = "Lugar de nacimiento";
   this.textBox4.Lines = new string[0];
   this.textBox4.Location = new System.Drawing.Point(173, 250);
   this.textBox4.MaxLength = 100;
   this.textBox4.Multiline = false;
   this.textBox4.Name = "textBox4";
   this.textBox4.PasswordChar = '\0';
   this.textBox4.PlaceHolderText = null;
   this.textBox4.ReadOnly = false;
   this.textBox4.Requerido = false;
   this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox4.SelectionLength = 0;
   this.textBox4.SelectionStart = 0;
   this.textBox4.Size = new System.Drawing.Size(164, 39);
   this.textBox4.SoloNumeros = false;
   this.textBox4.TabIndex = 19;
   this.textBox4.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox11
   // 
   this.textBox11.AcceptsReturn = false;
   this.textBox11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox11.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox11, 3);
   this.textBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfApellido1", true));
   this.textBox11.HideSelection = true;
   this.textBox11.Label = "1º Apellido";
   this.textBox11.Lines = new string[0];
   this.textBox11.Location = new System.Drawing.Point(258, 5);
   this.textBox11.MaxLength = 50;
   this.textBox11.Multiline = false;
   this.textBox11.Name = "textBox11";
   this.textBox11.PasswordChar = '\0';
   this.textBox11.PlaceHolderText = null;
   this.textBox11.ReadOnly = false;
   this.textBox11.Requerido = false;
   this.textBox11.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox11.SelectionLength = 0;
   this.textBox11.SelectionStart = 0;
   this.textBox11.Size = new System.Drawing.Size(249, 39);
   this.textBox11.SoloNumeros = false;
   this.textBox11.TabIndex = 1;
   this.textBox11.Tag = "1ºApellido";
   this.textBox11.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox2
   // 
   this.textBox2.AcceptsReturn = false;
   this.textBox2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfNDomicilio", true));
   this.textBox2.HideSelection = true;
   this.textBox2.Label = "Nº";
   this.textBox2.Lines = new string[0];
   this.textBox2.Location = new System.Drawing.Point(513, 103);
   this.textBox2.MaxLength = 10;
   this.textBox2.Multiline = false;
   this.textBox2.Name = "textBox2";
   this.textBox2.PasswordChar = '\0';
   this.textBox2.PlaceHolderText = null;
   this.textBox2.ReadOnly = false;
   this.textBox2.Requerido = false;
   this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox2.SelectionLength = 0;
   this.textBox2.SelectionStart = 0;
   this.textBox2.Size = new System.Drawing.Size(79, 39);
   this.textBox2.SoloNumeros = false;
   this.textBox2.TabIndex = 8;
   this.textBox2.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox3
   // 
   this.textBox3.AcceptsReturn = false;
   this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox3.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfPiso", true));
   this.textBox3.HideSelection = true;
   this.textBox3.Label = "Piso";
   this.textBox3.Lines = new string[0];
   this.textBox3.Location = new System.Drawing.Point(598, 103);
   this.textBox3.MaxLength = 10;
   this.textBox3.Multiline = false;
   this.textBox3.Name = "textBox3";
   this.textBox3.PasswordChar = '\0';
   this.textBox3.PlaceHolderText = null;
   this.textBox3.ReadOnly = false;
   this.textBox3.Requerido = false;
   this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox3.SelectionLength = 0;
   this.textBox3.SelectionStart = 0;
   this.textBox3.Size = new System.Drawing.Size(79, 39);
   this.textBox3.SoloNumeros = false;
   this.textBox3.TabIndex = 9;
   this.textBox3.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox9
   // 
   this.textBox9.AcceptsReturn = false;
   this.textBox9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox9.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.textBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfLetra", true));
   this.textBox9.HideSelection = true;
   this.textBox9.Label = "Letra";
   this.textBox9.Lines = new string[0];
   this.textBox9.Location = new System.Drawing.Point(683, 103);
   this.textBox9.MaxLength = 10;
   this.textBox9.Multiline = false;
   this.textBox9.Name = "textBox9";
   this.textBox9.PasswordChar = '\0';
   this.textBox9.PlaceHolderText = null;
   this.textBox9.ReadOnly = false;
   this.textBox9.Requerido = false;
   this.textBox9.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox9.SelectionLength = 0;
   this.textBox9.SelectionStart = 0;
   this.textBox9.Size = new System.Drawing.Size(79, 39);
   this.textBox9.SoloNumeros = false;
   this.textBox9.TabIndex = 10;
   this.textBox9.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // comboMunicipio
   // 
   this.comboMunicipio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.comboMunicipio, 3);
   this.comboMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfLocalidad", true));
   this.comboMunicipio.DrawMode = System.Windows.Forms.DrawMode.Normal;
   this.comboMunicipio.DropDownHeight = 200;
   this.comboMunicipio.DropDownWidth = 247;
   this.comboMunicipio.DroppedDown = false;
   this.comboMunicipio.FormattingEnabled = true;
   this.comboMunicipio.Label = "Municipio";
   this.comboMunicipio.Location = new System.Drawing.Point(429, 153);
   this.comboMunicipio.MaxDropDownItems = 8;
   this.comboMunicipio.MinimumSize = new System.Drawing.Size(18, 18);
   this.comboMunicipio.Name = "comboMunicipio";
   this.comboMunicipio.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
   this.comboMunicipio.Requerido = false;
   this.comboMunicipio.SelectedIndex = -1;
   this.comboMunicipio.SelectedItem = null;
   this.comboMunicipio.Size = new System.Drawing.Size(247, 37);
   this.comboMunicipio.Sorted = false;
   this.comboMunicipio.TabIndex = 13;
   // 
   // TextBoxTlfPri
   // 
   this.TextBoxTlfPri.AcceptsReturn = false;
   this.TextBoxTlfPri.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.TextBoxTlfPri.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.TextBoxTlfPri.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.TextBoxTlfPri.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.TextBoxTlfPri, 2);
   this.TextBoxTlfPri.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfTelefono1", true));
   this.TextBoxTlfPri.HideSelection = true;
   this.TextBoxTlfPri.Label = "Teléfono principal";
   this.TextBoxTlfPri.Lines = new string[0];
   this.TextBoxTlfPri.Location = new System.Drawing.Point(3, 201);
   this.TextBoxTlfPri.MaxLength = 15;
   this.TextBoxTlfPri.Multiline = false;
   this.TextBoxTlfPri.Name = "TextBoxTlfPri";
   this.TextBoxTlfPri.PasswordChar = '\0';
   this.TextBoxTlfPri.PlaceHolderText = null;
   this.TextBoxTlfPri.ReadOnly = false;
   this.TextBoxTlfPri.Requerido = false;
   this.TextBoxTlfPri.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.TextBoxTlfPri.SelectionLength = 0;
   this.TextBoxTlfPri.SelectionStart = 0;
   this.TextBoxTlfPri.Size = new System.Drawing.Size(164, 39);
   this.TextBoxTlfPri.SoloNumeros = false;
   this.TextBoxTlfPri.TabIndex = 15;
   this.TextBoxTlfPri.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.TextBoxTlfPri.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // TextBoxTlfSec
   // 
   this.TextBoxTlfSec.AcceptsReturn = false;
   this.TextBoxTlfSec.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.TextBoxTlfSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.TextBoxTlfSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.TextBoxTlfSec.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.TextBoxTlfSec, 2);
   this.TextBoxTlfSec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfTelefono2", true));
   this.TextBoxTlfSec.HideSelection = true;
   this.TextBoxTlfSec.Label = "Teléfono secundario";
   this.TextBoxTlfSec.Lines = new string[0];
   this.TextBoxTlfSec.Location = new System.Drawing.Point(173, 201);
   this.TextBoxTlfSec.MaxLength = 15;
   this.TextBoxTlfSec.Multiline = false;
   this.TextBoxTlfSec.Name = "TextBoxTlfSec";
   this.TextBoxTlfSec.PasswordChar = '\0';
   this.TextBoxTlfSec.PlaceHolderText = null;
   this.TextBoxTlfSec.ReadOnly = false;
   this.TextBoxTlfSec.Requerido = false;
   this.TextBoxTlfSec.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.TextBoxTlfSec.SelectionLength = 0;
   this.TextBoxTlfSec.SelectionStart = 0;
   this.TextBoxTlfSec.Size = new System.Drawing.Size(164, 39);
   this.TextBoxTlfSec.SoloNumeros = false;
   this.TextBoxTlfSec.TabIndex = 16;
   this.TextBoxTlfSec.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.TextBoxTlfSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox8
   // 
   this.textBox8.AcceptsReturn = false;
   this.textBox8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox8.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox8, 4);
   this.textBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfLugarExp", true));
   this.textBox8.HideSelection = true;
   this.textBox8.Label = "Expedido en";
   this.textBox8.Lines = new string[0];
   this.textBox8.Location = new System.Drawing.Point(343, 54);
   this.textBox8.MaxLength = 50;
   this.textBox8.Multiline = false;
   this.textBox8.Name = "textBox8";
   this.textBox8.PasswordChar = '\0';
   this.textBox8.PlaceHolderText = null;
   this.textBox8.ReadOnly = false;
   this.textBox8.Requerido = false;
   this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox8.SelectionLength = 0;
   this.textBox8.SelectionStart = 0;
   this.textBox8.Size = new System.Drawing.Size(334, 39);
   this.textBox8.SoloNumeros = false;
   this.textBox8.TabIndex = 5;
   this.textBox8.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox15
   // 
   this.textBox15.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox15, 2);
   this.textBox15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bS, "PrfFExp", true));
   this.textBox15.Label = "Fecha Expedición";
   this.textBox15.Location = new System.Drawing.Point(684, 53);
   this.textBox15.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
   this.textBox15.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
   this.textBox15.Name = "textBox15";
   this.textBox15.Requerido = false;
   this.textBox15.Size = new System.Drawing.Size(162, 40);
   this.textBox15.TabIndex = 6;
   this.textBox15.Value = null;
   // 
   // profesorVehiculos1
   // 
   this.profesorVehiculos1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.profesorVehiculos1.Id = 0;
   this.profesorVehiculos1.Location = new System.Drawing.Point(3, 35);
   this.profesorVehiculos1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   this.profesorVehiculos1.Name = "profesorVehiculos1";
   this.profesorVehiculos1.Size = new System.Drawing.Size(506, 224);
   this.profesorVehiculos1.TabIndex = 0;
   this.profesorVehiculos1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.profesorVehiculos1.UseGradient = false;
   // 
   // horariosProfesor1
   // 
   this.horariosProfesor1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.horariosProfesor1.Id = 0;
   this.horariosProfesor1.Location = new System.Drawing.Point(3, 35);
   this.horariosProfesor1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   this.horariosProfesor1.Name = "horariosProfesor1";
   this.horariosProfesor1.Size = new System.Drawing.Size(506, 221);
   this.horariosProfesor1.TabIndex = 29;
   this.horariosProfesor1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.horariosProfesor1.UseGradient = false;
   // 
   // profesorAccesos1
   // 
   this.profesorAccesos1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.profesorAccesos1.Id = -1;
   this.profesorAccesos1.IdProfesor = -1;
   this.profesorAccesos1.Location = new System.Drawing.Point(3, 35);
   this.profesorAccesos1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   this.profesorAccesos1.Name = "profesorAccesos1";
   this.profesorAccesos1.Size = new System.Drawing.Size(506, 258);
   this.profesorAccesos1.TabIndex = 1;
   this.profesorAccesos1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.profesorAccesos1.UseGradient = false;
   this.profesorAccesos1.ContrasenaRestaurada += new System.EventHandler(this.profesorAccesos1_ContrasenaRestaurada);
   // 
   // comboSeccion
   // 
   this.comboSeccion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.comboSeccion, 2);
   this.comboSeccion.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bS, "PrfSeccion", true));
   this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
   this.comboSeccion.DropDownHeight = 200;
   this.comboSeccion.DropDownWidth = 162;
   this.comboSeccion.DroppedDown = false;
   this.comboSeccion.FormattingEnabled = true;
   this.comboSeccion.Label = "Sección";
   this.comboSeccion.Location = new System.Drawing.Point(344, 251);
   this.comboSeccion.MaxDropDownItems = 8;
   this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
   this.comboSeccion.Name = "comboSeccion";
   this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
   this.comboSeccion.Requerido = false;
   this.comboSeccion.SelectedIndex = -1;
   this.comboSeccion.SelectedItem = null;
   this.comboSeccion.Size = new System.Drawing.Size(162, 37);
   this.comboSeccion.Sorted = false;
   this.comboSeccion.TabIndex = 20;
   // 
   // textBox14
   // 
   this.textBox14.AcceptsReturn = false;
   this.textBox14.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox14.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox14, 2);
   this.textBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfNCertif", true));
   this.textBox14.HideSelection = true;
   this.textBox14.Label = "Nº Certificado";
   this.textBox14.Lines = new string[0];
   this.textBox14.Location = new System.Drawing.Point(173, 54);
   this.textBox14.MaxLength = 50;
   this.textBox14.Multiline = false;
   this.textBox14.Name = "textBox14";
   this.textBox14.PasswordChar = '\0';
   this.textBox14.PlaceHolderText = null;
   this.textBox14.ReadOnly = false;
   this.textBox14.Requerido = false;
   this.textBox14.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox14.SelectionLength = 0;
   this.textBox14.SelectionStart = 0;
   this.textBox14.Size = new System.Drawing.Size(164, 39);
   this.textBox14.SoloNumeros = false;
   this.textBox14.TabIndex = 4;
   this.textBox14.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // textBox16
   // 
   this.textBox16.AcceptsReturn = false;
   this.textBox16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.textBox16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.textBox16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.textBox16.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.textBox16, 5);
   this.textBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfObs", true));
   this.textBox16.HideSelection = true;
   this.textBox16.Label = "Observaciones";
   this.textBox16.Lines = new string[0];
   this.textBox16.Location = new System.Drawing.Point(173, 297);
   this.textBox16.MaxLength = 1024;
   this.textBox16.Multiline = true;
   this.textBox16.Name = "textBox16";
   this.textBox16.PasswordChar = '\0';
   this.textBox16.PlaceHolderText = null;
   this.textBox16.ReadOnly = false;
   this.textBox16.Requerido = false;
   this.tableLayoutPanel2.SetRowSpan(this.textBox16, 2);
   this.textBox16.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.textBox16.SelectionLength = 0;
   this.textBox16.SelectionStart = 0;
   this.textBox16.Size = new System.Drawing.Size(419, 95);
   this.textBox16.SoloNumeros = false;
   this.textBox16.TabIndex = 22;
   this.textBox16.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // TextBoxEmail
   // 
   this.TextBoxEmail.AcceptsReturn = false;
   this.TextBoxEmail.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.TextBoxEmail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.TextBoxEmail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.TextBoxEmail.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.TextBoxEmail, 3);
   this.TextBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfEMail", true));
   this.TextBoxEmail.HideSelection = true;
   this.TextBoxEmail.Label = "E-Mail";
   this.TextBoxEmail.Lines = new string[0];
   this.TextBoxEmail.Location = new System.Drawing.Point(343, 201);
   this.TextBoxEmail.MaxLength = 50;
   this.TextBoxEmail.Multiline = false;
   this.TextBoxEmail.Name = "TextBoxEmail";
   this.TextBoxEmail.PasswordChar = '\0';
   this.TextBoxEmail.PlaceHolderText = null;
   this.TextBoxEmail.ReadOnly = false;
   this.TextBoxEmail.Requerido = false;
   this.TextBoxEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.TextBoxEmail.SelectionLength = 0;
   this.TextBoxEmail.SelectionStart = 0;
   this.TextBoxEmail.Size = new System.Drawing.Size(249, 39);
   this.TextBoxEmail.SoloNumeros = false;
   this.TextBoxEmail.TabIndex = 17;
   this.TextBoxEmail.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.TextBoxEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // maskedTextBox1
   // 
   this.maskedTextBox1.HideSelection = true;
   this.maskedTextBox1.Label = null;
   this.maskedTextBox1.Lines = new string[0];
   this.maskedTextBox1.Location = new System.Drawing.Point(0, 0);
   this.maskedTextBox1.Mask = "";
   this.maskedTextBox1.MaxLength = 32767;
   this.maskedTextBox1.Multiline = false;
   this.maskedTextBox1.Name = "maskedTextBox1";
   this.maskedTextBox1.PasswordChar = '\0';
   this.maskedTextBox1.PlaceHolderText = null;
   this.maskedTextBox1.ReadOnly = false;
   this.maskedTextBox1.Requerido = false;
   this.maskedTextBox1.SelectionLength = 0;
   this.maskedTextBox1.SelectionStart = 0;
   this.maskedTextBox1.Size = new System.Drawing.Size(175, 20);
   this.maskedTextBox1.TabIndex = 0;
   this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   this.maskedTextBox1.ValidatingType = null;
   // 
   // maskedTextBox5
   // 
   this.maskedTextBox5.HideSelection = true;
   this.maskedTextBox5.Label = null;
   this.maskedTextBox5.Lines = new string[0];
   this.maskedTextBox5.Location = new System.Drawing.Point(0, 0);
   this.maskedTextBox5.Mask = "";
   this.maskedTextBox5.MaxLength = 32767;
   this.maskedTextBox5.Multiline = false;
   this.maskedTextBox5.Name = "maskedTextBox5";
   this.maskedTextBox5.PasswordChar = '\0';
   this.maskedTextBox5.PlaceHolderText = null;
   this.maskedTextBox5.ReadOnly = false;
   this.maskedTextBox5.Requerido = false;
   this.maskedTextBox5.SelectionLength = 0;
   this.maskedTextBox5.SelectionStart = 0;
   this.maskedTextBox5.Size = new System.Drawing.Size(175, 20);
   this.maskedTextBox5.TabIndex = 0;
   this.maskedTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   this.maskedTextBox5.ValidatingType = null;
   // 
   // gnToolStrip1
   // 
   this.gnToolStrip1.DropDownButtonWidth = 18;
   this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.gnToolStripButtonAceptar1,
   this.gnToolStripButtonCancelar1,
   this.SeguimientostoolStripButton,
   this.gnToolStripButtonImprimir1});
   this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
   this.gnToolStrip1.MargenDerecho = 10;
   this.gnToolStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 30);
   this.gnToolStrip1.Name = "gnToolStrip1";
   this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
   this.gnToolStrip1.TabIndex = 25;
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
   // gnToolStripButtonCancelar1
   // 
   this.gnToolStripButtonCancelar1.AccId = 0;
   this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
   this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
   this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
   this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
   this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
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
   // gnFlowLayoutPanel1
   // 
   this.gnFlowLayoutPanel1.AlternarExpandido = false;
   this.gnFlowLayoutPanel1.AnchoColumna = 0;
   this.gnFlowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.gnFlowLayoutPanel1.AplicarEscalado = true;
   this.gnFlowLayoutPanel1.AutoScroll = true;
   this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBox1);
   this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBoxHorario);
   this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBoxVehículos);
   this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBoxAccesos);
   this.gnFlowLayoutPanel1.Controls.Add(this.gnAccordionBoxEspecialidades);
   this.gnFlowLayoutPanel1.Location = new System.Drawing.Point(0, 60);
   this.gnFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
   this.gnFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(1053, 600);
   this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
   this.gnFlowLayoutPanel1.Size = new System.Drawing.Size(1055, 600);
   this.gnFlowLayoutPanel1.TabIndex = 26;
   // 
   // gnAccordionBox1
   // 
   this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBox1, 1);
   this.gnAccordionBox1.Controls.Add(this.tableLayoutPanel2);
   this.gnAccordionBox1.Expanded = true;
   this.gnAccordionBox1.Location = new System.Drawing.Point(3, 3);
   this.gnAccordionBox1.Name = "gnAccordionBox1";
   this.gnAccordionBox1.Size = new System.Drawing.Size(1030, 433);
   this.gnAccordionBox1.TabIndex = 0;
   this.gnAccordionBox1.TabStop = false;
   this.gnAccordionBox1.Text = "Datos del profesor";
   // 
   // tableLayoutPanel2
   // 
   this.tableLayoutPanel2.ColumnCount = 12;
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
   this.tableLayoutPanel2.Controls.Add(this.textBox1, 0, 0);
   this.tableLayoutPanel2.Controls.Add(this.gFoto1, 10, 0);
   this.tableLayoutPanel2.Controls.Add(this.textBoxDNI, 0, 1);
   this.tableLayoutPanel2.Controls.Add(this.textBox11, 3, 0);
   this.tableLayoutPanel2.Controls.Add(this.textBox12, 6, 0);
   this.tableLayoutPanel2.Controls.Add(this.textBox5, 0, 2);
   this.tableLayoutPanel2.Controls.Add(this.textBox2, 6, 2);
   this.tableLayoutPanel2.Controls.Add(this.textBox3, 7, 2);
   this.tableLayoutPanel2.Controls.Add(this.textBox9, 8, 2);
   this.tableLayoutPanel2.Controls.Add(this.textBox14, 2, 1);
   this.tableLayoutPanel2.Controls.Add(this.textBox8, 4, 1);
   this.tableLayoutPanel2.Controls.Add(this.textBox15, 8, 1);
   this.tableLayoutPanel2.Controls.Add(this.TextBoxTlfPri, 0, 4);
   this.tableLayoutPanel2.Controls.Add(this.TextBoxTlfSec, 2, 4);
   this.tableLayoutPanel2.Controls.Add(this.TextBoxEmail, 4, 4);
   this.tableLayoutPanel2.Controls.Add(this.fechaNacimiento, 0, 5);
   this.tableLayoutPanel2.Controls.Add(this.textBox4, 2, 5);
   this.tableLayoutPanel2.Controls.Add(this.comboSeccion, 4, 5);
   this.tableLayoutPanel2.Controls.Add(this.gnTextBoxDescPortal, 7, 6);
   this.tableLayoutPanel2.Controls.Add(this.textBox16, 2, 6);
   this.tableLayoutPanel2.Controls.Add(this.gnCodigoPostal1, 0, 3);
   this.tableLayoutPanel2.Controls.Add(this.comboMunicipio, 5, 3);
   this.tableLayoutPanel2.Controls.Add(this.gnComboPoblacion, 8, 3);
   this.tableLayoutPanel2.Controls.Add(this.comboProvincia, 2, 3);
   this.tableLayoutPanel2.Controls.Add(this.gnPanel1, 0, 6);
   this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
   this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 35);
   this.tableLayoutPanel2.Name = "tableLayoutPanel2";
   this.tableLayoutPanel2.RowCount = 8;
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49938F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49938F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49938F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49938F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49938F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49937F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.50187F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.50187F));
   this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
   this.tableLayoutPanel2.Size = new System.Drawing.Size(1024, 395);
   this.tableLayoutPanel2.TabIndex = 0;
   // 
   // gFoto1
   // 
   this.gFoto1.BackColor = System.Drawing.SystemColors.Control;
   this.gFoto1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFoto1.BackgroundImage")));
   this.gFoto1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
   this.gFoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.gFoto1.Cursor = System.Windows.Forms.Cursors.Hand;
   this.gFoto1.EditaFoto = true;
   this.gFoto1.Location = new System.Drawing.Point(853, 3);
   this.gFoto1.Name = "gFoto1";
   this.gFoto1.Prefijo = "Prf";
   this.tableLayoutPanel2.SetRowSpan(this.gFoto1, 2);
   this.gFoto1.Size = new System.Drawing.Size(75, 92);
   this.gFoto1.TabIndex = 24;
   this.gFoto1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.gFoto1.DoubleClick += new System.EventHandler(this.gFoto1_DoubleClick);
   // 
   // gnTextBoxDescPortal
   // 
   this.gnTextBoxDescPortal.AcceptsReturn = false;
   this.gnTextBoxDescPortal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.gnTextBoxDescPortal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
   this.gnTextBoxDescPortal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
   this.gnTextBoxDescPortal.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
   this.tableLayoutPanel2.SetColumnSpan(this.gnTextBoxDescPortal, 5);
   this.gnTextBoxDescPortal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfDescripcionLANRIZO", true));
   this.gnTextBoxDescPortal.HideSelection = true;
   this.gnTextBoxDescPortal.Label = "Descripción para El portal del alumno";
   this.gnTextBoxDescPortal.Lines = new string[0];
   this.gnTextBoxDescPortal.Location = new System.Drawing.Point(598, 297);
   this.gnTextBoxDescPortal.MaxLength = 1024;
   this.gnTextBoxDescPortal.Multiline = true;
   this.gnTextBoxDescPortal.Name = "gnTextBoxDescPortal";
   this.gnTextBoxDescPortal.PasswordChar = '\0';
   this.gnTextBoxDescPortal.PlaceHolderText = null;
   this.gnTextBoxDescPortal.ReadOnly = false;
   this.gnTextBoxDescPortal.Requerido = false;
   this.tableLayoutPanel2.SetRowSpan(this.gnTextBoxDescPortal, 2);
   this.gnTextBoxDescPortal.ScrollBars = System.Windows.Forms.ScrollBars.None;
   this.gnTextBoxDescPortal.SelectionLength = 0;
   this.gnTextBoxDescPortal.SelectionStart = 0;
   this.gnTextBoxDescPortal.Size = new System.Drawing.Size(423, 95);
   this.gnTextBoxDescPortal.SoloNumeros = false;
   this.gnTextBoxDescPortal.TabIndex = 23;
   this.gnTextBoxDescPortal.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
   this.gnTextBoxDescPortal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // gnCodigoPostal1
   // 
   this.tableLayoutPanel2.SetColumnSpan(this.gnCodigoPostal1, 2);
   this.gnCodigoPostal1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfCodPos", true));
   this.gnCodigoPostal1.Location = new System.Drawing.Point(3, 152);
   this.gnCodigoPostal1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
   this.gnCodigoPostal1.Name = "gnCodigoPostal1";
   this.gnCodigoPostal1.Requerido = false;
   this.gnCodigoPostal1.Size = new System.Drawing.Size(162, 39);
   this.gnCodigoPostal1.TabIndex = 11;
   this.gnCodigoPostal1.Cambio += new System.EventHandler(this.gTextCodPos1_Cambio);
   this.gnCodigoPostal1.CambioMunicipio += new System.EventHandler<string>(this.gTextCodPos1_CambioMunicipio);
   // 
   // gnComboPoblacion
   // 
   this.gnComboPoblacion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.gnComboPoblacion, 3);
   this.gnComboPoblacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bS, "PrfPueblo", true));
   this.gnComboPoblacion.DrawMode = System.Windows.Forms.DrawMode.Normal;
   this.gnComboPoblacion.DropDownHeight = 200;
   this.gnComboPoblacion.DropDownWidth = 247;
   this.gnComboPoblacion.DroppedDown = false;
   this.gnComboPoblacion.FormattingEnabled = true;
   this.gnComboPoblacion.Label = "Población";
   this.gnComboPoblacion.Location = new System.Drawing.Point(684, 153);
   this.gnComboPoblacion.MaxDropDownItems = 8;
   this.gnComboPoblacion.MinimumSize = new System.Drawing.Size(18, 18);
   this.gnComboPoblacion.Name = "gnComboPoblacion";
   this.gnComboPoblacion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
   this.gnComboPoblacion.Requerido = false;
   this.gnComboPoblacion.SelectedIndex = -1;
   this.gnComboPoblacion.SelectedItem = null;
   this.gnComboPoblacion.Size = new System.Drawing.Size(247, 37);
   this.gnComboPoblacion.Sorted = false;
   this.gnComboPoblacion.TabIndex = 14;
   // 
   // comboProvincia
   // 
   this.comboProvincia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
   this.tableLayoutPanel2.SetColumnSpan(this.comboProvincia, 3);
   this.comboProvincia.DataBindings.Add(new System.Windows.Forms.Binding("IdProvincia", this.bS, "PrfProId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
   this.comboProvincia.DisplayMember = "Nombre";
   this.comboProvincia.DrawMode = System.Windows.Forms.DrawMode.Normal;
   this.comboProvincia.DropDownHeight = 200;
   this.comboProvincia.DropDownWidth = 247;
   this.comboProvincia.DroppedDown = false;
   this.comboProvincia.IdProvincia = 0;
   this.comboProvincia.Label = "Provincia";
   this.comboProvincia.Location = new System.Drawing.Point(174, 153);
   this.comboProvincia.MaxDropDownItems = 8;
   this.comboProvincia.MinimumSize = new System.Drawing.Size(18, 18);
   this.comboProvincia.MostrarTodos = false;
   this.comboProvincia.Name = "comboProvincia";
   this.comboProvincia.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
   this.comboProvincia.Requerido = false;
   this.comboProvincia.SelectedIndex = -1;
   this.comboProvincia.SelectedItem = null;
   this.comboProvincia.Size = new System.Drawing.Size(247, 37);
   this.comboProvincia.Sorted = false;
   this.comboProvincia.TabIndex = 12;
   this.comboProvincia.ValueMember = "Id";
   // 
   // gnPanel1
   // 
   this.tableLayoutPanel2.SetColumnSpan(this.gnPanel1, 2);
   this.gnPanel1.Controls.Add(this.gnToggleButtonLabel1);
   this.gnPanel1.Location = new System.Drawing.Point(3, 297);
   this.gnPanel1.Name = "gnPanel1";
   this.gnPanel1.Size = new System.Drawing.Size(164, 43);
   this.gnPanel1.TabIndex = 25;
   // 
   // gnToggleButtonLabel1
   // 
   this.gnToggleButtonLabel1.Checked = false;
   this.gnToggleButtonLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bS, "PrfActivo", true));
   this.gnToggleButtonLabel1.Dock = System.Windows.Forms.DockStyle.Left;
   this.gnToggleButtonLabel1.Label = "Activo";
   this.gnToggleButtonLabel1.Location = new System.Drawing.Point(0, 0);
   this.gnToggleButtonLabel1.Margin = new System.Windows.Forms.Padding(4);
   this.gnToggleButtonLabel1.Name = "gnToggleButtonLabel1";
   this.gnToggleButtonLabel1.Size = new System.Drawing.Size(112, 43);
   this.gnToggleButtonLabel1.TabIndex = 21;
   this.gnToggleButtonLabel1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Defecto;
   this.gnToggleButtonLabel1.UseGradient = false;
   // 
   // gnAccordionBoxHorario
   // 
   this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBoxHorario, 1);
   this.gnAccordionBoxHorario.Controls.Add(this.horariosProfesor1);
   this.gnAccordionBoxHorario.Expanded = true;
   this.gnAccordionBoxHorario.Location = new System.Drawing.Point(3, 442);
   this.gnAccordionBoxHorario.Name = "gnAccordionBoxHorario";
   this.gnAccordionBoxHorario.Size = new System.Drawing.Size(512, 259);
   this.gnAccordionBoxHorario.TabIndex = 25;
   this.gnAccordionBoxHorario.TabStop = false;
   this.gnAccordionBoxHorario.Text = "Horario";
   // 
   // gnAccordionBoxVehículos
   // 
   this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBoxVehículos, 1);
   this.gnAccordionBoxVehículos.Controls.Add(this.profesorVehiculos1);
   this.gnAccordionBoxVehículos.Expanded = true;
   this.gnAccordionBoxVehículos.Location = new System.Drawing.Point(521, 442);
   this.gnAccordionBoxVehículos.Name = "gnAccordionBoxVehículos";
   this.gnAccordionBoxVehículos.Size = new System.Drawing.Size(512, 262);
   this.gnAccordionBoxVehículos.TabIndex = 30;
   this.gnAccordionBoxVehículos.TabStop = false;
   this.gnAccordionBoxVehículos.Text = "Vehículos asignados";
   // 
   // gnAccordionBoxAccesos
   // 
   this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBoxAccesos, 1);
   this.gnAccordionBoxAccesos.Controls.Add(this.profesorAccesos1);
   this.gnAccordionBoxAccesos.Expanded = true;
   this.gnAccordionBoxAccesos.Location = new System.Drawing.Point(3, 710);
   this.gnAccordionBoxAccesos.Name = "gnAccordionBoxAccesos";
   this.gnAccordionBoxAccesos.Size = new System.Drawing.Size(512, 296);
   this.gnAccordionBoxAccesos.TabIndex = 27;
   this.gnAccordionBoxAccesos.TabStop = false;
   this.gnAccordionBoxAccesos.Text = "Accesos";
   // 
   // gnAccordionBoxEspecialidades
   // 
   this.gnFlowLayoutPanel1.SetColumns(this.gnAccordionBoxEspecialidades, 1);
   this.gnAccordionBoxEspecialidades.Controls.Add(this.chklstEspecialidades);
   this.gnAccordionBoxEspecialidades.Expanded = true;
   this.gnAccordionBoxEspecialidades.Location = new System.Drawing.Point(521, 710);
   this.gnAccordionBoxEspecialidades.Name = "gnAccordionBoxEspecialidades";
   this.gnAccordionBoxEspecialidades.Size = new System.Drawing.Size(512, 296);
   this.gnAccordionBoxEspecialidades.TabIndex = 28;
   this.gnAccordionBoxEspecialidades.TabStop = false;
   this.gnAccordionBoxEspecialidades.Text = "Especialidades";
   // 
   // Profesores
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.ClientSize = new System.Drawing.Size(1055, 655);
   this.Controls.Add(this.gnFlowLayoutPanel1);
   this.Controls.Add(this.gnToolStrip1);
   this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
   this.MinimumSize = new System.Drawing.Size(1071, 670);
   this.Name = "Profesores";
   this.Text = "Profesores";
   this.Load += new System.EventHandler(this.Profesores_Load);
   this.Shown += new System.EventHandler(this.Profesores_Shown);
   ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
   this.gnToolStrip1.ResumeLayout(false);
   this.gnToolStrip1.PerformLayout();
   this.gnFlowLayoutPanel1.ResumeLayout(false);
   this.gnAccordionBox1.ResumeLayout(false);
   this.tableLayoutPanel2.ResumeLayout(false);
   this.gnPanel1.ResumeLayout(false);
   this.gnAccordionBoxHorario.ResumeLayout(false);
   this.gnAccordionBoxVehículos.ResumeLayout(false);
   this.gnAccordionBoxAccesos.ResumeLayout(false);
   this.gnAccordionBoxEspecialidades.ResumeLayout(false);
   this.ResumeLayout(false);
   this.PerformLayout();
  }
 }
}
