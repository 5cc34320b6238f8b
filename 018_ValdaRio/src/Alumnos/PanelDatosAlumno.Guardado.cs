/*
 * Saves, creates and pre-fills student records for this panel through the `MyWSAlumnos` web
 * service. The student is sent as JSON and the server's reply replaces `_alumno`. `_alumno` is the
 * object shared by every method here, and the binding source `bS` shows it in the controls, so
 * most methods change `_alumno` and then rebind or reset `bS`. `GuardaDatos` updates an existing
 * student and `GuardaNuevoAlumno` validates and creates a new one, possibly after a tariff options
 * dialog. The loading of required fields and the DNI lookup both run on worker tasks and use
 * `BeginInvoke` to get back to the UI thread before touching controls. `CreaPerfilFalso` fills a
 * new student with generated values.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using ObdeTro.Controles.Combos;
using ObdeTro.Dialogos;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    public partial class PanelDatosAlumno : GnControlBase, IPanelAlumno
    {
        /// <summary>
        /// Prepares the controls for a new student: it ticks the commercial box for two application
        /// variants, shows the number placeholder and selects the second entry of `convPendiente`.
        /// </summary>
        private void SetDataAltaAlumno()
        {
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.NOVAC) || AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.NOVAJE))
            {
                chkComercial.Checked = true;
            }

            // The bindings are cleared first so that the placeholder text stays in the text box
            // and is not pushed into the bound student's number.
            textNumero.DataBindings.Clear();
            textNumero.Text = "[AUTO]";

            convPendiente.SelectedIndex = 1;
        }

        /// <summary>
        /// A null `Idioma` becomes an empty string, so the serialized student never carries null
        /// there; both save paths call this.
        /// </summary>
        public void ComprobarAluIdiId()
        {
            if (string.IsNullOrEmpty(_alumno.Idioma))
            {
                _alumno.Idioma = "";
            }
        }

        /// <summary>
        /// Does nothing for a student with Id 0, that is, one not yet created. Group membership is
        /// sent before validation, so it is saved even when the personal data fail to validate.
        /// </summary>
        public void GuardaDatos()
        {
            if (_alumno.Id == 0) return;

            // Commits pending edits from the bound controls into `_alumno` before anything reads
            // it.
            bS.EndEdit();

            List<string> listaAlumnos = new List<string>();
            listaAlumnos.Add(_alumno.Id.ToString());

            // The flag chooses between removing this one student from group `GrupoAlumnosValue` or
            // adding them; the array always holds exactly one id.
            if (DeleteGrupoAlumnos)
            {
                WSCliente.WS.Servicios.MyWSAlumnos.DeleteGrupoAlumnos(GrupoAlumnosValue, listaAlumnos.ToArray());
            }
            else
            {
                WSCliente.WS.Servicios.MyWSAlumnos.SetGrupoAlumnos(GrupoAlumnosValue, listaAlumnos.ToArray(), true);
            }

            if (bS.DataSource != null)
            {
                // Comprueba la tarifa del alumno, por si se han borrado sus datos, solo recoje la última tarifa.
                if (_alumno.IdTarifa == 0)
                {
                    _alumno.IdTarifa = GetAluTarId();
                }

                // The result is kept in `ValidedDatosPersonales` as well as used below.
                ValidedDatosPersonales = Validar(false);

                if (ValidedDatosPersonales)
                {
                    // Expects the group combo to have a `ComoNosConociste` item selected.
                    ComoNosConociste como = (ComoNosConociste)ComboGrupo.SelectedItem;
                    _alumno.IdGrupoAlumno = como.Id;

                    var alumnoJson = JsonConvert.SerializeObject(_alumno);
                    var respuestaJson = WSCliente.WS.Servicios.MyWSAlumnos.ModificaAlumno(alumnoJson);
                    // The server's reply becomes the new `_alumno`, so any values set by the
                    // server show up once the bindings are reset.
                    _alumno = JsonConvert.DeserializeObject<Alumno>(respuestaJson);
                    bS.DataSource = _alumno;
                    bS.ResetBindings(false);

                    // `strCambiosNova` holds DNI and names joined together. A sync is forced only
                    // when it is non-empty and differs, e.g. "1AnaRuizGil" against
                    // "1AnaMaríaRuizGil" after a name change.
                    if (strCambiosNova != string.Empty && strCambiosNova != (_alumno.Dni + _alumno.Nombre + _alumno.Apellido1 + _alumno.Apellido2))
                    {
                        // The remote sync call is not awaited; the local synchronizer is forced
                        // only when it is configured.
                        WSCliente.WS.Servicios.MyWSConta.NovaFuerzaSincronismoAlumnoAsync(_alumno.Id);
                        if (NucleoNovaSincronizador.Configurado) NucleoNovaSincronizador.GetInstancia().FuerzaSincronizado();
                    }
                }
                else
                {
                    // No sale la ventana que se ha quedado colgada en el ventana de cargando ventana, uso esto para ocultarla.
                    SendKeys.Flush();
                }
            }

            // Runs whether or not validation passed.
            ComprobarAluIdiId();
        }

        /// <summary>
        /// Returns false on failed validation or a cancelled options dialog, in which case nothing
        /// is sent. It returns true once the server has returned the created student.
        /// </summary>
        public bool GuardaNuevoAlumno(bool importando)
        {
            // .NET writes a bound value with no change event (the group combo's) when its control is left; Mono does not.
            bS.EndEdit();
            if (!Validar(false)) return false; ;

            // The options dialog is skipped for two application variants.
            if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.TRAFICO_ESPECIAL) && !AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.EKO_BODY_ALES))
            {
                int idOpcion = 0;
                // A missing selection, either null or `DBNull`, gives option 0.
                if (comboTarifaOpcion.SelectedValue != null && comboTarifaOpcion.SelectedValue != DBNull.Value) idOpcion = (int)comboTarifaOpcion.SelectedValue;

                _alumno.Tarifa.IdOpcion = idOpcion;

                #region Ventana Opciones

                // The dialog gets the tariff, the permit, the discount and the rounding index, and
                // may change the tariff it is given.
                AltaOpciones opciones = new AltaOpciones(_alumno.Tarifa, comboPermiso.IdPermiso, textDto.Value, comboRedondeo.SelectedIndex);

                // On cancel the dialog is closed and disposed before returning.
                if (opciones.ShowDialog(this) != DialogResult.OK)
                {
                    opciones.Close();
                    opciones.Dispose();
                    return false;
                }

                _alumno.IdTarifa = opciones.Tarifa.Id;

                int? id = opciones.Tarifa.IdOpcion;

                // Only a positive option id is kept; 0 or null is stored as null, so option 0 from
                // the combo ends up as null.
                if (id > 0 && id != null)
                {
                    _alumno.Tarifa.IdOpcion = opciones.Tarifa.IdOpcion;

                }
                else
                {
                    _alumno.Tarifa.IdOpcion = null;
                }
                opciones.Close();
                opciones.Dispose();
                #endregion
            }
            // When importing, Id and number are reset to 0 and the placeholder, as in a fresh new
            // student, and `IdUsuarioAlta` is set to -2.
            if (importando)
            {
                _alumno.Id = 0;
                _alumno.Numero = "[AUTO]";
                _alumno.IdUsuarioAlta = -2;
            }
            ComprobarAluIdiId();

            _alumno.Estudios = comboEstudios.Value.ToString();

            var alumnoJson = JsonConvert.SerializeObject(_alumno);
            var respuestaJson = WSCliente.WS.Servicios.MyWSAlumnos.NuevoAlumno(alumnoJson);
            // Unlike `GuardaDatos`, the returned student replaces `_alumno` without resetting
            // `bS`.
            _alumno = JsonConvert.DeserializeObject<Alumno>(respuestaJson);

            return true;
        }

        /// <summary>
        /// Copies the names and DNI straight into the text boxes, bypassing the binding source.
        /// </summary>
        public void ActualizaAlumno()
        {
            textNombre.Text = _alumno.Nombre;
            textApellido1.Text = _alumno.Apellido1;
            textApellido2.Text = _alumno.Apellido2;
            TextDNI.Text = _alumno.Dni;
        }

        /// <summary>
        /// The required-field list is read on a worker task. A "Tipo de vía" entry for
        /// `ComboTipoVia` is added if the list lacks one, and the marking is then posted to the UI
        /// thread, because controls may only be changed there.
        /// </summary>
        private void CargaCamposObligatorios()
        {
            Task.Run(() =>
            {
                _camposObligatorios = Caches.getDatosPersonalesObligatorios();

                if (!_camposObligatorios.Any(c => c.NombreControl.Equals("ComboTipoVia")))
                {
                    _camposObligatorios.Add(new CampoRequerido { Id = 0, NombreControl = "ComboTipoVia", DescripcionCampo = "Tipo de vía", Obligatorio = true });
                }

                BeginInvoke((Action)delegate
                {
                    MarcaCamposObligatorios();
                });
            });
        }
        /// <summary>
        /// Only mandatory entries count. Each name is searched through the whole control tree, only
        /// the first match is marked, and names with no match are skipped.
        /// </summary>
        private void MarcaCamposObligatorios()
        {
            foreach (CampoRequerido c in _camposObligatorios)
            {
                if (c.Obligatorio)
                {
                    Control[] ctls = Controls.Find(c.NombreControl, true);

                    if (ctls.Length > 0)
                    {
                        SetObligatorio(ctls[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Uses reflection so that any control with a `Requerido` property can be marked; controls
        /// without one are left as they are.
        /// </summary>
        private void SetObligatorio(object control)
        {
            PropertyInfo propertyInfo = control.GetType().GetProperty("Requerido");

            if (propertyInfo == null)
            {
                return;
            }

            propertyInfo.SetValue(control, true);
        }

        /// <summary>
        /// Looks the DNI up on a worker task. If rows are found, the user is asked on the UI thread
        /// and, on OK, the first row is copied in and the DNI recorded. If there are no rows, the
        /// DNI is recorded at once; if the user declines, `_dniImportado` is left unchanged.
        /// </summary>
        private void CompruebaFichasExistentes()
        {
            Task.Run(() =>
            {
                DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetBuscarAlumnosDni(TextDNI.Text);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    BeginInvoke((Action)delegate
                    {
                        if (DialogResult.OK == ShowControl.ShowWarning.Show("Se ha encontrado una ficha con este DNI/NIE. ¿Quieres importar los datos existentes?", true))
                        {
                            VuelcaDatos(ds.Tables[0].Rows[0]);
                            _dniImportado = TextDNI.Text;
                        }
                    }
                 );
                }
                else
                {
                    _dniImportado = TextDNI.Text;
                }
            });
        }
        /// <summary>
        /// Builds a student from the row and copies only the fields listed in `Campos`.
        /// </summary>
        private void VuelcaDatos(DataRow row)
        {
            Alumno alumno = new Alumno(row);
            CopiarDatos(alumno);
        }

        /// <summary>
        /// Replaces `_alumno` with a generated student, rebinds it, and then calls
        /// `PosiblesHermanos`.
        /// </summary>
        public void CreaPerfilFalso()
        {
            _alumno = new Alumno();

            _alumno.Dni = GetDni();

            RellenaCamposFalsos(_alumno);

            bS.DataSource = _alumno;
            bS.ResetBindings(false);

            PosiblesHermanos();
        }

        /// <summary>
        /// `Next(1000)` gives 0..999, so values 651..999, that is 349 in 1000, ask the generator
        /// for an NIE and the rest for an NIF. The first element of the returned JSON array is
        /// read, and any failure, such as a network error or a reply that is not an array, returns
        /// the fixed fallback.
        /// </summary>
        private string GetDni()
        {
            Random aleatorio = new Random();

            int random = aleatorio.Next(1000);

            HttpClient cliente = new HttpClient();

            string dni = "";

            try
            {
                if (random > 650)
                {
                    HttpResponseMessage response = cliente.GetAsync("http://api.generadordni.es/doi/nie?results=1").Result;
                    string responseString = response.Content.ReadAsStringAsync().Result;
                    object Result = JsonConvert.DeserializeObject(responseString);
                    dni = ((JArray)Result)[0].ToString();
                }
                else
                {
                    HttpResponseMessage response = cliente.GetAsync("http://api.generadordni.es/doi/nif?results=1").Result;
                    string responseString = response.Content.ReadAsStringAsync().Result;
                    object Result = JsonConvert.DeserializeObject(responseString);
                    dni = ((JArray)Result)[0].ToString();
                }
            }
            catch
            {
                dni = "72917813Q";
            }

            return dni;
        }

        /// <summary>
        /// Writes mostly to `_alumno` and partly to the parameter; from `CreaPerfilFalso` both are
        /// the same object.
        /// </summary>
        private void RellenaCamposFalsos(Alumno alumno)
        {
            Random aleatorio = new Random();

            int random = aleatorio.Next(1000);

            // Values 501..999 give "H", so 499 in 1000.
            String sexo = (random > 500) ? "H" : "M";

            _alumno.Sexo = sexo;
            _alumno.Seccion = Aplicacion.SeccionActiva.Id;

            var tiposAlumnos = Caches.GetTiposAlumno(false).Where(t => t.Activo == true).ToList();

            int indiceTipo = aleatorio.Next(tiposAlumnos.Count - 1);

            _alumno.IdTipoAlumno = tiposAlumnos[indiceTipo].Id;
            _alumno.IdTarifa = tiposAlumnos[indiceTipo].IdTarifa;

            // Stays null when no permit is marked as default.
            _alumno.IdPermiso = Caches.getPermisos(false).FirstOrDefault(p => p.Defecto == true)?.Id;

            Bogus.Faker faker = new Bogus.Faker("es");
            if (sexo == "H")
            {
                _alumno.Nombre = faker.Name.FirstName(Bogus.DataSets.Name.Gender.Male);
            }
            else
            {
                _alumno.Nombre = faker.Name.FirstName(Bogus.DataSets.Name.Gender.Female);
            }

            alumno.Apellido1 = faker.Name.LastName();
            alumno.Apellido2 = faker.Name.LastName();

            alumno.Estudios = "0";
            _alumno.Domicilio = faker.Address.StreetName();
            _alumno.NumeroDomicilio = faker.Address.BuildingNumber();
            // Each '#' becomes a digit, giving a five-digit postal code.
            string codigoPostal = faker.Address.ZipCode("#####");
            _alumno.CodigoPostal = codigoPostal;
            _alumno.Municipio = faker.Address.City();
            _alumno.Poblacion = _alumno.Municipio;

            // `Next(51)` gives 0..50, so the province code falls in 1..51.
            random = aleatorio.Next(51) + 1;
            _alumno.CodigoProvincia = random;

            _alumno.Descuento = 0;

            List<Pais> paises = Caches.getPaises();
            random = aleatorio.Next(paises.Count - 1) + 1;
            Pais pais = paises[random];

            // The country codes set here are overwritten with "ESP" further down, while the
            // birthplace and nationality keep the random country's name.
            _alumno.CodPaisNacimiento = pais.Alpha3;
            _alumno.CodNacional = pais.Alpha3;
            _alumno.LugarNacimiento = pais.Nombre;
            _alumno.Nacionalidad = pais.Nombre;

            var tipoVia = Caches.GetTiposVia(false);

            random = aleatorio.Next(tipoVia.Count - 1) + 1;
            _alumno.IdTipoVia = tipoVia[random - 1].Id;

            Random r = new Random((Int32)DateTime.Now.Ticks);
            // `Next(70)` gives 0..69, so the age is 18..87, and the birth date lies exactly that
            // many years before now.
            int edad = 18 + r.Next(70);
            alumno.FechaNacimiento = DateTime.Now.AddYears(-1 * edad);

            alumno.CentroReconocimento = "M-1234";

            _alumno.CodNacional = "ESP";

            _alumno.CodPaisNacimiento = "ESP";

            // PENDIENTES SIEMPRE AL ALTA ----------
            _alumno.Activo = true;

            // REDONDEO
            _alumno.Redondeo = (int)DatosCompartidos.Modelos.Enums.Redondeos.ALaBaja;

            _alumno.Telefono1 = faker.Phone.PhoneNumber("91#######");
            _alumno.Telefono2 = faker.Phone.PhoneNumber("6########");
            _alumno.Email = "soporte@autoescuela.example";
            _alumno.FechaContrato = Ahora.Now;
        }

        /// <summary>
        /// For each property name in `Campos`, reads the value from the source student by
        /// reflection and writes it onto `_alumno`, then resets `bS` so the controls show the
        /// copied values.
        /// </summary>
        public void CopiarDatos(Alumno alumnoOriginal)
        {
            foreach (string propiedad in Campos)
            {
                PropertyInfo propiedadInfo = typeof(Alumno).GetProperty(propiedad);
                object valor = propiedadInfo.GetValue(alumnoOriginal);

                propiedadInfo.SetValue(_alumno, valor);
            }
            bS.ResetBindings(false);
        }

        public void EstadoComboPermiso(bool estado)
        {
            comboPermiso.Enabled = estado;
        }

        /// <summary>
        /// Limpiamos los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The background worker for possible siblings is waited on before the base disposal.
            // This waits in 500 ms steps, processing pending messages, until the worker finishes.
            if (bgPosiblesHermanos != null)
            {
                while (bgPosiblesHermanos.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(500);
                }
            }
            // Base disposal runs only after the sibling-search worker, if any, has finished.
            base.Dispose(disposing);
        }
    }
}
