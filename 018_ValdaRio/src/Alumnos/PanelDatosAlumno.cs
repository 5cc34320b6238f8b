/*
 * Binds a student record (Alumno) to a WinForms panel of text boxes, combos and date pickers
 * through bS, loads that record from AlumnoService and checks the edited values before the caller
 * saves them. Setting the Alumno property or calling Actualizar runs CargarDatos, which fetches
 * the record again by its Id, rebinds bS and makes the identity fields read-only when the record
 * has LibroElectronico set. CargarDatosNuevoAlumno instead binds a blank record with defaults for
 * a new entry. Event handlers react to edits: leaving the DNI box looks for existing records,
 * leaving the second surname looks up possible siblings in the background, and changing tariff or
 * permit reloads the tariff options. Feature flags from AplicacionesAutoescuela and user
 * privileges decide which controls are shown or enabled, and Validar chains the required-field,
 * number, DNI/CIF and name checks.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using ValdaRio;
using RalriRia;
using RalriRia.Botones;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.Formularios;
using RalriRia.Listas;
using RalriRia.Paneles;
using RalriRia.RadioButton;
using RalriRia.ShowControl;
using RalriRia.TextBoxes;
using ObdeTro.Clases;
using ObdeTro;
using ObdeTro.Controles;
using ObdeTro.Controles.Combos;
using static ObdeTro.GestionPassPolicy;
using ObdeTro.Controles.Listas;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;

namespace ValdaRio.Alumnos
{
    public partial class PanelDatosAlumno : GnControlBase, IPanelAlumno
    {
        /// <summary>
        /// Set to true only by CargarDatosNuevoAlumno, so TextDNI_Leave looks for existing records
        /// only while a new record is being entered.
        /// </summary>
        private bool _fichaNueva;
        /// <summary>
        /// Gates the logging in chkComercial_Click. It is set to true by both load paths and at the
        /// end of the click handler, and cleared on the cancel path just before the toggle is
        /// unchecked in code.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Id of the group selected in cmbGrupoAlum, or -1 when nothing is selected or the selected
        /// value cannot be cast to int.
        /// </summary>
        private int GrupoAlumnosValue;
        /// <summary>
        /// True when the group combo's text is empty.
        /// </summary>
        private bool DeleteGrupoAlumnos;
        private readonly int AutIdOrigen;
        private readonly AlumnoService _alumnoService;
        /// <summary>
        /// Filled from OnHandleCreated. Validar depends on it when neither AutoComercial flag is
        /// on, and fails with a warning if it is null or empty.
        /// </summary>
        private List<CampoRequerido> _camposObligatorios;
        /// <summary>
        /// Together with _idPermiso, holds the permit and tariff pair the tariff options were last
        /// loaded for, so CargaTarifasOpciones calls the service only when one of them changes.
        /// </summary>
        private int _idTarifa;
        /// <summary>
        /// Exposed through Cambios. In this code it is set only when focus enters gnAccordionBox3.
        /// </summary>
        private bool _datosCambiados;
        private bool _modoFranquiciado;
        private bool _nuevoAlumno;
        private IContainer components;
        private GBindingSource bS;
        private GnGroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel8;
        private GnRadioButton radioButton1;
        private GnRadioButton radioButton2;
        private GnTextBox textBox3;
        private CboPermisos comboPosee;
        private GnTextBox TextBoxObs;
        private GnTextBox textBox13;
        private GnTextBox textBox14;
        private GnTextBox textBox15;
        private GnTextBox textBox16;
        private GnTextBox textBox24;
        private GnTextBox textBox20;
        private GnTextBox TextTelefono1;
        private GnTextBox TextTelefono2;
        private GnTextBox textBox25;
        private GnDateTimePickerNullable nullableDateTimePicker6;
        private GnDateTimePickerNullable nullableDateTimePicker3;
        private GnDateTimePickerNullable nullableDateTimePicker4;
        private GnTextBox textNumero;
        private GnDateTimePicker fechaAlta;
        private CboSecciones comboSeccion;
        private CboPermisos comboPermiso;
        private CboTipoAlumno comboTipo;
        private GnListBox PosiHermanos;
        private Restricciones checkedRestriciones;
        private GnDateTimePickerNullable fechaContrato;
        private CboRedondeo comboRedondeo;
        private GnTextBoxNumerico textDto;
        private CboTarifas comboTarifa;
        private CboComoNosConocio ComboGrupo;
        private GComboBox comboTarifaOpcion;
        private GnDateTimePickerNullable nullableDateTimePicker5;
        private BackgroundWorker bgPosiblesHermanos;
        private GnTextBox textBox2;
        private GnTextBox textBox4;
        private GnTextBox textBox5;
        private GnTextBox textBox6;
        private GnTextBox textBox7;
        private CboTiposVia ComboTipoVia;
        private GnComboBox comboMunicipio;
        private GnComboBox comboPoblacion;
        private CboGruposAlumnos cmbGrupoAlum;
        private GnFlowLayoutPanel gnFlowLayoutPanel1;
        private GnAccordionBox gnAccordionBox1;
        private TableLayoutPanel tableLayoutPanel3;
        private GnAccordionBox gnAccordionBox2;
        private TableLayoutPanel tableLayoutPanel5;
        private CboBoolSiNo convPendiente;
        private GnAccordionBox gnAccordionBox3;
        private TableLayoutPanel tableLayoutPanel7;
        private CboPaises cboNacionalidad;
        private GnTextBox textNombre;
        private GnTextBox textApellido1;
        private GnTextBox textApellido2;
        private GnTextBox TextDNI;
        private GnDateTimePickerNullable fechaValidezDNI;
        private GnDateTimePickerNullable nullableDateTimeNaci;
        private CboPaises cboLugarNaci;
        private CboIdiomas ComboIdiomas;
        private GnCodigoPostal txtCodPos;
        private GnAccordionBox gnAccordionBox4;
        private TableLayoutPanel tableLayoutPanel12;
        private CboEstudios comboEstudios;
        private CboProvincias comboProvincia;
        private GnGroupBox gnGroupBox1;
        private GnToggleButtonLabel chkComercial;
        private GnToggleButtonLabel checkRGPD;
        private GnToggleButtonLabel checkAutomatico;
        private CboSexo comboSexo;
        private GnPanel gnPanel1;
        private GnPanel gnPanel2;
        private GnPanel gnPanel3;

        /// <summary>
        /// LicenseManager.UsageMode also detects the designer inside constructors, where the
        /// DesignMode property is not yet reliable, so both are checked.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Alumno Alumno
        {
            get
            {
                return _alumno;
            }
            set
            {
                if (IsDesignMode)
                {
                    return;
                }

                // The setter keeps only the Id of the assigned object in practice, because
                // CargarDatos replaces _alumno with the copy returned by the service. After the
                // set, the getter returns that copy, or null if the service found nothing.
                _alumno = value;
                CargarDatos();
            }
        }

        public bool ModoFranquiciado
        {
            get => _modoFranquiciado;
            set
            {
                if (_modoFranquiciado != value)
                {
                    _modoFranquiciado = value;
                    // Franchise mode disables the whole panel, and Validar then returns true
                    // without checking anything.
                    Enabled = !_modoFranquiciado;
                }
            }
        }

        public bool NuevoAlumno
        {
            get => _nuevoAlumno;
            set
            {
                if (_nuevoAlumno != value)
                {
                    _nuevoAlumno = value;
                    // Runs only when the value actually changes, and comboPermiso is enabled again
                    // even when the flag is switched back to false.
                    SetDataAltaAlumno();
                    comboPermiso.Enabled = true;
                }
            }
        }

        public bool Cambios => _datosCambiados;

        /// <summary>
        /// Built when an existing record loads: DNI, name and both surnames joined with no
        /// separator, as a snapshot of the identity fields as loaded.
        /// </summary>
        private string strCambiosNova = "";
        /// <summary>
        /// False when the loaded record has LibroElectronico set. It drives BloquearCampos and the
        /// warning in ControlesBloqueados.
        /// </summary>
        private bool modificar = true;
        private bool ValidedDatosPersonales = true;

        private readonly string[] Campos = new string[]
        {
            "Nombre",
            "Apellido1",
            "Apellido2",
            "Sexo",
            "Domicilio",
            "NumeroDomicilio",
            "Planta",
            "Puerta",
            "Municipio",
            "Poblacion",
            "CodigoProvincia",
            "CodigoPostal",
            "Dni",
            "LugarNacimiento",
            "FechaNacimiento",
            "Telefono1",
            "Telefono2",
            "Observaciones",
            "Estudios",
            "FechaDni",
            "Email",
            "LugarNacimiento",
            "Nacionalidad",
            "Restricciones",
            "Descuento",
            "Redondeo",
            "Idioma",
            "IdTipoVia",
            "Kilometro",
            "Hectometro",
            "Bloque",
            "Portal",
            "Escalera"
        };

        private string _idPermiso = "";
        /// <summary>
        /// TextDNI_Leave skips the existing-record check when the typed DNI equals this value.
        /// </summary>
        private string _dniImportado = "";
        /// <summary>
        /// Starts as an empty record so bS has something to bind to in the constructor, before any
        /// load.
        /// </summary>
        private Alumno _alumno = new Alumno();
        /// <summary>
        /// Started in the constructor, so every logged timing is the number of milliseconds since
        /// construction, not the length of each step.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        
        public PanelDatosAlumno()
        {
            sw.Start();
            log.Debug("PanelDatosAlumno: ****************************************************");
            InitializeComponent();
            log.Debug($"PanelDatosAlumno: Iniciados componentes en {sw.ElapsedMilliseconds}");
            if (IsDesignMode)
            {
                return;
            }

            // Gives the postal code control the province, municipality and town combos it works
            // with.
            txtCodPos.ComboProvincias = comboProvincia;
            txtCodPos.ComboMunicipios = comboMunicipio;
            txtCodPos.ComboPoblaciones = comboPoblacion;

            _alumnoService = new AlumnoService();
            // Binds the placeholder record. The real record is bound later by CargarDatos or
            // CargarDatosNuevoAlumno.
            bS.DataSource = _alumno;
            log.Debug($"PanelDatosAlumno: Finalizado constructor en {sw.ElapsedMilliseconds}");
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode)
            {
                return;
            }
            log.Debug($"PanelDatosAlumno: Iniciando carga de campos obligatorios en {sw.ElapsedMilliseconds}");
            // Required fields load once the window handle exists. If Validar runs earlier on the
            // path without AutoComercial, the list is still empty and validation fails.
            CargaCamposObligatorios();
            log.Debug($"PanelDatosAlumno: Campos obligatorios cargados en {sw.ElapsedMilliseconds}");
        }

        private void PanelDatosAlumno_Load(object sender, EventArgs e)
        {
            if (IsDesignMode)
            {
                return;
            }
            // The commercial toggle is hidden unless both the Drive and disponible flags are on.
            // The Mostrar flag below shows it again regardless of those two.
            if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_Drive) || !AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_disponible))
            {
                chkComercial.Visible = false;
            }

            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_Mostrar))
            {
                chkComercial.Visible = true;
            }

            // The student group combo is visible only when this flag is on.
            if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Clientes_SM_Actualiza_clientes_desde_Net))
            {
                cmbGrupoAlum.Visible = false;
            }
            else
            {
                cmbGrupoAlum.Visible = true;
            }
        }

        private void chkComercial_Click(object sender, EventArgs e)
        {
            // The handler goes on when at least one of the two AutoComercial flags is on.
            if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_Drive) && !AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_disponible))
            {
                return;
            }

            // registrado records that the checked path already logged the change, so the
            // unconditional log below is not repeated.
            bool registrado = false;
            if (chkComercial.Checked)
            {
                // ShowDialog blocks until the dialog closes. A res of false means the user did not
                // confirm, so the toggle is turned back off.
                DriveNWinAutComercial DNA = new DriveNWinAutComercial();
                DNA.ShowDialog();
                if (!DNA.res)
                {
                    loaded = false;
                    chkComercial.Checked = false;
                    loaded = false;
                }
                else if (_alumno.Id > 0)
                {
                    // The commercial flag is stored only for records already saved (Id > 0) and
                    // only after the dialog confirmed.
                    _alumnoService.UpdateAlumnosAluComercial(_alumno.Id, chkComercial.Checked);
                }

                // For a saved record, the change is logged with the current user even when the
                // dialog was declined, and then records the reverted false state.
                if (_alumno.Id > 0)
                {
                    _alumnoService.RegistroAluComercial(_alumno.Id, WSCliente.AuthHeader.UserId, chkComercial.Checked);
                }

                registrado = true;
            }

            // The path where the toggle is turned off logs only after a load has set loaded, and
            // only for saved records.
            if (loaded && !registrado && _alumno.Id > 0)
            {
                _alumnoService.RegistroAluComercial(_alumno.Id, WSCliente.AuthHeader.UserId, chkComercial.Checked);
            }

            loaded = true;
        }

        private void cmbGrupoAlum_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeleteGrupoAlumnos = cmbGrupoAlum.Text == string.Empty;
            try
            {
                if (cmbGrupoAlum.SelectedValue != null)
                {
                    // If SelectedValue is not a boxed int, the cast throws and the catch below
                    // falls back to -1.
                    GrupoAlumnosValue = (int)cmbGrupoAlum.SelectedValue;
                }
                else
                {
                    GrupoAlumnosValue = -1;
                }
            }
            catch (Exception)
            {
                GrupoAlumnosValue = -1;
            }
        }

        private void bgPosiblesHermanos_DoWork_1(object sender, DoWorkEventArgs e)
        {
        }

        private void comboPoblacion_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextDNI_Leave(object sender, EventArgs e)
        {
            // The lookup for existing records needs a DNI that passes validation, a new record,
            // and a DNI different from the imported one.
            if (Comprobaciones.ValidaDni(TextDNI) && _fichaNueva && !_dniImportado.Equals(TextDNI.Text))
            {
                CompruebaFichasExistentes();
            }
        }

        private void comboPosee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as holding no permit, so the related date picker and text box are
            // hidden for it.
            nullableDateTimePicker6.Visible = comboPosee.SelectedIndex > 0;
            textBox3.Visible = comboPosee.SelectedIndex > 0;
        }

        private void comboTipo_OnCambio(object sender, EventArgs e)
        {
            if (comboTipo.SelectedItem != null)
            {
                // Existing records keep their tariff. Only a new record takes its tariff from the
                // chosen client type.
                if (_alumno.Id != 0)
                {
                    return;
                }

                // Falls back to 0 when no client type object is available.
                int idTarifa = comboTipo.TipoAlumno?.IdTarifa ?? 0;
                if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.CrearAlumno_Por_Defecto_Cuenta_Recepcion_CTRL_P))
                {
                    // With this flag on, client type value "4" disables the permit-held combo and
                    // any other type enables it.
                    if (comboTipo.SelectedValue?.ToString() == "4")
                    {
                        comboPosee.Enabled = false;
                    }
                    else
                    {
                        comboPosee.Enabled = true;
                    }
                }

                _alumno.IdTarifa = idTarifa;
            }
        }

        private void comboTarifa_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            CargaTarifasOpciones();
        }

        private void comboPermiso_onCambio(object sender, EventArgs e)
        {
            CargaTarifasOpciones();
        }

        private void textApellido2_Leave(object sender, EventArgs e)
        {
            // The list is cleared at once and filled again asynchronously by PosiblesHermanos.
            PosiHermanos.Items.Clear();
            PosiblesHermanos();
        }

        private void gnAccordionBox3_Enter(object sender, EventArgs e)
        {
            _datosCambiados = true;
        }

        private void gnFlowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            int ancho;
            // Below 1280 px each accordion takes the full width (one column). For example, with
            // Width 1000, padding 10+10, scroll bar 17 and margins 3+3: ancho = 1000 − 20 − 17 − 5
            // = 958, so each box gets 952.
            if (Width < 1280)
            {
                ancho =
                    Width
                    - gnFlowLayoutPanel1.Padding.Left
                    - gnFlowLayoutPanel1.Padding.Right
                    - SystemInformation.VerticalScrollBarWidth
                    - 5;
                foreach (Control control in gnFlowLayoutPanel1.Controls)
                {
                    if (control is GnAccordionBox)
                    {
                        control.Width = ancho - control.Margin.Left - control.Margin.Right;
                    }
                }

                return;
            }

            int anchoInterior =
                Width
                - gnFlowLayoutPanel1.Padding.Left
                - gnFlowLayoutPanel1.Padding.Right;
            // From 1280 px up, the boxes share two columns and the scroll bar width is taken from
            // each column. For example, with Width 1600 and padding 10+10: interior 1580, 1580/2 −
            // 17 − 5 = 768, so each box gets 762 with margins 3+3.
            int anchoColumna = anchoInterior / 2 - SystemInformation.VerticalScrollBarWidth - 5;
            foreach (Control control2 in gnFlowLayoutPanel1.Controls)
            {
                if (control2 is GnAccordionBox)
                {
                    control2.Width = anchoColumna - control2.Margin.Left - control2.Margin.Right;
                }
            }
        }

        private void CargarDatos()
        {
            if (IsDesignMode)
            {
                return;
            }
            log.Debug($"PanelDatosAlumno: Iniciando carga de datos en {sw.ElapsedMilliseconds}");
            // Set before the load begins, so toggle changes made by the bindings already count as
            // loaded.
            loaded = true;
            CargaLabelGrupoAlumnos();
            // Uses the tariff of the record held before the fetch below replaces _alumno.
            CargaComboTarifa();
            if (_modoFranquiciado)
            {
                // The franchise path fetches by Id together with AutIdOrigen through a separate
                // service method.
                _alumno = _alumnoService.GetAlumnoFranquiciado(_alumno.Id, "", AutIdOrigen);
            }
            else
            {
                _alumno = _alumnoService.GetAlumno(_alumno.Id);
            }

            // Editable when no record came back or the record is not flagged as exported to the
            // electronic book.
            modificar = (_alumno == null) || (_alumno.LibroElectronico != true);
            // When no record came back, only the lock state is applied and bS keeps its previous
            // data source.
            if (_alumno == null)
            {
                BloquearCampos(modificar);
                log.Debug($"PanelDatosAlumno: Finalizada carga de datos en {sw.ElapsedMilliseconds}");
                return;
            }
            // When there is no country code but there is a free-text birthplace, that text is
            // shown in the country combo.
            if (string.IsNullOrEmpty(_alumno.CodPaisNacimiento) && !string.IsNullOrEmpty(_alumno.LugarNacimiento))
            {
                cboLugarNaci.Text = _alumno.LugarNacimiento;
            }

            // An empty Estudios becomes "0", so the studies combo always has a value to bind.
            if (string.IsNullOrEmpty(_alumno.Estudios))
            {
                _alumno.Estudios = "0";
            }

            bS.DataSource = _alumno;
            // Existing records enable the section, type, tariff, discount and number controls by
            // user privilege ids.
            if (_alumno.Id > 0)
            {
                comboSeccion.Enabled =
                    Privilegios.GetPrivilegios(10) && Privilegios.GetPrivilegios(100);
                comboTipo.Enabled = Privilegios.GetPrivilegios(11);
                comboTarifa.Enabled = Privilegios.GetPrivilegios(9);
                comboTarifaOpcion.Enabled = Privilegios.GetPrivilegios(9);
                comboRedondeo.Enabled =
                    Privilegios.GetPrivilegios(9) && Privilegios.GetPrivilegios(143);
                textDto.Enabled = Privilegios.GetPrivilegios(9);
                textNumero.Enabled = Privilegios.GetPrivilegios(99);
                strCambiosNova = _alumno.Dni + _alumno.Nombre + _alumno.Apellido1 + _alumno.Apellido2;
            }
            else
            {
                comboSeccion.Enabled = Privilegios.GetPrivilegios(100);
            }

            // These lines run for both new and existing records, so textDto and comboRedondeo end
            // up governed by privilege 110 (plus 143), replacing the values set just above.
            textDto.Enabled = Privilegios.GetPrivilegios(110);
            comboRedondeo.Enabled =
                Privilegios.GetPrivilegios(110) && Privilegios.GetPrivilegios(143);
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Clientes_SM_Actualiza_clientes_desde_Net))
            {
                if (_alumno.Id > 0)
                {
                    // The first row of the student's group table picks the combo entry by its name
                    // text. Otherwise the selection is set to -1.
                    DataTable dataTableGrupoAlumnos =
                        WSCliente.WS.Servicios.MyWSAlumnos.GetDataTableGrupoAlumnos(0, _alumno.Id);
                    if (dataTableGrupoAlumnos.Rows.Count > 0 && dataTableGrupoAlumnos.Rows[0]["GrAId"] != null)
                    {
                        cmbGrupoAlum.Text = dataTableGrupoAlumnos.Rows[0]["GrANombre"].ToString();
                    }
                    else
                    {
                        cmbGrupoAlum.SelectedValue = -1;
                    }
                }

                // GrupoAlumnosValue is refreshed here as well, because setting the combo in code
                // may not go through the SelectedIndexChanged handler.
                if (cmbGrupoAlum.SelectedValue != null)
                {
                    GrupoAlumnosValue = (int)cmbGrupoAlum.SelectedValue;
                }
                else
                {
                    GrupoAlumnosValue = -1;
                }
            }

            // ResetBindings(false) refreshes the values shown without rereading the schema, so any
            // changes made to _alumno above appear in the controls.
            bS.ResetBindings(false);
            BloquearCampos(modificar);
            loaded = true;
            log.Debug($"PanelDatosAlumno: Finalizada carga de datos en {sw.ElapsedMilliseconds}");
        }

        private void CargaLabelGrupoAlumnos()
        {
            ComboGrupo.Label = ParametrosConfig.getStringConfig("GRU");
        }

        private void CargaComboTarifa()
        {
            // If the record's tariff is not among the combo's items, it is assigned through the
            // Tarifa property so the combo can still show it.
            if (!comboTarifa.Items.Cast<Tarifa>().Any(t => t.Id == _alumno.Tarifa.Id))
            {
                comboTarifa.Tarifa = _alumno.Tarifa;
            }
        }

        /// <summary>
        /// Reloads the record from the service using the current Id, which throws away any unsaved
        /// edits in the bound object.
        /// </summary>
        public void Actualizar()
        {
            CargarDatos();
        }

        /// <summary>
        /// Returns the same instance that bS is bound to, so the caller sees every edit the user
        /// makes in the panel.
        /// </summary>
        public Alumno CargarDatosNuevoAlumno()
        {
            _fichaNueva = true;
            loaded = true;
            _alumno = new Alumno();
            ComboGrupo.Label = ParametrosConfig.getStringConfig("GRU");
            // Defaults for a new record: the active section, and the current time as both the
            // entry date and the contract date.
            _alumno.Seccion = Aplicacion.SeccionActiva.Id;
            _alumno.FechaAlta = Ahora.Now;
            _alumno.FechaContrato = new DateTime?(Ahora.Now);
            modificar = true;
            bS.DataSource = _alumno;
            comboSeccion.Enabled = Privilegios.GetPrivilegios(100);
            textDto.Enabled = Privilegios.GetPrivilegios(110);
            comboRedondeo.Enabled =
                Privilegios.GetPrivilegios(110) && Privilegios.GetPrivilegios(143);
            BloquearCampos(modificar);
            loaded = true;
            // Puts focus on the DNI box so the user starts there, and leaving it triggers the
            // duplicate check.
            TextDNI.Select();
            comboTipo.Enabled = true;
            // A new record gets the default password from the password policy.
            _alumno.ClaveNova = ObdeTro.GestionPassPolicy.Alumnos.GetDefaultPass(false);
            return _alumno;
        }

        /// <summary>
        /// Locks only the number, name, surnames, DNI, entry date, birth date and permit-held
        /// fields. Every other control stays editable.
        /// </summary>
        private void BloquearCampos(bool modificar)
        {
            textNumero.ReadOnly = !modificar;
            textNombre.ReadOnly = !modificar;
            textApellido1.ReadOnly = !modificar;
            textApellido2.ReadOnly = !modificar;
            TextDNI.ReadOnly = !modificar;
            fechaAlta.Enabled = modificar;
            nullableDateTimeNaci.Enabled = modificar;
            comboPosee.Enabled = modificar;
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: required fields, number,
        /// DNI/CIF format, then digits in the names. Silencioso suppresses only some of the
        /// warnings.
        /// </summary>
        public bool Validar(bool Silencioso)
        {
            if (_modoFranquiciado)
            {
                return true;
            }
            bool valido;
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_disponible) ||
                AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoComercial_Net_Drive))
            {
                // With either AutoComercial flag on, a fixed list of controls is required instead
                // of the configured list.
                valido = Comprobaciones.ValidarVacios(Silencioso, comboTipo, comboSeccion, comboPermiso, comboTarifa,
                    textNumero, textNombre, textApellido1, textApellido2, TextDNI, comboSexo);
            }
            else
            {
                if (_camposObligatorios == null || _camposObligatorios.Count == 0)
                {
                    // This warning is shown even when Silencioso is true.
                    ShowWarning.Show("Error: No se han definido campos obligatorios", false, Array.Empty<string>());
                    return false;
                }

                List<object> controles = new List<object>();
                List<string> nombres = new List<string>();
                for (int i = 0; i < _camposObligatorios.Count; i++)
                {
                    // Each configured name is searched for through all nested controls. Names that
                    // match no control are still added to nombres but are not checked for
                    // emptiness.
                    string nombreControl = _camposObligatorios[i].NombreControl?.ToString();
                    if (!string.IsNullOrEmpty(nombreControl))
                    {
                        Control[] encontrados = Controls.Find(nombreControl, true);
                        if (encontrados.Length != 0)
                        {
                            controles.Add(encontrados[0]);
                        }

                        nombres.Add(nombreControl);
                    }
                }

                valido = Comprobaciones.ValidarVacios(Silencioso, controles.ToArray());
                // The email format is checked only when textBox20 is one of the configured
                // required fields.
                if (valido && nombres.Contains("textBox20") && textBox20 != null)
                {
                    valido = Comprobaciones.ValidaEmail(textBox20.Text);
                }
            }

            if (valido)
            {
                valido = ValidarNumero(Silencioso);
            }

            if (valido)
            {
                string cif = TextDNI?.Text ?? "";
                // The DNI text goes in through a local copy passed by ref, so anything the check
                // writes back does not reach TextDNI.
                valido = Comprobaciones.ValidaDniCif9(ref cif);
            }

            if (valido)
            {
                // A single digit anywhere in a name or surname, as in "Ana2", fails validation,
                // and the warning appears even in silent mode.
                if (
                    textNombre?.Text?.Any(char.IsDigit) == true ||
                    textApellido1?.Text?.Any(char.IsDigit) == true ||
                    textApellido2?.Text?.Any(char.IsDigit) == true
                )
                {
                    ShowWarning.Show("Los campos Nombre / Apellidos no pueden contener caracteres numéricos", false, Array.Empty<string>());
                    return false;
                }
            }

            return valido;
        }

        /// <summary>
        /// The literal "[AUTO]" means automatic numbering and skips the service check. Any other
        /// text goes through Comprobaciones.SoloNumeros and Convert.ToInt32, and an exception
        /// there, such as from an empty or out-of-range result, fails validation with a warning.
        /// </summary>
        private bool ValidarNumero(bool Silencioso)
        {
            int numero;
            if (textNumero.Text == "[AUTO]")
            {
                numero = -1;
            }
            else
            {
                try
                {
                    numero = Convert.ToInt32(Comprobaciones.SoloNumeros(textNumero.Text));
                }
                catch
                {
                    ShowWarning.Show("El número de cliente introducido no es un número correcto", false, Array.Empty<string>());
                    return false;
                }
            }

            // -1 stands for automatic numbering, so there is nothing to check.
            if (numero == -1)
            {
                return true;
            }

            bool result = true;
            int numeroServicio = _alumnoService.ValidarNumeroAlumno(_alumno.Id, numero, comboTipo.TipoAlumno.Id, comboSeccion.IdSeccion);
            // A positive result is a usable number and replaces a record number stored as "-1". A
            // negative result means the number is already taken for this client type and section.
            if (numeroServicio > 0 && _alumno.Numero == "-1")
            {
                _alumno.Numero = numeroServicio.ToString();
                bS.ResetBindings(false);
            }

            if (numeroServicio < 0)
            {
                result = false;
            }

            // Silent mode suppresses only the duplicate-number warning, not the conversion warning
            // above.
            if (!result && !Silencioso)
            {
                ShowWarning.Show("El número de cliente introducido ya existe para este tipo de cliente en esta sección", false, Array.Empty<string>());
            }

            return result;
        }

        public void PosiblesHermanos()
        {
            // The service call runs on a thread-pool thread, and BeginInvoke moves the list
            // updates back to the UI thread, which requires the control's handle to exist.
            Task.Run(delegate
            {
                string[] Hermanos = WSCliente.WS.Servicios.MyWSAlumnos.getPosiblesHermanos(_alumno.Id, textApellido1.Text, textApellido2.Text);
                BeginInvoke(new Action(delegate
                {
                    PosiHermanos.Items.Clear();
                    for (int i = 0; i < Hermanos.Length; i++)
                    {
                        PosiHermanos.Items.Add(Hermanos[i]);
                    }
                }));
            });
        }

        public void CargaTarifasOpciones()
        {
            // Options reload only when the permit or tariff differs from the cached pair. For
            // example, after loading for permit "B" and tariff 5, choosing tariff 7 reloads, while
            // choosing 5 again makes no call.
            if (!_idPermiso.Equals(comboPermiso.IdPermiso) || _idTarifa != GetAluTarId())
            {
                _idPermiso = comboPermiso.IdPermiso ?? "";
                _idTarifa = GetAluTarId();
                DataTable Datos = _alumnoService.GetComboTarifasOpciones(_idPermiso, _idTarifa, true);
                Comun.CargaCombo(comboTarifaOpcion, Datos, "", -1);
                // After the reload, the record's stored option is selected again when it has one
                // other than 0.
                if (_alumno != null && (_alumno.Tarifa?.IdOpcion ?? 0) != 0)
                {
                    comboTarifaOpcion.SelectedValue = _alumno.Tarifa.IdOpcion;
                }
            }
        }

        public int GetAluTarId()
        {
            // Returns 0 when no tariff is selected.
            return comboTarifa.Tarifa?.Id ?? 0;
        }

        private void ControlesBloqueados(object sender, MouseEventArgs e)
        {
            // Shows a warning on a mouse event only when the record is locked because it was
            // exported to a register book.
            if (!modificar)
            {
                ShowWarning.Show("Este alumno fue exportado en un libro de registro y algunos datos no podrán ser modificados", false, Array.Empty<string>());
            }
        }
    }
}
