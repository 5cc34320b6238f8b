/*
 * A WinForms panel that shows and edits one contact record bound through bS, and for Representante
 * or DatosFacturacionVenta links that record to a student. Setting Alumno or calling Actualizar
 * runs CargaDatos, which loads the record for AgeId into dtAge and a second table for the same
 * student with id 0 into dtAlu. AsignaDatos then binds one of the two. The drop-down menu switches
 * between the student's own data, an existing record, a new record or editing the current one,
 * setting _tipoDatos, ForzarNuevo and edit mode. GuardaDatos reads those to either clear the
 * student's link or save the bound row and link the returned id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Botones;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.Formularios;
using RalriRia.Paneles;
using RalriRia.Temas;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls;
using ObdeTro;
using ObdeTro.Clases;
using ObdeTro.Controles;
using ObdeTro.Controles.Combos;
using RalriRia.Clases;
using ValdaRio.Facturas.DatosFacturacion;
using static WSCliente.WS.Servicios;
using DatosCompartidos.Modelos;
using ValdaRio.Alumnos;
using WSCliente;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Agenda
{
    public class PanelControlAgenda : GnControlBase, IPanelAlumno
    {
        /// <summary>
        /// Decides which student link the Alumno setter and GuardaDatos maintain: Representante
        /// uses IdRepresentante and DatosFacturacionVenta uses IdDatosFactura, while Agenda and
        /// DatosFacturacionCompra link nothing. It also picks the search dialog and the menu
        /// labels.
        /// </summary>
        public enum eTipoAgenda
        {
            Agenda = 0,
            Representante = 1,
            DatosFacturacionVenta = 2,
            DatosFacturacionCompra = 3
        }
        /// <summary>
        /// Read by the Alumno setter and by CambiaTextoBotones on Load, so it has to be set before
        /// either runs.
        /// </summary>
        public eTipoAgenda TipoAgenda = eTipoAgenda.Agenda;
        /// <summary>
        /// 0 means no record of its own; with edit mode off, AsignaDatos then binds the student's
        /// table dtAlu instead of dtAge.
        /// </summary>
        public int AgeId = 0;

        /// <summary>
        /// Tracks the last menu choice. Only DatosAlumno changes what GuardaDatos does: it clears
        /// the link instead of saving a record.
        /// </summary>
        private enum eTipoDatos
        {
            DatosAlumno = 0,
            Seleccionar = 1,
            Anadir = 2,
            Modificar = 3
        }

        /// <summary>
        /// Loaded in CargaDatos and after a selection; CargaDatos reads its Rows[0], so a load
        /// returning no rows throws there.
        /// </summary>
        private DataTable dtAge;
        private DataTable dtAlu = null;

        /// <summary>
        /// When true, GuardaDatos sends the copied row with AgeId set to DBNull even if the bound
        /// row has an id. Set by Añadir and cleared by Seleccionar and Modificar.
        /// </summary>
        private bool ForzarNuevo = false;
        private bool _modoEdicion = false;
        /// <summary>
        /// Set by ListChanged item edits and the menu handlers, cleared by CargaDatos and
        /// GuardaDatos, and read through Cambios.
        /// </summary>
        private bool _cambio = false;

        private Alumno _alumno = null;

        private eTipoDatos _tipoDatos = eTipoDatos.DatosAlumno;

        private IContainer components;
        private GBindingSource bS;
        private TableLayoutPanel tableLayoutPanel1;
        private GnDateTimePickerNullable nullableDateTimePicker1;
        private GnComboBox comboMunicipio;
        private GnTextBox textObs;
        private GnTextBox GnTextBox4;
        private GnTextBox GnTextBox1;
        private GnTextBox textBox8;
        private GnTextBox textBox6;
        private GnTextBox textBox4;
        private GnTextBox textNombre;
        private CboSecciones comboSec;
        private GnTextBox textDNI;
        private GnToolStripPequeno gnToolStripPequeno1;
        private GnToolStripDropDownButton toolStripDropDownDatos;
        private GnToolStripMenuItem toolStripMenuDatosCliente;
        private GnToolStripMenuItem toolStripMenuDatosNuevo;
        private GnToolStripMenuItem toolStripMenuDatosModificar;
        private GnToolStripMenuItem toolStripMenuDatosAgenda;
        private GnCodigoPostal gnCodigoPostal1;
        private GnToggleButtonLabel checkBoxActivo;
        private CboProvincias comboProvincia;
        private GnComboBox comboPoblacion;
        private GnPanel gnFlowLayoutPanel1;
        private GnPanel gnPanel1;

        /// <summary>
        /// Assigning the same instance again does nothing; a different one, including null, reloads
        /// the panel.
        /// </summary>
        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                if (_alumno != value)
                {
                    _alumno = value;
                    // For Representante and Venta, AgeId follows the student's stored link, with
                    // null giving 0. For the other two types the previous AgeId is kept.
                    if (TipoAgenda == eTipoAgenda.Representante)
                        AgeId = _alumno?.IdRepresentante ?? 0;
                    else if (TipoAgenda == eTipoAgenda.DatosFacturacionVenta)
                        AgeId = _alumno?.IdDatosFactura ?? 0;
                    CargaDatos();
                }
            }
        }

        /// <summary>
        /// Returns whichever table is currently bound: dtAge, dtAlu or the placeholder from
        /// CreaTablaFalsa.
        /// </summary>
        public DataTable Datos
        {
            get { return (DataTable)bS.DataSource; }
        }

        public string Nombre
        {
            get { return textNombre.Text; }
        }

        public bool Cambios
        {
            get { return _cambio; }
        }

        /// <summary>
        /// bS only exists after InitializeComponent, so CreaTablaFalsa must come after it. The
        /// placeholder gives the designer bindings columns before any data loads.
        /// </summary>
        public PanelControlAgenda()
        {
            InitializeComponent();
            // Replaces the Font scaling mode that InitializeComponent sets.
            this.AutoScaleMode = AutoScaleMode.None;
            CreaTablaFalsa();
            // Hands the province, municipality and town combos to the postal-code control.
            this.gnCodigoPostal1.ComboProvincias = this.comboProvincia;
            this.gnCodigoPostal1.ComboMunicipios = this.comboMunicipio;
            this.gnCodigoPostal1.ComboPoblaciones = this.comboPoblacion;
        }

        /// <summary>
        /// Menu labels depend on TipoAgenda, which is why they are set here and not in the
        /// designer.
        /// </summary>
        private void ControlAgenda_Load(object sender, EventArgs e)
        {
            this.CambiaTextoBotones();
        }

        /// <summary>
        /// Already using the student's data, this is a no-op. Otherwise AgeId becomes 0 and edit
        /// mode goes off, so AsignaDatos binds dtAlu. The change flag tells the caller that
        /// GuardaDatos should clear the student's link.
        /// </summary>
        private void toolStripMenuDatosCliente_Click_1(object sender, EventArgs e)
        {
            if (_tipoDatos == eTipoDatos.DatosAlumno)
                return;
            _tipoDatos = eTipoDatos.DatosAlumno;
            this.toolStripMenuDatosAgenda.Checked = false;
            this.toolStripMenuDatosNuevo.Checked = false;
            this.AgeId = 0;
            // Cliente and Agenda items put their Tag into the drop-down text; Nuevo and Modificar
            // have no Tag and use their Text.
            this.toolStripDropDownDatos.Text = toolStripMenuDatosCliente.Tag.ToString();
            this.toolStripDropDownDatos.Svg = toolStripMenuDatosCliente.Svg;
            this.setModoEdicion(false);
            AsignaDatos();
            _cambio = true;
        }

        private void toolStripMenuDatosAgenda_Click(object sender, EventArgs e)
        {
            // Agenda and Representante search the agenda. Every other type searches billing data,
            // as Compra unless the type is Venta.
            if (TipoAgenda == eTipoAgenda.Agenda || TipoAgenda == eTipoAgenda.Representante)
            {                
                using (var bs = new BusquedaAgenda(BusquedaAgenda.BusquedaAgendaTipo.Busqueda))
                {
                    if (bs.ShowDialog(this) == DialogResult.OK)
                    {
                        // Picking the record already shown changes nothing and does not flag a
                        // change. Cancelling returns before the mode and the menu state are updated.
                        if (bs.AgeId != this.AgeId)
                        {
                            this.AgeId = bs.AgeId;
                            setModoEdicion(false);
                            // The record is reloaded for the chosen id. With an id above 0,
                            // AsignaDatos binds dtAge even though edit mode is off, so the record
                            // is shown read-only.
                            dtAge = MyWSUtilidades.getDataSetAgenda(AgeId, _alumno?.Id ?? 0).Tables[0];
                            AsignaDatos();
                            _cambio = true;
                        }
                    }
                    else
                        return;
                }
            }
            else
            {
                TipoDatosFacturacion tipo;

                if (TipoAgenda == eTipoAgenda.DatosFacturacionVenta)
                {
                    tipo = TipoDatosFacturacion.DatosFacturacionVenta;
                }
                else
                {
                    tipo = TipoDatosFacturacion.DatosFacturacionCompra;
                }

                using (var bs = new BusquedaDatosFacturacion(BusquedaDatosFacturacion.BusquedaDatosFacturaTipo.Busqueda, tipo))
                {
                    if (bs.ShowDialog(this) == DialogResult.OK)
                    {
                        if (bs.AgeId != this.AgeId)
                        {
                            this.AgeId = bs.AgeId;
                            setModoEdicion(false);
                            dtAge = MyWSUtilidades.getDataSetAgenda(AgeId, _alumno?.Id ?? 0).Tables[0];
                            AsignaDatos();
                            _cambio = true;
                        }
                    }
                    else
                        return;
                }
            }
            
            // Reached only after OK, whether or not the record changed.
            _tipoDatos = eTipoDatos.Seleccionar;
            // A chosen record is saved as itself, even after Añadir.
            ForzarNuevo = false;
            this.toolStripMenuDatosCliente.Checked = false;
            this.toolStripMenuDatosNuevo.Checked = false;
            this.toolStripDropDownDatos.Text = toolStripMenuDatosAgenda.Tag.ToString();
            toolStripDropDownDatos.Svg = toolStripMenuDatosAgenda.Svg;
        }

        /// <summary>
        /// Edit mode makes AsignaDatos bind dtAge, so the form starts from the current record's
        /// values. ForzarNuevo then makes GuardaDatos send them without an id.
        /// </summary>
        private void toolStripMenuDatosNuevo_Click(object sender, EventArgs e)
        {
            _tipoDatos = eTipoDatos.Anadir;
            ForzarNuevo = true;
            this.toolStripMenuDatosAgenda.Checked = false;
            this.toolStripMenuDatosCliente.Checked = false;
            this.toolStripDropDownDatos.Text = toolStripMenuDatosNuevo.Text.ToString();
            toolStripDropDownDatos.Svg = toolStripMenuDatosNuevo.Svg;
            this.setModoEdicion(true);
            AsignaDatos();
        }

        private void toolStripMenuDatosModificar_Click(object sender, EventArgs e)
        {
            _tipoDatos = eTipoDatos.Modificar;
            // Only an existing record is checked. The flag argument tells the server whether to
            // count students linked as representative.
            if (this.AgeId > 0)
            {
                int alumnosAsignados = MyWSUtilidades.getNumAlumnosAsignadosAgenda(this.AgeId, TipoAgenda == eTipoAgenda.Representante);
                // e.g. alumnosAsignados 3 warns that 3 students share these data; alumnosAsignados
                // 1 goes straight to editing.
                if (alumnosAsignados >= 2)
                {
                    if (ShowControl.ShowWarning.Show("Hay {0} alumnos asignados a estos mismos datos.|Sí solo quieres afectar a este alumno en concreto tienes que usar 'Añadir'.|¿Deseas modificar estos datos igualmente?", true, alumnosAsignados.ToString()) != DialogResult.OK)
                        return;
                }
            }
            // The edits will be sent under the current AgeId. With AgeId 0, GuardaDatos sends no
            // id.
            ForzarNuevo = false;           
            this.toolStripMenuDatosAgenda.Checked = false;
            this.toolStripMenuDatosCliente.Checked = false;
            this.toolStripDropDownDatos.Text = toolStripMenuDatosModificar.Text.ToString();
            this.toolStripDropDownDatos.Svg = toolStripMenuDatosModificar.Svg;
            this.setModoEdicion(true);
            this.AsignaDatos();
        }

        /// <summary>
        /// Lowercase label used in the menu texts. Any other value, including
        /// DatosFacturacionCompra, gives an empty string.
        /// </summary>
        public string TipoAgendaString(eTipoAgenda MyTipoAgenda)
        {
            switch (MyTipoAgenda)
            {
                case eTipoAgenda.Agenda:
                    return "agenda";
                case eTipoAgenda.Representante:
                    return "representante legal";
                case eTipoAgenda.DatosFacturacionVenta:
                    return "datos de facturación venta";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same mapping with capitals, callable without an instance.
        /// </summary>
        public static string StaticTipoAgendaString(eTipoAgenda MyTipoAgenda)
        {
            switch (MyTipoAgenda)
            {
                case eTipoAgenda.Agenda:
                    return "Agenda";
                case eTipoAgenda.Representante:
                    return "Representante legal";
                case eTipoAgenda.DatosFacturacionVenta:
                    return "Datos de facturación venta";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Opening the drop-down alone already marks the panel as changed.
        /// </summary>
        private void toolStripDropDownDatos_Click(object sender, EventArgs e)
        {
            _cambio = true;
        }

        public void Actualizar()
        {
            this.CargaDatos();
        }

        /// <summary>
        /// The ListChanged handler is detached for the whole reload, so rebinding and the defaults
        /// written below do not set _cambio. It is attached again at the end.
        /// </summary>
        public void CargaDatos(string desde="", string hasta="")
        {
            _cambio = false;
            bS.ListChanged -= BS_ListChanged;
            // Both fetches run in parallel and WaitAll blocks the calling thread until both
            // finish. A failure in either surfaces from WaitAll as an AggregateException, before
            // any rebinding.
            var t1 = new System.Threading.Tasks.Task(() => { dtAge= MyWSUtilidades.getDataSetAgenda(AgeId, _alumno?.Id ?? 0).Tables[0]; });
            var t2 = new System.Threading.Tasks.Task(() => { dtAlu= MyWSUtilidades.getDataSetAgenda(0, _alumno?.Id ?? 0).Tables[0]; });
            t1.Start();
            t2.Start();

            System.Threading.Tasks.Task.WaitAll(t1, t2);
            bS.DataSource = dtAge;
            // Clearing first matters on reloads, since adding a second binding to the same Value
            // property throws.
            nullableDateTimePicker1.DataBindings.Clear();
            nullableDateTimePicker1.DataBindings.Add(new Binding("Value", bS, "AgeFNaci",true));
            // An id of 0 or unreadable in the returned row resets AgeId. For example, AgeId 57
            // coming back with a null AgeId is treated as no record of its own.
            if (Comun.StrToInt(dtAge.Rows[0]["AgeId"], 0) == 0)
                AgeId = 0;
            // New or never-activated rows get active, the panel's type and, if empty, the
            // session's section. These writes do not flag a change.
            if (AgeId == 0 || dtAge.Rows[0]["AgeActivo"] == DBNull.Value)
            {
                dtAge.Rows[0]["AgeActivo"] = true;
                dtAge.Rows[0]["AgeTipoAgenda"] = this.TipoAgenda;
                if (dtAge.Rows[0]["AgeSecId"] == DBNull.Value)
                    dtAge.Rows[0]["AgeSecId"] = AuthHeader.Seccion;
            }
                
            // This must come before AsignaDatos: it sets edit mode, which AsignaDatos reads to
            // choose the table.
            EstadoDropDownDatos();
            AsignaDatos();
            bS.ListChanged += BS_ListChanged;
        }

        /// <summary>
        /// Only edits to an existing row count; resets, additions and rebinding do not.
        /// </summary>
        private void BS_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                _cambio = true;
        }

        /// <summary>
        /// With a student, the menu shows Cliente or Agenda checked according to AgeId and the
        /// fields are read-only. Without one, the toolbar hides and the fields stay editable as a
        /// plain record editor.
        /// </summary>
        private void EstadoDropDownDatos()
        {
            if (_alumno != null)
            {
                this.toolStripDropDownDatos.Visible = true;
                this.toolStripMenuDatosCliente.Checked = AgeId==0;
                this.toolStripMenuDatosAgenda.Checked = AgeId!=0;
                this.toolStripDropDownDatos.Text = (AgeId == 0 ? toolStripMenuDatosCliente.Tag.ToString() : toolStripMenuDatosAgenda.Tag.ToString());
                toolStripDropDownDatos.Svg = AgeId == 0 ? toolStripMenuDatosCliente.Svg : toolStripMenuDatosAgenda.Svg;
                this.setModoEdicion(false);

                if (!this.gnToolStripPequeno1.Visible)
                {
                    this.gnToolStripPequeno1.Visible = true;
                }
            }
            else
            {
                this.gnToolStripPequeno1.Visible = false;
                this.setModoEdicion(true);
            }
        }

        /// <summary>
        /// Examples: AgeId 12 binds dtAge; AgeId 0 after Añadir (editing) binds dtAge; AgeId 0
        /// read-only binds dtAlu, the student's data.
        /// </summary>
        private void AsignaDatos()
        {

            if (AgeId > 0 || _modoEdicion)
            {                
                bS.DataSource = dtAge;                
            }
            else
            {                
                bS.DataSource = dtAlu;
            }
        }

        public void CambiaTextoBotones()
        {
            this.toolStripMenuDatosAgenda.Text = "Seleccionar " + TipoAgendaString(TipoAgenda);
            this.AjustarIconoToolStripMenuDatosAgenda();
            this.toolStripMenuDatosNuevo.Text = "Añadir " + TipoAgendaString(TipoAgenda);
            this.toolStripMenuDatosModificar.Text = "Modificar " + TipoAgendaString(TipoAgenda);
        }

        /// <summary>
        /// Both billing types share the same icon; an unknown value falls back to the no-image
        /// icon.
        /// </summary>
        private void AjustarIconoToolStripMenuDatosAgenda()
        {
            switch (TipoAgenda)
            {
                case eTipoAgenda.Agenda:
                    this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("Agenda", ValdaRio.Properties.Resources.Agenda);
                    break;
                case eTipoAgenda.Representante:
                    this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("Seguimiento", ValdaRio.Properties.Resources.Seguimiento);
                    break;
                case eTipoAgenda.DatosFacturacionVenta:
                    this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("Factura", ValdaRio.Properties.Resources.Factura);
                    break;
                case eTipoAgenda.DatosFacturacionCompra:
                    this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("Factura", ValdaRio.Properties.Resources.Factura);
                    break;
                default:
                    this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("noimage", ValdaRio.Properties.Resources.noimage);
                    break;
            }
        }

        /// <summary>
        /// Has only the columns bound in the designer. AgeFNaci is absent, which matches the date
        /// picker being bound only in CargaDatos.
        /// </summary>
        private void CreaTablaFalsa()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AgeDomicilio");
            dt.Columns.Add("AgeProId");
            dt.Columns.Add("AgeDni");
            dt.Columns.Add("AgeNombre");
            dt.Columns.Add("AgeObs");
            dt.Columns.Add("AgeTelefono1");
            dt.Columns.Add("AgeTelefono2");
            dt.Columns.Add("AgeEMail");
            dt.Columns.Add("AgeActivo");
            dt.Columns.Add("AgeNDomicilio");
            dt.Columns.Add("AgeCodPos");
            dt.Columns.Add("AgeLocalidad");
            dt.Columns.Add("AgePueblo");
            dt.Columns.Add("AgeSecId");
            bS.DataSource = dt;
        }

        /// <summary>
        /// _modoEdicion is what AsignaDatos reads; the same flag is also stored in
        /// tableLayoutPanel1.Tag.
        /// </summary>
        private void setModoEdicion(bool Edicion)
        {
            _modoEdicion = Edicion;
            textNombre.Enabled = Edicion;
            textDNI.Enabled = Edicion;
            nullableDateTimePicker1.Enabled = Edicion;
            textBox4.Enabled = Edicion;
            textBox6.Enabled = Edicion;
            gnCodigoPostal1.Enabled = Edicion;
            comboMunicipio.Enabled = Edicion;
            comboPoblacion.Enabled = Edicion;
            comboProvincia.Enabled = Edicion;
            textBox8.Enabled = Edicion;
            GnTextBox4.Enabled = Edicion;
            GnTextBox1.Enabled = Edicion;
            comboSec.Enabled = Edicion;
            checkBoxActivo.Enabled = Edicion;
            textObs.Enabled = Edicion;
            tableLayoutPanel1.Tag = Edicion;
            
        }

        /// <summary>
        /// Returns early with nothing bound. In DatosAlumno mode with a student, it only stores
        /// AgeId (0 after choosing Cliente) and asks the server to clear the link, saving no
        /// record.
        /// </summary>
        public void GuardaDatos()
        {
            if (bS.DataSource == null)
                return;

            if (_tipoDatos == eTipoDatos.DatosAlumno && _alumno != null)
            {
                if (TipoAgenda == eTipoAgenda.Representante)
                {
                    _alumno.IdRepresentante = AgeId;
                    MyWSAlumnos.setRepresentanteNullable(_alumno.Id);
                }
                else if (TipoAgenda == eTipoAgenda.DatosFacturacionVenta)
                {
                    _alumno.IdDatosFactura = AgeId;
                    MyWSAlumnos.setDatosFacturacionNullable(_alumno.Id);
                }
                _cambio = false;
                return;
            }

            bool activo = true;
            // Controls are enabled and pending edits are committed with EndEdit before the table
            // is copied.
            this.setModoEdicion(activo);
            if (activo)
            {
                this.bS.EndEdit();
                DataSet ds = new DataSet();
                // A copy is sent so the AgeId and phone rewrites below do not reach the bound
                // table or the controls; only the returned id is written back to the bound row.
                ds.Tables.Add(((DataTable)this.bS.DataSource).Copy());
                // An empty table returns without saving and leaves _cambio as it was.
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                // Example: after Añadir on record 57, the copy goes out with AgeId null; a row
                // whose id reads as 0 does too.
                if (Comun.StrToInt(ds.Tables[0].Rows[0]["AgeId"], 0) == 0 || ForzarNuevo)
                    ds.Tables[0].Rows[0]["AgeId"] = DBNull.Value;
                // Null phone numbers are sent as empty strings.
                if (ds.Tables[0].Rows[0]["AgeTelefono1"] == DBNull.Value)
                    ds.Tables[0].Rows[0]["AgeTelefono1"] = "";
                if (ds.Tables[0].Rows[0]["AgeTelefono2"] == DBNull.Value)
                    ds.Tables[0].Rows[0]["AgeTelefono2"] = "";
                WSDal wSDal = new WSDal("Agenda");
                // With ReturnIdentity the call returns the new or updated id, which becomes AgeId
                // and the bound row's AgeId, so a later save updates that row, and is then linked
                // to the student below.
                wSDal.ReturnIdentity = true;
                AgeId = wSDal.setDataSet(ds);
                ((DataTable)this.bS.DataSource).Rows[0]["AgeId"] = AgeId;
            }
            // Link updates run only for Representante and Venta; a save of any other type just
            // stores the record.
            if (_alumno != null)
            {
                if (TipoAgenda == eTipoAgenda.Representante)
                {
                    _alumno.IdRepresentante = AgeId;
                    MyWSAlumnos.setRepresentante(_alumno?.Id ?? 0, AgeId);
                }
                else if (TipoAgenda == eTipoAgenda.DatosFacturacionVenta)
                {
                    _alumno.IdDatosFactura = AgeId;
                    MyWSAlumnos.setDatosFacturacion(_alumno?.Id ?? 0, AgeId);
                }               
            } 
            _cambio = false;
        }

        /// <summary>
        /// A name is required, and the DNI/CIF text must pass ValidaDniCif9. Its result is returned
        /// as is, and no message is shown here for that case.
        /// </summary>
        public bool ValidarDatos()
        {
            if (string.IsNullOrEmpty(this.textNombre.Text))
            {
                ShowControl.ShowWarning.Show("No se ha especificado ningún nombre");
                return false;
            }
            string dni = this.textDNI.Text;
            if (!Comprobaciones.ValidaDniCif9(ref dni))
                return false;
            return true;
        }

        /// <summary>
        /// Keeps the field grid the size of the whole control; the next handler resizes it to the
        /// scrolling panel instead.
        /// </summary>
        private void PanelControlAgenda_Resize(object sender, EventArgs e)
        {
            if (this.tableLayoutPanel1 != null)
                this.tableLayoutPanel1.Size = this.Size;
           
        }

        private void gnFlowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            this.tableLayoutPanel1.Size = this.gnFlowLayoutPanel1.Size;          
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 6x8 grid with fixed outer margin rows and columns and a stretching
        /// observations row. Each input is bound to an Age* column of bS; the section and province
        /// combos write back on property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelControlAgenda));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.nullableDateTimePicker1 = new GnDateTimePickerNullable();
            this.textNombre = new GnTextBox();
            this.bS = new GBindingSource(this.components);
            this.textDNI = new GnTextBox();
            this.textBox4 = new GnTextBox();
            this.textObs = new GnTextBox();
            this.textBox8 = new GnTextBox();
            this.gnCodigoPostal1 = new GnCodigoPostal();
            this.comboMunicipio = new GnComboBox(this.components);
            this.textBox6 = new GnTextBox();
            this.GnTextBox4 = new GnTextBox();
            this.GnTextBox1 = new GnTextBox();
            this.comboSec = new CboSecciones();
            this.comboProvincia = new CboProvincias();
            this.comboPoblacion = new GnComboBox(this.components);
            this.gnPanel1 = new GnPanel();
            this.checkBoxActivo = new GnToggleButtonLabel();
            this.gnToolStripPequeno1 = new GnToolStripPequeno();
            this.toolStripDropDownDatos = new GnToolStripDropDownButton();
            this.toolStripMenuDatosCliente = new GnToolStripMenuItem();
            this.toolStripMenuDatosAgenda = new GnToolStripMenuItem();
            this.toolStripMenuDatosNuevo = new GnToolStripMenuItem();
            this.toolStripMenuDatosModificar = new GnToolStripMenuItem();
            this.gnFlowLayoutPanel1 = new GnPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.gnPanel1.SuspendLayout();
            this.gnToolStripPequeno1.SuspendLayout();
            this.gnFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00062F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.99813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Controls.Add(this.nullableDateTimePicker1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.textNombre, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textDNI, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textObs, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox8, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.gnCodigoPostal1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboMunicipio, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox6, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.GnTextBox4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.GnTextBox1, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboSec, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboProvincia, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboPoblacion, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 2, 5);
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(1350, 781);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // nullableDateTimePicker1
            // 
            this.nullableDateTimePicker1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.nullableDateTimePicker1.Label = "Fecha de nacimiento";
            this.nullableDateTimePicker1.Location = new Point(1002, 30);
            this.nullableDateTimePicker1.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.nullableDateTimePicker1.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.nullableDateTimePicker1.Name = "nullableDateTimePicker1";
            this.nullableDateTimePicker1.Requerido = false;
            this.nullableDateTimePicker1.Size = new Size(318, 40);
            this.nullableDateTimePicker1.TabIndex = 2;
            this.nullableDateTimePicker1.Value = null;
            // 
            // textNombre
            // 
            this.textNombre.AcceptsReturn = false;
            this.textNombre.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textNombre.AutoCompleteMode = AutoCompleteMode.None;
            this.textNombre.AutoCompleteSource = AutoCompleteSource.None;
            this.textNombre.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.tableLayoutPanel1.SetColumnSpan(this.textNombre, 2);
            this.textNombre.DataBindings.Add(new Binding("Text", this.bS, "AgeNombre", true));
            this.textNombre.HideSelection = true;
            this.textNombre.Label = "Nombre";
            this.textNombre.Lines = new string[0];
            this.textNombre.Location = new Point(23, 30);
            this.textNombre.MaxLength = 50;
            this.textNombre.Multiline = false;
            this.textNombre.Name = "textNombre";
            this.textNombre.PasswordChar = '\0';
            this.textNombre.PlaceHolderText = null;
            this.textNombre.ReadOnly = false;
            this.textNombre.Requerido = true;
            this.textNombre.ScrollBars = ScrollBars.None;
            this.textNombre.SelectionLength = 0;
            this.textNombre.SelectionStart = 0;
            this.textNombre.Size = new Size(646, 39);
            this.textNombre.SoloNumeros = false;
            this.textNombre.TabIndex = 0;
            this.textNombre.TamanoLetra = TamanoLetra.Defecto;
            this.textNombre.TextAlign = HorizontalAlignment.Left;
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // textDNI
            // 
            this.textDNI.AcceptsReturn = false;
            this.textDNI.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textDNI.AutoCompleteMode = AutoCompleteMode.None;
            this.textDNI.AutoCompleteSource = AutoCompleteSource.None;
            this.textDNI.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.textDNI.DataBindings.Add(new Binding("Text", this.bS, "AgeDni", true));
            this.textDNI.HideSelection = true;
            this.textDNI.Label = "DNI/CIF";
            this.textDNI.Lines = new string[0];
            this.textDNI.Location = new Point(675, 30);
            this.textDNI.MaxLength = 12;
            this.textDNI.Multiline = false;
            this.textDNI.Name = "textDNI";
            this.textDNI.PasswordChar = '\0';
            this.textDNI.PlaceHolderText = null;
            this.textDNI.ReadOnly = false;
            this.textDNI.Requerido = true;
            this.textDNI.ScrollBars = ScrollBars.None;
            this.textDNI.SelectionLength = 0;
            this.textDNI.SelectionStart = 0;
            this.textDNI.Size = new Size(320, 39);
            this.textDNI.SoloNumeros = false;
            this.textDNI.TabIndex = 1;
            this.textDNI.TamanoLetra = TamanoLetra.Defecto;
            this.textDNI.TextAlign = HorizontalAlignment.Left;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = false;
            this.textBox4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textBox4.AutoCompleteMode = AutoCompleteMode.None;
            this.textBox4.AutoCompleteSource = AutoCompleteSource.None;
            this.textBox4.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.tableLayoutPanel1.SetColumnSpan(this.textBox4, 2);
            this.textBox4.DataBindings.Add(new Binding("Text", this.bS, "AgeDomicilio", true));
            this.textBox4.HideSelection = true;
            this.textBox4.Label = "Domicilio";
            this.textBox4.Lines = new string[0];
            this.textBox4.Location = new Point(23, 90);
            this.textBox4.MaxLength = 50;
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.PasswordChar = '\0';
            this.textBox4.PlaceHolderText = null;
            this.textBox4.ReadOnly = false;
            this.textBox4.Requerido = false;
            this.textBox4.ScrollBars = ScrollBars.None;
            this.textBox4.SelectionLength = 0;
            this.textBox4.SelectionStart = 0;
            this.textBox4.Size = new Size(646, 39);
            this.textBox4.SoloNumeros = false;
            this.textBox4.TabIndex = 3;
            this.textBox4.TamanoLetra = TamanoLetra.Defecto;
            this.textBox4.TextAlign = HorizontalAlignment.Left;
            // 
            // textObs
            // 
            this.textObs.AcceptsReturn = true;
            this.textObs.AutoCompleteMode = AutoCompleteMode.None;
            this.textObs.AutoCompleteSource = AutoCompleteSource.None;
            this.textObs.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.tableLayoutPanel1.SetColumnSpan(this.textObs, 4);
            this.textObs.DataBindings.Add(new Binding("Text", this.bS, "AgeObs", true));
            this.textObs.Dock = DockStyle.Fill;
            this.textObs.HideSelection = true;
            this.textObs.Label = "Observaciones";
            this.textObs.Lines = new string[0];
            this.textObs.Location = new Point(23, 323);
            this.textObs.MaxLength = 100;
            this.textObs.Multiline = true;
            this.textObs.Name = "textObs";
            this.textObs.PasswordChar = '\0';
            this.textObs.PlaceHolderText = null;
            this.textObs.ReadOnly = false;
            this.textObs.Requerido = false;
            this.textObs.ScrollBars = ScrollBars.None;
            this.textObs.SelectionLength = 0;
            this.textObs.SelectionStart = 0;
            this.textObs.Size = new Size(1298, 435);
            this.textObs.SoloNumeros = false;
            this.textObs.TabIndex = 13;
            this.textObs.TamanoLetra = TamanoLetra.Defecto;
            this.textObs.TextAlign = HorizontalAlignment.Left;
            // 
            // textBox8
            // 
            this.textBox8.AcceptsReturn = false;
            this.textBox8.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textBox8.AutoCompleteMode = AutoCompleteMode.None;
            this.textBox8.AutoCompleteSource = AutoCompleteSource.None;
            this.textBox8.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.tableLayoutPanel1.SetColumnSpan(this.textBox8, 2);
            this.textBox8.DataBindings.Add(new Binding("Text", this.bS, "AgeEMail", true));
            this.textBox8.HideSelection = true;
            this.textBox8.Label = "Email";
            this.textBox8.Lines = new string[0];
            this.textBox8.Location = new Point(23, 210);
            this.textBox8.MaxLength = 50;
            this.textBox8.Multiline = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.PasswordChar = '\0';
            this.textBox8.PlaceHolderText = null;
            this.textBox8.ReadOnly = false;
            this.textBox8.Requerido = false;
            this.textBox8.ScrollBars = ScrollBars.None;
            this.textBox8.SelectionLength = 0;
            this.textBox8.SelectionStart = 0;
            this.textBox8.Size = new Size(646, 39);
            this.textBox8.SoloNumeros = false;
            this.textBox8.TabIndex = 8;
            this.textBox8.TamanoLetra = TamanoLetra.Defecto;
            this.textBox8.TextAlign = HorizontalAlignment.Left;
            // 
            // gnCodigoPostal1
            // 
            this.gnCodigoPostal1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.gnCodigoPostal1.DataBindings.Add(new Binding("Text", this.bS, "AgeCodPos", true));
            this.gnCodigoPostal1.Location = new Point(24, 151);
            this.gnCodigoPostal1.Margin = new Padding(4, 5, 4, 5);
            this.gnCodigoPostal1.Name = "gnCodigoPostal1";
            this.gnCodigoPostal1.Requerido = false;
            this.gnCodigoPostal1.Size = new Size(318, 37);
            this.gnCodigoPostal1.TabIndex = 5;
            // 
            // comboMunicipio
            // 
            this.comboMunicipio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboMunicipio.DataBindings.Add(new Binding("Text", this.bS, "AgeLocalidad", true));
            this.comboMunicipio.DrawMode = DrawMode.Normal;
            this.comboMunicipio.DropDownHeight = 200;
            this.comboMunicipio.DropDownWidth = 318;
            this.comboMunicipio.DroppedDown = false;
            this.comboMunicipio.FormattingEnabled = true;
            this.comboMunicipio.Label = "Municipio";
            this.comboMunicipio.Location = new Point(676, 151);
            this.comboMunicipio.MaxDropDownItems = 8;
            this.comboMunicipio.MinimumSize = new Size(14, 19);
            this.comboMunicipio.Name = "comboMunicipio";
            this.comboMunicipio.Padding = new Padding(0, 1, 0, 0);
            this.comboMunicipio.Requerido = false;
            this.comboMunicipio.SelectedIndex = -1;
            this.comboMunicipio.SelectedItem = null;
            this.comboMunicipio.Size = new Size(318, 37);
            this.comboMunicipio.Sorted = false;
            this.comboMunicipio.TabIndex = 7;
            // 
            // textBox6
            // 
            this.textBox6.AcceptsReturn = false;
            this.textBox6.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textBox6.AutoCompleteMode = AutoCompleteMode.None;
            this.textBox6.AutoCompleteSource = AutoCompleteSource.None;
            this.textBox6.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.textBox6.DataBindings.Add(new Binding("Text", this.bS, "AgeNDomicilio", true));
            this.textBox6.HideSelection = true;
            this.textBox6.Label = "Nº";
            this.textBox6.Lines = new string[0];
            this.textBox6.Location = new Point(675, 90);
            this.textBox6.MaxLength = 10;
            this.textBox6.Multiline = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.PasswordChar = '\0';
            this.textBox6.PlaceHolderText = null;
            this.textBox6.ReadOnly = false;
            this.textBox6.Requerido = false;
            this.textBox6.ScrollBars = ScrollBars.None;
            this.textBox6.SelectionLength = 0;
            this.textBox6.SelectionStart = 0;
            this.textBox6.Size = new Size(320, 39);
            this.textBox6.SoloNumeros = false;
            this.textBox6.TabIndex = 4;
            this.textBox6.TamanoLetra = TamanoLetra.Defecto;
            this.textBox6.TextAlign = HorizontalAlignment.Left;
            // 
            // GnTextBox4
            // 
            this.GnTextBox4.AcceptsReturn = false;
            this.GnTextBox4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.GnTextBox4.AutoCompleteMode = AutoCompleteMode.None;
            this.GnTextBox4.AutoCompleteSource = AutoCompleteSource.None;
            this.GnTextBox4.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.GnTextBox4.DataBindings.Add(new Binding("Text", this.bS, "AgeTelefono1", true));
            this.GnTextBox4.HideSelection = true;
            this.GnTextBox4.Label = "Teléfono principal";
            this.GnTextBox4.Lines = new string[0];
            this.GnTextBox4.Location = new Point(675, 210);
            this.GnTextBox4.MaxLength = 12;
            this.GnTextBox4.Multiline = false;
            this.GnTextBox4.Name = "GnTextBox4";
            this.GnTextBox4.PasswordChar = '\0';
            this.GnTextBox4.PlaceHolderText = null;
            this.GnTextBox4.ReadOnly = false;
            this.GnTextBox4.Requerido = false;
            this.GnTextBox4.ScrollBars = ScrollBars.None;
            this.GnTextBox4.SelectionLength = 0;
            this.GnTextBox4.SelectionStart = 0;
            this.GnTextBox4.Size = new Size(320, 39);
            this.GnTextBox4.SoloNumeros = false;
            this.GnTextBox4.TabIndex = 9;
            this.GnTextBox4.TamanoLetra = TamanoLetra.Defecto;
            this.GnTextBox4.TextAlign = HorizontalAlignment.Left;
            // 
            // GnTextBox1
            // 
            this.GnTextBox1.AcceptsReturn = false;
            this.GnTextBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.GnTextBox1.AutoCompleteMode = AutoCompleteMode.None;
            this.GnTextBox1.AutoCompleteSource = AutoCompleteSource.None;
            this.GnTextBox1.ColorTexto = default(GnTextBox.ColorTextoEnum);
            this.GnTextBox1.DataBindings.Add(new Binding("Text", this.bS, "AgeTelefono2", true));
            this.GnTextBox1.HideSelection = true;
            this.GnTextBox1.Label = "Teléfono secundario";
            this.GnTextBox1.Lines = new string[0];
            this.GnTextBox1.Location = new Point(1001, 210);
            this.GnTextBox1.MaxLength = 12;
            this.GnTextBox1.Multiline = false;
            this.GnTextBox1.Name = "GnTextBox1";
            this.GnTextBox1.PasswordChar = '\0';
            this.GnTextBox1.PlaceHolderText = null;
            this.GnTextBox1.ReadOnly = false;
            this.GnTextBox1.Requerido = false;
            this.GnTextBox1.ScrollBars = ScrollBars.None;
            this.GnTextBox1.SelectionLength = 0;
            this.GnTextBox1.SelectionStart = 0;
            this.GnTextBox1.Size = new Size(320, 39);
            this.GnTextBox1.SoloNumeros = false;
            this.GnTextBox1.TabIndex = 10;
            this.GnTextBox1.TamanoLetra = TamanoLetra.Defecto;
            this.GnTextBox1.TextAlign = HorizontalAlignment.Left;
            // 
            // comboSec
            // 
            this.comboSec.ActivarSeccionActual = true;
            this.comboSec.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboSec.DataBindings.Add(new Binding("IdSeccion", this.bS, "AgeSecId", true, DataSourceUpdateMode.OnPropertyChanged));
            this.comboSec.DisplayMember = "SeccionNombre";
            this.comboSec.DrawMode = DrawMode.Normal;
            this.comboSec.DropDownHeight = 200;
            this.comboSec.DropDownWidth = 318;
            this.comboSec.DroppedDown = false;
            this.comboSec.FormattingEnabled = true;
            this.comboSec.IdSeccion = 0;
            this.comboSec.Label = "Sección";
            this.comboSec.Location = new Point(24, 271);
            this.comboSec.MaxDropDownItems = 8;
            this.comboSec.MinimumSize = new Size(14, 19);
            this.comboSec.MostrarTodos = false;
            this.comboSec.Name = "comboSec";
            this.comboSec.Padding = new Padding(0, 1, 0, 0);
            this.comboSec.Requerido = false;
            this.comboSec.SelectedIndex = -1;
            this.comboSec.SelectedItem = null;
            this.comboSec.Size = new Size(318, 37);
            this.comboSec.SoloActivas = true;
            this.comboSec.SoloDisponibles = true;
            this.comboSec.SoloSeccionActual = false;
            this.comboSec.Sorted = false;
            this.comboSec.TabIndex = 11;
            this.comboSec.ValueMember = "Id";
            // 
            // comboProvincia
            // 
            this.comboProvincia.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboProvincia.DataBindings.Add(new Binding("IdProvincia", this.bS, "AgeProId", true, DataSourceUpdateMode.OnPropertyChanged));
            this.comboProvincia.DisplayMember = "Nombre";
            this.comboProvincia.DrawMode = DrawMode.Normal;
            this.comboProvincia.DropDownHeight = 200;
            this.comboProvincia.DropDownWidth = 318;
            this.comboProvincia.DroppedDown = false;
            this.comboProvincia.IdProvincia = 0;
            this.comboProvincia.Label = "Provincia";
            this.comboProvincia.Location = new Point(350, 151);
            this.comboProvincia.MaxDropDownItems = 8;
            this.comboProvincia.MinimumSize = new Size(18, 29);
            this.comboProvincia.MostrarTodos = false;
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Padding = new Padding(3, 1, 3, 0);
            this.comboProvincia.Requerido = false;
            this.comboProvincia.SelectedIndex = -1;
            this.comboProvincia.SelectedItem = null;
            this.comboProvincia.Size = new Size(318, 37);
            this.comboProvincia.Sorted = false;
            this.comboProvincia.TabIndex = 6;
            this.comboProvincia.ValueMember = "Id";
            // 
            // comboPoblacion
            // 
            this.comboPoblacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboPoblacion.DataBindings.Add(new Binding("Text", this.bS, "AgePueblo", true));
            this.comboPoblacion.DrawMode = DrawMode.Normal;
            this.comboPoblacion.DropDownHeight = 200;
            this.comboPoblacion.DropDownWidth = 318;
            this.comboPoblacion.DroppedDown = false;
            this.comboPoblacion.FormattingEnabled = true;
            this.comboPoblacion.Label = "Población";
            this.comboPoblacion.Location = new Point(1002, 151);
            this.comboPoblacion.MaxDropDownItems = 8;
            this.comboPoblacion.MinimumSize = new Size(0, 16);
            this.comboPoblacion.Name = "comboPoblacion";
            this.comboPoblacion.Padding = new Padding(0, 1, 0, 0);
            this.comboPoblacion.Requerido = false;
            this.comboPoblacion.SelectedIndex = -1;
            this.comboPoblacion.SelectedItem = null;
            this.comboPoblacion.Size = new Size(318, 37);
            this.comboPoblacion.Sorted = false;
            this.comboPoblacion.TabIndex = 14;
            this.comboPoblacion.Tag = "Población";
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBoxActivo);
            this.gnPanel1.Dock = DockStyle.Fill;
            this.gnPanel1.Location = new Point(349, 263);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new Size(320, 54);
            this.gnPanel1.TabIndex = 15;
            // 
            // checkBoxActivo
            // 
            this.checkBoxActivo.Checked = false;
            this.checkBoxActivo.DataBindings.Add(new Binding("Checked", this.bS, "AgeActivo", true));
            this.checkBoxActivo.Dock = DockStyle.Left;
            this.checkBoxActivo.Label = "Activo";
            this.checkBoxActivo.Location = new Point(0, 0);
            this.checkBoxActivo.Margin = new Padding(4);
            this.checkBoxActivo.Name = "checkBoxActivo";
            this.checkBoxActivo.Size = new Size(123, 54);
            this.checkBoxActivo.TabIndex = 12;
            this.checkBoxActivo.TipoColorFondo = default(TipoColorFondo);
            this.checkBoxActivo.UseGradient = false;
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new ToolStripItem[] {
            this.toolStripDropDownDatos});
            this.gnToolStripPequeno1.Location = new Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Padding = new Padding(0, 0, 2, 0);
            this.gnToolStripPequeno1.Size = new Size(815, 32);
            this.gnToolStripPequeno1.TabIndex = 0;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // toolStripDropDownDatos
            // 
            this.toolStripDropDownDatos.AccId = 0;
            this.toolStripDropDownDatos.BackColor = Color.Transparent;
            this.toolStripDropDownDatos.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripDropDownDatos.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuDatosCliente,
            this.toolStripMenuDatosAgenda,
            this.toolStripMenuDatosNuevo,
            this.toolStripMenuDatosModificar});
            this.toolStripDropDownDatos.ImagenDefecto = ((Image)(resources.GetObject("toolStripDropDownDatos.ImagenDefecto")));
            this.toolStripDropDownDatos.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownDatos.Name = "toolStripDropDownDatos";
            this.toolStripDropDownDatos.Size = new Size(182, 36);
            this.toolStripDropDownDatos.Svg = SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripDropDownDatos.Text = "Usar los datos del cliente";
            this.toolStripDropDownDatos.Click += new EventHandler(this.toolStripDropDownDatos_Click);
            // 
            // toolStripMenuDatosCliente
            // 
            this.toolStripMenuDatosCliente.Alto = 48;
            this.toolStripMenuDatosCliente.ForeColor = Color.Black;
            this.toolStripMenuDatosCliente.MostrarCuadroIcono = true;
            this.toolStripMenuDatosCliente.Name = "toolStripMenuDatosCliente";
            this.toolStripMenuDatosCliente.Size = new Size(269, 54);
            this.toolStripMenuDatosCliente.Svg = SvgFile.GetFrom("Clientes_01", ValdaRio.Properties.Resources.Clientes_01);
            this.toolStripMenuDatosCliente.Tag = "Usar los datos del cliente";
            this.toolStripMenuDatosCliente.Text = "Usar los datos del cliente";
            this.toolStripMenuDatosCliente.Click += new EventHandler(this.toolStripMenuDatosCliente_Click_1);
            // 
            // toolStripMenuDatosAgenda
            // 
            this.toolStripMenuDatosAgenda.Alto = 48;
            this.toolStripMenuDatosAgenda.ForeColor = Color.Black;
            this.toolStripMenuDatosAgenda.MostrarCuadroIcono = true;
            this.toolStripMenuDatosAgenda.Name = "toolStripMenuDatosAgenda";
            this.toolStripMenuDatosAgenda.Size = new Size(269, 54);
            this.toolStripMenuDatosAgenda.Svg = SvgFile.GetFrom("Seguimiento", ValdaRio.Properties.Resources.Seguimiento);
            this.toolStripMenuDatosAgenda.Tag = "Datos especificados";
            this.toolStripMenuDatosAgenda.Text = "Seleccionar representante legal";
            this.toolStripMenuDatosAgenda.Click += new EventHandler(this.toolStripMenuDatosAgenda_Click);
            // 
            // toolStripMenuDatosNuevo
            // 
            this.toolStripMenuDatosNuevo.Alto = 48;
            this.toolStripMenuDatosNuevo.ForeColor = Color.Black;
            this.toolStripMenuDatosNuevo.MostrarCuadroIcono = true;
            this.toolStripMenuDatosNuevo.Name = "toolStripMenuDatosNuevo";
            this.toolStripMenuDatosNuevo.Size = new Size(269, 54);
            this.toolStripMenuDatosNuevo.Svg = SvgFile.GetFrom("Nuevo", ValdaRio.Properties.Resources.Nuevo);
            this.toolStripMenuDatosNuevo.Text = "Añadir representante legal";
            this.toolStripMenuDatosNuevo.Click += new EventHandler(this.toolStripMenuDatosNuevo_Click);
            // 
            // toolStripMenuDatosModificar
            // 
            this.toolStripMenuDatosModificar.Alto = 48;
            this.toolStripMenuDatosModificar.ForeColor = Color.Black;
            this.toolStripMenuDatosModificar.MostrarCuadroIcono = true;
            this.toolStripMenuDatosModificar.Name = "toolStripMenuDatosModificar";
            this.toolStripMenuDatosModificar.Size = new Size(269, 54);
            this.toolStripMenuDatosModificar.Svg = SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
            this.toolStripMenuDatosModificar.Text = "Modificar representante legal";
            this.toolStripMenuDatosModificar.Click += new EventHandler(this.toolStripMenuDatosModificar_Click);
            // 
            // gnFlowLayoutPanel1
            // 
            this.gnFlowLayoutPanel1.AutoScroll = true;
            this.gnFlowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.gnFlowLayoutPanel1.Dock = DockStyle.Fill;
            this.gnFlowLayoutPanel1.Location = new Point(0, 39);
            this.gnFlowLayoutPanel1.Name = "gnFlowLayoutPanel1";
            this.gnFlowLayoutPanel1.Size = new Size(1350, 762);
            this.gnFlowLayoutPanel1.TabIndex = 1;
            this.gnFlowLayoutPanel1.Resize += new EventHandler(this.gnFlowLayoutPanel1_Resize);
            // 
            // PanelControlAgenda
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gnFlowLayoutPanel1);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Margin = new Padding(5);
            this.Name = "PanelControlAgenda";
            this.Size = new Size(1350, 801);
            this.Load += new EventHandler(this.ControlAgenda_Load);
            this.Resize += new EventHandler(this.PanelControlAgenda_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.gnPanel1.ResumeLayout(false);
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.gnFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
