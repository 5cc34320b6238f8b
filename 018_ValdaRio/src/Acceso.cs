/*
 * Runs a two-stage login: first it checks a training-centre name and installation password with
 * the general web service to get the server and database, then it authenticates a user in a chosen
 * section. Preference files in the configuration folder supply the centres list. Choosing a centre
 * swaps the shared configuration and calls CambiosPrimeraVez, which restores the saved
 * installation password and starts CargaCombosAsync to fill the sections combo off the UI thread.
 * The accept handler rewrites the static AuthHeader and calls SetAuthHeaders after each change, so
 * later service calls carry the current credentials. After a successful login it loads caches in
 * parallel, marks the session started and closes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using DatosCompartidos;
using RalriRia.ShowControl;
using WSCliente;

namespace ValdaRio
{
	public class Acceso : RalriRia.Formularios.GnFormBase
	{
		/// <summary>
		/// Set by the constructor. When true, the form shows in the taskbar, and after a successful
		/// login it hides itself and runs the password policy before loading data.
		/// </summary>
		bool _Inicio;
		/// <summary>
		/// The setter swaps the two panels only when the value changes. Most code here writes
		/// _primeraVez directly, which skips that swap, so those paths call CambiosPrimeraVez
		/// afterwards to bring the controls in line.
		/// </summary>
		public bool PrimeraVez
        {
            set
            {
                if (_primeraVez != value)
                {
                    _primeraVez = value;
                    panelPrimeraVez.Visible = _primeraVez;
                    panelLogin.Visible = !_primeraVez;
                }
            }
            get
            {
                return _primeraVez;
            }
        }
        /// <summary>
        /// Starts true. Acceso_Load recomputes it from whether any preference file names a centre.
        /// </summary>
        bool _primeraVez = true;
		/// <summary>
		/// Centre name sent to the server lookup. It is null when no preference file names a
		/// centre, and it is taken from gnCentro while the first-time panel is shown.
		/// </summary>
		private string _autoescuela;
		/// <summary>
		/// Index reapplied each time CargaComboAutoescuelas rebuilds the combo's data source. Its
		/// default is 0, the first file in sorted order.
		/// </summary>
		private int _indexComboAutoescuela;
		/// <summary>
		/// Chooses which no-connection warning the accept handler shows, and whether it asks for
		/// confirmation before going on.
		/// </summary>
		private bool Conexion = true;

		private System.ComponentModel.IContainer components;
		private System.ComponentModel.BackgroundWorker backgroundSecciones;
		private RalriRia.TextBoxes.GnTextBox textAutPassword;
		private RalriRia.TextBoxes.GnTextBox UserName;
		private RalriRia.TextBoxes.GnTextBox Password;
		private RalriRia.Combos.GnComboBox comboSeccion;
		private RalriRia.Labels.GnLabelMultiLine lblErrorAutoescuela;
		private RalriRia.Combos.GnComboBox cboAutoescuelas;
		private ObdeTro.Componentes.BarraPing barraPing1;
		private RalriRia.PictureBoxes.GnPictureBox gnPictureBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panelPrimeraVez;
		private System.Windows.Forms.Panel panelLogin;
		private RalriRia.TextBoxes.GnTextBox gnCentro;
		private RalriRia.Botones.GnButton gnButton1;
		private RalriRia.Labels.GnLabelMultiLine lblErrorUsuario;
		private RalriRia.Labels.GnLabelMultiLine gnLabelSecDefecto;
		private RalriRia.Labels.GnLabelMultiLine lblError;
		private System.Windows.Forms.Panel panelLoading;
		private RalriRia.PictureBoxes.GnPictureBox loading;
		private RalriRia.Botones.GnButton gnButtonRetry;
		private RalriRia.Labels.GnLabelH4 lblVersion;

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Acceso));
		
		/// <summary>
		/// ShowInTaskbar is set before InitializeComponent. The shared certificate and the cached
		/// student search data are cleared before any login starts.
		/// </summary>
		public Acceso(bool Inicio)
		{
			_Inicio = Inicio;
			
			if (_Inicio)
			{
				//Esta modificación es para que se muestre el programa en la barra da tareas porque si esta abierto un splash, queda muy mal.
				this.ShowInTaskbar = true;
			}
			
			InitializeComponent();
			
#pragma warning disable CS0618 // El tipo o el miembro están obsoletos
			ObdeTro.Comun.certificado = null;
#pragma warning restore CS0618 // El tipo o el miembro están obsoletos
			
			ValdaRio.Alumnos.CargaAlumnos.dsBusquedaAlumnos = null;
		}
		
		/// <summary>
		/// Order matters here: the centres combo is built first, then first-time mode is decided,
		/// then CambiosPrimeraVez either shows the centre entry panel or starts loading sections.
		/// Ping evaluation starts only after that.
		/// </summary>
		void Acceso_Load(object sender, EventArgs e)
		{
			if (ObdeTro.Memoria.MySplash != null)
			{
				(ObdeTro.Memoria.MySplash as Splash).cierraSplash();
			}
			lblVersion.Text = DatosCompartidos.Aplicacion.Version;
			
			CargaComboAutoescuelas();
			// An empty name means no preference file named a centre. When the combo does have
			// items, CargaComboAutoescuelas has already set this to false.
			_primeraVez = string.IsNullOrEmpty(_autoescuela);
			CambiosPrimeraVez();
			barraPing1.Evaluar = true;
			
			if (ObdeTro.Memoria.MySplash!=null)
			{
				(ObdeTro.Memoria.MySplash as Splash).cierraSplash();
			}
			
			// Mono refuses to activate a control that is not shown yet; the login panel appears once the
			// sections are loaded, and CargaCombosAsync gives UserName the focus then.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				ActiveControl=UserName;
		}
		
		void Acceso_Shown(object sender, EventArgs e)
		{
			
			this.Activate();
			this.BringToFront();
		}
		
		/// <summary>
		/// The ping bar only evaluates while the form is visible, so hiding the form after login
		/// stops it.
		/// </summary>
		void Acceso_VisibleChanged(object sender, EventArgs e)
        {
            barraPing1.Evaluar = this.Visible;
        }
		
		void Acceso_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		
		/// <summary>
		/// Reached from the accept button, from Enter in either password box, and from
		/// CambiosPrimeraVez with null arguments for a command-line login. The first call validates
		/// the centre; in first-time mode it returns early, and a later call authenticates the
		/// user.
		/// </summary>
		void toolStripAceptar_Click(object sender, EventArgs e)
		{
			if (panelPrimeraVez.Visible)
			{
				_autoescuela = gnCentro.Text;
			}
			
			// The ping bar must report the server as reachable; otherwise the handler warns and
			// stops before any service call.
			if (!barraPing1.Conexion)
			{
				if (Conexion)
				{
					ShowWarning.Show("No hay conexión con el servidor\nParece estar en mantenimiento, reinténtelo pasados unos minutos\nSi tiene instalado algún tipo de antivirus o cortafuegos puede estar impidiendo la conexión");
				}
				else
				{
					ShowWarning.Show("No hay conexión con el servidor ni con internet en general\nCompruebe su línea, use el Internet Explorer para cerciorarse\nSi tiene instalado algún tipo de antivirus o cortafuegos puede estar impidiendo la conexión");
				}
				return;
			}
			else if (!Conexion)
			{
				if (ShowWarning.Show("Parece que no hay conexión a internet y esta es totalmente necesaria ¿Desea continuar igualmente?", true) != DialogResult.OK) return;
			}

			// In-memory data and the auth header are reset before the server lookup.
			// SetAuthHeaders pushes the reset header to the services.
			ObdeTro.Memoria.BorrarMemoria(false);

			AuthHeader.Inicializa();
			WS.Servicios.SetAuthHeaders();
			// Buscamos la dirección del servidor para la autoescuela elegida
			string strBDDD = "";
			// The installation password is encrypted before it is sent. RutaWS points the services
			// at the returned route, and BBDD supplies the database name. Any exception leaves
			// strBDDD empty, so everything below is skipped.
			try
			{
				WS.Servicios.RutaWS(WS.Servicios.MyWSGeneral.AutGetServerV2(_autoescuela, Dal.Encryption.Encryption.EncryptData(textAutPassword.Text)));
				strBDDD = WS.Servicios.BBDD;
			}
			catch (Exception ex)
			{
				// Only the wrong centre or password message is handled. In first-time mode it
				// shows an inline label. Otherwise the saved password is treated as invalid: the
				// form falls back to first-time mode and the exception is rethrown. Other
				// exceptions are swallowed.
				if (ex.Message.Contains("Autoescuela o contraseña incorrecto"))
				{
					if (_primeraVez)
					{
						lblErrorAutoescuela.Text = "Autoescuela / contraseña incorrecta";
						lblErrorAutoescuela.Visible = true;
					}
					else
					{
						ShowWarning.Show("La contraseña guardada de la autoescuela no es válida, tienes que volver a escribirla. Esta contraseña nada tiene que ver con la contraseña de los usuarios. Suele únicamente conocerla el gerente de la autoescuela", false);
                        _primeraVez = true;
						textAutPassword.Text = "";
						CambiosPrimeraVez();
						throw ex;
					}
				}
			}

			if (strBDDD != string.Empty)
			{
				AuthHeader.Autoescuela = cboAutoescuelas.Text;
				AuthHeader.BBDD = strBDDD;

				// End of the first stage. The centre is saved, the saved section is cleared, and
				// the installation password is stored encrypted as password, "||" and the volume
				// serial. For example, "abc" and serial "X1" are stored as "abc||X1", which splits
				// on '|' into three parts in CambiosPrimeraVez. The combo is then rebuilt for the
				// user login.
				if (panelPrimeraVez.Visible)
				{
					AuthHeader.Autoescuela = gnCentro.Text;
					// When the combo text is "Demo", nothing is written to the configuration and
					// no confirmation is shown.
					if (cboAutoescuelas.Text!="Demo")
					{
						DatosCompartidos.Aplicacion.MyConfig.SetValue("Login", "Autoescuela", gnCentro.Text);
					    DatosCompartidos.Aplicacion.MyConfig.SetValue("Login", "Seccion", "");
					    var huella = new ApiWindows().GetVolumeSerial();
					    DatosCompartidos.Aplicacion.MyConfig.SetValue("Login", "AutPassword", Dal.Encryption.Encryption.EncryptData(textAutPassword.Text + "||" + huella));
						ShowWarning.Show("Acceso a la autoescuela correcto, estos datos no se volverán a pedir\nAhora debe introducir los datos del usuario");
					}
					this.PrimeraVez = false;
					CargaComboAutoescuelas();
					CambiosPrimeraVez();
					return;
				}

				// A usuId of 0 after this block means authentication failed.
				int usuId = 0;
				try 
				{
					AuthHeader.Username = UserName.Text;
					AuthHeader.Password = Dal.Encryption.Encryption.EncryptData(Password.Text);
					
					// Section priority: the Tag set from command-line arguments first, then the
					// combo's selected value, then the section saved in the configuration.
					if (comboSeccion.Tag != null)
					    AuthHeader.Seccion = comboSeccion.Tag.ToString();
					else if (comboSeccion.Items.Count > 0)
						AuthHeader.Seccion = comboSeccion.SelectedValue.ToString();
					else
					    AuthHeader.Seccion = DatosCompartidos.Aplicacion.MyConfig.GetValue("Login", "Seccion","");
					
					WS.Servicios.SetAuthHeaders();
					
					// The full result is kept in shared memory. A negative UsuId means the server
					// is under maintenance, and the application exits.
					var res = WS.Servicios.MyWSGeneral.AuthUsuarioV2();
					ObdeTro.Comun.ValidateVersion = res.ValidateVersion;
					ObdeTro.Memoria.ResultadoAuthUsuario = res;
					usuId = res.UsuId;
                    if (usuId < 0)
                    {
                        ShowWarning.Show("El servidor está en mantenimiento, en breve estará disponible.\nPerdone las molestias.\nGestionNet se cerrará");
                        Application.Exit();
                        Close();
                        return;
                    }
				}
				catch (Exception ex)
				{
					// Errors with an inner exception reset the credentials, clear the password and
					// are rethrown. All other errors only set a label and leave usuId at 0.
					if (ex.InnerException != null)
					{
						AuthHeader.Inicializa();
						WS.Servicios.SetAuthHeaders();
						Password.Text = "";
						throw ex;
					}

					if (ex.Message.Contains("desactivado"))
					{
						// Shows the part of the first message line that follows the "*Mensaje*"
						// marker. For example, "x *Mensaje*Centro desactivado" gives "Centro
						// desactivado".
						string MensajeEntero = ex.Message.Split('\n')[0];
						int startIndex = MensajeEntero.IndexOf("*Mensaje*") + 9;
						int length = MensajeEntero.Length - (MensajeEntero.IndexOf("*Mensaje*") + 9);
						string MensajeAutoescuela = MensajeEntero.Substring(startIndex, length).ToString();
						lblErrorAutoescuela.Text = MensajeAutoescuela;
						lblErrorAutoescuela.Visible = true;
					}
					else if (ex.Message.Contains("bloqueada"))
					{
						lblErrorAutoescuela.Text = "La contraseña está bloqueada, es necesario reiniciarla";
						lblErrorAutoescuela.Visible = true;
					}
					else
					{
						lblErrorUsuario.Text = "Usuario / Contraseña incorrectos";
						lblErrorUsuario.Visible = true;
					}

				}

				// Credentials are reset after a failed user login, so the next attempt starts
				// without them.
				if (usuId == 0)
				{
					AuthHeader.Inicializa();
					WS.Servicios.SetAuthHeaders();
					return;
				}

				// The plaintext passwords are kept in memory and the server time is fetched before
				// the section permission check.
				AuthHeader.UserId = usuId;

				DatosCompartidos.Aplicacion.UsuId = usuId;
				ObdeTro.Memoria.UsuPPPOriginal = Password.Text;
				ObdeTro.Memoria.AutPPPOriginal = textAutPassword.Text;

				ObdeTro.Ahora.Now = WS.Servicios.MyWSGeneral.getTime();
				WS.Servicios.SetAuthHeaders();
				// The permission check uses the section the session is opened with (AuthHeader.Seccion),
				// with 0 when it is empty or not numeric.
				if (WS.Servicios.MyWSGeneral.getAutorizacionSeccionAcceso(ObdeTro.Comun.StrToInt(AuthHeader.Seccion, 0)) == false)
				{
					AuthHeader.Inicializa();
					WS.Servicios.SetAuthHeaders();
					ShowWarning.Show("No tiene permiso para entrar en la sección que ha elegido", false);
					return;
				}

				// Only on the first login for this configuration: the report registration is
				// checked and the selected combo value is saved as the default section.
				if (DatosCompartidos.Aplicacion.MyConfig.GetValue("Login", "Seccion", "") == "")
				{
					Utilidades.Acerca.CompruebaRegistroFastReport();
					DatosCompartidos.Aplicacion.MyConfig.SetValue("Login", "Seccion", comboSeccion.SelectedValue.ToString());
				}

				WS.Servicios.MyWSGeneral.LoginUsuario();

				// The centre message is shown only when the sections combo has items and the text
				// is not empty once newlines are removed.
				if (comboSeccion.Items.Count > 0)
				{
					String strMensajeAutoescuela = WS.Servicios.MyWSGeneral.MensajeAutoescuela();
					if (strMensajeAutoescuela.Replace("\n", "") != string.Empty)
					{
						ShowWarning.Show(strMensajeAutoescuela);
					}
				}

				if (_Inicio)
				{
					Visible = false;
					ValdaRio.Usuarios.Password.PoliticaPassword(this);
				}

				// The ping bar is no longer needed once the user is authenticated.
				barraPing1.Enabled = false;
				barraPing1.Dispose();

				// Blocks until every cache is loaded, so later code sees a complete session when
				// SesionIniciada runs.
				CargaDatosPrevios();

				Aplicacion.SesionIniciada();
				
				// The section the session was opened with (the combo is still empty when the login comes from
				// the command line).
				ObdeTro.Comun.seccion = Convert.ToInt32(AuthHeader.Seccion);

				Close();
			}
		}
		
		void toolStripCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// The item's Value is the preference file path. It becomes the shared configuration, and
		/// CambiosPrimeraVez then restores that file's password and reloads the sections.
		/// </summary>
		void textAutoescuela_SelectedIndexChanged(object sender, EventArgs e)
        {
			_indexComboAutoescuela=cboAutoescuelas.SelectedIndex;			

            _autoescuela = cboAutoescuelas.Text;
			DatosCompartidos.Aplicacion.MyConfig = new ConfigXml(((ObdeTro.ItemComboStr)cboAutoescuelas.SelectedItem).Value, true, false);
            CambiosPrimeraVez();
        }
		
		void backgroundSecciones_DoWork(object sender, DoWorkEventArgs e)
		{

		}
		
		void backgroundSecciones_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			
		}
		
		private void txtAutoEscuelaEnabled(bool enabled)
		{
			cboAutoescuelas.Enabled = enabled;
		}
		
		/// <summary>
		/// The service call runs on a thread-pool thread, and every control change goes through
		/// BeginInvoke to the UI thread. Callers do not await it, so they carry on before the
		/// sections arrive. On success the saved section is preselected (default "1") and the panel
		/// for the current mode is shown.
		/// </summary>
		private async Task CargaCombosAsync(string autoescuela, string passwordCifrado)
		{
			txtAutoEscuelaEnabled(true);
			await Task.Run(() =>
			               {
			               	try
			               	{
			               		DataTable res = WS.Servicios.MyWSGeneral.getComboSeccionesAcceso(autoescuela, passwordCifrado).Tables[0];
			               		this.BeginInvoke(
			               			new Action(() =>
			               			           {
			               			           	ObdeTro.Comun.CargaCombo(comboSeccion, res, false);
			               			           	ObdeTro.Comun.SelecionaCombo(comboSeccion, DatosCompartidos.Aplicacion.MyConfig.GetValue("Login", "Seccion", "1"));
			               			           	panelLoading.Visible = false;
			               			           	if (_primeraVez)
			               			           	{
			               			           		panelPrimeraVez.Visible = true;
			               			           		gnCentro.Focus();
			               			           	}
			               			           	else
			               			           	{
			               			           		panelLogin.Visible = true;
			               			           		UserName.Focus();
			               			           	}
			               			           	gnButton1.Visible = true;
			               			           })
			               			);
			               	}
			               	catch (Exception ex)
			               	{
			               		// Matches "Autoescuela", then any text, then "incorrecto" or
			               		// "incorrecta". For example, "Autoescuela o contraseña incorrecto"
			               		// matches and sends the user back to the first-time panel. Any
			               		// other error goes to PrintError.
			               		string regexPatt = @"(Autoescuela).*(incorrect[oa])";
			               		Regex r = new Regex(regexPatt);
			               		Match m = r.Match(ex.Message);
			               		if (m.Success)
			               		{
			               			this.BeginInvoke(
			               				new Action(() =>
			               				           {
			               				           	panelLoading.Visible = false;
			               				           	panelPrimeraVez.Visible = true;
			               				           	panelLogin.Visible = false;
			               				           	lblErrorAutoescuela.Text = "Nombre del centro o contraseña incorrecta";
			               				           	lblErrorAutoescuela.Visible = true;
			               				           	gnButton1.Visible = true;
			               				           	gnCentro.Focus();
			               				           })
			               				);
			               		}
			               		else
			               		{
			               			PrintError(ex.Message);
			               		}
			               	}
			               }
			              );
		}

		void Password_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter. It submits the form the same way as the accept button.
			if (e.KeyChar== (char)13)
			{
				toolStripAceptar_Click(sender, e);
			}
		}
		void textAutPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar== (char)13)
			{
				toolStripAceptar_Click(sender, e);
			}
		}
		/// <summary>
		/// Resets the loading panel and reloads the sections with the current combo text and
		/// installation password.
		/// </summary>
		void gnButtonRetry_Click(object sender, EventArgs e)
		{
			loading.Visible = true;
			lblError.Visible = false;
			gnButtonRetry.Visible = false;
			CargaCombosAsync(cboAutoescuelas.Text, Dal.Encryption.Encryption.EncryptData(textAutPassword.Text));
		}
		/// <summary>
		/// The change handler is detached while the data source is replaced and the index restored.
		/// Otherwise rebuilding the combo would reload the configuration and rerun
		/// CambiosPrimeraVez.
		/// </summary>
		private void CargaComboAutoescuelas()
		{
			this.cboAutoescuelas.SelectedIndexChanged-=this.textAutoescuela_SelectedIndexChanged;
            this.cboAutoescuelas.DataSource =GetAutoescuelasFromPreferencias();
	            
	        if (cboAutoescuelas.Items.Count > 0)
	        {
				// Assumes the remembered index is still within the rebuilt list.
				cboAutoescuelas.SelectedIndex = _indexComboAutoescuela;
	            _autoescuela = cboAutoescuelas.Text;
	            _primeraVez = false;
	        }
	        else
	        {
	            _autoescuela = null;
	        }

			this.cboAutoescuelas.SelectedIndexChanged+=this.textAutoescuela_SelectedIndexChanged;
		}

		/// <summary>
		/// In first-time mode it shows centre entry and clears the command-line user and password.
		/// Otherwise it restores and checks the saved installation password, starts section
		/// loading, and logs in automatically when command-line arguments are present.
		/// </summary>
		private void CambiosPrimeraVez()
		{
			if (_primeraVez)
			{
				cboAutoescuelas.Text = _autoescuela;
				cboAutoescuelas.Enabled = true;
				ObdeTro.Clases.CmdArgumentos.ResetUserPass();
				panelLoading.Visible = false;
				panelPrimeraVez.Visible = true;
				gnButton1.Visible = true;
			}
			else
			{
				// This hint is visible only while no default section is saved.
				lblErrorAutoescuela.Visible = DatosCompartidos.Aplicacion.MyConfig.GetValue("Login", "Seccion", "") == "";
				comboSeccion.Visible = true;

				try
				{
					textAutPassword.Text = Dal.Encryption.Encryption.DecryptData(DatosCompartidos.Aplicacion.MyConfig.GetValue("Login", "AutPassword", ""));
					string strIdMaqui="NADA";
					string strHuella="";
					// Split on '|'. Two parts are compared with IdentificadorMaquina, and three
					// parts with the volume serial. For example, "abc||X1" gives ["abc","","X1"];
					// "X1" must match, and then the text becomes "abc". Any other count, or a
					// mismatch, falls into the catch and goes back to first-time mode.
					if (textAutPassword.Text.Split('|').Length == 2)
					{
						strIdMaqui = ObdeTro.Comun.IdentificadorMaquina();
						strHuella = textAutPassword.Text.Split('|')[1];
					}
					else if(textAutPassword.Text.Split('|').Length == 3)
					{
						var huella = new ApiWindows().GetVolumeSerial();
					    strIdMaqui = huella;
						strHuella = textAutPassword.Text.Split('|')[2];
					}
					else
					{
						throw new Exception(); //hago esto porque no me interesa ahora el código legacy para evitar posibles problemas.
					}
					if (strHuella != strIdMaqui)
					{
						textAutPassword.Text = "";
						throw new Exception();
					}
					textAutPassword.Text = textAutPassword.Text.Split('|')[0];
				}
				catch
				{
					textAutPassword.Text = "";
					ShowWarning.Show("La contraseña guardada de la autoescuela no es válida, tienes que volver a escribirla. Esta contraseña nada tiene que ver con la contraseña de los usuarios. Suele únicamente conocerla el gerente de la autoescuela", false);
                    _primeraVez = true;
					CambiosPrimeraVez();
					return;
				}

				// The centre combo stays locked while this configuration is in use.
				cboAutoescuelas.Enabled = false;
				SendKeys.Flush();

				if (!backgroundSecciones.IsBusy)
				{
					backgroundSecciones.RunWorkerAsync(new string[] { cboAutoescuelas.Text, Dal.Encryption.Encryption.EncryptData(textAutPassword.Text) });
				}
				// Started without awaiting, so the block below can run before the combo is filled.
				// That is why the section from the arguments goes into Tag, which the accept
				// handler reads first.
				CargaCombosAsync(cboAutoescuelas.Text, Dal.Encryption.Encryption.EncryptData(textAutPassword.Text));
				
				// Comprobando si se esta entrando desde una sección
				if (!ObdeTro.Clases.CmdArgumentos.Vacio())
				{
					// Errors reading the arguments are ignored, and the accept handler still runs
					// with whatever fields were filled.
					try
					{
						UserName.Text = ObdeTro.Clases.CmdArgumentos.getUsuario();
						Password.Text = ObdeTro.Clases.CmdArgumentos.getPassword();
						Password.Text = Dal.Encryption.Encryption.DecryptData(Password.Text);
						
						if(!string.IsNullOrEmpty(ObdeTro.Clases.CmdArgumentos.getSeccion()))
						{
						    comboSeccion.Tag=ObdeTro.Clases.CmdArgumentos.getSeccion();
						}
					}
					catch
					{
					}
					toolStripAceptar_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Starts seven independent loads at once. If any of them throws, WaitAll rethrows inside
		/// an AggregateException on the calling thread.
		/// </summary>
		private void CargaDatosPrevios()
		{
			Task datosAutoesc=Task.Factory.StartNew(()=>{
				AplicacionesAutoescuela.LoadAppAutoescuelas();
			});

			Task otros=Task.Factory.StartNew(()=>{
                ParametrosConfig.CreadtConfig();
			});
			// The certificate is set only when the service returns at least one row. Otherwise it
			// stays null, as the constructor left it.
			Task certificado=Task.Factory.StartNew(()=>{
	                DataSet dsCert = WS.Servicios.MyWSGeneral.GetCertificado();
	                if (dsCert.Tables[0].Rows.Count > 0)
	                    ObdeTro.Comun.certificado = new ObdeTro.Clases.Certificados(dsCert.Tables[0].Rows[0]);
			});
		
			Task privilegios=Task.Factory.StartNew(()=>{
				/*PRIVILEGIOS DE USUARIO*/
	            Caches.getPrivilegiosUsuario(false);
			});
			
			Task secciones=Task.Factory.StartNew(()=>{
	            Caches.getSeccionesUsuario(false);
			});

			Task permisos=Task.Factory.StartNew(()=>{	
	            Caches.getPermisos(false);
			});
			Task seccionActiva=Task.Factory.StartNew(()=>{	
	            // Loads the active section named by AuthHeader.Seccion from the first row
	            // returned.
	            DataSet dsSeccion = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion));
				Aplicacion.SeccionActiva = new DatosCompartidos.Modelos.Seccion(dsSeccion.Tables[0].Rows[0]);
			});
			
			// Waits for all seven loads, so Aplicacion.SeccionActiva is set when the session starts.
			Task.WaitAll(datosAutoesc,otros,certificado,privilegios, permisos, secciones, seccionActiva);
		}

		/// <summary>
		/// Builds the centre list from the configuration folder. With no variant,
		/// "Preferencias2.config" matches. With variant "V", "Preferencias.V3.config" matches and
		/// "Preferencias2.config" does not.
		/// </summary>
		private List<ObdeTro.ItemComboStr> GetAutoescuelasFromPreferencias()
		{
			List<ObdeTro.ItemComboStr> combo = new List<ObdeTro.ItemComboStr>();

            log.Debug("Buscando ficheros de preferencias: Preferencias" + (string.IsNullOrEmpty(Aplicacion.Variante) ? "" : "." + Aplicacion.Variante) + "*.config");

	        var ficheros = new List<string>(Directory.GetFiles(Aplicacion.ConfigPath, "Preferencias*.config"));
	        
	        string regexPatt = "";
	        if (string.IsNullOrEmpty(Aplicacion.Variante))
	        {
	            regexPatt = @"(.*)(Preferencias[0-9]*)(\.config)";
	        }
	        else
	        {
	            regexPatt = @"(.*Preferencias\.)(" + Aplicacion.Variante + @"[0-9]*)(\.config)";
	        }
			List<string> filteredList = new List<string>();
	        Regex r = new Regex(regexPatt, RegexOptions.IgnoreCase);
	        foreach (string fichero in ficheros)
	        {
	            Match m = r.Match(fichero);
	            if (m.Success)
	            {
	                filteredList.Add(fichero);
	            }
	        }
	        // When no file matches, an empty default file is created and saved, and the empty list
	        // leads to first-time mode.
	        if (filteredList.Count == 0)
	        {
	            log.Debug("No se han encontrado ficheros de preferencias");
				var cfg = new ConfigXml(Aplicacion.ConfigPath + @"\Preferencias" + (string.IsNullOrEmpty(Aplicacion.Variante) ? "" : "." + Aplicacion.Variante) + ".config");
				cfg.Save();
	        }
	        else
	        {
	            log.Debug(string.Format("Se han encontrado {0} ficheros de preferencias", filteredList.Count));

	            // Sorting fixes the combo order, so it decides which file index 0 refers to.
	            filteredList.Sort();
	            try
	            {
	                foreach (string file in filteredList)
	                {

	                    ConfigXml cfg = new ConfigXml(file, false, false);
	                    string autoescuela = cfg.GetValue("Login", "Autoescuela", string.Empty);
	                    // Files that name no centre are left out of the list.
	                    if (!string.IsNullOrEmpty(autoescuela))
	                    {
	                        ObdeTro.ItemComboStr item = new ObdeTro.ItemComboStr(autoescuela, file);
	                        combo.Add(item);
	                        cfg = null;
	                    }
	                }
	            }
	            catch
	            {
	                return combo;
	            }
	        }
			return combo;
		}

        /// <summary>
        /// Keeps only the text after "*Mensaje*" when the marker is present. The controls are then
        /// updated on the UI thread, showing the retry button and hiding the accept button.
        /// </summary>
        private void PrintError(string msg)
        {
            string patter = @"\*Mensaje\*(.*)";
            Match match = Regex.Match(msg, patter);
            if(match.Success)
            {
                msg = match.Groups[1].Value;
            }
            this.BeginInvoke(new Action(() =>
            {
                lblError.Text = msg;
                lblError.Visible = true;
                loading.Visible = false;
                gnButtonRetry.Visible = true;
                gnButton1.Visible = false;
            }));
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
		/// Both panels and the accept button start hidden until the sections load or first-time
		/// mode shows them. The accept button and Enter in either password box all call
		/// toolStripAceptar_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblErrorAutoescuela = new RalriRia.Labels.GnLabelMultiLine();
			this.barraPing1 = new ObdeTro.Componentes.BarraPing();
			this.cboAutoescuelas = new RalriRia.Combos.GnComboBox(this.components);
			this.textAutPassword = new RalriRia.TextBoxes.GnTextBox();
			this.UserName = new RalriRia.TextBoxes.GnTextBox();
			this.Password = new RalriRia.TextBoxes.GnTextBox();
			this.comboSeccion = new RalriRia.Combos.GnComboBox(this.components);
			this.backgroundSecciones = new System.ComponentModel.BackgroundWorker();
			this.gnPictureBox1 = new RalriRia.PictureBoxes.GnPictureBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelLogin = new System.Windows.Forms.Panel();
			this.gnLabelSecDefecto = new RalriRia.Labels.GnLabelMultiLine();
			this.lblErrorUsuario = new RalriRia.Labels.GnLabelMultiLine();
			this.panelLoading = new System.Windows.Forms.Panel();
			this.gnButtonRetry = new RalriRia.Botones.GnButton();
			this.lblError = new RalriRia.Labels.GnLabelMultiLine();
			this.loading = new RalriRia.PictureBoxes.GnPictureBox();
			this.gnButton1 = new RalriRia.Botones.GnButton();
			this.panelPrimeraVez = new System.Windows.Forms.Panel();
			this.gnCentro = new RalriRia.TextBoxes.GnTextBox();
			this.lblVersion = new RalriRia.Labels.GnLabelH4();
			((System.ComponentModel.ISupportInitialize)(this.gnPictureBox1)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelLogin.SuspendLayout();
			this.panelLoading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loading)).BeginInit();
			this.panelPrimeraVez.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblErrorAutoescuela
			// 
			this.lblErrorAutoescuela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblErrorAutoescuela.Estado = RalriRia.Labels.EstadoLabel.Error;
			this.lblErrorAutoescuela.Location = new System.Drawing.Point(6, 143);
			this.lblErrorAutoescuela.Name = "lblErrorAutoescuela";
			this.lblErrorAutoescuela.Size = new System.Drawing.Size(358, 17);
			this.lblErrorAutoescuela.TabIndex = 39;
			this.lblErrorAutoescuela.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
			this.lblErrorAutoescuela.Text = "Autoescuela o contraseña incorrecta";
			this.lblErrorAutoescuela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblErrorAutoescuela.Visible = false;
			// 
			// barraPing1
			// 
			this.barraPing1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel3.SetColumnSpan(this.barraPing1, 2);
			this.barraPing1.Evaluar = false;
			this.barraPing1.Location = new System.Drawing.Point(29, 4);
			this.barraPing1.Margin = new System.Windows.Forms.Padding(4);
			this.barraPing1.Name = "barraPing1";
			this.barraPing1.Size = new System.Drawing.Size(377, 39);
			this.barraPing1.TabIndex = 36;
			this.barraPing1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			this.barraPing1.UseGradient = false;
			this.barraPing1.ValorMaximo = 400;
			// 
			// cboAutoescuelas
			// 
			this.cboAutoescuelas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cboAutoescuelas.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboAutoescuelas.DropDownHeight = 200;
			this.cboAutoescuelas.DropDownWidth = 333;
			this.cboAutoescuelas.DroppedDown = false;
			this.cboAutoescuelas.FormattingEnabled = true;
			this.cboAutoescuelas.Label = "Centro de formación";
			this.cboAutoescuelas.Location = new System.Drawing.Point(13, 26);
			this.cboAutoescuelas.MaxDropDownItems = 8;
			this.cboAutoescuelas.MinimumSize = new System.Drawing.Size(18, 18);
			this.cboAutoescuelas.Name = "cboAutoescuelas";
			this.cboAutoescuelas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.cboAutoescuelas.Requerido = false;
			this.cboAutoescuelas.SelectedIndex = -1;
			this.cboAutoescuelas.SelectedItem = null;
			this.cboAutoescuelas.Size = new System.Drawing.Size(333, 37);
			this.cboAutoescuelas.Sorted = false;
			this.cboAutoescuelas.TabIndex = 0;
			this.cboAutoescuelas.SelectedIndexChanged += new System.EventHandler(this.textAutoescuela_SelectedIndexChanged);
			// 
			// textAutPassword
			// 
			this.textAutPassword.AcceptsReturn = false;
			this.textAutPassword.AllowDrop = true;
			this.textAutPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textAutPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.textAutPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.textAutPassword.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			this.textAutPassword.HideSelection = true;
			this.textAutPassword.Label = "Contraseña instalación";
			this.textAutPassword.Lines = new string[0];
			this.textAutPassword.Location = new System.Drawing.Point(19, 80);
			this.textAutPassword.MaxLength = 32767;
			this.textAutPassword.Multiline = false;
			this.textAutPassword.Name = "textAutPassword";
			this.textAutPassword.PasswordChar = '*';
			this.textAutPassword.PlaceHolderText = null;
			this.textAutPassword.ReadOnly = false;
			this.textAutPassword.Requerido = false;
			this.textAutPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textAutPassword.SelectionLength = 0;
			this.textAutPassword.SelectionStart = 0;
			this.textAutPassword.Size = new System.Drawing.Size(333, 39);
			this.textAutPassword.SoloNumeros = false;
			this.textAutPassword.TabIndex = 1;
			this.textAutPassword.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.textAutPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textAutPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textAutPassword_KeyPress);
			// 
			// UserName
			// 
			this.UserName.AcceptsReturn = false;
			this.UserName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UserName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.UserName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.UserName.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			this.UserName.HideSelection = true;
			this.UserName.Label = "Usuario";
			this.UserName.Lines = new string[0];
			this.UserName.Location = new System.Drawing.Point(13, 175);
			this.UserName.MaxLength = 32767;
			this.UserName.Multiline = false;
			this.UserName.Name = "UserName";
			this.UserName.PasswordChar = '\0';
			this.UserName.PlaceHolderText = null;
			this.UserName.ReadOnly = false;
			this.UserName.Requerido = false;
			this.UserName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.UserName.SelectionLength = 0;
			this.UserName.SelectionStart = 0;
			this.UserName.Size = new System.Drawing.Size(333, 39);
			this.UserName.SoloNumeros = false;
			this.UserName.TabIndex = 2;
			this.UserName.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.UserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// Password
			// 
			this.Password.AcceptsReturn = false;
			this.Password.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Password.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.Password.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.Password.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			this.Password.HideSelection = true;
			this.Password.Label = "Contraseña";
			this.Password.Lines = new string[0];
			this.Password.Location = new System.Drawing.Point(13, 240);
			this.Password.MaxLength = 32767;
			this.Password.Multiline = false;
			this.Password.Name = "Password";
			this.Password.PasswordChar = '*';
			this.Password.PlaceHolderText = null;
			this.Password.ReadOnly = false;
			this.Password.Requerido = false;
			this.Password.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.Password.SelectionLength = 0;
			this.Password.SelectionStart = 0;
			this.Password.Size = new System.Drawing.Size(333, 39);
			this.Password.SoloNumeros = false;
			this.Password.TabIndex = 3;
			this.Password.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Password_KeyPress);
			// 
			// comboSeccion
			// 
			this.comboSeccion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboSeccion.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.comboSeccion.DropDownHeight = 400;
			this.comboSeccion.DropDownWidth = 333;
			this.comboSeccion.DroppedDown = false;
			this.comboSeccion.FormattingEnabled = true;
			this.comboSeccion.Label = "Sección";
			this.comboSeccion.Location = new System.Drawing.Point(13, 91);
			this.comboSeccion.MaxDropDownItems = 8;
			this.comboSeccion.MinimumSize = new System.Drawing.Size(18, 18);
			this.comboSeccion.Name = "comboSeccion";
			this.comboSeccion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.comboSeccion.Requerido = true;
			this.comboSeccion.SelectedIndex = -1;
			this.comboSeccion.SelectedItem = null;
			this.comboSeccion.Size = new System.Drawing.Size(333, 37);
			this.comboSeccion.Sorted = false;
			this.comboSeccion.TabIndex = 4;
			// 
			// backgroundSecciones
			// 
			this.backgroundSecciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundSecciones_DoWork);
			this.backgroundSecciones.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundSecciones_RunWorkerCompleted);
			// 
			// gnPictureBox1
			// 
			this.gnPictureBox1.Borde = false;
			this.gnPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gnPictureBox1.Image = ValdaRio.Properties.Resources.imagenlogin;
			this.gnPictureBox1.Location = new System.Drawing.Point(3, 3);
			this.gnPictureBox1.Name = "gnPictureBox1";
			this.gnPictureBox1.Size = new System.Drawing.Size(380, 467);
			this.gnPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.gnPictureBox1.TabIndex = 37;
			this.gnPictureBox1.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 386F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.gnPictureBox1, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(802, 473);
			this.tableLayoutPanel2.TabIndex = 38;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.barraPing1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblVersion, 1, 3);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(389, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(410, 467);
			this.tableLayoutPanel3.TabIndex = 39;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panelLogin);
			this.panel1.Controls.Add(this.panelLoading);
			this.panel1.Controls.Add(this.gnButton1);
			this.panel1.Controls.Add(this.panelPrimeraVez);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(23, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(364, 386);
			this.panel1.TabIndex = 40;
			// 
			// panelLogin
			// 
			this.panelLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelLogin.Controls.Add(this.gnLabelSecDefecto);
			this.panelLogin.Controls.Add(this.lblErrorUsuario);
			this.panelLogin.Controls.Add(this.cboAutoescuelas);
			this.panelLogin.Controls.Add(this.comboSeccion);
			this.panelLogin.Controls.Add(this.Password);
			this.panelLogin.Controls.Add(this.UserName);
			this.panelLogin.Location = new System.Drawing.Point(2, 3);
			this.panelLogin.Name = "panelLogin";
			this.panelLogin.Size = new System.Drawing.Size(359, 336);
			this.panelLogin.TabIndex = 39;
			this.panelLogin.Visible = false;
			// 
			// gnLabelSecDefecto
			// 
			this.gnLabelSecDefecto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gnLabelSecDefecto.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.gnLabelSecDefecto.Location = new System.Drawing.Point(-1, 302);
			this.gnLabelSecDefecto.Name = "gnLabelSecDefecto";
			this.gnLabelSecDefecto.Size = new System.Drawing.Size(358, 40);
			this.gnLabelSecDefecto.TabIndex = 40;
			this.gnLabelSecDefecto.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
			this.gnLabelSecDefecto.Text = "Primera conexión: La sección que elija sera considerada como la sección por defecto para este ordenador";
			this.gnLabelSecDefecto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gnLabelSecDefecto.Visible = false;
			// 
			// lblErrorUsuario
			// 
			this.lblErrorUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblErrorUsuario.Estado = RalriRia.Labels.EstadoLabel.Error;
			this.lblErrorUsuario.Location = new System.Drawing.Point(3, 284);
			this.lblErrorUsuario.Name = "lblErrorUsuario";
			this.lblErrorUsuario.Size = new System.Drawing.Size(359, 21);
			this.lblErrorUsuario.TabIndex = 40;
			this.lblErrorUsuario.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
			this.lblErrorUsuario.Text = "Usuario o contraseña incorrecta";
			this.lblErrorUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblErrorUsuario.Visible = false;
			// 
			// panelLoading
			// 
			this.panelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelLoading.Controls.Add(this.gnButtonRetry);
			this.panelLoading.Controls.Add(this.lblError);
			this.panelLoading.Controls.Add(this.loading);
			this.panelLoading.Location = new System.Drawing.Point(-67, 12);
			this.panelLoading.Name = "panelLoading";
			this.panelLoading.Size = new System.Drawing.Size(460, 264);
			this.panelLoading.TabIndex = 41;
			// 
			// gnButtonRetry
			// 
			this.gnButtonRetry.Location = new System.Drawing.Point(161, 195);
			this.gnButtonRetry.MinimumSize = new System.Drawing.Size(30, 30);
			this.gnButtonRetry.Name = "gnButtonRetry";
			this.gnButtonRetry.Size = new System.Drawing.Size(147, 45);
			this.gnButtonRetry.Svg = null;
			this.gnButtonRetry.TabIndex = 43;
			this.gnButtonRetry.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
			this.gnButtonRetry.Text = "Volver a intentar";
			this.gnButtonRetry.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			this.gnButtonRetry.Visible = false;
			this.gnButtonRetry.Click += new System.EventHandler(this.gnButtonRetry_Click);
			// 
			// lblError
			// 
			this.lblError.Estado = RalriRia.Labels.EstadoLabel.Error;
			this.lblError.Location = new System.Drawing.Point(31, 25);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(405, 161);
			this.lblError.TabIndex = 41;
			this.lblError.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
			this.lblError.Text = "gnLabelH31";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblError.Visible = false;
			// 
			// loading
			// 
			this.loading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.loading.Borde = false;
			this.loading.Image = ValdaRio.Properties.Resources.Loading_2;
			this.loading.Location = new System.Drawing.Point(14, 9);
			this.loading.Name = "loading";
			this.loading.Size = new System.Drawing.Size(434, 245);
			this.loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.loading.TabIndex = 42;
			this.loading.TabStop = false;
			// 
			// gnButton1
			// 
			this.gnButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.gnButton1.Location = new System.Drawing.Point(112, 345);
			this.gnButton1.MinimumSize = new System.Drawing.Size(30, 30);
			this.gnButton1.Name = "gnButton1";
			this.gnButton1.Size = new System.Drawing.Size(120, 44);
			this.gnButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Aceptar", ValdaRio.Properties.Resources.Aceptar);
			this.gnButton1.TabIndex = 40;
			this.gnButton1.TamanoLetra = RalriRia.Temas.TamanoLetra.Normal;
			this.gnButton1.Text = "Aceptar";
			this.gnButton1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
			this.gnButton1.Visible = false;
			this.gnButton1.Click += new System.EventHandler(this.toolStripAceptar_Click);
			// 
			// panelPrimeraVez
			// 
			this.panelPrimeraVez.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelPrimeraVez.Controls.Add(this.gnCentro);
			this.panelPrimeraVez.Controls.Add(this.lblErrorAutoescuela);
			this.panelPrimeraVez.Controls.Add(this.textAutPassword);
			this.panelPrimeraVez.Location = new System.Drawing.Point(0, 138);
			this.panelPrimeraVez.Name = "panelPrimeraVez";
			this.panelPrimeraVez.Size = new System.Drawing.Size(364, 175);
			this.panelPrimeraVez.TabIndex = 38;
			this.panelPrimeraVez.Visible = false;
			// 
			// gnCentro
			// 
			this.gnCentro.AcceptsReturn = false;
			this.gnCentro.AllowDrop = true;
			this.gnCentro.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gnCentro.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.gnCentro.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.gnCentro.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			this.gnCentro.HideSelection = true;
			this.gnCentro.Label = "Centro de formación";
			this.gnCentro.Lines = new string[0];
			this.gnCentro.Location = new System.Drawing.Point(19, 23);
			this.gnCentro.MaxLength = 32767;
			this.gnCentro.Multiline = false;
			this.gnCentro.Name = "gnCentro";
			this.gnCentro.PasswordChar = '\0';
			this.gnCentro.PlaceHolderText = null;
			this.gnCentro.ReadOnly = false;
			this.gnCentro.Requerido = false;
			this.gnCentro.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.gnCentro.SelectionLength = 0;
			this.gnCentro.SelectionStart = 0;
			this.gnCentro.Size = new System.Drawing.Size(333, 39);
			this.gnCentro.SoloNumeros = false;
			this.gnCentro.TabIndex = 0;
			this.gnCentro.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			this.gnCentro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblVersion.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.lblVersion, 2);
			this.lblVersion.Estado = RalriRia.Labels.EstadoLabel.Normal;
			this.lblVersion.Location = new System.Drawing.Point(363, 447);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(44, 20);
			this.lblVersion.TabIndex = 41;
			this.lblVersion.Text = "1.0.0.0";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Acceso
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(802, 473);
			this.Controls.Add(this.tableLayoutPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Acceso";
			this.Text = "Acceso a GestiónSellebex.Net";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Acceso_FormClosing);
			this.Load += new System.EventHandler(this.Acceso_Load);
			this.Shown += new System.EventHandler(this.Acceso_Shown);
			this.VisibleChanged += new System.EventHandler(this.Acceso_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.gnPictureBox1)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panelLogin.ResumeLayout(false);
			this.panelLoading.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.loading)).EndInit();
			this.panelPrimeraVez.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
