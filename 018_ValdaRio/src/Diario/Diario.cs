/*
 * Runs a class diary form that shows up to seven GridDiario columns side by side: either one
 * professor over several consecutive days, or several checked professors on the same date. The
 * constructor loads the zones first and then the professors of the chosen zone. It restores the
 * previous session from the static DiarioAnterior and only then clears eventosDesactivados, so the
 * combo handlers start reacting. Changes of date, professor or day count end in CargaDatos, which
 * works out each grid's date and professor; GrabaDatos usually runs first so pending edits are
 * saved before the grids reload. Which grids are active is read from the column widths of
 * tableLayoutPanel3, which ConfiguraGridDiarios sets together with NumeroGridDiarios.
 * GridDiarioSelecionado is the grid that toolbar actions, the vehicle combo and the class info
 * panel work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Pabo.Calendar;

using RalriRia.Clases;
using RalriRia.Listas;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.Combos;
using RalriRia.Calendario;
using RalriRia.Formularios;
using RalriRia.Paneles;
using RalriRia.PictureBoxes;
using ObdeTro;
using ObdeTro.Config;
using ObdeTro.Clases;
using ObdeTro.Componentes;


namespace ValdaRio.Diario
{
    /// <summary>
    /// Formulario de la agenda del profesor.
    /// </summary>
    public class Diario : GnFormBase
    {
        #region Variables

        private ConfigGeneral MyConfigGeneral;

        /// <summary>
        /// Grid whose cell selection EliminarLineasGrid keeps while it clears the other grids; it
        /// starts as gridDiario1 and is moved to the active grid after vales are entered.
        /// </summary>
        private GridDiario GridDiarioSel;
        /// <summary>
        /// Grid the toolbar, vehicle combo and info panel act on. gridDiario1_Enter moves it to the
        /// grid that gets focus, and CargaDatos sets it back to gridDiario1 at the end of every
        /// load.
        /// </summary>
        private GridDiario GridDiarioSelecionado;
        /// <summary>
        /// Section setting read once in the constructor and copied into every GridDiario of
        /// tableLayoutPanel3.
        /// </summary>
        bool ObliNVales;

        /// <summary>
        /// While true, comboProfesor_ItemChecked returns at once. The constructor keeps it true
        /// until every combo holds its restored value, so filling them neither reloads the grids
        /// nor overwrites DiarioAnterior.ComboProfesor.
        /// </summary>
        bool eventosDesactivados=true;
        private bool _zonaGeograficaCargada = false; // variable para indica si se debe cerrar el diario por no existir profesores en la zona

        // para el formulario del examen
        public int irow;
        
        /// <summary>
        /// para buscar el profesor en concreto solamente.
        /// </summary>
        public int BuscaPrfId;
        /// <summary>
        /// Date to jump to when BuscaPrfId is set; both are applied once in Diario_Shown, which
        /// then resets BuscaPrfId to 0.
        /// </summary>
        public DateTime BuscaFecha;

        #endregion

        /// <summary>
        /// The extended style is OR-ed onto what the base form asks for, so any styles set by
        /// GnFormBase are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;//WS_EX_COMPOSITED activar la propiedad DoubleBuffered para los datagrids
                return cp;
            }
        }

        /// <summary>
        /// Date the diary is centred on, recomputed on every read: tomorrow when
        /// ConfigDiario.IrDiarioManana is set, otherwise today, and in both cases replaced by the
        /// calendar's first selected date when there is one. CargaDatos reads it several times, and
        /// each read builds a new ConfigDiario.
        /// </summary>
        DateTime FechaCalendario 
        {
            get {

                // por defecto la fecha es la de hoy  
                DateTime fecha;

                ConfigDiario config = new ConfigDiario();

                if (config.IrDiarioManana)
                {
                    fecha = Ahora.Today.AddDays(1);
                }
                else
                {
                    fecha = Ahora.Today;
                }

                // si hay fechas seleccionadas, cogemos la primera
                if (monthCalendar1.SelectedDates.Count > 0)
                {
                    // The designer sets SelectionMode to One, so index 0 is the only selected
                    // date.
                    fecha = monthCalendar1.SelectedDates[0];
                }

                return fecha;            
            }
        }

        #region Si es necesario cambiar el numero de columnas..

        /// <summary>
        /// Number of grids asked for by the last ConfiguraGridDiarios call; toolStripImprimir_Click
        /// sizes its report arrays with it and picks the multi-grid report when it is above 1.
        /// </summary>
        int NumeroGridDiarios = 1;

        #endregion
        //Escucha los cambios de seleccion y ajusta en consecuencia
        String AnteriorSeleccion = "";

        #region Constructores

        /// <summary>
        /// Restores the last session's date, professors and day options from DiarioAnterior. Zones
        /// load before professors because the professor list is filtered by the selected zone. Each
        /// combo gets its change handler only after its first value is set. If no zone can be
        /// selected it returns early with _zonaGeograficaCargada false, and Diario_Load then closes
        /// the form.
        /// </summary>
        public Diario()
        {
            // UserPaint and Opaque make the form paint its whole surface itself, so WinForms does
            // not erase the background before each paint.
            SetStyle(
                   ControlStyles.UserPaint |
                   ControlStyles.Opaque |
                   ControlStyles.SupportsTransparentBackColor |
                   ControlStyles.AllPaintingInWmPaint |
                   ControlStyles.DoubleBuffer,
                   true);

            // desactivamos los eventos iniciales, ya que el comboden utilizamos el seleccionado en la clase estática y no el que queda por defecto.
            eventosDesactivados = true;

            InitializeComponent();
            

            // Start of a timing measure that is written only to the debug output at the end of the
            // constructor.
            TimeSpan TI = DateTime.Now.TimeOfDay;
            try
            {
                // DiarioAnterior is static, so this date survives closing and reopening the form
                // in the same process; on the first opening it is the date captured when the
                // static class was first used.
                DateTime LaFecha = DiarioAnterior.SelectDate;
                monthCalendar1.SelectedDates.Add(LaFecha);
                monthCalendar1.SelectDate(LaFecha);
                // ActiveMonth is set explicitly so the calendar opens on the month of the restored
                // date rather than the month set in the designer.
                monthCalendar1.ActiveMonth.Month = LaFecha.Month;
                monthCalendar1.ActiveMonth.Year = LaFecha.Year;

                monthCalendar1.Footer.Text = "Hoy : " + ObdeTro.Ahora.Today.ToShortDateString();
                
                // Subscribed after the restored date is selected, so selecting it above cannot
                // start a reload.
                monthCalendar1.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(monthCalendar1_DaySelected);
                // Both grid references start on gridDiario1, the only grid whose column is never
                // set to width 0.
                GridDiarioSel = gridDiario1;
                GridDiarioSelecionado = gridDiario1;

                // ************************
                // CARGAR LAS ZONAS ANTES DE CARGAR EL COMBO DE PROFESORES YA QUE NECESITA UNA ZONA PARA CARGAR LOS PROFESORES

                DataTable zonas = ObdeTro.WSCombo.getDataTabla(ObdeTro.WSComboTipo.Zonas, true, true);
                // The zone combo is filled before its SelectedIndexChanged handler is attached, so
                // filling it does not reload the professor list a second time.
                ObdeTro.Comun.CargaCombo(comboZona, zonas, "", -1);
                // The combo is enabled only when the privilege check returns true; otherwise the
                // user stays on the zone CargaCombo selected.
                comboZona.Enabled = ObdeTro.Privilegios.GetPrivilegios(124);
                comboZona.SelectedIndexChanged += comboZona_SelectedIndexChanged;

                // comprobamos que no salga la opción de elegir una zona, si no tenemos las zonas activas ya que la opción "Todos",
                // no tiene sentido en este caso
                
                if (comboZona.SelectedValue == null)
                {
                    // With no selected zone there is nothing to filter professors by, so setup
                    // stops here. Events stay disabled and the flag makes Diario_Load close the
                    // form.
                    RalriRia.ShowControl.ShowWarning.Show("No se ha podido cargar la zona geográfica. " + Environment.NewLine +
                        "Revisa la configuración en Secciones", false);
                    _zonaGeograficaCargada = false;
                    return;
                }
                else
                {
                    _zonaGeograficaCargada = true;
                }


                // CARGAR LOS NOMBRES DE LOS PROFESORES CON LA ZONA YA CARGADA
                comboProfesor.SetItems(ObdeTro.WSCombo.getDataTablaProfesoresZona((int)comboZona.SelectedValue, true), (DataTable)null);
                // comprobamos que existan las zonas...
                if (comboProfesor.GetItems().Count == 0)
                {
                    // The form stays open with an empty list, but the class toolbar and the send
                    // and print buttons are disabled because each of them needs a professor.
                    RalriRia.ShowControl.ShowWarning.Show("No hay profesores activos en la zona " + comboZona.Text);
                    toolStrip2.Enabled = false;
                    gnToolStripButtonEnvio1.Enabled = false;
                    gnToolStripButtonImprimir1.Enabled = false;

                }
                else
                {
                    toolStrip2.Enabled = true;
                    gnToolStripButtonEnvio1.Enabled = true;
                    gnToolStripButtonImprimir1.Enabled = true;
                }


                // si están guardados los profesores que estaban seleccionados (no es la primera vez que se abre el diario),
                // lo seleccionamos guardados...
                if (!string.IsNullOrEmpty(DiarioAnterior.ComboProfesor))
                {
                    // The saved value is the comma list written by getProfesoresSeleccionados. For
                    // example "12,7" becomes the ids 12 and 7, boxed as objects for
                    // SetCheckedItems. A part that is not a number makes Convert.ToInt32 throw,
                    // which reaches the catch below.
                    List<object> profesores = DiarioAnterior.ComboProfesor.Split(',').Select(v => Convert.ToInt32(v)).Cast<object>().ToList();
                    comboProfesor.SetCheckedItems(profesores, false);

                    // indicamos el número de columnas seleccionadas
                    if (profesores.Count > 1)
                    {
                        // Two or more restored professors need one grid each. With a single
                        // professor, the grid count is set later, when Diario_Load calls the day
                        // combo handler.
                        ConfiguraGridDiarios(profesores.Count);
                    }
                }
                // si no tenemos profesores, seleccionamos el primero que haya...
                else
                {
                    // With nothing saved, the first professor of the zone is selected. If the list
                    // is empty this indexing fails, and the catch turns that into the "No hay
                    // profesores activos" warning.
                    comboProfesor.SelectItem(comboProfesor.GetItems()[0].Id);
                }


                // CARGAR EL BOTON DE IMPRIMIR
                gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
                

                // ************************
                // LOS BOTONER ENVIOS
                // **********
                gnToolStripButtonEnvio1.AsignaProcedimientoEnvio2(toolStripEnvio2_Click);
                

                // ************************
                // SACAMOS LOS COMBOS CON LOS DIAS QUE QUIERE QUE SE VISUALICEN EN EL DIARIO
                gnToolStripComboBoxDias.SelectedIndex = DiarioAnterior.toolStripComboDias;
                // The indexes are restored before the handlers are attached, so setting them
                // neither saves nor reloads.
                gnToolStripComboBoxSalto.SelectedIndex = DiarioAnterior.toolStripComboSaltar;
                // Both combos share one handler because the number of days and the skipped
                // weekdays both change the date of each grid.
                gnToolStripComboBoxDias.SelectedIndexChanged += toolStripComboDias_SelectedIndexChanged;
                gnToolStripComboBoxSalto.SelectedIndexChanged += toolStripComboDias_SelectedIndexChanged;

                // ************************
                // AÑADIMOS LOS VEHICULOS DE LOS PROFESORES
                // comprobamos que el combo tenga items, ya que si no se pasa por el método CargarComboVehiculos, no tiene items y no nos hace nada
                // en ese método cargamos los items después de poner el profesor en el gnToolStripComboBoxVehiculo.Tag
                gnToolStripComboBoxVehiculo.Items.Clear();
                // Starts with only the blank entry; the real vehicles are added by
                // CargarComboVehiculos once a grid row is selected.
                gnToolStripComboBoxVehiculo.Items.Add("");

                ObliNVales = WSCliente.WS.Servicios.MyWSSecciones.getObjectSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion), "SecObliNVales");
                
                // Every GridDiario in tableLayoutPanel3 receives the value, visible or not, so a
                // grid shown later already follows the same rule.
                foreach (Control ctrl in tableLayoutPanel3.Controls)
                {
                    if (ctrl is GridDiario)
                    {                        
                        ((GridDiario)ctrl).ObliNVales = ObliNVales;
                    }
                }


                // *****************************
                // YA PODEMOS ACTIVAR LOS EVENTOS O EL FUNCIONAMIENTO DEL COMBO
                eventosDesactivados = false;
            }
            catch (Exception ex)
            {
                // Only the no-professor case becomes a warning; any other failure is passed on to
                // the code that created the form.
                if (comboProfesor.GetItems().Count == 0)
                {
                   RalriRia.ShowControl.ShowWarning.Show("No hay profesores activos");
                }
                else throw ex;
            }

            // Elapsed constructor time, written only to the debug output.
            TimeSpan TF = DateTime.Now.TimeOfDay;
            TimeSpan R = TF - TI;
            System.Diagnostics.Debug.Print("Constructor " + R.ToString());

            // This is created after the try block, so it also exists when setup failed with no
            // professors. When no zone was loaded the constructor has already returned above.
            MyConfigGeneral = new ConfigGeneral();

        }

        #endregion

        #region eventos del formulario

        /// <summary>
        /// Runs after the constructor. It closes the form when no zone was loaded or the professor
        /// cache is empty. Otherwise it shows the photo panel if configured, fills the vehicle
        /// combo for the current row and runs the first data load.
        /// </summary>
        private void Diario_Load(object sender, EventArgs e)
        {
            // cerramos el formulario si no se ha cargado la zona o no hay profesores, ya que no tiene sentido seguir en el formulario
            if (_zonaGeograficaCargada == false)
            {
                // Cancel tells the caller that the diary did not open.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }


            // para poder acceder el resto de formularios desde el diario...
            if (Main.frmDiario == null)
            {
                // Only the first diary opened registers itself; a later instance leaves the
                // existing reference in Main.frmDiario.
                Main.frmDiario = this;
            }


            // comprobamos que existan los profesores para poder utilizar el diario
            if (DatosCompartidos.Caches.getProfesores(false).Count == 0)
            {
                // This check uses the shared professor cache rather than the zone list, so it
                // catches the case of no professors at all.
                ShowWarning.Show("No hay profesores creados todavía. Tienes que crear al menos uno para poder usar el diario.");
                Close();
                return;
            }


            // The vehicle combo is shown only when the application option for vehicles in diary
            // classes is on; comboZona_SelectedIndexChanged checks the same option before it
            // reloads vehicles.
            gnToolStripComboBoxVehiculo.Visible = DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.MostrarVehiculoEnclaseDiario);//MontaVehiculos

            // miramos el tiempo que tarda en cargar el form, para poder ver que cosas ralentizan todo el funcionamiento.
            TimeSpan TI = DateTime.Now.TimeOfDay;

            Font myWindowFont=ObdeTro.Comun.GetWindowFont();
            myWindowFont=new Font(myWindowFont,FontStyle.Bold);


            //-------Sacamos la imagen del profesor del día----------//
            ConfigDiario config = new ConfigDiario();
            // With several professors checked, muestraFotoProfesor clears the photo, and then the
            // first checked professor is made the selected item.
            if (config.ShowImageProfesor)
            {
                gFotoPrf.Visible = true;
                muestraFotoProfesor();

                // Seleccionamos la opción activa si hay varios profesores seleccionados.
                if (comboProfesor.GetCheckedsItems().Count > 1)
                {
                    comboProfesor.SelectItem(comboProfesor.GetCheckedsItems()[0].Id);
                }
            }
            else
            {
                // mostramos un poco más el groupbox de los profesores para que quepan en un panel diferente.
                groupBox1.Margin = new Padding(3);
            }

            ////FOTO PROFESORES////////////////////
            
            TimeSpan TF = DateTime.Now.TimeOfDay;
            TimeSpan R = TF - TI;
            System.Diagnostics.Debug.Print("Desde diario constructor hasta la imagen... " + R.ToString());

            // ACTUALIZAR LOS DATOS DE LA CLASE SELECCIONADA..
            infoClaseDiario1.rowClase = GridDiarioSelecionado.rowSeleccionada;

            // CARGAMOS LOS VEHICULOS DEL PROFESOR (para poder seleccionar otro vehiculo anterior aunque no sea el del profesor)
            CargarComboVehiculos();
         

            // Cargamos el diario de hoy...
            if (comboProfesor.GetCheckedsItems().Count == 1)
            {
                // With exactly one checked professor, the day-count handler sets the grids for the
                // restored day count and loads. With none or several checked, the constructor has
                // already set the grid count, so only CargaDatos runs.
                toolStripComboDias_SelectedIndexChanged(null, null);
            }
            else
            {
                CargaDatos();
            }
            
        }

        private void Diario_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Handles a direct call from the exam form. When BuscaPrfId was set before the form was
        /// shown, it selects that professor, moves the calendar to BuscaFecha and resets BuscaPrfId
        /// so this runs only once.
        /// </summary>
        private void Diario_Shown(object sender, EventArgs e)
        {
            
            #region Busquedas directas

            // Por si se ha llamado al Diario directamente desde examenes
            if (BuscaPrfId > 0)
            {
                comboProfesor.SelectItem(BuscaPrfId);
                monthCalendar1.ActiveMonth.Year = 1970;
                monthCalendar1.SelectedDates.Clear();
                monthCalendar1.ActiveMonth.Month = BuscaFecha.Month;
                monthCalendar1.ActiveMonth.Year = BuscaFecha.Year;
                monthCalendar1.SelectedDates.Add(BuscaFecha);
                monthCalendar1.SelectDate(BuscaFecha);
                BuscaPrfId = 0;

                // mostramos la foto del profesor seleccionada ya que no aparece
                gridDiario1.Profesor = getProfesorSeleccionado(0);
            
            }
            #endregion

        }

        /// <summary>
        /// Sends an SMS or e-mail to the professor of the selected grid. The professor is fetched
        /// again from the service by ProId, and an empty result ends the handler with no message.
        /// Only the Sms2 and EMail2 tags are handled here; other tags fall through the switch.
        /// </summary>
        private void toolStripEnvio2_Click(object sender, EventArgs e)
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesores(this.GridDiarioSelecionado.Profesor.ProId);

            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            switch (getTipoEnvio(sender))
            {
                case TipoEnvio.Sms2:

                    ObdeTro.Envios.Sms SMS2 = new ObdeTro.Envios.Sms(false);


                    // One phone row: the full name with a "Profesor:" label, and the number
                    // DameMovil picks from the two phone fields.
                    SMS2.dtTelefonos.Rows.Add("Profesor: " + ds.Tables[0].Rows[0]["PrfNombre"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido1"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido2"].ToString(), ObdeTro.Comun.DameMovil(ds.Tables[0].Rows[0]["PrfTelefono1"].ToString(), ds.Tables[0].Rows[0]["PrfTelefono2"].ToString()));

                    // The dialog is modal, so Close and Dispose run only after the user leaves it.
                    SMS2.ShowDialog(this);
                    SMS2.Close();
                    SMS2.Dispose();

                    break;

                case TipoEnvio.EMail2:
                    ObdeTro.Envios.EMail EMail2 = new ObdeTro.Envios.EMail(false);

                    ObdeTro.Envios.DestinatarioEmail destinatario = new ObdeTro.Envios.DestinatarioEmail();

                    destinatario.Nombre = "Profesor: " + ds.Tables[0].Rows[0]["PrfNombre"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido1"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido2"].ToString();
                    destinatario.EMail = ds.Tables[0].Rows[0]["PrfEmail"].ToString();
                    EMail2.destinatarios.Add(destinatario);

                    EMail2.ShowDialog(this);
                    EMail2.Close();
                    EMail2.Dispose();

                    break;
            }
        }

        /// <summary>
        /// Send types read from button tags by getTipoEnvio. Values count up from Sms = 0, so Sms2
        /// is 1, SmsTodos 2, EMail 3, EMail2 4, EmailTodos 5 and Nada 6.
        /// gnToolStripButtonEnvio1_OnEnvio compares these numbers with the library's TipoEnvio.
        /// </summary>
        protected enum TipoEnvio
        {
            Sms = 0,
            Sms2,
            SmsTodos,
            EMail,
            EMail2,
            EmailTodos,
            Nada

        }

        /// <summary>
        /// Obtenemos el tipo de envío que viene en el tag del botón
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        protected TipoEnvio getTipoEnvio(object sender)
        {
            // A null sender or null Tag gives Nada, as does any tag text not listed below. The
            // comparisons are exact and case-sensitive, so "sms" would not match "SMS".
            if (sender!=null && ((ToolStripItem)sender).Tag != null)
            {
                if (((ToolStripItem)sender).Tag.ToString() == "SMS")
                {
                    return TipoEnvio.Sms;
                }
                else if (((ToolStripItem)sender).Tag.ToString() == "SMS2")
                {
                    return TipoEnvio.Sms2;
                }
                else if (((ToolStripItem)sender).Tag.ToString() == "SMST")
                {
                    return TipoEnvio.SmsTodos;
                }
                else if (((ToolStripItem)sender).Tag.ToString() == "EMail")
                {
                    return TipoEnvio.EMail;
                }
                else if (((ToolStripItem)sender).Tag.ToString() == "EMail2")
                {
                    return TipoEnvio.EMail2;
                }
                else if (((ToolStripItem)sender).Tag.ToString() == "EMailT")
                {
                    return TipoEnvio.EmailTodos;
                }
            }
            return TipoEnvio.Nada;
        }
        /// <summary>
        /// Each state menu item carries its state code as a string in Tag, such as "2" on "No
        /// asistida", and that string is passed unchanged to cambiaEstado. The info panel is
        /// refreshed from the grid's current row before bajaLinea is called.
        /// </summary>
        private void toolStripButtonEstado_Click(object sender, EventArgs e)
        {
            GridDiarioSelecionado.cambiaEstado((string)((GnToolStripMenuItem)sender).Tag);
            
            infoClaseDiario1.rowClase = GridDiarioSelecionado.rowSeleccionada;
            
            GridDiarioSelecionado.bajaLinea();
        }
        #endregion

        #region Toolbars

        /// <summary>
        /// Opens IntroVales for the current row of the selected grid. sender is either the toolbar
        /// button or, through gridDiario1_onValeRequerido, a state string passed on as NVEstado.
        /// The row must have a ClaConID value, otherwise a warning is shown.
        /// </summary>
        private void ValestoolStripButton_Click(object sender, EventArgs e)
        {
	                // PositionSource is the binding source's current position and is used directly
	                // as the row index into the bound table.
	                int filaActual = GridDiarioSelecionado.bS.PositionSource;
	                DataTable myTable=((DataTable)GridDiarioSelecionado.bS.DataSource);
	                // A grid with no bound table has no class to enter vales for.
	                if (myTable==null)return;
	                if (myTable.Rows[filaActual]["ClaConID"].ToString() != string.Empty)
	                {  
	                    IntroVales myForm = new IntroVales();
	                    
						if(sender.GetType()==typeof(string)){
	                        myForm.NVEstado=(string)sender;
	                    }
						
	                    // Tag carries the grid's DateTime, and Text carries a long date for
	                    // display.
	                    myForm.textFecha.Tag = GridDiarioSelecionado.Calendario;
	                    myForm.textFecha.Text = GridDiarioSelecionado.Calendario.ToLongDateString();
	
	                    // si tenemos profesores seleccionados los aplicamos, si no tenemos, pero con el combo, lo cogemos..
	                    if (GridDiarioSelecionado.Profesor != null)
	                    {
	                        myForm.textPrf.Tag = GridDiarioSelecionado.Profesor.ProId;
	                        myForm.textPrf.Text = GridDiarioSelecionado.Profesor.ProNombre;
	                    }         
	                    else
	                    {
	                        // Without a grid professor, only the name of the first checked
	                        // professor is filled in and Tag stays unset, so at least one item
	                        // must be checked here.
	                        myForm.textPrf.Text = comboProfesor.GetCheckedsItems()[0].Nombre;
	                    }
	
	                    // DataSet.Clone copies tables and columns but no rows, so dsIntroVales
	                    // ends up holding exactly one row, a copy of the current class.
	                    DataSet dsIntroVales = myTable.DataSet.Clone();


	                    // ItemArray hands over the values, not the row, so the added row is a new
	                    // row in the cloned table. The grid's table must be the DataSet's first
	                    // table for the columns to line up.
	                    dsIntroVales.Tables[0].Rows.Add(myTable.Rows[filaActual].ItemArray);
	
	                    myForm.dsClasesExt = dsIntroVales;
	
	                    if (myForm.ShowDialog(this) == DialogResult.OK)
	                    {
	                        // The edited grid becomes GridDiarioSel, so EliminarLineasGrid, which
	                        // runs at the end of CargaDatos, keeps its selection and clears the
	                        // others.
	                        GridDiarioSel = GridDiarioSelecionado;
	                        CargaDatos();
	                        GridDiarioSelecionado.bajaLinea();
	                    }
	
	                    myForm.Close();
	                    myForm.Dispose();
	                }
	                else
	                {
	                    ShowWarning.Show("Debes seleccionar una hora con una clase ya asignada");
	                }
        }

        /// <summary>
        /// Saves and reloads first so the report reads what was just entered. With more than one
        /// grid, it builds a professor, date and title per visible grid for DiarioVariosDias;
        /// otherwise it prints a single diary.
        /// </summary>
        private void toolStripImprimir_Click(object sender, System.EventArgs e)
        {
            GrabaDatos();
            CargaDatos();

            // Si hay mas de un grid activo llamamos a este informe
            if (NumeroGridDiarios > 1)
            {
                // The arrays have NumeroGridDiarios slots, and slot i is filled only when column i
                // has width. configuraAnchosColumnas always shows the first N columns, so with 3
                // grids slots 0 to 2 are filled.
                int[] profesores = new int[this.NumeroGridDiarios];
                DateTime[] calendarios = new DateTime[this.NumeroGridDiarios];
                string[] etiquetas = new string[this.NumeroGridDiarios];

                if (this.tableLayoutPanel3.ColumnStyles[0].Width > 0)
                {
                    profesores[0] = gridDiario1.Profesor.ProId;
                    calendarios[0] = gridDiario1.Calendario.Date;
                    etiquetas[0] = gridDiario1.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[1].Width > 0)
                {
                    profesores[1] = gridDiario2.Profesor.ProId;
                    calendarios[1] = gridDiario2.Calendario.Date;
                    etiquetas[1] = gridDiario2.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[2].Width > 0)
                {
                    profesores[2] = gridDiario3.Profesor.ProId;
                    calendarios[2] = gridDiario3.Calendario.Date;
                    etiquetas[2] = gridDiario3.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[3].Width > 0)
                {
                    profesores[3] = gridDiario4.Profesor.ProId;
                    calendarios[3] = gridDiario4.Calendario.Date;
                    etiquetas[3] = gridDiario4.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[4].Width > 0)
                {
                    profesores[4] = gridDiario5.Profesor.ProId;
                    calendarios[4] = gridDiario5.Calendario.Date;
                    etiquetas[4] = gridDiario5.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[5].Width > 0)
                {
                    profesores[5] = gridDiario6.Profesor.ProId;
                    calendarios[5] = gridDiario6.Calendario.Date;
                    etiquetas[5] = gridDiario6.labelTitulo.Text;
                }
                if (this.tableLayoutPanel3.ColumnStyles[6].Width > 0)
                {
                    profesores[6] = gridDiario7.Profesor.ProId;
                    calendarios[6] = gridDiario7.Calendario.Date;
                    etiquetas[6] = gridDiario7.labelTitulo.Text;
                }

                    string profesornombre;
                    // The report title is the long date when several professors share one day, and
                    // the professor's name when one professor is spread over several days.
                    if (comboProfesor.GetCheckedsItems().Count > 1)
                    {
                        profesornombre = FechaCalendario.ToLongDateString();
                    }
                    else
                    {
                        profesornombre = getProfesorSeleccionado(0).ProNombre;
                    }

                    new ClsReportes(sender).DiarioVariosDias(profesores, calendarios, etiquetas, profesornombre);


            }
            // si solo tenemos un grid, el que se ve siempre...
            else
            {
                // Single grid: the professor comes from the checked list or the combo selection,
                // and the date from FechaCalendario rather than from gridDiario1.
                new ClsReportes(sender).Diario(getProfesorSeleccionado(0).ProId, FechaCalendario);
            }
        }

        /// <summary>
        /// Handler for both the day-count and skip combos. It stores both indexes in
        /// DiarioAnterior, saves pending edits, turns the day count into a number of grids and
        /// reloads.
        /// </summary>
        private void toolStripComboDias_SelectedIndexChanged(object sender, EventArgs e)
        {
            // primero guardamos si tenemos cambios, ya que vamos a volver a cargar los datos, y perderíamos los que hemos hecho
            // en la selección anterior.
            DiarioAnterior.toolStripComboDias = gnToolStripComboBoxDias.SelectedIndex;
            DiarioAnterior.toolStripComboSaltar = gnToolStripComboBoxSalto.SelectedIndex;
            GrabaDatos();

            // ahora si tenemos seleccionado semana laboral, o semana desde hoy todos los dias
            // seleccionamos un unico profesor
            if (gnToolStripComboBoxDias.SelectedIndex != 0)
            {
                // Any choice other than one day shows one professor over several days. All checks
                // are cleared, so getProfesorSeleccionado falls back to the combo's selected item.
                comboProfesor.CheckNone();
            }

            // Index to grid count: indexes 0 to 6 give 1 to 7 grids, index 7 (Semana Laboral)
            // gives 5, index 8 gives 6 and index 9 gives 7. An index of -1 gives 0, which leaves
            // only the first column with width. Which days those grids show depends on the skip
            // combo, through SumaFechas.
            if ((gnToolStripComboBoxDias.SelectedIndex + 1) <= 7)
            {
                ConfiguraGridDiarios(gnToolStripComboBoxDias.SelectedIndex + 1);
            }
            if ((gnToolStripComboBoxDias.SelectedIndex + 1) == 8)
            {
                ConfiguraGridDiarios(5);
            }
            if ((gnToolStripComboBoxDias.SelectedIndex + 1) == 9)
            {
                ConfiguraGridDiarios(6);
            }
            if ((gnToolStripComboBoxDias.SelectedIndex + 1) == 10)
            {
                ConfiguraGridDiarios(7);
            }
			
			if(gFotoPrf.Visible){
                muestraFotoProfesor();
            }
            // Flush processes the messages already queued before the grids are reloaded.
            System.Windows.Forms.SendKeys.Flush();
            CargaDatos();

            
        }

        /// <summary>
        /// Cargamos la foto del profesor en el GFoto.
        /// </summary>
        private void muestraFotoProfesor()
        {
            // Photo rule: with nothing checked, the selected item is used; with exactly one
            // checked, that one is used; with several checked, or nothing checked and nothing
            // selected, the picture is cleared.
            if (comboProfesor.GetCheckedsItems().Count == 0 && comboProfesor.SelectedItem != null)
            {
                gFotoPrf.CargaFoto(Convert.ToInt32(comboProfesor.SelectedItem.Id));
            }
            else if (comboProfesor.GetCheckedsItems().Count == 1)
            {
                gFotoPrf.CargaFoto(Convert.ToInt32(comboProfesor.GetCheckedsItems()[0].Id));
            }
            else
            {
                gFotoPrf.BackgroundImage = null;                
            }

        }

        /// <summary>
        /// Closing with OK goes through Diario_FormClosing, which saves the grids.
        /// </summary>
        private void toolStripAceptar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
                   
        }

        #endregion

        #region Buscar Profesores y Calendario

       

        /// <summary>
        /// Reloads the professor list for the new zone. With no professors, the toolbars are
        /// disabled and the first grid is hidden; otherwise the first professor is selected.
        /// </summary>
        private void comboZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // obtenemos los profesores y buscamos si ya tenemos uno seleccionado, ya que al 
            // hacer el columns 0 de comboZona, detecta que hay un cambio y vuelve a hacer la búsqueda...
            comboProfesor.SetItems(ObdeTro.WSCombo.getDataTablaProfesoresZona((int)comboZona.SelectedValue, true), (DataTable)null);
            
            
            // comprobamos que existan los profesores en la zona seleccionadas
            if (comboProfesor.GetItems().Count == 0)
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay profesores activos en la zona " + comboZona.Text);
                toolStrip2.Enabled = false;
                gnToolStripButtonEnvio1.Enabled = false;
                gnToolStripButtonImprimir1.Enabled = false;                
                gridDiario1.Visible = false;
                
            }
            else
            {
                gridDiario1.Visible = true;
                toolStrip2.Enabled = true;
                gnToolStripButtonEnvio1.Enabled = true;
                gnToolStripButtonImprimir1.Enabled = true;

                // seleccionamos el primero que encontremos
                comboProfesor.SelectItem(comboProfesor.GetItems()[0].Id);
            }

            // Vehicles are reloaded only when the vehicle option is on, the same condition that
            // makes the combo visible in Diario_Load.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.MostrarVehiculoEnclaseDiario))
            {
                CargarComboVehiculos();
            }


        }

        /// <summary>
        /// Checked ids joined with commas, for example ids 12 and 7 give "12,7". This string is
        /// both the saved DiarioAnterior.ComboProfesor value and the text compared with
        /// AnteriorSeleccion.
        /// </summary>
        private string getProfesoresSeleccionados()
        {
            return String.Join(",", comboProfesor.GetCheckedIds());
        }

        /// <summary>
        /// Cuando la fecha cambia, se cargan los datos de nuevo...
        /// </summary>
        private void monthCalendar1_DaySelected(object sender, DaySelectedEventArgs e)
        {
            // The reload runs before the date is stored. With no calendar selection,
            // FechaCalendario falls back to today or tomorrow and the warning is shown.
            CargaDatos();

            // guardamos la fecha actual para poder recuperarla la proxima vez...
            if (monthCalendar1.SelectedDates != null && monthCalendar1.SelectedDates.Count > 0)
            {
                // Stored in the static DiarioAnterior so the next opening of the form restores
                // this date.
                DiarioAnterior.SelectDate = monthCalendar1.SelectedDates[0];
            }
            else
            {
                RalriRia.ShowControl.ShowWarning.Show("No hay fechas seleccionadas");
            }
            // Para quitar el foco del datagrid ya que al cambiar a otra fecha nos queda el foco y
            // nos hace cosas extrañas al pulsar las teclas del numpad
            this.gridDiario1.Select();
            
        }
        #endregion

        #region datagrid

        // cuando seleccionamos un grid, indicamos cual es el que tenemos seleccionado ahora...
        private void gridDiario1_Enter(object sender, EventArgs e)
        {

            // Shared Enter handler of all seven grids. The grid that gains focus becomes the
            // selected grid even when it has no professor, and in that case nothing else is
            // updated.
            GridDiario senderDiario = (GridDiario)sender;
            GridDiarioSelecionado = senderDiario;

            // controlamos si no tenemos un profesor cargado ya que entramos en el grid...
            if (senderDiario.Profesor == null)
            {
                return;
            }

            infoClaseDiario1.rowClase = GridDiarioSelecionado.rowSeleccionada;


            // si tenemos foto cargamos la foto del profesor seleccionado...
            gFotoPrf.CargaFoto(senderDiario.Profesor.ProId);
            
            // si tenemos varios profesores seleccionados y seleccionamos en un grid el del profesor del otro, indicamos
            // que es su profesor el que tenemos ahora seleccionado...
            if (comboProfesor.GetCheckedsItems().Count > 1)
            {
                // When several are checked, the combo's selected item follows the focused grid's
                // professor, so actions that read the selected item match the grid.
                comboProfesor.SelectItem(senderDiario.Profesor.ProId);
            }

            // desindicamos todos los grid menos el insertado por el evento para que no estén
            // seleccionados varios a la vez...
            if (senderDiario.Name != "gridDiario1" && gridDiario1.dataGridClases.SelectedCells.Count > 0)
            {
                // Grids are told apart by Name, and only SelectedCells[0] of each other grid is
                // deselected.
                gridDiario1.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario2" && gridDiario2.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario2.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario3" && gridDiario3.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario3.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario4" && gridDiario4.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario4.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario5" && gridDiario5.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario5.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario6" && gridDiario6.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario6.dataGridClases.SelectedCells[0].Selected = false;
            }
            if (senderDiario.Name != "gridDiario7" && gridDiario7.dataGridClases.SelectedCells.Count > 0)
            {
                gridDiario7.dataGridClases.SelectedCells[0].Selected = false;
            }
        }

        private void pictureBoxTiempo_MouseHover(object sender, EventArgs e)
        {
        }

        #endregion
        
        #region funcionalidad del diario, con zonas de profesores, dias que visualizar en el diario...

        // dejamos el numero de columnas en el diario...
        private void gnToolStripComboBoxDias_Click(object sender, EventArgs e)
        {
            // Opens ConfigColumnas and then re-applies the setup with the current count, so
            // ConfigurarAnchosColumnasGrid reads the column choices again.
            ConfigColumnas myForm = new ConfigColumnas();
            myForm.ShowDialog();

            ConfiguraGridDiarios(NumeroGridDiarios);
        }


        /// <summary>
        /// Retorna la fecha de lunes a domingo siguiente el DayWeek que se pasa por parámetro.
        /// </summary>
        /// <param name="Fecha">Fecha para la búsqueda</param>
        /// <param name="DiaSemana">DayWeek elegido</param>
        /// <returns></returns>
        DateTime BuscaFechas(DateTime Fecha, DayOfWeek DiaSemana)
        {
            // Weeks start on Monday: the date is first moved back to its Monday, then the seven
            // days from there are searched, which covers every DayOfWeek. Example: a Wednesday
            // with DiaSemana Friday goes back two days to Monday and returns Monday plus 4. A
            // Sunday moves back six days, so its own week is used.
            while (Fecha.DayOfWeek != DayOfWeek.Monday)
            {
                Fecha = Fecha.AddDays(-1);
            }

            for (int I = 0; I < 7; I++)
            {
                if (Fecha.AddDays(I).DayOfWeek == DiaSemana)
                {
                    return Fecha.AddDays(I);
                }
            }
            return Fecha.AddDays(6);
        }

        /// <summary>
        /// Next shown day after Fecha, according to the skip combo: index 0 skips Saturday and
        /// Sunday, index 1 skips Sunday, and index 2 skips nothing. Example with index 0 and a
        /// Friday: Saturday becomes Sunday, then Monday is returned. With index 1 and a Saturday:
        /// Sunday is skipped and Monday is returned.
        /// </summary>
        DateTime SumaFechas(DateTime Fecha)
        {
            Fecha = Fecha.AddDays(1);
            if (Fecha.DayOfWeek == DayOfWeek.Saturday && gnToolStripComboBoxSalto.SelectedIndex == 0)
            {
                Fecha = Fecha.AddDays(1);
            }
            // This check runs after the Saturday step, so with index 0 a Saturday that became
            // Sunday moves on once more to Monday.
            if (Fecha.DayOfWeek == DayOfWeek.Sunday)
            {
                if (gnToolStripComboBoxSalto.SelectedIndex == 0 || gnToolStripComboBoxSalto.SelectedIndex == 1)
                {
                    Fecha = Fecha.AddDays(1);
                }
            }
            return Fecha;
        }

        void NuevoItem(DateTime Fecha)
        {

            // Highlights one date in the calendar. CargaDatos clears the list and adds one
            // highlight per visible grid, so the calendar marks exactly the days on screen.
            DateItem item = new DateItem();
            item.BackColor1 = Color.Aquamarine;
            item.BackColor2 = Color.Teal;
            item.Date = Fecha;
            item.GradientMode = mcGradientMode.ForwardDiagonal;

            monthCalendar1.Dates.Add(item);        
        }

        /// <summary>
        /// Obtenemos el profesor seleccionado del grupo que se le indica,
        /// si no tienen nada seleccionado, se coge el del <c>comboProfesor.SelectedItem</c>
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        ProfesorDiario getProfesorSeleccionado(int indice)
        {
            // Index 0 with nothing checked means single-professor mode and returns the combo's
            // selected item. Otherwise it returns the checked professor at indice, or null when
            // fewer are checked; for example, with nothing checked and indice 1, the count 0 is <=
            // 1, so the result is null. CargaDatos replaces those nulls with the first professor.
            if (indice == 0 && this.comboProfesor.GetCheckedsItems().Count == 0)
            {
                return new ProfesorDiario()
                 {
                     ProId = Convert.ToInt32(comboProfesor.SelectedItem.Id),
                     ProNombre = comboProfesor.SelectedItem.Nombre
                 };
            }
            else
            {
                if (this.comboProfesor.GetCheckedsItems().Count <= indice)
                {
                    return null;
                }
                return new ProfesorDiario()
                {
                    ProId = Convert.ToInt32(comboProfesor.GetCheckedsItems()[indice].Id),
                    ProNombre = comboProfesor.GetCheckedsItems()[indice].Nombre
                };
            }
        }

        
        
        
        /// <summary>
        /// Carga los datos de clase de un día o varios días para rellenar la grid.
        /// </summary>
        /// <param name="reload">si es true, se vacían los datagrids antes de cargarlos</param>
        public void CargaDatos(bool reload = false)
        {
            // The calendar and grid table are hidden while dates, professors and highlights
            // change, and shown again at the end.
            monthCalendar1.Visible = false;
            tableLayoutPanel3.Visible = false;

            // A null here means fewer checked professors than grid slots.
            ProfesorDiario profesorSeleccionado1 = getProfesorSeleccionado(0);
            ProfesorDiario profesorSeleccionado2 = getProfesorSeleccionado(1);
            ProfesorDiario profesorSeleccionado3 = getProfesorSeleccionado(2);
            ProfesorDiario profesorSeleccionado4 = getProfesorSeleccionado(3);
            ProfesorDiario profesorSeleccionado5 = getProfesorSeleccionado(4);
            ProfesorDiario profesorSeleccionado6 = getProfesorSeleccionado(5);
            ProfesorDiario profesorSeleccionado7 = getProfesorSeleccionado(6);

            // Going back one day and calling SumaFechas gives FechaCalendario itself when it is a
            // shown day, or the next shown day. Example with skip index 0 and a Saturday: Friday
            // plus one is Saturday, which is moved on to Monday.
            DateTime fecha0 = FechaCalendario.AddDays(-1);
            //dejamos enganchado el fin de semana lo ultmo que se ha elegido.
            fecha0 = SumaFechas(fecha0);

            // fechaGrid1 to fechaGrid7 are the dates of grids 1 to 7. Each one is the next
            // shown day after the one before it. Example with Salto 0 and Thursday: Thursday,
            // Friday, Monday, Tuesday, Wednesday.
            DateTime fechaGrid1 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid2 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid3 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid4 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid5 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid6 = fecha0;
            fecha0 = SumaFechas(fecha0);
            DateTime fechaGrid7 = fecha0;

            // With a single grid, the first date is FechaCalendario itself, even on a day the skip
            // combo would hide.
            if (tableLayoutPanel3.ColumnStyles[1].Width == 0)
            {
                fechaGrid1 = FechaCalendario;
            }

            // Checked professors mean one professor per grid on the same date: each grid that has
            // a checked professor gets FechaCalendario instead of its consecutive date. With
            // exactly one checked, grid 1 gets FechaCalendario and the later grids keep their
            // consecutive dates.
            if (comboProfesor.GetCheckedsItems().Count > 0)
            {
                profesorSeleccionado1 = getProfesorSeleccionado(0);
                fechaGrid1 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 1)
            {
                profesorSeleccionado2 = getProfesorSeleccionado(1);
                fechaGrid2 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 2)
            {
                profesorSeleccionado3 = getProfesorSeleccionado(2);
                fechaGrid3 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 3)
            {
                profesorSeleccionado4 = getProfesorSeleccionado(3);
                fechaGrid4 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 4)
            {
                profesorSeleccionado5 = getProfesorSeleccionado(4);
                fechaGrid5 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 5)
            {
                profesorSeleccionado6 = getProfesorSeleccionado(5);
                fechaGrid6 = FechaCalendario;
            }
            if (comboProfesor.GetCheckedsItems().Count > 6)
            {
                profesorSeleccionado7 = getProfesorSeleccionado(6);
                fechaGrid7 = FechaCalendario;
            }


            #region Fechas

            //Fechas de los Grids si las hubiera...

            if (reload == true)
            {
                //Borramos los items de los dataGrids y lo ponemos a NULL
                gridDiario1.dataGridClases.DataSource = null;
                gridDiario2.dataGridClases.DataSource = null;
                gridDiario3.dataGridClases.DataSource = null;
                gridDiario4.dataGridClases.DataSource = null;
                gridDiario5.dataGridClases.DataSource = null;
                gridDiario6.dataGridClases.DataSource = null;
                gridDiario7.dataGridClases.DataSource = null;
            }

            // Grid 1 is always assigned. With reload, the block above has already cleared the
            // DataSource of all seven grids, visible or not.
            gridDiario1.Calendario = fechaGrid1;
            gridDiario1.Profesor = profesorSeleccionado1;
            // calendario
            this.monthCalendar1.Dates.Clear();
            // The highlight list was cleared just above, so these calls rebuild it from scratch.
            NuevoItem(fechaGrid1);

            // A grid with no checked professor of its own shows the first professor: the multi-day
            // case, with the same professor on later dates.
            if (profesorSeleccionado2 == null)
            {
                profesorSeleccionado2 = profesorSeleccionado1;
            }
            // Hidden grids (width 0) keep their old date and professor and add no highlight.
            if (tableLayoutPanel3.ColumnStyles[1].Width != 0)
            {
                gridDiario2.Calendario = fechaGrid2;
                gridDiario2.Profesor = profesorSeleccionado2;
                NuevoItem(fechaGrid2);
            }
            if (profesorSeleccionado3 == null)
            {
                profesorSeleccionado3 = profesorSeleccionado1;
            }
            if (tableLayoutPanel3.ColumnStyles[2].Width != 0)
            {
                gridDiario3.Calendario = fechaGrid3;
                gridDiario3.Profesor = profesorSeleccionado3;
                NuevoItem(fechaGrid3);
            }
            if (profesorSeleccionado4 == null)
            {
                profesorSeleccionado4 = profesorSeleccionado1;
            }
            if (tableLayoutPanel3.ColumnStyles[3].Width != 0)
            {
                gridDiario4.Calendario = fechaGrid4;
                gridDiario4.Profesor = profesorSeleccionado4;
                NuevoItem(fechaGrid4);
            }
            if (profesorSeleccionado5 == null)
            {
                profesorSeleccionado5 = profesorSeleccionado1;
            }
            if (tableLayoutPanel3.ColumnStyles[4].Width != 0)
            {
                gridDiario5.Calendario = fechaGrid5;
                gridDiario5.Profesor = profesorSeleccionado5;
                NuevoItem(fechaGrid5);
            }
            if (profesorSeleccionado6 == null)
            {
                profesorSeleccionado6 = profesorSeleccionado1;
            }
            if (tableLayoutPanel3.ColumnStyles[5].Width != 0)
            {
                gridDiario6.Calendario = fechaGrid6;
                gridDiario6.Profesor = profesorSeleccionado6;
                NuevoItem(fechaGrid6);
            }
            if (profesorSeleccionado7 == null)
            {
                profesorSeleccionado7 = profesorSeleccionado1;
            }
            if (tableLayoutPanel3.ColumnStyles[6].Width != 0)
            {
                gridDiario7.Calendario = fechaGrid7;
                gridDiario7.Profesor = profesorSeleccionado7;
                NuevoItem(fechaGrid7);
            }

            #endregion

            monthCalendar1.Visible = true;
            tableLayoutPanel3.Visible = true;

            // Whichever grid had focus before, the selected grid is gridDiario1 after every load.
            GridDiarioSelecionado = gridDiario1;

            EliminarLineasGrid();

        }

        /// <summary>
        /// Clears the cell selection of every GridDiario except GridDiarioSel. The exact type test
        /// skips controls of any other type, including subclasses of GridDiario.
        /// </summary>
        void EliminarLineasGrid()
        {
            foreach (Control ctrl in this.tableLayoutPanel3.Controls)
            {
                if (ctrl.GetType() == typeof(GridDiario))
                {
                    GridDiario grid = (GridDiario)ctrl;
                    if (GridDiarioSel.Name != "" && grid.Name != GridDiarioSel.Name)
                    {				
                        grid.dataGridClases.ClearSelection();
                    }
                }
            }
        }

        /// <summary>
        /// Graba todos los datos de los datagrids si es que se han cambiado algo.
        /// </summary>
        /// <param name="_alta">sirve para evitar recabar datos de DG, si es que acabamos de insertar un documento.</param>
        public void GrabaDatos(bool _alta = false)
        {
            // gridDiario1 is always saved; the others only when their column has width, which
            // matches the grids CargaDatos fills. _alta is passed through unchanged.
            gridDiario1.Graba(_alta);
            if (tableLayoutPanel3.ColumnStyles[1].Width != 0)
            {
                gridDiario2.Graba(_alta);
            }
            if (tableLayoutPanel3.ColumnStyles[2].Width != 0)
            {
                gridDiario3.Graba(_alta);
            }
            if (tableLayoutPanel3.ColumnStyles[3].Width != 0)
            {
                gridDiario4.Graba(_alta);
            }
            if (tableLayoutPanel3.ColumnStyles[4].Width != 0)
            {
                gridDiario5.Graba(_alta);
            }
            if (tableLayoutPanel3.ColumnStyles[5].Width != 0)
            {
                gridDiario6.Graba(_alta);

            }
            if (tableLayoutPanel3.ColumnStyles[6].Width != 0)
            {
               gridDiario7.Graba(_alta);
            }
           
        }
        #endregion

        #region Cuadriculas y grids

        /// <summary>
        /// Keeps three things in step: NumeroGridDiarios, the widths and visibility of the seven
        /// grid columns, and the data columns each grid shows for that count, as read from
        /// ConfigColumnasDiario.
        /// </summary>
        void ConfiguraGridDiarios(int NumGridDiarios)
        {
            NumeroGridDiarios = NumGridDiarios;
            configuraAnchosColumnas(NumGridDiarios);

            // colocamos las columnas que queremos visualizar según la configuración
            ColumnasDiarioConfig columnas = new ConfigColumnasDiario().GetColumnasDiarioConNombres(NumGridDiarios);
            ConfigurarAnchosColumnasGrid(columnas);
        }

        /// <summary>
        /// Configuramos el ancho del control de las columnas elegidas en el formulario de configuración.
        /// </summary>
        /// <param name="NumGridDiarios"></param>
        void configuraAnchosColumnas(int NumGridDiarios)
        {
            // Every shown column gets the same percent width, 100/7 or about 14.29.
            // TableLayoutPanel shares percent columns in proportion, so N shown columns each get
            // 1/N of the space. Column 0 always gets a width, so a count of 0 or 1 shows only
            // gridDiario1.
            this.tableLayoutPanel3.ColumnStyles[0].Width = (float)(100.00 / 7);
            this.tableLayoutPanel3.ColumnStyles[1].Width = NumGridDiarios >= 2 ? (float)(100.00 / 7) : 0;
            this.gridDiario2.Visible = NumGridDiarios >= 2;
            this.tableLayoutPanel3.ColumnStyles[2].Width = NumGridDiarios >= 3 ? (float)(100.00 / 7) : 0;
            this.gridDiario3.Visible = NumGridDiarios >= 3;
            this.tableLayoutPanel3.ColumnStyles[3].Width = NumGridDiarios >= 4 ? (float)(100.00 / 7) : 0;
            this.gridDiario4.Visible = NumGridDiarios >= 4;
            this.tableLayoutPanel3.ColumnStyles[4].Width = NumGridDiarios >= 5 ? (float)(100.00 / 7) : 0;
            this.gridDiario5.Visible = NumGridDiarios >= 5;
            this.tableLayoutPanel3.ColumnStyles[5].Width = NumGridDiarios >= 6 ? (float)(100.00 / 7) : 0;
            this.gridDiario6.Visible = NumGridDiarios >= 6;
            this.tableLayoutPanel3.ColumnStyles[6].Width = NumGridDiarios >= 7 ? (float)(100.00 / 7) : 0;
            this.gridDiario7.Visible = NumGridDiarios >= 7;
        }

        /// <summary>
        /// Configuramos los anchos de las columnas en las grid.
        /// </summary>
        /// <param name="Columnas"></param>
        void ConfigurarAnchosColumnasGrid(ColumnasDiarioConfig Columnas)
        {
            // Each grid gets its own array with the same six flags, so a hidden grid is already
            // set up if it is shown later.
            gridDiario1.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario2.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario3.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario4.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario5.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario6.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
            gridDiario7.Columnas = new Boolean[] { Columnas.Concepto, Columnas.Vehiculo, Columnas.Observaciones, Columnas.Permiso, Columnas.NVale, Columnas.Firma };
        }

        #endregion

        #region Funciones Generales...

        /// <summary>
        /// Cerramos el formulario y vuelve al formulario del lanzador.
        /// </summary>
        private void Diario_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves all visible grids, then calls cierraFormulario on a thread-pool task and
            // disposes the form right after starting that task, without waiting for it.
            GridDiarioSelecionado.exit = true;
            GrabaDatos();
            Task.Run(() => Main.mainInstance.cierraFormulario(this));
            this.Dispose();


        }

        void monthCalendar1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every character key press on the calendar is marked handled, so typed characters
            // have no effect on it.
            e.Handled = true;
        }

        

        #endregion

        /// <summary>
        /// Cargamos los vehículos del profesor que está seleccionado en en el grid
        /// </summary>
        public void CargarComboVehiculos()
        {
            // comprobamos que tenemos al menos un profesor seleccionado...            
            if (GridDiarioSelecionado.Profesor == null)
            {
                // A professor on the selected grid and a selected row are both needed; without
                // them the combo is left as it is.
                return;
            }

            // cargamos los vehículos del profesor seleccionado en en la hora y el permiso seleccionado
            int profesorId = GridDiarioSelecionado.Profesor.ProId;
                        
            // cogemos la fila y comprobamos que es la que cuadre...
            DataRow fila = GridDiarioSelecionado.rowSeleccionada;
            if (fila == null) return;

            // colocamos un vehículo vacio
            gnToolStripComboBoxVehiculo.Items.Clear();
            
            // Id 0 leaves the combo fully empty, without even the blank item. Otherwise the
            // service returns the professor's vehicles for the row's AluPermiso, and the table
            // goes into Tag so the selection handler can map a name back to its VehId.
            if (profesorId != 0)
            {
                DataTable vehiculos = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesorVehiculosPermisos(profesorId, fila["AluPermiso"].ToString()).Tables[0];
                gnToolStripComboBoxVehiculo.Tag = vehiculos;
                // The blank first item stands for no vehicle; selecting it clears the class's
                // vehicle.
                gnToolStripComboBoxVehiculo.Items.Add("");
                for (int i = 0; i < vehiculos.Rows.Count; i++)
                {
                    gnToolStripComboBoxVehiculo.Items.Add(vehiculos.Rows[i]["Vehiculo"].ToString());
                }
            }

        }

        /// <summary>
        /// Comprobamos que el combo tenga items, ya que si no se pasa por el método CargarComboVehiculos, no tiene items y no nos hace nada
        /// y posteriormente lo cargamos.
        /// En ese método cargamos los items después de poner el profesor en el gnToolStripComboBoxVehiculo.Tag
        /// </summary>
        private bool desactivarSelectedIndexChanged=false;
        public void toolStripComboVehiculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One-shot flag set by gridDiario1_onCambioClase: the first change event after it is
            // set is ignored and the flag is reset, so showing the row's current vehicle neither
            // writes it back nor saves.
            if (desactivarSelectedIndexChanged)
            {
                desactivarSelectedIndexChanged = false;
                return;
            }

            // cargamos todos los items de vehiculos del profesor
            if (gnToolStripComboBoxVehiculo.Tag == null)
            {
                // Tag is set only by CargarComboVehiculos; without it there is no table to look
                // the name up in.
                return;
            }           

            // Finds the vehicle by its display text; if two vehicles share a name, the first is
            // used. The blank item matches no row.
            DataRow filaVehiculo = (from r in ((DataTable)gnToolStripComboBoxVehiculo.Tag).AsEnumerable()
                          where r["Vehiculo"].ToString() == (gnToolStripComboBoxVehiculo.SelectedItem as string)
                          select r).FirstOrDefault();


            // si el vehiculo es diferente vacio, creamos un objeto vehiculo para pasarlo y rellenar los datos de la informacion de clase.
            // si modificamos en el combo (fila activa) modificará el vehiculo en los datos de la fila.
            DataRow row = GridDiarioSelecionado.rowSeleccionada;
            if (filaVehiculo != null)
            {
                VehiculoDiario vehiculo = new VehiculoDiario(Convert.ToInt32(filaVehiculo["VehId"].ToString()), 
                    filaVehiculo["Vehiculo"].ToString());
                    

                // Writes both id and name into the selected class row and stores the vehicle on
                // the grid; the row is saved at the end of the handler.
                row["ClaVehId"] = vehiculo.VehId;
                row["Vehiculo"] = vehiculo.VehNombre;
                GridDiarioSelecionado.vehiculoSeleccionado = vehiculo;
                
            }
            else
            {
                // No match clears the vehicle: ClaVehId becomes DBNull and the name becomes empty.
                row["ClaVehId"] = System.DBNull.Value;
                row["Vehiculo"] = "";
                GridDiarioSelecionado.vehiculoSeleccionado = null;
            }
            
            this.infoClaseDiario1.rowClase = row;
            // Saved at once, so a vehicle change does not wait for the next GrabaDatos.
            GridDiarioSelecionado.Graba();
            
        }

        /// <summary>
        /// Guardamos los cambios que nos hagan modificar la clase.
        /// </summary>
        private void infoClaseDiario1_onCambioClase(object sender, EventArgs e)
        {
            // grabamos los cambios del grid y volvemos a refrescar.
            GridDiarioSelecionado.Graba();            
            // Saves the selected grid and then reloads it, so the grid shows what the info panel
            // changed.
            GridDiarioSelecionado.CargaDatos(true, false);
        }

        

        /// <summary>
        /// Shared class-change handler of all seven grids. It reads GridDiarioSelecionado rather
        /// than sender, so the grid that raised the event must already be the selected one for the
        /// right row to be used.
        /// </summary>
        private void gridDiario1_onCambioClase(object sender, EventArgs e)
        {
            // cogemos la fila seleccionada
            DataRow row = GridDiarioSelecionado.rowSeleccionada;

            // actualizamos la informacion (foto y datos que no se muestran en el datagrid)
            infoClaseDiario1.rowClase = row;

            // ponemos el vehiculo en el datagrid ya que la fila en este momento solo tiene el vehiculo id, 
            // pero no el texto.
            desactivarSelectedIndexChanged = true;
            // The flag is set before the reload and selection, so the change event they cause
            // skips the write-back. The row's Vehiculo text is trimmed before it is looked up
            // among the items.
            CargarComboVehiculos();
            gnToolStripComboBoxVehiculo.SelectedItem = row["Vehiculo"].ToString().Trim();

        }

        /// <summary>
        /// All seven grids raise this event when they load; only the selected grid may update the
        /// info panel.
        /// </summary>
        private void gridDiario1_onDatosCargados(object sender, EventArgs e)
        {
            // comprobamos que es el grid seleccionado el que nos ha producido el evento.
            if ((GridDiario)sender != GridDiarioSelecionado)
            {
                return;
            }

            infoClaseDiario1.rowClase = GridDiarioSelecionado.rowSeleccionada;
        }

        /// <summary>
        /// Saves every visible grid before the student file opens.
        /// </summary>
        private void gridDiario1_onAbrirFichaAlumno(object sender, EventArgs e)
        {
            // grabamos los cambios realizados en el diario para que al regreso no se hayan perdido.
            GrabaDatos();   
        }

        /// <summary>
        /// The state string goes in as sender so ValestoolStripButton_Click stores it as NVEstado;
        /// the second argument is not read there.
        /// </summary>
        private void gridDiario1_onValeRequerido(object sender, string estado)
        {
            // enviamos a la función como si hubieramos enviado el estado en lugar del control
            ValestoolStripButton_Click(estado, null);    

        }

        /// <summary>
        /// Liberamos el combo, ya que no funciona bien el dispose del gnToolStripComboBox en el ValestoolStripButton_Click
        /// </summary>
        private void Diario_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.gnToolStripComboBoxVehiculo.Dispose();           
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Each click widens the skip combo by one AnchoCombo unit.
            gnToolStripComboBoxSalto.AnchoCombo++;
        }

        /// <summary>
        /// Re-fits the three toolstrip combos; both size-change handlers of toolStrip2 call it.
        /// </summary>
        void AjustaBotones()
        {
            gnToolStripComboBoxSalto.AjustaElementos();
            gnToolStripComboBoxDias.AjustaElementos();
            gnToolStripComboBoxVehiculo.AjustaElementos();
        }
        Size _clientSizeChanged = new Size(0, 0);
        
        private void toolStrip2_ClientSizeChanged(object sender, EventArgs e)
        {
            if (_clientSizeChanged != toolStrip2.ClientSize)
            {

                System.Diagnostics.Debug.Print("Cambio el tamaño tam " + ((ToolStrip)sender).ClientSize.ToString());

                AjustaBotones();
            }
        }

        Size _size = new Size(0, 0);
        private void toolStrip2_SizeChanged(object sender, EventArgs e)
        {
            if (_size != toolStrip2.Size)
            {
                System.Diagnostics.Debug.Print("Cambio el tamaño t " + ((ToolStrip)sender).Size.ToString());
                AjustaBotones();
            }

        }

        private void gnToolStripButtonEnvio1_OnEnvio(object sender, RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio e)
        {
            // Pairs student columns of the class table with the names handed to Envios.Run
            // together with the data.
            Dictionary<string, string> campos = new Dictionary<string, string>()
            {
                { "AluNombre", "Nombre" },
                { "AluApellido1", "Apellido1" },
                { "AluApellido2", "Apellido2" },
                { "AluNAlumno", "Numero" }
            };

            Envios envios = new Envios(this);

            // Envios.Run gets two callbacks. The first returns the selected grid's class table
            // with the Alu prefix. The second builds one recipient for the chosen send type from
            // the grid's selected row, so a row must be selected when it runs.
            envios.Run(e, () =>
            {
                envios.EnvioPrefijoCampos = "Alu";
                return GridDiarioSelecionado.dataSet.Tables[0];

            }, t =>
            {
                // Cogemos la fila con la Clase seleccionada
                DataRow rowAlumno = ((DataRowView)GridDiarioSelecionado.dataGridClases.SelectedRows[0].DataBoundItem).Row;

                // Si el tipo de envio a realizar es el seleccionado (Alumno) o el email
                if ((int)t == (int)TipoEnvio.Sms || (int)t == (int)TipoEnvio.EMail)
                {

                    // The library's TipoEnvio is compared with this class's enum by number, so
                    // only the values 0 and 3 (Sms and EMail here) select the student; every other
                    // value selects the professor.
                    envios.EnvioPrefijoCampos = "Alu";

                    // A class without a student gives a warning and a null recipient.
                    if (rowAlumno["ClaAluId"] == System.DBNull.Value)
                    {
                        ShowWarning.Show("La hora seleccionada no tiene alumno.");
                        return null;
                    }

                    // The name comes from the student record fetched by ClaAluId, while the e-mail
                    // and phone are read from the class row itself.
                    DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(Convert.ToInt32(rowAlumno["ClaAluId"]));

                    return new Destinatario()
                    {
                        Nombre = "Alumno: " + ds.Tables[0].Rows[0]["AluNombre"].ToString() + " " + ds.Tables[0].Rows[0]["AluApellido1"].ToString() + " " + ds.Tables[0].Rows[0]["AluApellido2"].ToString(),
                        EMail = rowAlumno["AluEmail"].ToString(),
                        Telefono = rowAlumno["AluTelefono1"].ToString()
                    };
                }
                else
                {
                    envios.EnvioPrefijoCampos = "Prf";

                    // A class without a professor returns null with no warning, unlike the student
                    // case.
                    if (rowAlumno["ClaPrfId"] == System.DBNull.Value)
                    {
                        return null;
                    }


                    // For professors, every field, including e-mail and phone, comes from the
                    // professor record.
                    DataSet ds = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesores(Convert.ToInt32(rowAlumno["ClaPrfId"]));

                    return new Destinatario()
                    {
                        Nombre = "Profesor: " + ds.Tables[0].Rows[0]["PrfNombre"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido1"].ToString() + " " + ds.Tables[0].Rows[0]["PrfApellido2"].ToString(),
                        EMail = ds.Tables[0].Rows[0]["PrfEmail"].ToString(),
                        Telefono = ds.Tables[0].Rows[0]["PrfTelefono1"].ToString()
                    };
                }


            }, campos);
        }

        /// <summary>
        /// Changing the selected item is handled exactly like checking an item.
        /// </summary>
        private void comboProfesor_SelectedItem(object sender, GnCheckedListItem e)
        {
            comboProfesor_ItemChecked(sender, e);
        }

        /// <summary>
        /// Reacts to a change in the professor list: saves pending edits, updates the photo, sets
        /// one grid per checked professor and reloads. The comma list of checked ids is compared
        /// with the previous one, so an event that leaves it unchanged does nothing.
        /// </summary>
        private void comboProfesor_ItemChecked(object sender, GnCheckedListItem e)
        {
            // si los eventos están desactivados no actualizamos los cambios,
            if (eventosDesactivados)
            {
                return;
            }

            TimeSpan TI = DateTime.Now.TimeOfDay;

            // si tenemos seleccionado semana laboral, o semana desde hoy todos los dias
            // seleccionamos un unico profesor
            if (gnToolStripComboBoxDias.SelectedIndex != 0)
            {
                // In multi-day mode only one professor may be shown, so checks are dropped before
                // the comparison.
                comboProfesor.CheckNone();
            }

            //Si no han cambiado los profesores no hacemos nada.
            if (!String.IsNullOrEmpty(AnteriorSeleccion))
            {
                // Returns before GrabaDatos, so nothing is saved or reloaded when the set is
                // unchanged. An empty previous value, as on the first event or in multi-day mode
                // where nothing stays checked, never skips.
                if (getProfesoresSeleccionados().Equals(AnteriorSeleccion))
                    return;
            }

            GrabaDatos();            
            if (gFotoPrf.Visible)
            {
                muestraFotoProfesor();
            }
                        
            // mostramos una foto de los profesores que hay seleccionados...
            if (gnToolStripComboBoxDias.SelectedIndex == 0)
            {
                // Examples: 9 checked gives 7 grids; 0 checked with a selected item gives 1; 0
                // checked with no selection gives 0, which still leaves gridDiario1's column.
                int numeroProfesores = comboProfesor.GetCheckedsItems().Count;

                // si no tenemos items indicamos que hay solamente 1
                if (numeroProfesores == 0 && comboProfesor.SelectedItem != null) { numeroProfesores = 1; }

                // indicamos como máximo 7 diarios
                if (numeroProfesores > 7) { numeroProfesores = 7; }


                ConfiguraGridDiarios(numeroProfesores);
            }
            else
            {
                comboProfesor.CheckNone();
            }
            CargaDatos();


            // Saved after CargaDatos and also kept in AnteriorSeleccion for the next comparison.
            DiarioAnterior.ComboProfesor = getProfesoresSeleccionados();
            // Limpiamos el combo de vehiculos ya que el profesor ha cambiado...
            gnToolStripComboBoxVehiculo.Items.Clear();
            AnteriorSeleccion = DiarioAnterior.ComboProfesor;


            // The vehicle list was cleared above and is rebuilt for the current row of the
            // selected grid.
            CargarComboVehiculos();



        }

        #region estado básico del diario..

        /// <summary>
        /// Static state shared by every Diario opened in the same process: the checked professor
        /// ids as a comma list, the two toolstrip combo indexes and the calendar date. The
        /// constructor reads it, and the handlers that change each value update it.
        /// </summary>
        private static class DiarioAnterior
        {
            public static string ComboProfesor;
            public static int toolStripComboDias = 0;
            public static int toolStripComboSaltar = 0;
            /// <summary>
            /// Set once, when the class is first used, not at each opening of the form.
            /// </summary>
            public static DateTime SelectDate = DateTime.Today;
        }

        public class ValueDisplay
        {
            public string Value;
            public string Display;
        }

        
        #endregion

        

        /// <summary>
        /// Designer components are disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diario));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip2 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripEstadoClase = new RalriRia.ToolStripControls.GnToolStripSplitButton();
            this.toolStripEstadoClaseRecibida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseFaltaVale = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseNoAsistida = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseJustificada = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripEstadoClaseSinRevisar = new RalriRia.ToolStripControls.GnToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gnToolStripComboBoxVehiculo = new RalriRia.ToolStripControls.GnToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gnToolStripComboBoxDias = new RalriRia.ToolStripControls.GnToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.gnToolStripComboBoxSalto = new RalriRia.ToolStripControls.GnToolStripComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboZona = new RalriRia.Combos.GnComboBox(this.components);
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.comboProfesor = new RalriRia.Listas.GnCheckedListBox();
            this.pictureBox4 = new RalriRia.PictureBoxes.GnPictureBox();
            this.pictureBox3 = new RalriRia.PictureBoxes.GnPictureBox();
            this.pictureBox1 = new RalriRia.PictureBoxes.GnPictureBox();
            this.gFotoPrf = new ObdeTro.Componentes.GFoto();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridDiario2 = new ValdaRio.Diario.GridDiario();
            this.gridDiario3 = new ValdaRio.Diario.GridDiario();
            this.gridDiario4 = new ValdaRio.Diario.GridDiario();
            this.gridDiario5 = new ValdaRio.Diario.GridDiario();
            this.gridDiario6 = new ValdaRio.Diario.GridDiario();
            this.gridDiario7 = new ValdaRio.Diario.GridDiario();
            this.gridDiario1 = new ValdaRio.Diario.GridDiario();
            this.monthCalendar1 = new RalriRia.Calendario.GnMonthCalendar();
            this.infoClaseDiario1 = new ValdaRio.Diario.infoClaseDiario();
            this.bSVehiculos = new System.Windows.Forms.GBindingSource(this.components);
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.ValestoolStripButton = new RalriRia.ToolStripControls.GnToolStripButton();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStripButtonEnvio1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio();
            this.gnComboDias = new RalriRia.Combos.GnComboBox(this.components);
            this.gnComboBox3 = new RalriRia.Combos.GnComboBox(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSVehiculos)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.toolStrip2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gFotoPrf, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.monthCalendar1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.infoClaseDiario1, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1649, 603);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.SetColumnSpan(this.toolStrip2, 4);
            this.toolStrip2.DropDownButtonWidth = 18;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClase,
            this.toolStripSeparator1,
            this.gnToolStripComboBoxVehiculo,
            this.toolStripSeparator2,
            this.gnToolStripComboBoxDias,
            this.toolStripSeparator3,
            this.gnToolStripComboBoxSalto});
            this.toolStrip2.Location = new System.Drawing.Point(0, 195);
            this.toolStrip2.MargenDerecho = 1;
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip2.Size = new System.Drawing.Size(2140, 32);
            this.toolStrip2.TabIndex = 40;
            this.toolStrip2.Text = "Fuente";
            this.toolStrip2.ClientSizeChanged += new System.EventHandler(this.toolStrip2_ClientSizeChanged);
            this.toolStrip2.SizeChanged += new System.EventHandler(this.toolStrip2_SizeChanged);
            // 
            // toolStripEstadoClase
            // 
            this.toolStripEstadoClase.AutoSize = false;
            this.toolStripEstadoClase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEstadoClaseRecibida,
            this.toolStripEstadoClaseFaltaVale,
            this.toolStripEstadoClaseNoAsistida,
            this.toolStripEstadoClaseJustificada,
            this.toolStripEstadoClaseSinRevisar});
            this.toolStripEstadoClase.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripEstadoClase.Name = "toolStripEstadoClase";
            this.toolStripEstadoClase.Size = new System.Drawing.Size(180, 39);
            this.toolStripEstadoClase.Svg = RalriRia.Clases.SvgFile.GetFrom("Estado", global::ValdaRio.Properties.Resources.Estado);
            this.toolStripEstadoClase.Tag = "1";
            this.toolStripEstadoClase.Text = "Estado de la clase";
            // 
            // toolStripEstadoClaseRecibida
            // 
            this.toolStripEstadoClaseRecibida.Alto = 24;
            this.toolStripEstadoClaseRecibida.AutoSize = false;
            this.toolStripEstadoClaseRecibida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseRecibida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseRecibida.Name = "toolStripEstadoClaseRecibida";
            this.toolStripEstadoClaseRecibida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseRecibida.Svg = RalriRia.Clases.SvgFile.GetFrom("checked_green", global::ValdaRio.Properties.Resources.checked_green);
            this.toolStripEstadoClaseRecibida.Tag = "1";
            this.toolStripEstadoClaseRecibida.Text = "Recibida";
            this.toolStripEstadoClaseRecibida.Click += new System.EventHandler(this.toolStripButtonEstado_Click);
            // 
            // toolStripEstadoClaseFaltaVale
            // 
            this.toolStripEstadoClaseFaltaVale.Alto = 24;
            this.toolStripEstadoClaseFaltaVale.AutoSize = false;
            this.toolStripEstadoClaseFaltaVale.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseFaltaVale.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseFaltaVale.Name = "toolStripEstadoClaseFaltaVale";
            this.toolStripEstadoClaseFaltaVale.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseFaltaVale.Svg = RalriRia.Clases.SvgFile.GetFrom("warning_yellow", global::ValdaRio.Properties.Resources.warning_yellow);
            this.toolStripEstadoClaseFaltaVale.Tag = "0";
            this.toolStripEstadoClaseFaltaVale.Text = "Falta vale";
            this.toolStripEstadoClaseFaltaVale.Click += new System.EventHandler(this.toolStripButtonEstado_Click);
            // 
            // toolStripEstadoClaseNoAsistida
            // 
            this.toolStripEstadoClaseNoAsistida.Alto = 24;
            this.toolStripEstadoClaseNoAsistida.AutoSize = false;
            this.toolStripEstadoClaseNoAsistida.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseNoAsistida.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseNoAsistida.Name = "toolStripEstadoClaseNoAsistida";
            this.toolStripEstadoClaseNoAsistida.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseNoAsistida.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_red", global::ValdaRio.Properties.Resources.cross_red);
            this.toolStripEstadoClaseNoAsistida.Tag = "2";
            this.toolStripEstadoClaseNoAsistida.Text = "No asistida";
            this.toolStripEstadoClaseNoAsistida.Click += new System.EventHandler(this.toolStripButtonEstado_Click);
            // 
            // toolStripEstadoClaseJustificada
            // 
            this.toolStripEstadoClaseJustificada.Alto = 24;
            this.toolStripEstadoClaseJustificada.AutoSize = false;
            this.toolStripEstadoClaseJustificada.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseJustificada.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseJustificada.Name = "toolStripEstadoClaseJustificada";
            this.toolStripEstadoClaseJustificada.Size = new System.Drawing.Size(196, 24);
            this.toolStripEstadoClaseJustificada.Svg = RalriRia.Clases.SvgFile.GetFrom("cross_green", global::ValdaRio.Properties.Resources.cross_green);
            this.toolStripEstadoClaseJustificada.Tag = "3";
            this.toolStripEstadoClaseJustificada.Text = "Justificada";
            this.toolStripEstadoClaseJustificada.Click += new System.EventHandler(this.toolStripButtonEstado_Click);
            // 
            // toolStripEstadoClaseSinRevisar
            // 
            this.toolStripEstadoClaseSinRevisar.Alto = 24;
            this.toolStripEstadoClaseSinRevisar.AutoSize = false;
            this.toolStripEstadoClaseSinRevisar.ForeColor = System.Drawing.Color.Black;
            this.toolStripEstadoClaseSinRevisar.MostrarCuadroIcono = false;
            this.toolStripEstadoClaseSinRevisar.Name = "toolStripEstadoClaseSinRevisar";
            this.toolStripEstadoClaseSinRevisar.Size = new System.Drawing.Size(212, 24);
            this.toolStripEstadoClaseSinRevisar.Svg = null;
            this.toolStripEstadoClaseSinRevisar.Tag = "4";
            this.toolStripEstadoClaseSinRevisar.Text = "Sin revisar";
            this.toolStripEstadoClaseSinRevisar.Click += new System.EventHandler(this.toolStripButtonEstado_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // gnToolStripComboBoxVehiculo
            // 
            this.gnToolStripComboBoxVehiculo.AnchoCombo = 100;
            this.gnToolStripComboBoxVehiculo.Label = "Vehículo";
            this.gnToolStripComboBoxVehiculo.Name = "gnToolStripComboBoxVehiculo";
            this.gnToolStripComboBoxVehiculo.Padding = new System.Windows.Forms.Padding(0);
            this.gnToolStripComboBoxVehiculo.SelectedIndex = -1;
            this.gnToolStripComboBoxVehiculo.SelectedItem = null;
            this.gnToolStripComboBoxVehiculo.Size = new System.Drawing.Size(209, 36);
            this.gnToolStripComboBoxVehiculo.Svg = RalriRia.Clases.SvgFile.GetFrom("Vehiculos", global::ValdaRio.Properties.Resources.Vehiculos);
            this.gnToolStripComboBoxVehiculo.SelectedIndexChanged += new System.EventHandler(this.toolStripComboVehiculo_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // gnToolStripComboBoxDias
            // 
            this.gnToolStripComboBoxDias.AnchoCombo = 100;
            this.gnToolStripComboBoxDias.Items.AddRange(new object[] {
            "1 Día",
            "2 Días",
            "3 Días",
            "4 Días",
            "5 Días",
            "6 Días",
            "7 Días",
            "Semana Laboral",
            "Semana con Sabado",
            "Semana completa"});
            this.gnToolStripComboBoxDias.Label = "Nº de días";
            this.gnToolStripComboBoxDias.Name = "gnToolStripComboBoxDias";
            this.gnToolStripComboBoxDias.Padding = new System.Windows.Forms.Padding(0);
            this.gnToolStripComboBoxDias.SelectedIndex = -1;
            this.gnToolStripComboBoxDias.SelectedItem = null;
            this.gnToolStripComboBoxDias.Size = new System.Drawing.Size(218, 36);
            this.gnToolStripComboBoxDias.Svg = RalriRia.Clases.SvgFile.GetFrom("Configuracion", global::ValdaRio.Properties.Resources.Configuracion);
            this.gnToolStripComboBoxDias.Click += new System.EventHandler(this.gnToolStripComboBoxDias_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // gnToolStripComboBoxSalto
            // 
            this.gnToolStripComboBoxSalto.AnchoCombo = 200;
            this.gnToolStripComboBoxSalto.Items.AddRange(new object[] {
            "Saltarse sabado y domingo",
            "Saltarse domingo",
            "Todos los días"});
            this.gnToolStripComboBoxSalto.Label = "Visibilidad";
            this.gnToolStripComboBoxSalto.Name = "gnToolStripComboBoxSalto";
            this.gnToolStripComboBoxSalto.Padding = new System.Windows.Forms.Padding(0);
            this.gnToolStripComboBoxSalto.SelectedIndex = -1;
            this.gnToolStripComboBoxSalto.SelectedItem = null;
            this.gnToolStripComboBoxSalto.Size = new System.Drawing.Size(319, 36);
            this.gnToolStripComboBoxSalto.Svg = RalriRia.Clases.SvgFile.GetFrom("Visualizar", global::ValdaRio.Properties.Resources.Visualizar);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboZona);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(86, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 189);
            this.panel1.TabIndex = 40;
            // 
            // comboZona
            // 
            this.comboZona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboZona.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboZona.DropDownHeight = 200;
            this.comboZona.DropDownWidth = 199;
            this.comboZona.DroppedDown = false;
            this.comboZona.FormattingEnabled = true;
            this.comboZona.Label = "Zona";
            this.comboZona.Location = new System.Drawing.Point(5, 7);
            this.comboZona.MaxDropDownItems = 8;
            this.comboZona.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboZona.Name = "comboZona";
            this.comboZona.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.comboZona.Requerido = false;
            this.comboZona.SelectedIndex = -1;
            this.comboZona.SelectedItem = null;
            this.comboZona.Size = new System.Drawing.Size(199, 37);
            this.comboZona.Sorted = false;
            this.comboZona.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.comboProfesor);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(4, 50);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(201, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Profesores";
            // 
            // comboProfesor
            // 
            this.comboProfesor.AutoScroll = true;
            this.comboProfesor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comboProfesor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboProfesor.Location = new System.Drawing.Point(3, 25);
            this.comboProfesor.Margin = new System.Windows.Forms.Padding(4);
            this.comboProfesor.Name = "comboProfesor";
            this.comboProfesor.Size = new System.Drawing.Size(195, 108);
            this.comboProfesor.TabIndex = 7;
            this.comboProfesor.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.comboProfesor.UseGradient = false;
            this.comboProfesor.ItemChecked += new System.EventHandler<RalriRia.Listas.GnCheckedListItem>(this.comboProfesor_ItemChecked);
            this.comboProfesor.SelectedItemChange += new System.EventHandler<RalriRia.Listas.GnCheckedListItem>(this.comboProfesor_SelectedItem);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Borde = false;
            this.pictureBox4.Image = global::ValdaRio.Properties.Resources.Vacio;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(784, 115);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Borde = false;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(740, 115);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Borde = false;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(700, 115);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // gFotoPrf
            // 
            this.gFotoPrf.BackColor = System.Drawing.SystemColors.Control;
            this.gFotoPrf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gFotoPrf.BackgroundImage")));
            this.gFotoPrf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gFotoPrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gFotoPrf.Cursor = System.Windows.Forms.Cursors.Default;
            this.gFotoPrf.EditaFoto = false;
            this.gFotoPrf.Location = new System.Drawing.Point(3, 3);
            this.gFotoPrf.Name = "gFotoPrf";
            this.gFotoPrf.Prefijo = "Prf";
            this.gFotoPrf.Size = new System.Drawing.Size(75, 100);
            this.gFotoPrf.TabIndex = 42;
            this.gFotoPrf.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gFotoPrf.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 4);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel3.Controls.Add(this.gridDiario2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario5, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario6, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario7, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.gridDiario1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 245);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 358F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1649, 358);
            this.tableLayoutPanel3.TabIndex = 41;
            // 
            // gridDiario2
            // 
            this.gridDiario2.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario2.Columnas = null;
            this.gridDiario2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario2.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario2.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario2.Name = "gridDiario2";
            this.gridDiario2.ObliNVales = false;
            this.gridDiario2.Profesor = null;
            this.gridDiario2.Size = new System.Drawing.Size(1, 358);
            this.gridDiario2.TabIndex = 1;
            this.gridDiario2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario2.UseGradient = false;
            this.gridDiario2.vehiculoSeleccionado = null;
            this.gridDiario2.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario2.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario2.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario2.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario2.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario3
            // 
            this.gridDiario3.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario3.Columnas = null;
            this.gridDiario3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario3.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario3.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario3.Name = "gridDiario3";
            this.gridDiario3.ObliNVales = false;
            this.gridDiario3.Profesor = null;
            this.gridDiario3.Size = new System.Drawing.Size(1, 358);
            this.gridDiario3.TabIndex = 2;
            this.gridDiario3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario3.UseGradient = false;
            this.gridDiario3.vehiculoSeleccionado = null;
            this.gridDiario3.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario3.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario3.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario3.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario3.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario4
            // 
            this.gridDiario4.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario4.Columnas = null;
            this.gridDiario4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario4.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario4.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario4.Name = "gridDiario4";
            this.gridDiario4.ObliNVales = false;
            this.gridDiario4.Profesor = null;
            this.gridDiario4.Size = new System.Drawing.Size(1, 358);
            this.gridDiario4.TabIndex = 3;
            this.gridDiario4.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario4.UseGradient = false;
            this.gridDiario4.vehiculoSeleccionado = null;
            this.gridDiario4.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario4.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario4.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario4.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario4.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario5
            // 
            this.gridDiario5.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario5.Columnas = null;
            this.gridDiario5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario5.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario5.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario5.Name = "gridDiario5";
            this.gridDiario5.ObliNVales = false;
            this.gridDiario5.Profesor = null;
            this.gridDiario5.Size = new System.Drawing.Size(1, 358);
            this.gridDiario5.TabIndex = 4;
            this.gridDiario5.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario5.UseGradient = false;
            this.gridDiario5.vehiculoSeleccionado = null;
            this.gridDiario5.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario5.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario5.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario5.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario5.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario6
            // 
            this.gridDiario6.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario6.Columnas = null;
            this.gridDiario6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario6.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario6.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario6.Name = "gridDiario6";
            this.gridDiario6.ObliNVales = false;
            this.gridDiario6.Profesor = null;
            this.gridDiario6.Size = new System.Drawing.Size(1, 358);
            this.gridDiario6.TabIndex = 5;
            this.gridDiario6.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario6.UseGradient = false;
            this.gridDiario6.vehiculoSeleccionado = null;
            this.gridDiario6.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario6.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario6.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario6.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario6.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario7
            // 
            this.gridDiario7.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario7.Columnas = null;
            this.gridDiario7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario7.Location = new System.Drawing.Point(1649, 0);
            this.gridDiario7.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario7.Name = "gridDiario7";
            this.gridDiario7.ObliNVales = false;
            this.gridDiario7.Profesor = null;
            this.gridDiario7.Size = new System.Drawing.Size(1, 358);
            this.gridDiario7.TabIndex = 6;
            this.gridDiario7.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario7.UseGradient = false;
            this.gridDiario7.vehiculoSeleccionado = null;
            this.gridDiario7.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario7.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario7.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario7.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario7.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // gridDiario1
            // 
            this.gridDiario1.Calendario = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.gridDiario1.Columnas = null;
            this.gridDiario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiario1.Location = new System.Drawing.Point(0, 0);
            this.gridDiario1.Margin = new System.Windows.Forms.Padding(0);
            this.gridDiario1.Name = "gridDiario1";
            this.gridDiario1.ObliNVales = false;
            this.gridDiario1.Profesor = null;
            this.gridDiario1.Size = new System.Drawing.Size(1649, 358);
            this.gridDiario1.TabIndex = 0;
            this.gridDiario1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.gridDiario1.UseGradient = false;
            this.gridDiario1.vehiculoSeleccionado = null;
            this.gridDiario1.onCambioClase += new System.EventHandler(this.gridDiario1_onCambioClase);
            this.gridDiario1.onAbrirFichaAlumno += new System.EventHandler(this.gridDiario1_onAbrirFichaAlumno);
            this.gridDiario1.onDatosCargados += new System.EventHandler(this.gridDiario1_onDatosCargados);
            this.gridDiario1.onValeRequerido += new ValdaRio.Diario.StringEventHandler(this.gridDiario1_onValeRequerido);
            this.gridDiario1.Enter += new System.EventHandler(this.gridDiario1_Enter);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 7;
            this.monthCalendar1.ActiveMonth.Year = 2008;
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthCalendar1.FirstDayOfWeek = (int)Pabo.Calendar.mcFirstDayOfWeek.Monday;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(310, 10);
            this.monthCalendar1.Margin = new System.Windows.Forms.Padding(10);
            this.monthCalendar1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.MonthSelectors = true;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monthCalendar1.SelectTrailingDates = false;
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.Size = new System.Drawing.Size(230, 175);
            this.monthCalendar1.TabIndex = 42;
            this.monthCalendar1.YearSelectors = false;
            this.monthCalendar1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.monthCalendar1_KeyPress);
            // 
            // infoClaseDiario1
            // 
            this.infoClaseDiario1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoClaseDiario1.Location = new System.Drawing.Point(550, 0);
            this.infoClaseDiario1.Margin = new System.Windows.Forms.Padding(0);
            this.infoClaseDiario1.Name = "infoClaseDiario1";
            this.infoClaseDiario1.rowClase = null;
            this.infoClaseDiario1.Size = new System.Drawing.Size(1099, 195);
            this.infoClaseDiario1.TabIndex = 43;
            this.infoClaseDiario1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.ObtenerDeUsuario;
            this.infoClaseDiario1.UseGradient = false;
            this.infoClaseDiario1.onCambioClase += new System.EventHandler(this.infoClaseDiario1_onCambioClase);
            // 
            // bSVehiculos
            // 
            this.bSVehiculos.PositionSource = -1;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.ValestoolStripButton,
            this.gnToolStripButtonImprimir1,
            this.gnToolStripButtonEnvio1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 39;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Grande;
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
            // ValestoolStripButton
            // 
            this.ValestoolStripButton.AccId = 0;
            this.ValestoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ValestoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.ValestoolStripButton.Name = "ValestoolStripButton";
            this.ValestoolStripButton.Size = new System.Drawing.Size(223, 52);
            this.ValestoolStripButton.Svg = RalriRia.Clases.SvgFile.GetFrom("Numerovale", global::ValdaRio.Properties.Resources.Numerovale);
            this.ValestoolStripButton.Text = "Introducir NºVales";
            this.ValestoolStripButton.Click += new System.EventHandler(this.ValestoolStripButton_Click);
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
            this.gnToolStripButtonEnvio1.MostrarEmailProfesor = true;
            this.gnToolStripButtonEnvio1.MostrarEmailSeleccionado = true;
            this.gnToolStripButtonEnvio1.MostrarSMSProfesor = true;
            this.gnToolStripButtonEnvio1.MostrarSMSSeleccionado = true;
            this.gnToolStripButtonEnvio1.Name = "gnToolStripButtonEnvio1";
            this.gnToolStripButtonEnvio1.Size = new System.Drawing.Size(131, 55);
            this.gnToolStripButtonEnvio1.TipoDestinatario = "cliente";
            this.gnToolStripButtonEnvio1.TipoDestinatario2 = "profesor";
            this.gnToolStripButtonEnvio1.Todos = true;
            this.gnToolStripButtonEnvio1.OnEnvio += new System.EventHandler<RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio>(this.gnToolStripButtonEnvio1_OnEnvio);
            // 
            // gnComboDias
            // 
            this.gnComboDias.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.gnComboDias.DropDownHeight = 200;
            this.gnComboDias.DropDownWidth = 120;
            this.gnComboDias.DroppedDown = false;
            this.gnComboDias.Items.AddRange(new object[] {
            "1 Día",
            "2 Días",
            "3 Días",
            "4 Días",
            "5 Días",
            "6 Días",
            "7 Días",
            "Semana Laboral",
            "Semana con Sabado",
            "Semana completa"});
            this.gnComboDias.Label = "Nº Días";
            this.gnComboDias.Location = new System.Drawing.Point(124, 1);
            this.gnComboDias.MaxDropDownItems = 8;
            this.gnComboDias.MinimumSize = new System.Drawing.Size(18, 18);
            this.gnComboDias.Name = "gnComboDias";
            this.gnComboDias.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.gnComboDias.Requerido = false;
            this.gnComboDias.SelectedIndex = -1;
            this.gnComboDias.SelectedItem = null;
            this.gnComboDias.Size = new System.Drawing.Size(120, 37);
            this.gnComboDias.Sorted = false;
            this.gnComboDias.TabIndex = 1;
            this.gnComboDias.Text = "gnComboBox2";
            // 
            // gnComboBox3
            // 
            this.gnComboBox3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.gnComboBox3.DropDownHeight = 200;
            this.gnComboBox3.DropDownWidth = 159;
            this.gnComboBox3.DroppedDown = false;
            this.gnComboBox3.Items.AddRange(new object[] {
            "Saltarse sabado y domingo",
            "Saltarse domingo",
            "Todos los días"});
            this.gnComboBox3.Label = "Visualización";
            this.gnComboBox3.Location = new System.Drawing.Point(264, 1);
            this.gnComboBox3.MaxDropDownItems = 8;
            this.gnComboBox3.MinimumSize = new System.Drawing.Size(18, 18);
            this.gnComboBox3.Name = "gnComboBox3";
            this.gnComboBox3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.gnComboBox3.Requerido = false;
            this.gnComboBox3.SelectedIndex = -1;
            this.gnComboBox3.SelectedItem = null;
            this.gnComboBox3.Size = new System.Drawing.Size(159, 37);
            this.gnComboBox3.Sorted = false;
            this.gnComboBox3.TabIndex = 2;
            this.gnComboBox3.Text = "gnComboBox3";
            // 
            // Diario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1649, 658);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(948, 560);
            this.Name = "Diario";
            this.Text = "Diario";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Diario_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Diario_FormClosed);
            this.Load += new System.EventHandler(this.Diario_Load);
            this.Shown += new System.EventHandler(this.Diario_Shown);
            this.VisibleChanged += new System.EventHandler(this.Diario_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bSVehiculos)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private RalriRia.PictureBoxes.GnPictureBox pictureBox3;
        private RalriRia.PictureBoxes.GnPictureBox pictureBox1;
        private RalriRia.PictureBoxes.GnPictureBox pictureBox4;
        protected RalriRia.ToolStripControls.GnToolStripPequeno toolStrip2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// The seven grids sit in columns 0 to 6 of tableLayoutPanel3; gridDiario1 is in column 0,
        /// the one configuraAnchosColumnas never hides.
        /// </summary>
        private GridDiario gridDiario1;
        private GridDiario gridDiario2;
        private GridDiario gridDiario3;
        private GridDiario gridDiario4;
        private GridDiario gridDiario5;
        private GridDiario gridDiario6;
        private GridDiario gridDiario7;
        private RalriRia.Calendario.GnMonthCalendar monthCalendar1;
        /// <summary>
        /// A checked list: its checked items give one grid per professor, while its selected item
        /// drives single-professor mode.
        /// </summary>
        private RalriRia.Listas.GnCheckedListBox comboProfesor;
        private RalriRia.Combos.GnComboBox comboZona;
        public System.Windows.Forms.GBindingSource bSVehiculos;
        private ObdeTro.Componentes.GFoto gFotoPrf;
        private infoClaseDiario infoClaseDiario1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.GnToolStripButton ValestoolStripButton;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonEnvio gnToolStripButtonEnvio1;
        private System.Windows.Forms.Panel panel1;
        private RalriRia.Combos.GnComboBox gnComboDias;
        private RalriRia.Combos.GnComboBox gnComboBox3;
        /// <summary>
        /// Its Tag holds the vehicle table from CargarComboVehiculos.
        /// </summary>
        private RalriRia.ToolStripControls.GnToolStripComboBox gnToolStripComboBoxVehiculo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private RalriRia.ToolStripControls.GnToolStripComboBox gnToolStripComboBoxDias;
        private RalriRia.ToolStripControls.GnToolStripComboBox gnToolStripComboBoxSalto;
        private RalriRia.ToolStripControls.GnToolStripSplitButton toolStripEstadoClase;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseRecibida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseFaltaVale;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseNoAsistida;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseJustificada;
        private RalriRia.ToolStripControls.GnToolStripMenuItem toolStripEstadoClaseSinRevisar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
