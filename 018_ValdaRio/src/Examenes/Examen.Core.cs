/*
 * Shows the exam sittings of one type (theory, maneuver or circulation) for one jefatura, with
 * panelConvocatoria doing the data loading, navigation and row state while this form wires the
 * toolbar, option column and combo to it. SetExamen may preset type, exam, professor, jefatura and
 * date before Load; otherwise Load falls back to the theory exam. Once the window handle exists,
 * the jefatura list and the reports addon check run on the thread pool and return to the UI thread
 * through BeginInvoke. _settingJefatura keeps combo events from reaching the panel until the list
 * is bound and a value selected.
 */
using DatosCompartidos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Clases;
using ObdeTro.Config;
using WSCliente;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValdaRio.Examenes
{
    public partial class Examen : GnFormBase
    {
        /// <summary>
        /// Also true when the web-service client is not authenticated, so the constructor and Load
        /// skip all runtime setup in that case, just as in the designer.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado;

        /// <summary>
        /// Raised only while setTMC changes the option column's selection from code, and lowered
        /// again before the panel's type is assigned.
        /// </summary>
        private bool _settingTMCManual = false;

        /// <summary>
        /// Jefatura id given to SetExamen; when above zero, CargaJefaturas selects it instead of
        /// the active section's jefatura.
        /// </summary>
        private int BusquedaJefId;
        /// <summary>
        /// Starts true so SelectedIndexChanged events raised while the combo is being bound are
        /// ignored; CargaJefaturas clears it only after the list and selection are set.
        /// </summary>
        bool _settingJefatura = true;

        private int PrfId = -1;
        /// <summary>
        /// -1 means no exam type was preset; SetExamen stores the enum value here, and Examen_Load
        /// checks it to decide whether to default to theory.
        /// </summary>
        private int TMCId = -1;


        public Examen()
        {
            InitializeComponent();

            if (IsDesignMode)
                return;

            //Mostrar la opción para los cursos programados en aplicación tipo teoricas a domicilio
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.AutoescuelasTeoricaDomicilio))
            {
                programCursosToolStripMenuItem.Visible = true;
            }

        }

        /// <summary>
        /// Base runs first so the handle exists; both loaders below end in BeginInvoke, which needs
        /// a created handle, so they cannot start from the constructor.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            CargaJefaturas();
            CheckAddonReportes();
            // Hands the print button the handler that builds the reports, so every print option
            // ends in toolStripImprimir_Click.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private void Examen_Load(object sender, EventArgs e)
        {
            if (IsDesignMode)
                return;

            // Starts on the theory exam, in line with the option marked selected in the designer,
            // unless SetExamen already chose the exam type.
            if (this.TMCId < 0)
                gnColumnaOpcionTeorico_Click(null, null);
            else
                InicializaExamen();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }


        private void gnColumnaOpcionTeorico_Click(object sender, EventArgs e)
        {
            panelConvocatoria.TMCId = ValdaRio.Examenes.Paneles.ExaTMCId.Teorico;
            InicializaExamen();
        }

        private void gnColumnaOpcionManiobra_Click(object sender, EventArgs e)
        {
            panelConvocatoria.TMCId = ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra;
            InicializaExamen();
        }

        private void gnColumnaOpcionCirculacion_Click(object sender, EventArgs e)
        {
            panelConvocatoria.TMCId = ValdaRio.Examenes.Paneles.ExaTMCId.Circulacion;
            InicializaExamen();
        }


        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            using (BusquedaExamenes buscar = new BusquedaExamenes(true))
            {
                // Opens the search preset to the exam type shown now; the user may change it in
                // the dialog.
                buscar.Tipo = panelConvocatoria.TMCId;
                if (buscar.ShowDialog(this) == DialogResult.OK)
                {
                    DateTime FechaBuscar = buscar.Fecha;
                    var TipoBuscar = buscar.Tipo;

                    // DateTime.MinValue is what comes back when the dialog had no usable date, so
                    // nothing is searched.
                    if (FechaBuscar == DateTime.MinValue)
                    {
                        ShowWarning.Show("No se ha podido cargar la fecha del examen correctamente");
                        return;
                    }


                    // The combo value is unboxed to int, so a jefatura must already be selected,
                    // which is only the case once CargaJefaturas has finished.
                    panelConvocatoria.BusquedaExamenes((int)comboJefatura.SelectedValue, buscar.Tipo, buscar.Fecha);

                    // Brings the option column and the panel in line with the type the search
                    // actually found, which may differ from the one preset.
                    setTMC(TipoBuscar);
                }
                buscar.Close();
            }
        }

        /// <summary>
        /// Marks the option matching tipo as selected and then sets the panel's type; a value
        /// outside the three cases leaves the column unchanged but is still assigned to the panel.
        /// </summary>
        private void setTMC(ValdaRio.Examenes.Paneles.ExaTMCId tipo)
        {
            _settingTMCManual = true;

            switch (tipo)
            {
                case ValdaRio.Examenes.Paneles.ExaTMCId.Teorico:
                    gnColumnaOpcionTeorico.Selected = true;
                    break;
                case ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra:
                    gnColumnaOpcionManiobra.Selected = true;
                    break;
                case ValdaRio.Examenes.Paneles.ExaTMCId.Circulacion:
                    gnColumnaOpcionCirculacion.Selected = true;
                    break;
            }

            _settingTMCManual = false;
            panelConvocatoria.TMCId = tipo;

        }




        private void ToolStripReportes_Click(object sender, EventArgs e)
        {

            // Passed as the fourth array element; always 1 from this form.
            int ExaAbierto = 1;

            if (AddonManager.Manager.HayAddon("addonReportes"))
            {
                // Element order is ExaId, PrfId, exam type as int, open flag; the addon's
                // CargaDatos receives this single int[] argument.
                int[] parametrosEntrada = new int[] { panelConvocatoria.ExaId, panelConvocatoria.PrfId, (Int32)panelConvocatoria.TMCId, ExaAbierto }; ;

                // One modifier for the single parameter, flagged true so the lookup treats it as
                // passed by reference.
                ParameterModifier[] commandLineArgsParameters = new ParameterModifier[1];
                commandLineArgsParameters[0] = new ParameterModifier(1);
                commandLineArgsParameters[0][0] = true;

                var assembly = Assembly.Load("addonReportes");
                Type type = assembly.GetType("addonReportes.ReportesPersonalizados");

                // Looks up the CargaDatos overload that takes int[]; a fresh instance of the
                // report class is created on every click.
                MethodInfo CargaDatos = type.GetMethod("CargaDatos", new[] { parametrosEntrada.GetType() }, commandLineArgsParameters);
                object instanceReportes = Activator.CreateInstance(type);
                CargaDatos.Invoke(instanceReportes, new object[] { parametrosEntrada });

            }


        }

        private void ToolStripProgCursos_Click(object sender, EventArgs e)
        {

            ValdaRio.Alumnos.InformesCursosProgramados R_cursosProg = new ValdaRio.Alumnos.InformesCursosProgramados(panelConvocatoria.bSExamenes, (int)panelConvocatoria.TMCId, panelConvocatoria.DsConvocados);
            if (R_cursosProg != null)
                R_cursosProg.ShowDialog();


        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            int alumnosCAPA = panelConvocatoria.Alumnos;
            int minutosCapa = panelConvocatoria.Minutos;


            // A negative remaining count of students or minutes means the CAPA limits were
            // exceeded; the user may still go on or cancel.
            if (alumnosCAPA < 0 || minutosCapa < 0)
            {
                if (ShowWarning.Show("Ha superado los límites CAPA \r\n ¿Desea continuar?", true, "Aceptar", "Cancelar") == DialogResult.Cancel)
                    return;
            }

            ClsReportes objReporte = new ClsReportes(sender);

            var dsConvocados = panelConvocatoria.DsConvocados;

            // Theory lists are refused when the section row's SecActivo is false; other types skip
            // this check.
            if (panelConvocatoria.TMCId == ValdaRio.Examenes.Paneles.ExaTMCId.Teorico && !(bool)panelConvocatoria.RowExamen["SecActivo"])
            {
                ShowWarning.Show("No puede imprimir las relaciones de las secciones no activas");
                return;
            }

            List<string> alumnosDeuda = new List<string>();
            // Collects every convocado with a negative balance, skipping DBNull; a row with
            // AluNombre "Ana" and saldo -25.50 adds "Ana Deuda: -25.50".
            for (var i = 0; i < dsConvocados.Tables[0].Rows.Count; i++)
            {
                if (dsConvocados.Tables[0].Rows[i]["saldo"] == DBNull.Value)
                    continue;

                Decimal deuda = Convert.ToDecimal(dsConvocados.Tables[0].Rows[i]["saldo"]);
                if (deuda < 0)
                    alumnosDeuda.Add(dsConvocados.Tables[0].Rows[i]["AluNombre"].ToString() + " Deuda: " + dsConvocados.Tables[0].Rows[i]["saldo"].ToString());
            }

            // Only theory exams with at least one debtor need the SolicitudTeorico privilege; the
            // debtor lines are passed along, and a refusal stops printing.
            if (alumnosDeuda.Count > 0 && panelConvocatoria.TMCId == ValdaRio.Examenes.Paneles.ExaTMCId.Teorico)
            {
                if (!Privilegios.ShowPrivilegios(PrivilegioId.SolicitudTeorico, alumnosDeuda.ToArray()))
                    return;
            }

            // Theory reports are chosen by section, practical ones by exam type and jefatura; any
            // other type prints nothing.
            if (panelConvocatoria.TMCId == ValdaRio.Examenes.Paneles.ExaTMCId.Teorico)
                objReporte.Teorico(panelConvocatoria.ExaId, panelConvocatoria.PrfId, panelConvocatoria.SecId);
            else
            {
                switch (panelConvocatoria.TMCId)
                {
                    case ValdaRio.Examenes.Paneles.ExaTMCId.Maniobra:
                        objReporte.Practico(panelConvocatoria.ExaId, panelConvocatoria.PrfId, (Int32)panelConvocatoria.TMCId, (Int32)comboJefatura.SelectedValue);
                        break;
                    case ValdaRio.Examenes.Paneles.ExaTMCId.Circulacion:
                        objReporte.Practico(panelConvocatoria.ExaId, panelConvocatoria.PrfId, (Int32)panelConvocatoria.TMCId, (Int32)comboJefatura.SelectedValue);
                        break;
                }
            }

        }

        private void RenametoolStripButton_Click(object sender, EventArgs e)
        {
            using (var listado = new ListadoSolicitudes(panelConvocatoria.FechaPresentacion, comboJefatura))
            {
                listado.ShowDialog(this);
                listado.Close();
            }
        }

        private void toolStripDgt_Click(object sender, EventArgs e)
        {
            // Without the DgtInformacionExamenes privilege nothing happens.
            if (!Privilegios.ShowPrivilegios(PrivilegioId.DgtInformacionExamenes))
                return;

            if (!panelConvocatoria.ComprobarConvocados())
            {
                ShowWarning.Show("No hay ningún alumno convocado para estas fechas" + Environment.NewLine + "Por favor, cambie la fecha de convocatoria");
                return;
            }


            using (var dgt = new DgtActualiza())
            {
                dgt.Fecha = panelConvocatoria.FechaExamen;
                dgt.ShowDialog(this);
                dgt.Close();
            }
            // Reloads the panel after the dialog closes.
            panelConvocatoria.CargaDatos(false);
        }

        private void toolStripAnterior_Click(object sender, EventArgs e)
        {
            panelConvocatoria.ExamenAnterior();
            // Refreshes both arrows after moving, since the panel decides whether a previous or
            // next exam exists.
            EnabledFlechas();
        }

        private void toolStripSiguiente_Click(object sender, EventArgs e)
        {
            panelConvocatoria.ExamenSiguiente();
            EnabledFlechas();
        }

        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            using (var resumenCitacion = new ResumenCitacion(panelConvocatoria.FechaPresentacion, comboJefatura))
            {
                resumenCitacion.ShowDialog(this);
                resumenCitacion.Close();
            }
        }

        private void comboJefatura_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Ignored until CargaJefaturas has bound the list; after that every change is passed
            // to the panel by name and by id.
            if (this._settingJefatura)
                return;

            panelConvocatoria.NombreJefatura = comboJefatura.Text;
            panelConvocatoria.IdJefatura = (int)comboJefatura.SelectedValue;


        }

        /// <summary>
        /// For the preset to last it must run before Load; storing TMCId keeps Examen_Load from
        /// resetting the type to theory.
        /// </summary>
        public void SetExamen(DateTime Fecha, ValdaRio.Examenes.Paneles.ExaTMCId TMCId, int ExaId, int PrfId, int JefId)
        {


            panelConvocatoria.TMCId = TMCId;
            setTMC(TMCId);
            this.TMCId = (int)TMCId;

            panelConvocatoria.BusquedaExaId = ExaId;
            panelConvocatoria.BusquedaPrfId = PrfId;
            // Kept here, not on the panel, because the combo may not be bound yet; CargaJefaturas
            // applies it.
            BusquedaJefId = JefId;
            panelConvocatoria.ExamenFechaSelect = Fecha;
        }



        private void CargaJefaturas()
        {
            // The web-service call runs on the thread pool so the form is not blocked; every
            // control change is done inside BeginInvoke.
            Task.Run(() =>
            {
                var dtJefaturas = WSCombo.getDataTabla(WSComboTipo.Jefaturas, true, true);

                // On invalid data the combo stays unbound and _settingJefatura stays true, so
                // later combo events are ignored.
                if (!Comprobaciones.ValidaJefaturas(dtJefaturas))
                    return;

                this.BeginInvoke(new Action(() =>
                {
                    comboJefatura.ValueMember = "Value";
                    comboJefatura.DisplayMember = "Display";
                    comboJefatura.DataSource = dtJefaturas;
                    if (BusquedaJefId > 0)
                        Comun.SelecionaCombo(comboJefatura, BusquedaJefId.ToString());
                    else
                        comboJefatura.SelectedValue = Aplicacion.SeccionActiva.IdJefatura;
                    // Enabled only with the PermitirSeleccionarJefatura privilege; otherwise the
                    // preselected jefatura is fixed.
                    comboJefatura.Enabled = Privilegios.GetPrivilegios(PrivilegioId.PermitirSeleccionarJefatura);
                    // Cleared after binding and selection so those steps do not reach the panel;
                    // the id is then passed once explicitly.
                    _settingJefatura = false;
                    panelConvocatoria.IdJefatura = (int)comboJefatura.SelectedValue;
                }));
            });


        }

        private void InicializaExamen()
        {
            ConfigExamenes objConfigExamenes = new ConfigExamenes();
            panelConvocatoria.MostrarFoto();

        }


        private void gnToolStripButtonEnvio1_OnEnvio(object sender, RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio e)
        {
            // Diccionario con surrogado  propiedad del dataRow a sustituir
            Dictionary<string, string> _surrogados = new Dictionary<string, string>
            {
                { "AluNombre", "Nombre" },
                { "AluNAlumno", "Numero" },
            };

            // Envios runs the send flow for the given TipoEnvio using the callbacks below;
            // _surrogados maps the row's AluNombre and AluNAlumno columns to Nombre and Numero.
            ObdeTro.Clases.Envios envios = new ObdeTro.Clases.Envios(this);

            envios.Run(
            tipoEnvio: e
            ,
            getDatosTodos: () =>
            {
                // Set inside the callback, so the prefix is in place whenever Envios asks for the
                // full table.
                envios.EnvioPrefijoCampos = "Alu";
                return panelConvocatoria.RowConvocado.Table;
            },
            // Función que obtiene los datos del destinatario según si el envio es
            // a los alumnos o a los profesores
            destinatario: (t) =>
            {
                // Both "selected" kinds go to the student of the current convocado row, fetched by
                // ExaAluId; all other kinds go to the exam's professor.
                if (t == RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio.Seleccionado ||
                    t == RalriRia.ToolStripControls.ToolStripButtons.TipoEnvio.SeleccionadoSMS)
                {
                    DataSet dsalumno = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(Convert.ToInt32(panelConvocatoria.RowConvocado["ExaAluId"]));

                    return new ObdeTro.Clases.Destinatario()
                    {
                        Nombre = "Alumno: " + dsalumno.Tables[0].Rows[0]["AluNombre"].ToString() + " " + dsalumno.Tables[0].Rows[0]["AluApellido1"].ToString() + " " + dsalumno.Tables[0].Rows[0]["AluApellido2"].ToString(),
                        EMail = dsalumno.Tables[0].Rows[0]["AluEmail"].ToString(),
                        Telefono = Comun.DameMovil(dsalumno.Tables[0].Rows[0]["AluTelefono1"].ToString(), dsalumno.Tables[0].Rows[0]["AluTelefono2"].ToString())
                    };
                }

                DataSet dsProfesor = WSCliente.WS.Servicios.MyWSDiario.getDataSetProfesores(panelConvocatoria.PrfId);
                // No professor row means there is no recipient, signalled by null.
                if (dsProfesor.Tables[0].Rows.Count == 0)
                    return null;

                return new ObdeTro.Clases.Destinatario()
                {
                    Nombre = "Profesor: " + dsProfesor.Tables[0].Rows[0]["PrfNombre"].ToString() + " " + dsProfesor.Tables[0].Rows[0]["PrfApellido1"].ToString() + " " + dsProfesor.Tables[0].Rows[0]["PrfApellido2"].ToString(),
                    EMail = dsProfesor.Tables[0].Rows[0]["PrfEmail"].ToString(),
                    Telefono = Comun.DameMovil(dsProfesor.Tables[0].Rows[0]["PrfTelefono1"].ToString(), dsProfesor.Tables[0].Rows[0]["PrfTelefono2"].ToString())
                };
            },
            CamposVisibles: _surrogados
            );

        }

        private void panel_CambioFechaExamen(object sender, object e)
        {
            // e carries the new exam date; nothing changes when it is null or the binding source
            // has no data set.
            if (e != null && bSExamenes.DataSource != null)
            {
                ((DataSet)bSExamenes.DataSource).Tables[0].Rows[0]["ExaFecha"] = (DateTime)e;
                panelConvocatoria.RowExamen["ExaFecha"] = (DateTime)e;
            }
        }

        private void EnabledFlechas()
        {
            // The tuple comes back as (siguiente, anterior); swapping the order would swap the two
            // buttons.
            bool enabledSiguiente, enabledAnterior;
            (enabledSiguiente, enabledAnterior) = panelConvocatoria.CambiarToolStrip();

            toolStripAnterior.Enabled = enabledAnterior;
            toolStripSiguiente.Enabled = enabledSiguiente;
        }


        private void CheckAddonReportes()
        {
            Task.Run(() =>
            {
                // The check runs off the UI thread; the menu item is shown only when the addon is
                // present.
                if (AddonManager.Manager.HayAddon("addonReportes"))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        reportesPersonalizadosToolStripMenuItem.Visible = true;
                    }));
                }
            });
        }

        private void panelExamenes_CambioExamenes(object sender, EventArgs e)
        {
            // The event may arrive before the handle exists, when BeginInvoke cannot be used, so
            // it is skipped until then.
            if (this.IsHandleCreated)
            { 
                // Deferred through BeginInvoke so the arrows are refreshed on the UI thread after
                // the panel's change is handled.
                this.BeginInvoke(new Action(() =>
               {
                   EnabledFlechas();
               }));
            }
        }
    }
}
