/*
 * Enrols a student in an exam call, or edits an existing enrolment. The caller sets ExaId, AluId,
 * PrfId, Nuevo and the related fields, and then, once the window handle exists, CargarDatos
 * fetches the enrolment row from the exam service. It replaces the placeholder table built in the
 * constructor and, for a new enrolment, works out the file type and the call counters. Server
 * warnings, tax data and date checks then decide whether Accept stays enabled, and the privilege
 * button can enable it again. Accept or Print runs GrabaDatos, which checks privileges again,
 * validates, sends the row to the service and, for a new enrolment, raises the charges; the dialog
 * closes with OK, or with Retry when new charges exist and the user chose to open the economic
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ObdeTro;
using ObdeTro.Config;

using RalriRia.Clases;
using RalriRia.Temas;

using ObdeTro.Componentes;
using DatosCompartidos.Modelos;

using ObdeTro.Controles.Listas;


namespace ValdaRio.Examenes
{
    public partial class ConvocarAlumno : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Read by the PrfId setter and by CargarDatos to decide whether photos are loaded, so it
        /// must exist before either runs; the constructor creates it.
        /// </summary>
        private ConfigExamenes MyConfig;
        private bool _nuevo;
        public bool Nuevo
        {
            set
            {
                // Only a real change toggles the warnings box, so setting the same value twice has
                // no visible effect.
                if (_nuevo != value)
                {
                    _nuevo = value;
                    textAdvertencia2.Visible = _nuevo;
                }
            }
            get { return _nuevo; }
        }

        /// <summary>
        /// The free tax already assigned to the student, or the tax stored on the enrolment. When
        /// it is non-null, GrabaDatos takes its TasId instead of the combo text, and TasasChecked
        /// accepts the save.
        /// </summary>
        private WSCliente.WSAlumnos.Tasa tasa = null;
        /// <summary>
        /// True when AutId was set before loading. GrabaDatos then switches the service headers to
        /// the origin school's database before raising charges.
        /// </summary>
        private bool importado;
        private int _prfId = 0;
        public int PrfId
        {
            get { return _prfId; }
            set
            {
                // A value greater than zero shows the practical-exam section. A value that is not
                // zero shows the vehicle group inside it. The professor photo loads only for a
                // positive id and only when photos are enabled in the config.
                if (_prfId != value)
                {
                    _prfId = value;
                    gnAccordionPractica.Visible = _prfId > 0;

                    if (_prfId > 0 && MyConfig.ShowImageAlumnos)
                    {
                        gFotoPrf.CargaFoto(_prfId, false, true);
                    }
                    gnGroupBoxVehiculo.Visible = _prfId != 0;
                }
            }
        }
        /// <summary>
        /// Holds the enrolment row fetched in CargarDatos; it stays null until then. The
        /// Observaciones setter and mostrarTasa both read row 0 of its first table.
        /// </summary>
        private DataSet dsDatos;
        public int ExaId = 0;
        public int AluId = 0;
        public int SecId = 0;
        public bool ExAEspecifico = false;
        public int MinutosCapa = 0;
        public bool Reserva = false;
        public int TasasLibres = 0;
        private int _autid = 0;
        public int AutId
        {
            get { return _autid; }
            set { _autid = value; }
        }

        private string _observaciones;
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    // Before CargarDatos has run, the value is only stored in the field;
                    // CargarDatos copies it into the row later if it is not empty.
                    if (dsDatos != null)
                    {
                        dsDatos.Tables[0].Rows[0]["ExaEObs"] = _observaciones;
                        dsDatos.Tables[0].Rows[0].EndEdit();
                        // The row is edited directly rather than through a control, so the
                        // bindings are reset to make the Observaciones box show the new text.
                        bS.ResetBindings(false);
                    }
                }
            }
        }

        public Alumno Alumno;
        /// <summary>
        /// Only ever appended to. Each rejected Accept or server warning adds a new line, and
        /// setAdvertencias prints the whole list.
        /// </summary>
        private List<string> _advertencias = new List<string>();
        /// <summary>
        /// Set when any charge call in GrabaDatos reports a new charge. It is cleared again if the
        /// user declines to open the economic file, and it decides between OK and Retry on close.
        /// </summary>
        private bool HayCargoEconomico = false;
        public bool ExAComun = true;
        public string tipoTasa = "2.1";
        public bool SinTasas = true;

        public ConvocarAlumno()
        {
            InitializeComponent();
            // Gives the designer bindings a one-row table to attach to before the real data
            // arrives in CargarDatos.
            CreaTablaFalsa();
            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(this.toolStripImprimir_Click);
            // The Tag holds a bool meaning "request already printed". False makes GrabaDatos offer
            // to print after saving a new enrolment.
            this.gnToolStripButtonImprimir1.Tag = false;
            this.MyConfig = new ConfigExamenes();

            // Mono checks a binding's column when it is added (.NET once the window is made): the placeholder
            // table, built from the bindings before this one, gets its column too.
            ((DataSet)bS.DataSource).Tables[0].Columns.Add("AluCaduRMedi", typeof(DateTime));
            nullableDateTimePicker5.DataBindings.Add("Value", bS, "AluCaduRMedi", true);
        }

        protected override void OnHandleCreated(EventArgs e) 
        {
            base.OnHandleCreated(e);

            // Loading waits for the handle rather than the constructor, so every property the
            // caller sets after construction, such as ExaId, AluId, PrfId, Nuevo and AutId, is
            // already in place. Load runs after this and relies on the real data being bound.
            CargarDatos();
        }
       
        private void ConvocarAlumno_Load(object sender, EventArgs e)
        {
            // Preselecting a vehicle only matters when the practical section is visible, which
            // means PrfId was positive.
            if (gnAccordionPractica.Visible)
            {
                int VehIdNuevo = 0;
                DataSet ds = (DataSet)bS.DataSource;

                // A new enrolment takes the first vehicle assigned to the professor for the
                // student's permit. An existing enrolment takes the vehicle already stored on it,
                // if there is one.
                if (_nuevo)
                {
                    dsVehPrf = WSCliente.WS.Servicios.MyWSExamenes.getDataSetProfesorVehiculosAsigandos((int)ds.Tables[0].Rows[0]["ExAPrfId"], ds.Tables[0].Rows[0]["XPermiso"].ToString());
                    if (dsVehPrf.Tables[0].Rows.Count > 0)
                    {
                        VehIdNuevo = (int)dsVehPrf.Tables[0].Rows[0]["PrVVehId"];
                    }
                }
                else
                {
                    if (ds.Tables[0].Rows[0]["ExAVehId"] != DBNull.Value)
                        VehIdNuevo = (int)ds.Tables[0].Rows[0]["ExAVehId"];
                }

                DataSet dsVehi = (DataSet)dataGridVeh.DataSource;
                // Each row of the vehicle table is compared by VehId, and the grid row at the same
                // index is selected. If no vehicle id was found, the grid's default selection is
                // cleared, so GrabaDatos will insist on a manual choice.
                if (VehIdNuevo > 0)
                {
                    for (int i = 0; i < dsVehi.Tables[0].Rows.Count; i++)
                    {
                        if ((int)dsVehi.Tables[0].Rows[i]["VehId"] == VehIdNuevo)
                        {
                            dataGridVeh.Rows[i].Selected = true;
                            break;
                        }
                    }
                }
                else
                {
                    if (dataGridVeh.SelectedRows.Count > 0)
                        dataGridVeh.SelectedRows[0].Selected = false;
                }
            }
        }
        private void ConvocarAlumno_Shown(object sender, EventArgs e)
        {
            DataSet dsTemp = (DataSet)bS.DataSource;
            List<int> misSecciones = DatosCompartidos.Caches.getSeccionesUsuario(false);
            // A student from a section outside the user's own closes the form unless the user is
            // granted the other-section privilege.
            if (misSecciones.Contains((int)dsTemp.Tables[0].Rows[0]["AluSecId"]) == false)
                if (Privilegios.ShowPrivilegios(Accesos.Alumnos_OtraSeccion) == false)
                {
                    base.Close();
                    return;
                }
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // An enabled Accept means there is something to save first. Setting the Tag to true
            // before GrabaDatos stops it from asking a second time whether to print.
            if (this.gnToolStripButtonAceptar1.Enabled)  //hay que aceptar primero
            {
                this.gnToolStripButtonImprimir1.Tag = true;
                if (GrabaDatos())
                    ImprimeSolicitud(sender);
            }
            else
            {
                // When Accept is disabled, only an existing enrolment can be printed, because a
                // new one has nothing stored yet.
                if (!_nuevo) //no es nuevo de puede imprimir sin grabar nada
                {
                    ImprimeSolicitud(sender);
                }
            }
        }
        private void ImprimeSolicitud(object sender)
        {
            // Uses the ExaId and AluId fields, which GrabaDatos may have replaced with the origin
            // school's ids for an imported student.
            new ClsReportes(sender).Solicitud(ExaId, AluId, _prfId);
            this.gnToolStripButtonImprimir1.Tag = true; //lo hacemos para que si vuelve a convocar no aparezca el dialogo de confirmar impresion de solicitud
        }

        private void toolStripPrivilegio_Click(object sender, EventArgs e)
        {
            // Builds the summary shown in the privilege prompt: student, professor (only with a
            // positive PrfId), exam type, date, and every collected warning, one per line.
            StringBuilder Texto = new StringBuilder();
            Texto.AppendLine("Alumno" + ": " + this.textBoxAluNombre.Text);
            Texto.AppendLine("Examen: ");
            if (_prfId > 0) Texto.AppendLine("\t" + "Profesor" + ": " + this.textBoxPrfNombre.Text);
            Texto.AppendLine("\t" + "Tipo examen" + ": " + comboTMC.SelectedItem.ToString());
            Texto.AppendLine("\t" + "Fecha" + ": " + this.dateTimePicker1.Value.ToShortDateString());
            Texto.AppendLine("Advertencias: ");
            foreach (string strTexto in _advertencias)
            {
                Texto.AppendLine("\t" + strTexto);
            }

            if (!Privilegios.ShowPrivilegios(Accesos.Examenes_ConvocarInterrupcion, Texto.ToString()))
                return;

            RalriRia.ShowControl.ShowWarning.Show("Tenga en cuenta que al incluir a examen este alumno puede que no sea coherente los datos de la convocatoria");
            // After approval the button disables itself and Accept is enabled, which overrides any
            // blocking warning found during loading.
            this.toolStripPrivilegio.Enabled = false;
            this.gnToolStripButtonAceptar1.Enabled = true;
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            textAdvertencia2.Visible = false;
            // Without the tax box checked, the save goes straight ahead. With it checked,
            // TasasChecked must pass first.
            if (!checkTasa.Checked)
            {
                if (GrabaDatos())
                {
                    // Retry tells the caller that the user wants to open the economic file after
                    // the new charges.
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                    if (HayCargoEconomico)
                        base.DialogResult = System.Windows.Forms.DialogResult.Retry;
                    base.Close();
                }
            }
            else
            {
                if (TasasChecked())
                {
                    if (GrabaDatos())
                    {
                        base.DialogResult = System.Windows.Forms.DialogResult.OK;
                        if (HayCargoEconomico)
                            base.DialogResult = System.Windows.Forms.DialogResult.Retry;
                        base.Close();
                    }
                }
                else
                {
                    // The form stays open, and the message is added to the warnings box again on
                    // each attempt.
                    this._advertencias.Add("No hay tasas disponibles: No se puede realizar la convocatoria");
                    setAdvertencias();
                }
            }
        }

        private bool TasasChecked()
        {
            // Passes when free taxes exist, when the box is unchecked, when a tax is already
            // assigned, or when the request type is not the first entry. It fails only for a
            // first-type request with the box checked, no free taxes and no assigned tax.
            if ((TasasLibres != 0 || checkTasa.Checked == false) || tasa != null || comboTipo.SelectedIndex != 0)
                return true;
            return false;
        }
        private bool GrabaDatos()
        {
            if (!Privilegios.ShowPrivilegios(Accesos.Examenes_ConvocarGrabar_Nuevo, new string[]{"Alumno" + " : " + this.textBoxAluNombre.Text,
                                                               "Profesor" + " : " + this.textBoxPrfNombre.Text,
                                                               "Examen" + " : " + comboTMC.SelectedItem.ToString(),
                                                               "Fecha examen" + " : " + this.dateTimePicker1.Value.ToShortDateString()}))
                return false;

            // Pushes pending edits from the bound controls into the row before it is read and
            // sent.
            this.bS.EndEdit();
            DataSet dsTemp = (DataSet)bS.DataSource;

            // A row last touched by another user needs the modify privilege. An empty UsuId skips
            // this check.
            if (dsTemp.Tables[0].Rows[bS.PositionSource]["UsuId"] != DBNull.Value && (int)dsTemp.Tables[0].Rows[bS.PositionSource]["UsuId"] != WSCliente.AuthHeader.UserId)
                if (!Privilegios.ShowPrivilegios(Accesos.AlumnoExamen_Convocar_PrivModif_Motivo, new string[]{
                                                                "Modificar",
                                                                "Alumno" + " : " + this.textBoxAluNombre.Text,
                                                                "Profesor" + " : " + this.textBoxPrfNombre.Text,
                                                                "Examen" + " : " + comboTMC.SelectedItem.ToString(),
                                                                "Fecha examen" + " : " + this.dateTimePicker1.Value.ToShortDateString()}))
                    return false;

            if (WSCliente.WS.Servicios.MyWSGeneral.getAutorizacionSeccion((int)dsTemp.Tables[0].Rows[bS.PositionSource]["AluSecId"]) == false)
                if (!Privilegios.ShowPrivilegios(Accesos.Alumnos_OtraSeccion, new string[] {
                                                                "Modificar",
                                                                "Alumno" + " : " + this.textBoxAluNombre.Text,
                                                                "Profesor" + " : " + this.textBoxPrfNombre.Text,
                                                                "Examen" + " : " + comboTMC.SelectedItem.ToString(),
                                                                "Fecha examen" + " : " + this.dateTimePicker1.Value.ToShortDateString()}))
                    return false;

            // The medical recognition number is required; without it nothing is saved.
            if (dsTemp.Tables[0].Rows[0]["AluNRecMedi"].ToString() == string.Empty)
            {
                RalriRia.ShowControl.ShowWarning.Show("Falta el {0}", textBox12.Label);
                return false;
            }

            if (gnAccordionPractica.Visible)
            {
                if (dataGridVeh.SelectedRows.Count == 0)
                {
                    RalriRia.ShowControl.ShowWarning.Show("Tiene que seleccionar un vehículo");
                    return false;
                }
                // The vehicle is read from the data row bound to the selected grid row.
                dsTemp.Tables[0].Rows[0]["ExAVehId"] = ((DataRowView)dataGridVeh.SelectedRows[0].DataBoundItem)["VehId"];
            }
            else
            {
                dsTemp.Tables[0].Rows[0]["ExAVehId"] = DBNull.Value;
            }

            // The reserve flag and the section are not bound to controls, so they are copied into
            // the row by hand before the insert.
            dsTemp.Tables[0].Rows[0]["ExAReserva"] = this.chkReserva.Checked;
            if (SecId != 0)
                dsTemp.Tables[0].Rows[0]["ExASecId"] = SecId;
            // The second argument tells the service whether this is a new enrolment or an update.
            WSCliente.WS.Servicios.MyWSExamenes.InsertExamenAlumnosConvocatoria(dsTemp, _nuevo);

            // Without an explicit AutId, the origin school of the student selected in the student
            // list is used, if there is one.
            if (_autid == 0 && ValdaRio.Alumnos.CargaAlumnos.AlumnoSeleccionado != null)
                _autid = ValdaRio.Alumnos.CargaAlumnos.AlumnoSeleccionado.AutIdOrigen != null ? ValdaRio.Alumnos.CargaAlumnos.AlumnoSeleccionado.AutIdOrigen.Value : 0;
            if (_autid > 0)
            {
                string bbdd = WSCliente.WS.Servicios.MyWSAlumnos.getBBDDAutoescuela(_autid);
                WSCliente.WS.Servicios.MyWSExamenes.AuthHeaderValue.AutIdFranquicia = bbdd;
                dsTemp.Tables[0].Rows[0]["ExaAluId"] = dsTemp.Tables[0].Rows[0]["AluIdOrigen"];
                WSCliente.WS.Servicios.MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
            }

            long tasId = 0;
            // An assigned tax wins over the combo. Otherwise the combo text is parsed: "123" gives
            // 123, and non-numeric text or an empty, disabled combo leaves 0.
            if (gnLabelTasa.Text != string.Empty && tasa != null)
                tasId = tasa.TasId;
            else
                if (cmbTasas.Text != string.Empty && cmbTasas.Enabled)
                {
                    if (long.TryParse(cmbTasas.Text, out tasId))
                        tasId = Convert.ToInt64(cmbTasas.Text);
                    else
                        tasId = 0;
                }

            // Charges are raised only for a new enrolment. Because _nuevo is cleared at the end, a
            // second save on the same form updates the row without charging again.
            if (_nuevo)
            {
                // The headers are cleared in finally, so a failed charge call does not leave later
                // calls on the origin school's database.
                try
                {
                    // For an imported student both services are pointed at the origin school's
                    // database, and AluId and ExaId are replaced with that database's ids before
                    // the charge calls.
                    if (importado)
                    {
                        string bbdd = WSCliente.WS.Servicios.MyWSAlumnos.getBBDDAutoescuela(_autid);
                        WSCliente.WS.Servicios.MyWSAlumnos.AuthHeaderValue.AutIdFranquicia = bbdd;
                        AluId = Convert.ToInt32(dsTemp.Tables[0].Rows[0]["AluIdOrigen"]);
                        WSCliente.WS.Servicios.MyWSExamenes.AuthHeaderValue.AutIdFranquicia = bbdd;
                        ExaId = WSCliente.WS.Servicios.MyWSExamenes.GetExaIdFromOrigen(ExaId);
                    }
                    // The exam charge uses the exam type index plus one, which gives back the
                    // XTMCId used to select the type in CargarDatos.
                    if (WSCliente.WS.Servicios.MyWSAlumnos.CargoExamen(AluId, comboTMC.SelectedIndex + 1, ExaId, _prfId, checkTasa.Checked))
                        HayCargoEconomico = true;
                    // The first request type charges a new request, including the tax id. Any
                    // other type charges a pending call instead.
                    if (comboTipo.SelectedIndex == 0)
                    {
                        if (WSCliente.WS.Servicios.MyWSAlumnos.CargoSolicitud1(AluId, ExaId, _prfId, checkTasa.Checked, false, tasId))
                            HayCargoEconomico = true;
                    }
                    else
                    {
                        if (WSCliente.WS.Servicios.MyWSAlumnos.CargoConvocatoriaPendiente(AluId, ExaId, _prfId, checkTasa.Checked, false))
                            HayCargoEconomico = true;
                    }

                    // A first call of a first file of type "N" also gets the first-exam charge;
                    // for example, ExACExp 1, ExANExp 1 and ExATExp "N" trigger it.
                    if ((int)dsTemp.Tables[0].Rows[0]["ExACExp"] == 1 && (int)dsTemp.Tables[0].Rows[0]["ExANExp"] == 1 &&
                        dsTemp.Tables[0].Rows[0]["ExATExp"].ToString() == "N")
                    {
                        if (WSCliente.WS.Servicios.MyWSAlumnos.CargoPrimerExamen(AluId, ExaId, _prfId, checkTasa.Checked, false))
                            HayCargoEconomico = true;
                    }
                }
                finally
                {
                    if (importado)
                    {
                        WSCliente.WS.Servicios.MyWSAlumnos.AuthHeaderValue.AutIdFranquicia = string.Empty;
                        WSCliente.WS.Servicios.MyWSExamenes.AuthHeaderValue.AutIdFranquicia = string.Empty;
                    }
                }
            }

            // Offered only for a new enrolment whose print button is visible (first request type)
            // and whose request has not been printed yet.
            if (_nuevo && this.gnToolStripButtonImprimir1.Visible && (bool)this.gnToolStripButtonImprimir1.Tag == false)
                if (RalriRia.ShowControl.ShowWarning.Show("¿Deseas imprimir ahora la solicitud?", true) == System.Windows.Forms.DialogResult.OK)
                    ImprimeSolicitud(null);

            if (HayCargoEconomico && RalriRia.ShowControl.ShowWarning.Show("Al convocar a examen hay nuevos cargos económicos\n¿Deseas ir a la ficha económica del alumno?", true) != System.Windows.Forms.DialogResult.OK)
                HayCargoEconomico = false;

            // From now on the form behaves as an edit, which changes toolStripImprimir_Click and
            // skips the charge block on a later save.
            _nuevo = false;
            return true;
        }
        private void AnadeAdvertencias(string Texto, int Error)
        {
            // An error blocks Accept until the privilege button is used.
            if (Error == Convert.ToInt32(ErroresConvocatoria.Error))
            {
                this.gnToolStripButtonAceptar1.Enabled = false;
                this._advertencias.Add("No se puede incluir a examen" + " : " + Texto);
                setAdvertencias();
            }
            else
            {
                if (Error == Convert.ToInt32(ErroresConvocatoria.Warning))
                {
                    this._advertencias.Add("Advertencia" + " : " + Texto);
                    setAdvertencias();

                    // The Replace comparison tests whether the text contains the phrase. If it
                    // does, the file is renewed: type "N", file number plus one (null counts as 0,
                    // so 2 becomes 3 and null becomes 1), and the call counter goes back to 1.
                    if (Texto.Replace(". Se renueva la solicitud", "") != Texto)
                    {
                        DataSet dsTemp = (DataSet)bS.DataSource;
                        dsTemp.Tables[0].Rows[0]["ExATExp"] = "N";
                        int Expediente = 0;
                        if (dsTemp.Tables[0].Rows[0]["ExANExp"] != DBNull.Value)
                            Expediente = (int)dsTemp.Tables[0].Rows[0]["ExANExp"];
                        dsTemp.Tables[0].Rows[0]["ExANExp"] = Expediente + 1;
                        dsTemp.Tables[0].Rows[0]["ExACExp"] = 1;
                    }
                }
                else
                {
                    // Class messages go to the list beside the class count, which becomes visible
                    // with the first one.
                    if (Error == Convert.ToInt32(ErroresConvocatoria.Clases))
                    {
                        listBoxNClases.Items.Add(Texto);
                        this.listBoxNClases.Visible = true;
                    }
                    else
                    {
                        // With a professor set, the text is a number that is written into the
                        // class count; non-numeric text would make Convert throw.
                        if (Error == Convert.ToInt32(ErroresConvocatoria.NHoras) && _prfId != 0)
                        {
                            DataSet dsTemp = (DataSet)bS.DataSource;
                            dsTemp.Tables[0].Rows[0]["ExANClases"] = Convert.ToInt32(Texto);
                        }
                    }
                }
            }
        }

        private void Advertencias(DataSet dsDatos)
        {
            // Each entry packs its kind into the first character and the message into the rest.
            // Empty entries are skipped, and the character's code is compared with the
            // ErroresConvocatoria values.
            string[] strArray = WSCliente.WS.Servicios.MyWSExamenes.getAdvertenciasConvocatoria(dsDatos);

            for (int i = 0; i < strArray.Length; i++)
            {
                if (strArray[i] != string.Empty)
                {
                    AnadeAdvertencias(strArray[i].Substring(1), strArray[i][0]);
                }
            }
        }
        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        public bool CargarDatos()
        {
            // The form shrinks by the height of the warnings box. The box is only shown for new
            // enrolments, through the Nuevo setter.
            this.Height -= this.textAdvertencia2.Height;
            importado = _autid > 0;

            // The language combo is filled only once, so running this again does not reload it.
            if (comboIdiomas.Items.Count == 0)
            {
                Comun.CargaCombo(comboIdiomas, WSCombo.getDataTabla(WSComboTipo.Idiomas2l, true, true), "", -1);
                comboIdiomas.SelectedIndex = 0;
            }

            if (MyConfig.ShowImageAlumnos)
            {
                gFoto1.Visible = true;
                gFoto1.CargaFoto(AluId, false, true);
            }

            // The vehicle grid uses its designer columns, bound to the vehicle search result, and
            // Load later selects a row from the same data.
            dataGridVeh.AutoGenerateColumns = false;
            DataSet dsVehi = WSCliente.WS.Servicios.MyWSDiario.getDataSetBusquedaVehiculos(1);
            this.dataGridVeh.DataSource = dsVehi;
            this.dataGridVeh.DataMember = "Table";

            dsDatos = WSCliente.WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocar(ExaId, AluId, _prfId);
            DataRow dr = dsDatos.Tables[0].Rows[0];

            // The ids from the caller are stamped onto the fetched row, so the row always carries
            // this exam, student and professor.
            dr["ExAExaId"] = ExaId;
            dr["ExAAluId"] = AluId;
            dr["ExAPrfId"] = _prfId;

            if (!String.IsNullOrEmpty(_observaciones))
                dr["ExaEObs"] = _observaciones;

            cmbTasas.Items.Clear();
            // From here the controls show the real row instead of the placeholder table.
            bS.DataSource = dsDatos;
            bS.DataMember = "Table";

            // A null reserve flag counts as not reserved.
            chkReserva.Checked = dsDatos.Tables[0].Rows[0]["ExaReserva"] != DBNull.Value ? Convert.ToBoolean(dsDatos.Tables[0].Rows[0]["ExaReserva"]) : false;

            if (_nuevo)
            {
                // Picks the state column that is compared with "3". The common flag is checked
                // last, so when both parts apply, ExaEstado wins. A part that does not apply has
                // its state written as "0".
                string nomConv = "ExaEstado";
                if (ExAEspecifico)
                {
                    nomConv = "ExaEstado2";
                }
                else
                {
                    dsDatos.Tables[0].Rows[0]["ExAEstado2"] = "0";
                }

                if (ExAComun)
                {
                    nomConv = "ExaEstado";
                }
                else
                {
                    dsDatos.Tables[0].Rows[0]["ExAEstado"] = "0";
                }
                DataSet dsLargo = WSCliente.WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocarNuevo((int)dsDatos.Tables[0].Rows[0]["XTMCId"], AluId);
                // When the chosen state is not "3", the file type starts as "P". It becomes "R"
                // below if the last exam had the same type.
                if (dsLargo.Tables[0].Rows[0][nomConv].ToString() != "3")
                    dsLargo.Tables[0].Rows[0]["ExATExp"] = "P";
                if (Comun.StrToInt(dsLargo.Tables[0].Rows[0]["ExaTMCId"], 0) == Comun.StrToInt(dsDatos.Tables[0].Rows[0]["XTMCId"], 0))
                {
                    if (dsLargo.Tables[0].Rows[0][nomConv].ToString() != "3")
                    {
                        // The same exam type with a state other than "3" counts one more call. For
                        // example, ExACExp 1 becomes 2, and 2 becomes 3, which the next check then
                        // resets.
                        dsLargo.Tables[0].Rows[0]["ExACExp"] = Comun.StrToInt(dsLargo.Tables[0].Rows[0]["ExACExp"], 0) + 1;
                        if (ExAComun)
                            dsLargo.Tables[0].Rows[0]["ExANCExa"] = Comun.StrToInt(dsLargo.Tables[0].Rows[0]["ExANCExa"], 0) + 1;
                        if (ExAEspecifico)
                            dsLargo.Tables[0].Rows[0]["ExANCExa2"] = Comun.StrToInt(dsLargo.Tables[0].Rows[0]["ExANCExa2"], 0) + 1;

                        dsLargo.Tables[0].Rows[0]["ExATExp"] = "R";
                    }
                }
                else
                {
                    // A different exam type restarts the exam call count at 1 for each part that
                    // applies.
                    if (ExAComun)
                        dsLargo.Tables[0].Rows[0]["ExANCExa"] = 1;
                    if (ExAEspecifico)
                        dsLargo.Tables[0].Rows[0]["ExANCExa2"] = 1;
                }

                // A third call opens a new file: ExACExp 3 becomes 1, ExANExp goes, for example,
                // from 1 to 2, and the type becomes "N".
                if (dsLargo.Tables[0].Rows[0]["ExACExp"] != DBNull.Value && (int)dsLargo.Tables[0].Rows[0]["ExACExp"] > 2)
                {
                    dsLargo.Tables[0].Rows[0]["ExACExp"] = 1;
                    dsLargo.Tables[0].Rows[0]["ExANExp"] = Comun.StrToInt(dsLargo.Tables[0].Rows[0]["ExANExp"], 0) + 1;
                    dsLargo.Tables[0].Rows[0]["ExATExp"] = "N";
                }

                // A student with no file yet gets file 1, call 1, and type "N".
                if (dsLargo.Tables[0].Rows[0]["ExANExp"] != DBNull.Value && (int)dsLargo.Tables[0].Rows[0]["ExANExp"] == 0)
                {
                    dsLargo.Tables[0].Rows[0]["ExACExp"] = 1;
                    dsLargo.Tables[0].Rows[0]["ExANExp"] = 1;
                    if (ExAComun)
                        dsLargo.Tables[0].Rows[0]["ExANCExa"] = 1;
                    if (ExAEspecifico)
                        dsLargo.Tables[0].Rows[0]["ExANCExa2"] = 1;
                    dsLargo.Tables[0].Rows[0]["ExATExp"] = "N";
                }
                // Only the computed values are copied back; dsLargo is not bound to anything.
                dsDatos.Tables[0].Rows[0]["ExATExp"] = dsLargo.Tables[0].Rows[0]["ExATExp"];
                dsDatos.Tables[0].Rows[0]["ExANExp"] = dsLargo.Tables[0].Rows[0]["ExANExp"];
                dsDatos.Tables[0].Rows[0]["ExACExp"] = dsLargo.Tables[0].Rows[0]["ExACExp"];

                if (ExAComun)
                    dsDatos.Tables[0].Rows[0]["ExANCExa"] = dsLargo.Tables[0].Rows[0]["ExANCExa"];
                if (ExAEspecifico)
                    dsDatos.Tables[0].Rows[0]["ExANCExa2"] = dsLargo.Tables[0].Rows[0]["ExANCExa2"];
            }

            muestraDatosTasa();
            // XTMCId 1 to 3 selects the three designer items, and a missing value gives index -1.
            // The reserve toggle appears only from index 2, the third item, upward.
            comboTMC.SelectedIndex = Comun.StrToInt(dsDatos.Tables[0].Rows[0]["XTMCId"], 0) - 1;
            Comun.CargaCombo(comboTipo, WSCliente.WS.Servicios.MyWSGeneral.getComboExamenTExpediente().Tables[0], "", -1);
            chkReserva.Visible = comboTMC.SelectedIndex >= 2 ? true : false;

            // For the theory exam the label depends on which states are not "0", and both together
            // give the combined label.
            if (dsDatos.Tables[0].Rows[0]["XTMCId"] != DBNull.Value && (int)dsDatos.Tables[0].Rows[0]["XTMCId"] == (int)Paneles.ExaTMCId.Teorico)
            {
                if (dsDatos.Tables[0].Rows[0]["ExAEstado"].ToString() != "0")
                    textBoxConvocatoriaExamen.Label = "Convocatoria" + " " + "Comun";

                if (dsDatos.Tables[0].Rows[0]["ExAEstado2"].ToString() != "0")
                    textBoxConvocatoriaExamen.Label = "Convocatoria" + " " + "Especifico";

                if (dsDatos.Tables[0].Rows[0]["ExAEstado"].ToString() != "0" &&
                    dsDatos.Tables[0].Rows[0]["ExAEstado2"].ToString() != "0")
                    textBoxConvocatoriaExamen.Label = "Convocatoria" + " " + "Comun/Especifico";
            }

            if ((int)dsDatos.Tables[0].Rows[0]["XTMCId"] == (int)Paneles.ExaTMCId.Maniobra)
                textBoxConvocatoriaExamen.Label = "Convocatoria" + " " + "maniobra";

            if ((int)dsDatos.Tables[0].Rows[0]["XTMCId"] == (int)Paneles.ExaTMCId.Circulacion)
                textBoxConvocatoriaExamen.Label = "Convocatoria" + " " + "circulación";

            // A new enrolment asks the server for warnings. An existing one is blocked if a later
            // exam exists or if the presentation date has passed.
            if (_nuevo)
                Advertencias(dsDatos);
            else
            {
                if (!WSCliente.WS.Servicios.MyWSExamenes.UltimoExamenConvocado(ExaId, AluId))
                {
                    this.gnToolStripButtonAceptar1.Enabled = false;
                    this._advertencias.Add("No se puede modificar" + ": " + "El alumno a realizado una prueba posteriormente a esta");
                    setAdvertencias();
                }

                if ((DateTime)dsDatos.Tables[0].Rows[0]["XFPresentacion"] < Ahora.Today)
                {
                    this.gnToolStripButtonAceptar1.Enabled = false;
                    this._advertencias.Add("No se puede modificar" + ": " + "Se sobrepaso la fecha de presentación");
                    setAdvertencias();
                }
            }

            // The privilege button appears only when something disabled Accept.
            this.toolStripPrivilegio.Visible = !this.gnToolStripButtonAceptar1.Enabled;

            return true;
        }
        private void muestraDatosTasa()
        {
            if (_nuevo)
            {
                // The "Tas" config decides whether a tax is assigned by default. When it is on,
                // the user cannot untick it.
                checkTasa.Checked = DatosCompartidos.ParametrosConfig.getBoolConfig("Tas");
                checkTasa.Visible = !DatosCompartidos.ParametrosConfig.getBoolConfig("Tas");

                if (string.IsNullOrEmpty(tipoTasa)) tipoTasa = "2.1";

                List<WSCliente.WSExamenes.Tasa> _listaTasas = new List<WSCliente.WSExamenes.Tasa>();
                var lista = WSCliente.WS.Servicios.MyWSExamenes.getListaTasasLibres(Convert.ToInt32(WSCliente.AuthHeader.Seccion), tipoTasa);
                if (lista != null)
                    _listaTasas = lista.ToList();

                // The combo shows the TasId of each free tax of the chosen type for the user's
                // section. A null list from the service is treated as empty.
                cmbTasas.DataSource = _listaTasas;
                cmbTasas.DisplayMember = "TasId";
                TasasLibres = _listaTasas.Count;
                gnLabelTasa.Text = "Tasas " + tipoTasa + " libres: " + _listaTasas.Count;
                // With no free taxes there is nothing to assign, so the option is hidden and
                // unchecked.
                if (_listaTasas.Count <= 0)
                {
                    checkTasa.Checked = false;
                    checkTasa.Visible = false;
                }

                tasa = WSCliente.WS.Servicios.MyWSAlumnos.getTasaExamenLibre(AluId);
                if (tasa != null)
                {
                    gnLabelTasa.Text = string.Format("Número: {0} Fecha: {1:dd/MM/yyyy} Importe: {2:n2}€ {3}", tasa.TasId, tasa.TasFecha, tasa.TasImporte, tasa.TasObs);
                    // Checked must be set before Enabled is set to false, because the
                    // CheckedChanged handler enables the combo again.
                    checkTasa.Checked = true;
                    checkTasa.Visible = false;
                    cmbTasas.Visible = false;
                    cmbTasas.Enabled = false;
                }
            }
            else
            {
                // An existing enrolment that already has a tax shows that tax's details, read from
                // the tax info service, and hides the selectors.
                if (dsDatos.Tables[0].Rows[0]["TasId"] != DBNull.Value)
                {
                    checkTasa.Visible = false;
                    checkTasa.Checked = true;

                    tasa = WSCliente.WS.Servicios.MyWSAlumnos.getTasa((Int64)dsDatos.Tables[0].Rows[0]["TasId"]);
                    cmbTasas.Visible = false;
                    DataTable dt = WSCliente.WS.Servicios.MyWSExamenes.getTasasInfo((Int64)dsDatos.Tables[0].Rows[0]["TasId"]).Tables[0];
                    DataRow dr = dt.Rows[0];
                    gnLabelTasa.Text = string.Format("Número: {0} Fecha: {1:dd/MM/yyyy} Importe: {2:n2}€ {3}", dr["TasId"], dr["TasFecha"], dr["TasImporte"], dr["TasObs"]);
                }
                else
                {
                    checkTasa.Checked = false;
                    checkTasa.Visible = false;

                    // Otherwise only the count of free "2.1" taxes is shown, whatever tipoTasa
                    // holds.
                    TasasLibres = WSCliente.WS.Servicios.MyWSExamenes.getTasasLibres("2.1");
                    gnLabelTasa.Text = "Tasas" + " " + "libres" + ": " + TasasLibres;
                }
            }
        }

        /// <summary>
        /// Holds the professor's assigned vehicles for a new enrolment; Load takes its first row as
        /// the default vehicle.
        /// </summary>
        private DataSet dsVehPrf = null;

        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first request type can print a request and assign a tax.
            this.gnToolStripButtonImprimir1.Visible = comboTipo.SelectedIndex == 0;
            mostrarTasa(comboTipo.SelectedIndex == 0);
        }

        private void mostrarTasa(bool mostrar)
        {
            // The box and the combo are offered only when the enrolment has no tax yet, while the
            // label follows the request type alone.
            checkTasa.Visible = mostrar && dsDatos.Tables[0].Rows[0]["TasId"] == DBNull.Value ? true : false;
            cmbTasas.Visible = mostrar && dsDatos.Tables[0].Rows[0]["TasId"] == DBNull.Value ? true : false;
            gnLabelTasa.Visible = mostrar ? true : false;
        }

        private void gnFlowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            foreach (Control control in this.gnFlowLayoutPanel1.Controls)
            {
                // Leaves room for the scroll bar. For example, a 955-wide panel makes each child
                // 930 wide with the bar showing and 945 wide without it.
                control.Width = this.gnFlowLayoutPanel1.VerticalScroll.Visible ? gnFlowLayoutPanel1.Width - 25 : gnFlowLayoutPanel1.Width - 10;
            }
        }

        private void setAdvertencias()
        {
            // With no messages the box shows a neutral text. Otherwise every collected message is
            // shown, one per line, in the error color.
            if (_advertencias.Count == 0)
            {
                textAdvertencia2.Text = "Sin advertencias";
                textAdvertencia2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
            }
            else
            {
                textAdvertencia2.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Error;
                StringBuilder sb = new StringBuilder();
                foreach (string msg in _advertencias)
                {
                    sb.AppendLine(msg);
                }
                textAdvertencia2.Text = sb.ToString();
            }
        }

        private void checkTasa_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the combo usable only while a tax is to be assigned. GrabaDatos reads the
            // combo only when it is enabled.
            cmbTasas.Enabled = checkTasa.Checked;
        }
        private void CreaTablaFalsa()
        {
            DataSet myDS = new DataSet();
            DataTable myTable = new DataTable();
            myTable.TableName = "Table";
            // The columns come from the fields named in the controls' bindings, so every designer
            // binding finds its column.
            Comun.GetBindingFields(this.Controls, myTable);
            // A single empty row gives the bindings a current position before any data exists.
            DataRow myRow = myTable.NewRow();

            myTable.Rows.Add(myRow);
            myDS.Tables.Add(myTable);

            bS.DataSource = myDS;
            bS.DataMember = "Table";
        }
    }
}
