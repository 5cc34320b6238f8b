/*
 * Builds and runs FastReport documents. Each public report method sets RepId, fills the shared
 * MyFrxMaster with named DataTables, field exclusions, variables and images, and then hands
 * control to Accion. Accion turns RepId into a concrete .frx name by reading the per-machine
 * report settings from the utilities web service. It may then show a report-selection dialog,
 * loads the file, and prints, previews, designs, exports or mails it according to AccionReporte.
 * The action comes from the Tag of the ToolStripItem given to the constructor, from an explicit
 * argument, or from stored settings that force a preview or a printer dialog. All state lives in
 * instance fields, so the chainable setters must run before the report method or Accion call they
 * are meant to affect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RalriRia.ShowControl;
using System.Data;
using System.Linq;
using MsgBox = RalriRia.ShowControl.ShowWarning;
using System.Windows.Forms;
using CacheImagenes = DatosCompartidos.CacheImagenes;
using WS = WSCliente.WS;
using File = System.IO.File;
using static RalriRia.ShowControl.ShowWarning;
using WSCliente;
using DatosCompartidos;

namespace ObdeTro
{
    /// <summary>
    /// Holds one report request at a time. Accion and the report methods both read and write the
    /// public and private fields below, so values such as RepId, _pedirReporte, NombreReporteAptos,
    /// Fichero and AccionReporte stay set from one call to the next on the same instance and
    /// influence later Accion runs.
    /// </summary>
    public class ClsReportes
    {
        /// <summary>
        /// Chooses what Accion does once the report is resolved. The switch at the end of Accion
        /// maps each value to one FrxMaster call, except Configuraciones, which opens a form, and
        /// None, which has no case. Two values also change the resolution path: Configuraciones
        /// skips the .frx load, and Desing always enters the selection step.
        /// </summary>
        public enum AccionesReporte
        {
            /// <summary>
            /// Opens Utilidades.DesingReportes with this instance. Accion does not show the
            /// selection dialog or load a .frx for it. The "Diseño" menu tag maps to this value,
            /// not to Desing.
            /// </summary>
            Configuraciones,
            /// <summary>
            /// Default action. When either stored preview flag is true, Accion turns it into Show
            /// with the print dialog on. A report whose ReportInfo.Version is "Matricial" is sent
            /// through PrintReportMatricial instead of PrintReport.
            /// </summary>
            Print,
            Show,
            /// <summary>
            /// Forces the selection step even when a name is configured. Unless the
            /// Server/ForzarDesing setting is "S", it is allowed only for report names beginning
            /// with "Per", and the edited file is written back to CacheReportes after the designer
            /// closes.
            /// </summary>
            Desing,
            Pdf,
            Excel,
            Rtf,
            /// <summary>
            /// Sends the report to the address held in ALuEMail, which ReciboPago and FichaAlumno
            /// fill from the student row. Other report methods leave it as it was.
            /// </summary>
            EMail,
            SMS,
            /// <summary>
            /// Has no case in the final switch. The report is still resolved and, unless Fichero is
            /// set, loaded with its print settings, but nothing is shown, printed or exported.
            /// </summary>
            None
        }

        /// <summary>
        /// Created in the constructor and not reassigned anywhere in this class. Every table,
        /// image, field exclusion and variable added by the methods below goes into this object,
        /// and Accion later loads the .frx into the same object, so the data is added before the
        /// report file is opened.
        /// </summary>
        public ObdeTro.FastReportNet.FrxMaster MyFrxMaster;
        /// <summary>
        /// Starts as Print. It can be overwritten by the sender's Tag, by an explicit argument to
        /// Accion, by a stored preview flag that turns Print into Show, or by Informes. Because it
        /// is a field, the last value stays for the next Accion call on this instance.
        /// </summary>
        public AccionesReporte AccionReporte=AccionesReporte.Print;
        /// <summary>
        /// Key sent with the machine name to getDataSetReportes, and also passed to the selection
        /// dialog and to CacheReportes. Most report methods assign their own short code. Agendas
        /// only assigns one when the field is still empty.
        /// </summary>
        public String RepId="";
        /// <summary>
        /// When not empty, Accion loads this path directly. It skips the web-service lookup, the
        /// selection dialog, the register-book confirmation, and the stored printer and preview
        /// settings. The load result is not checked on that path.
        /// </summary>
        public String Fichero = "";
        /// <summary>
        /// Report name without folder or extension. Accion builds "Frx\\" + name + ".frx" from it.
        /// For a name starting with "Per", the text from the seventh character on is parsed as the
        /// cached report number.
        /// </summary>
        public String NombreReporte = "";
        /// <summary>
        /// When not empty, it replaces the selection dialog. Accion takes this name as the report
        /// and does not ask the user or call the selection callback.
        /// </summary>
        public String NombreReporteAptos = "";
        /// <summary>
        /// Set true only after the user accepts the confirmation shown for the
        /// "FAsLibro_de_Registro" report. It is set false when the user declines, and Accion then
        /// stops without output.
        /// </summary>
        public Boolean LibroElectronico = false;
        /// <summary>
        /// Forces the selection dialog when true. The stored settings can only switch it on, never
        /// off, so a true value set through PedirReporte survives the settings lookup. A true read
        /// from the settings stays for later Accion calls on this instance.
        /// </summary>
        private Boolean _pedirReporte = false;
        /// <summary>
        /// UI element that started the request. When AnalizaSender is true, Accion casts it to
        /// ToolStripItem to read its Tag, so a non-null sender must be a ToolStripItem there. Pass
        /// null to choose the action purely in code.
        /// </summary>
        private object sender;
        /// <summary>
        /// Optional check run after the user picks a report in the dialog. A false result stops
        /// Accion before anything is loaded. It is not called when NombreReporteAptos supplies the
        /// name.
        /// </summary>
        private Func<String,Boolean> callbackReporteSeleccionado;
        /// <summary>
        /// Recipient passed to FrxMaster.EMail when the action is EMail. It starts empty and is
        /// filled only by ReciboPago and FichaAlumno.
        /// </summary>
        public string ALuEMail=string.Empty;

        /// <summary>
        /// Stores the triggering control and creates the FrxMaster that every later call on this
        /// instance shares. A null sender makes Accion ignore tags entirely.
        /// </summary>
        public ClsReportes(object sender)
        {
            this.sender = sender;
            MyFrxMaster = new ObdeTro.FastReportNet.FrxMaster();
        }

        /// <summary>
        /// Runs with tag analysis on and no forced action, so the result depends on the sender's
        /// Tag, the current AccionReporte and the stored settings. Every report method below that
        /// prints calls this overload.
        /// </summary>
        public void Accion()
        {
            Accion(true,null);
        }

        /// <summary>
        /// Keeps tag analysis on but lets a non-null accion win over whatever the Tag selected,
        /// because the explicit value is applied after the Tag mapping inside the main overload.
        /// </summary>
        public void Accion(AccionesReporte? accion)
        {
            Accion(true, accion);
        }

        /// <summary>
        /// Resolves the action, the report file and the print options, loads the .frx, attaches the
        /// image table and performs the action. The order is fixed: Tag mapping, explicit override,
        /// stored settings, then selection, which may still turn Print into Show. It returns
        /// without output when the dialog is cancelled, the callback refuses, the register-book
        /// warning is declined, design of a non-"Per" report is refused, or CargaReporte returns
        /// false.
        /// </summary>
        public void Accion(bool AnalizaSender,AccionesReporte? accion=null)
        {
            // Whether FastReport's print dialog is shown. It starts false. The "Visualizar" and
            // "Diseño" tags set it true, and the stored ImD/Imp flags may then overwrite it before
            // it is copied into PrintSettings.
            bool ShowDialog = false;

            // Both operands are plain booleans, so & gives the same result as && here. With
            // AnalizaSender false, the Tag is ignored even when a sender exists.
            if (sender != null & AnalizaSender)
            {
                // A null Tag leaves AccionReporte unchanged, so it stays Print unless something
                // set it earlier. Tag strings not listed below also leave it unchanged.
                if (((ToolStripItem)sender).Tag!=null)
                {
                    // Matching is an exact, case-sensitive comparison on Tag.ToString().
                    // "Visualizar" selects Show and also requests the print dialog.
                    if (((ToolStripItem) sender).Tag.ToString() == "Visualizar")
                    {
                        AccionReporte = AccionesReporte.Show;
                        ShowDialog = true;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "Diseño")
                    {
                        // The design tag selects Configuraciones, so the DesingReportes form opens
                        // rather than FastReport's own designer, and the print dialog flag is
                        // raised as for preview.
                        AccionReporte = AccionesReporte.Configuraciones;
                        ShowDialog = true;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "Pdf")
                    {
                        // The export tags only set the action. ShowDialog stays false unless the
                        // stored settings turn it on.
                        AccionReporte = AccionesReporte.Pdf;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "Rtf")
                    {
                        AccionReporte = AccionesReporte.Rtf;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "Excel")
                    {
                        AccionReporte = AccionesReporte.Excel;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "EMail")
                    {
                        AccionReporte = AccionesReporte.EMail;
                    }
                    else if (((ToolStripItem) sender).Tag.ToString() == "SMS")
                    {
                        AccionReporte = AccionesReporte.SMS;
                    }
                }
            }

            // Applied after the Tag mapping so callers can force an action regardless of which
            // menu item was clicked. The cast unwraps the nullable value.
            if (accion!=null)
            {
                AccionReporte = (AccionesReporte) accion;
            }

            // An empty Fichero means the report must be resolved from RepId through the stored
            // per-machine configuration. Otherwise the else branch just loads the given file.
            if (Fichero==string.Empty)
            {
                // Recuperar Id's de los reportes personalizados
                DataTable dt = WS.Servicios.MyWSUtilidades.getDataSetReportes(RepId, AuthHeader.Maquina).Tables[0];

                // Only the first row of the returned table is read. An empty result shows a
                // warning below but does not return, so execution still reaches the image table
                // and the action switch.
                if (dt.Rows.Count > 0)
                {
                    // Establecer reporte general
                    if (dt.Rows[0]["RepDefecto"] != DBNull.Value)
                    {
                        // Name precedence, lowest first: RepDefecto, then a non-empty ImDReporte,
                        // then a non-empty ImpReporte. Example: RepDefecto "A", ImDReporte "B" and
                        // an empty ImpReporte give "B"; adding ImpReporte "C" gives "C".
                        NombreReporte = (String)dt.Rows[0]["RepDefecto"];
                    }
                    // Establecer reporte dispositivo
                    if (dt.Rows[0]["ImDReporte"] != DBNull.Value && dt.Rows[0]["ImDReporte"].ToString() != string.Empty)
                    {
                        NombreReporte = (String)dt.Rows[0]["ImDReporte"];
                    }
                    // Establecer reporte dispositivo
                    if (dt.Rows[0]["ImpReporte"] != DBNull.Value && dt.Rows[0]["ImpReporte"].ToString() != string.Empty)
                    {
                        NombreReporte = (String)dt.Rows[0]["ImpReporte"];
                    }
                    // Establecer pedir impresora
                    if (dt.Rows[0]["ImDPedirImpresora"] != DBNull.Value)
                    {
                        // ImDPedirImpresora is assigned whenever it is not null, so a stored false
                        // clears a true set by the "Visualizar" or "Diseño" tag. ImpPedirImpresora
                        // is read only while the value is still false.
                        ShowDialog = (Boolean)dt.Rows[0]["ImDPedirImpresora"];
                    }
                    // Establecer pedir impresora
                    if (dt.Rows[0]["ImpPedirImpresora"] != DBNull.Value && ShowDialog==false)
                    {
                        ShowDialog = (Boolean)dt.Rows[0]["ImpPedirImpresora"];
                    }
                    // Establecer pedir previsualizar
                    Boolean bPrevisualizar = (AccionReporte == AccionesReporte.Show);
                    // Preview starts true for Show, and each stored flag is consulted only while
                    // the value is false. So any true among the action and the two settings
                    // enables preview. Example: action Print, ImDPrevisualizar false and
                    // ImpPrevisualizar true give true.
                    if (dt.Rows[0]["ImDPrevisualizar"] != DBNull.Value && !bPrevisualizar )
                    {
                        bPrevisualizar = (Boolean)dt.Rows[0]["ImDPrevisualizar"];
                    }   
                    // Establecer pedir previsualizar
                    if (dt.Rows[0]["ImpPrevisualizar"] != DBNull.Value && !bPrevisualizar)
                    {
                        bPrevisualizar = (Boolean)dt.Rows[0]["ImpPrevisualizar"];
                    }
                    // Establecer pedir reporte dispositivo
                    if (dt.Rows[0]["ImDPedirReporte"] != DBNull.Value && _pedirReporte==false)
                    {
                        // Same one-way rule for the selection dialog. A stored true turns it on,
                        // but neither setting can clear a true already in the field.
                        _pedirReporte = (Boolean)dt.Rows[0]["ImDPedirReporte"];
                    }
                    // Establecer pedir reporte dispositivo
                    if (dt.Rows[0]["ImpPedirReporte"] != DBNull.Value && _pedirReporte == false)
                    {
                        _pedirReporte = (Boolean)dt.Rows[0]["ImpPedirReporte"];
                    }

                    // Seleccionar reporte si es necesario
                    if (_pedirReporte || NombreReporte == string.Empty || AccionReporte == AccionesReporte.Desing)
                    {
                        // The selection step runs when the dialog is requested, when no name was
                        // configured, or for Desing. Configuraciones skips the inner block because
                        // that action opens DesingReportes without loading a single report here.
                        if (AccionReporte != AccionesReporte.Configuraciones)
                        {
                            // The dialog is created before NombreReporteAptos is checked. It is
                            // closed and disposed on the cancel path and after the register-book
                            // check.
                            Utilidades.Impresiones dlg = new Utilidades.Impresiones(RepId,NombreReporte);
                            if (NombreReporteAptos==string.Empty)
                            {
                                // Any result other than OK cancels the whole request. Nothing is
                                // loaded or printed.
                                if (dlg.ShowDialog() != DialogResult.OK)
                                {
                                    dlg.Close();
                                    dlg.Dispose();
                                    return;
                                }

                                // The selected combo item must be an ItemComboStr. Its Value
                                // replaces the configured name.
                                NombreReporte = ((ItemComboStr) dlg.comboReporte.SelectedItem).Value;
                                // The callback receives the chosen name. A false result stops
                                // Accion; a true result, or no callback, continues.
                                if (callbackReporteSeleccionado!=null && !callbackReporteSeleccionado(NombreReporte))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // A preset name is used as is, with no dialog and no callback.
                                NombreReporte = NombreReporteAptos;
                            }

                            // The confirmation is skipped when the request came from a
                            // ToolStripItem tagged "Diseño". Unlike the first Tag check, this one
                            // tests the type with is, so a sender of any type is accepted here.
                            if (NombreReporte== "FAsLibro_de_Registro" && (!(sender is ToolStripItem) || ((ToolStripItem)sender).Tag == null || ((ToolStripItem)sender).Tag.ToString()!="Diseño"))
                            {
                                if (NombreReporte == "FAsLibro_de_Registro")
                                {
                                    // Accepting records LibroElectronico true and continues to
                                    // load the report. Declining records false and ends Accion.
                                    if (MsgBox.Show("Al generar el libro de registro, algunos de los datos de los alumnos incluidos en el libro no podrán ser modificados"+System.Environment.NewLine+"¿Desea continuar?",true)==DialogResult.OK)
                                    {
                                        LibroElectronico = true;
                                    }
                                    else
                                    {
                                        LibroElectronico = false;
                                        return;
                                    }
                                }
                            }

                            dlg.Close();
                            dlg.Dispose();
                        }
                    }

                    // For a "Per" name, the text from index 6 is converted to the cached report
                    // number. A name whose text after the sixth character is "15" passes 15 and
                    // RepId to CacheReportes.GetFichero. Non-numeric text there makes
                    // Convert.ToInt32 throw.
                    if (NombreReporte.StartsWith("Per"))
                    {
                        CacheReportes.GetFichero(Convert.ToInt32(NombreReporte.Substring(6)), RepId);
                    }
                    else if (AccionReporte==AccionesReporte.Desing && Aplicacion.MyConfig.GetValue("Server", "ForzarDesing") != "S")
                    {
                        // Designing any other name is refused unless the Server/ForzarDesing value
                        // in Aplicacion.MyConfig is exactly "S".
                        MsgBox.Show("Solo se puede cambiar el diseño de los reportes personalizados y ha elegido un reporte general.\n Si quiere hacer una copia de este reporte a un reporte personalizado hágalo en :\nUtilidades / Configurar impresiones");
                        return;
                    }

                    // Configuraciones loads nothing here. The DesingReportes form opened in the
                    // switch receives this instance instead.
                    if (AccionReporte != AccionesReporte.Configuraciones)
                    {
                        // The path is relative to the process working directory. A false return
                        // from CargaReporte ends Accion without any message from this method.
                        if (!MyFrxMaster.CargaReporte("Frx\\" + NombreReporte + ".frx"))
                        {
                            return;
                        }

                        // PrintSettings belongs to the loaded report, so these assignments must
                        // follow CargaReporte, or they would apply to the previous report object.
                        MyFrxMaster.report.PrintSettings.ShowDialog = ShowDialog;
                        // The stored printer is applied unless it is null, empty or the literal
                        // "[Predeterminada]". In those cases the loaded report's printer setting
                        // is left untouched.
                        if (dt.Rows[0]["ImpImpresora"] != DBNull.Value && (String)dt.Rows[0]["ImpImpresora"] != "[Predeterminada]" && dt.Rows[0]["ImpImpresora"].ToString()!=string.Empty)
                        {
                            MyFrxMaster.report.PrintSettings.Printer = (String) dt.Rows[0]["ImpImpresora"];
                        }

                        // A preview flag turns a plain Print into Show with the print dialog
                        // enabled. Exports, EMail, SMS and Desing keep their action.
                        if (bPrevisualizar && AccionReporte== AccionesReporte.Print)
                        {
                            AccionReporte = AccionesReporte.Show;
                            MyFrxMaster.report.PrintSettings.ShowDialog = true;
                        }
                    }
                }
                else
                {
                    // After this warning no report was loaded by this call, yet the method goes on
                    // to the image step and the switch.
                    ShowWarning.Show("No se ha podido encontrar el reporte");
                }
            }
            else
            {
                // The return value of CargaReporte is not checked on this path.
                MyFrxMaster.CargaReporte(Fichero);
            }


            // When FrxMaster holds an image table, it is registered as "Imagenes" right before the
            // action. By then every CargaFoto call made by the report methods has already run.
            if (MyFrxMaster.dtImagenes != null)
            {
                MyFrxMaster.AddTable("Imagenes", MyFrxMaster.dtImagenes);
            }
            else
            {
                MyFrxMaster.dtImagenes = null;
            }

            // Configuraciones, Print and Show return directly. Desing, EMail, the exports and SMS
            // break out, and None falls to default, which does nothing.
            switch (AccionReporte)
            {
                case AccionesReporte.Configuraciones:

                    // Modal form that receives this instance. It is closed and disposed as soon as
                    // ShowDialog returns, and Accion ends there.
                    Utilidades.DesingReportes f = new Utilidades.DesingReportes(this);
                    f.ShowDialog();
                    f.Close();
                    f.Dispose();

                    return;
                case AccionesReporte.Print:

                    // Reports whose ReportInfo.Version is "Matricial" use the separate
                    // PrintReportMatricial path. All others go to PrintReport.
                    if (MyFrxMaster.report.ReportInfo.Version == "Matricial")
                    {
                        MyFrxMaster.PrintReportMatricial();
                        return;
                    }

                    MyFrxMaster.PrintReport();
                    return;
                case AccionesReporte.Show:
                    MyFrxMaster.ShowReport();
                    return;
                case AccionesReporte.Desing:
                    MyFrxMaster.DesignReport();
                    // After the designer closes, a report file whose name starts with "Per" is
                    // stored back through CacheReportes.SetFichero. The number is taken the same
                    // way as in the load step: the extension-less name from index 6.
                    if (Comun.GetFileName(MyFrxMaster.report.FileName).StartsWith("Per"))
                    {
                        CacheReportes.SetFichero(Convert.ToInt32(Comun.GetFileNameOutExt(MyFrxMaster.report.FileName).Substring(6)), RepId);
                    }
                    break;
                case AccionesReporte.EMail:
                    // ALuEMail may be empty when no report method filled it.
                    MyFrxMaster.EMail(ALuEMail);
                    break;
                case AccionesReporte.Pdf:
                    MyFrxMaster.Pdf(true);
                    break;
                case AccionesReporte.Excel:
                    MyFrxMaster.Excel();
                    break;
                case AccionesReporte.Rtf:
                    MyFrxMaster.Rtf();
                    break;
                case AccionesReporte.SMS:
                    MyFrxMaster.SMS();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the configuration key for Accion and returns this so calls can be chained, for
        /// example SetReporte(id).AgregaTabla(name, table) followed by Accion().
        /// </summary>
        public ClsReportes SetReporte(string idReporte)
        {
            RepId = idReporte;

            return this;
        }

        /// <summary>
        /// Adds a table to the shared FrxMaster under the given data source name and returns this,
        /// so several tables can be attached in one chain before Accion.
        /// </summary>
        public ClsReportes AgregaTabla(String nombre, DataTable dt)
        {
            MyFrxMaster.AddTable( nombre,dt);

            return this;
        }

        /// <summary>
        /// Registers an enumerable of T as a business-object source through
        /// FrxMaster.AddObject&lt;T&gt;, and returns this for chaining.
        /// </summary>
        public ClsReportes AgregaObjeto<T>(string nombre, System.Collections.IEnumerable item)
        {
            MyFrxMaster.AddObject<T>(nombre, item);

            return this;
        }

        /// <summary>
        /// Passes field names or patterns such as "*Id" to FrxMaster.delCampo. The report methods
        /// in this class call it ahead of the AddTable it is meant to affect.
        /// </summary>
        public ClsReportes QuitaCampos(params String[] Campos)
        {
            MyFrxMaster.delCampo(Campos);

            return this;
        }
        /// <summary>
        /// Presets _pedirReporte. A true value cannot be cleared by the stored settings in Accion;
        /// false still lets those settings switch the dialog on.
        /// </summary>
        public ClsReportes PedirReporte(bool pedirReporte)
        {
            this._pedirReporte = pedirReporte;

            return this;
        }

        /// <summary>
        /// Stores a named picture in FrxMaster through CargaFoto. BorraFotos removes the pictures
        /// added so far.
        /// </summary>
        public ClsReportes AgregaImagen(string nombre,Image imagen)
        {
            MyFrxMaster.CargaFoto(nombre,imagen);

            return this;
        }

        public ClsReportes BorraFotos()
        {
            MyFrxMaster.ClearFoto();

            return this;
        }

        /// <summary>
        /// Registers the callback that Accion runs after a report is chosen in the selection
        /// dialog. A later call replaces the previous callback.
        /// </summary>
        public ClsReportes OnReporteSeleccionado(Func<String, Boolean> metodo)
        {
            this.callbackReporteSeleccionado = metodo;

            return this;
        }

        /// <summary>
        /// Prints the caller's ranking DataSet. The tables named Variables, Media and Datos are
        /// added, together with the session section and its logo. Tables[name] returns null for a
        /// missing table name.
        /// </summary>
        public void RankingDGT(DataSet ds)
        {
            try
            {
                // RepId is assigned before Memoria.ReportesAdd so the recorded entry carries this
                // report's key together with the DataSet.
                RepId = "Rnk";
                Memoria.ReportesAdd(RepId, ds);

                MyFrxMaster.AddTable("Variables",ds.Tables["Variables"]);
                MyFrxMaster.AddTable("Media",ds.Tables["Media"]);
                MyFrxMaster.AddTable("Datos",ds.Tables["Datos"]);

                // AuthHeader.Seccion is converted to int for the section service. The same value
                // keys the logo lookup with the "SeI" kind.
                DataTable dt=WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                // Pictures from an earlier report on this instance are removed before the logo is
                // added, so only this report's images reach the "Imagenes" table.
                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                // Only an exact NullReferenceException is treated as unusable data: a warning is
                // shown and Accion is skipped. Every other exception type is rethrown to the
                // caller.
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            // Reached only when the data step finished without an exception, so a report is never
            // resolved against a half-filled FrxMaster from this method.
            Accion();
        }

        /// <summary>
        /// Like RankingDGT, but the caller's tables are taken by position: table 0 becomes Campos
        /// and table 1 becomes Datos. A DataSet with fewer than two tables throws
        /// IndexOutOfRangeException, which is rethrown.
        /// </summary>
        public void Estadisticas(DataSet ds)
        {
            try
            {
                RepId = "Est";
                Memoria.ReportesAdd(RepId, ds);
                
                MyFrxMaster.AddTable("Campos", ds.Tables[0]);
                MyFrxMaster.AddTable("Datos", ds.Tables[1]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Document listing for one series. RepId is built from the document type, so DocTipo 3
        /// gives "DS3" and each type can have its own configured report. The logo comes from the
        /// series (DoSId), not from the session section.
        /// </summary>
        public void Docs(int DoSId, int DocTipo, DateTime Desde, DateTime Hasta, int NDesde, int NHasta, int TipId, String SuNum,String DoSNombre,string TipNombre)
        {
            try
            {
                RepId = "DS"+DocTipo;
                // The accounting proxy's timeout is raised to a fixed larger value for this one
                // call. The finally block restores the saved value even when the call throws, so
                // later calls on the shared proxy keep the previous timeout.
                int timeOut = WS.Servicios.MyWSConta.Timeout;
                WS.Servicios.MyWSConta.Timeout =1195000;
                DataSet ds = null;
                try
                {
                    ds = WS.Servicios.MyWSConta.getDataSetDocs(DoSId,DocTipo,Desde,Hasta,NDesde,NHasta,TipId,SuNum,DoSNombre,TipNombre,"");
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally{
                    WS.Servicios.MyWSConta.Timeout = timeOut;
                }

                // "*Id" fields are excluded before the document tables are added.
                MyFrxMaster.delCampo("*Id");
                
                // The first table is added by position and the rest by name. A missing name yields
                // a null table.
                MyFrxMaster.AddTable("Docs",ds.Tables[0]);
                MyFrxMaster.AddTable("Total", ds.Tables["Total"]);
                MyFrxMaster.AddTable("Iva", ds.Tables["Iva"]);
                MyFrxMaster.AddTable("Cabecera", ds.Tables["Cabecera"]);

                // The series header is read with the series id DoSId, and its first table becomes
                // DocCab.
                DataSet dsDoc = WS.Servicios.MyWSUtilidades.getDataSetDocSeries(0, DoSId);
                MyFrxMaster.AddTable("DocCab", dsDoc.Tables[0]);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(DoSId, "DoS"));

            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte, pruebe con un listado que contenga datos");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// VAT book. The caller's dsIva is sent to the detail query and also supplies Resumen
        /// (table 0), IVA (table 2) and Cabecera (table 3); table 1 is not registered. RepId is
        /// always "Liv", whatever DocTipo is.
        /// </summary>
        public void Ivas(DataSet dsIva,  int DoSId, int DocTipo, DateTime Desde, DateTime Hasta, int NDesde, int NHasta, int TipId, String SuNum, String DoSNombre, string TipNombre, string ConNombre, string GrCNombre)
        {
            try
            {
                RepId = "Liv";

                // The same temporary timeout swap as in Docs. The finally block puts the previous
                // value back whether or not the detail call succeeds.
                int timeOut = WS.Servicios.MyWSConta.Timeout;
                DataSet ds = null;
                WS.Servicios.MyWSConta.Timeout = 1195000;
                try
                {
                    // The session section is renamed "Seccion" and a copy is appended to the
                    // detail DataSet. That copy is later read back as ds.Tables[2], which holds it
                    // only when getDataSetDocsDetalle returns exactly two tables.
                    DataSet dsSeccion = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion));
                    int Seccion = Convert.ToInt32(AuthHeader.Seccion);
                    dsSeccion.Tables[0].TableName = "Seccion";

                    ds = WS.Servicios.MyWSConta.getDataSetDocsDetalle(dsIva, DoSId,  DocTipo, Desde, Hasta, NDesde, NHasta, TipId, SuNum, DoSNombre, TipNombre, ConNombre, GrCNombre);
                    // Copy() is needed because a DataTable can belong to only one DataSet, and the
                    // original is still inside dsSeccion.
                    ds.Tables.Add(dsSeccion.Tables[0].Copy());
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    WS.Servicios.MyWSConta.Timeout = timeOut;
                }

                MyFrxMaster.delCampo("*Id");
                                
                MyFrxMaster.AddTable("Resumen", dsIva.Tables[0]);
                MyFrxMaster.AddTable("Detalle", ds.Tables[0]);
                MyFrxMaster.AddTable("IVA", dsIva.Tables[2]);
                MyFrxMaster.AddTable("Cabecera", dsIva.Tables[3]);

                MyFrxMaster.AddTable("Seccion", ds.Tables[2]);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(DoSId, "DoS"));

            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte, pruebe con un listado que contenga datos");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Cash report. Agrupado only chooses between the "Caj" and "CjA" configurations; the same
        /// three caller tables and the session section are added in both cases.
        /// </summary>
        public void Cajas(DataSet dsCab, DataSet ds, bool Agrupado)
        {
            try
            {
                if (!Agrupado)
                {
                    RepId = "Caj";
                }
                else
                {
                    RepId = "CjA";
                }
                // Cabecera comes from dsCab table 0, Cajas from ds table 0 and CajasTotal from ds
                // table 1, so ds needs at least two tables.
                MyFrxMaster.AddTable("Cabecera", dsCab.Tables[0]);
                MyFrxMaster.AddTable("Cajas", ds.Tables[0]);
                MyFrxMaster.AddTable("CajasTotal", ds.Tables[1]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Receipt for one or more cash entries. Unlike most methods here, it checks each service
        /// result, warns and returns on missing data, and its catch shows the message for every
        /// exception type. With AluId 0 only the cash detail is printed. Otherwise student,
        /// section, logo and photo are added, and ALuEMail is set for an EMail action.
        /// </summary>
        public void ReciboPago(String CajIds, int AluId)
        {
            try
            {
                // 1. Configuración inicial
                RepId = "Rec";

                // 2. Obtención de datos
                DataSet dsCaja = WS.Servicios.MyWSAlumnos.getDataSetCajaDetalleV2(0, 0, false, CajIds, "", "");
                // CajIds is passed as the filter string to the V2 detail call, with the numeric
                // filters set to 0. A null result, no tables or no rows stop the receipt.
                if (dsCaja == null || dsCaja.Tables.Count == 0 || dsCaja.Tables[0].Rows.Count == 0)
                {
                    ShowWarning.Show("No hay datos en la ficha económica.");
                    return;
                }

                // 3. Verificación del reporte
                if (MyFrxMaster == null)
                {
                    ShowWarning.Show("Error: El sistema de reportes no está inicializado.");
                    return;
                }

                // 4. Agregar datos de la ficha económica
                MyFrxMaster.AddTable("Ficha economica", dsCaja.Tables[0]);

                // 5. Si no hay AluId, salir después de mostrar la ficha
                if (AluId == 0)
                {
                    // Accion runs inside the try here, so any error it raises is caught below and
                    // shown with its message.
                    Accion();
                    return;
                }

                // 6. Obtener sección
                int secId = 0;
                // The section id comes from CajSecId in the first cash row. Without that column or
                // value the receipt is abandoned, not printed without section data.
                if (dsCaja.Tables[0].Columns.Contains("CajSecId") && dsCaja.Tables[0].Rows[0]["CajSecId"] != DBNull.Value)
                {
                    secId = Convert.ToInt32(dsCaja.Tables[0].Rows[0]["CajSecId"]);
                }
                else
                {
                    ShowWarning.Show("No se pudo obtener la sección del alumno.");
                    return;
                }

                // 7. Datos del alumno
                MyFrxMaster.delCampo("*Id");
                DataSet dsAlu = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId);
                if (dsAlu == null || dsAlu.Tables.Count == 0 || dsAlu.Tables[0].Rows.Count == 0)
                {
                    ShowWarning.Show("No se encontraron datos del alumno.");
                    return;
                }

                // Only the first student row is used. When the AluEmail column is missing,
                // ALuEMail becomes empty, and a DBNull value also becomes an empty string through
                // ToString.
                DataTable dtAlu = dsAlu.Tables[0];
                MyFrxMaster.AddTable("Alumno", dtAlu);

                // Guardar email del alumno para posible envío
                ALuEMail = dtAlu.Columns.Contains("AluEmail") ? dtAlu.Rows[0]["AluEmail"].ToString() : "";

                // 8. Datos de la sección
                DataSet dsSec = WS.Servicios.MyWSSecciones.getDataSetSecciones(secId);
                if (dsSec == null || dsSec.Tables.Count == 0 || dsSec.Tables[0].Rows.Count == 0)
                {
                    ShowWarning.Show("No se encontraron datos de la sección.");
                    return;
                }
                // The Seccion table follows the cash entry's section (secId), while the logo below
                // is loaded for the session section AuthHeader.Seccion.
                MyFrxMaster.AddTable("Seccion", dsSec.Tables[0]);

                // 9. Cargar imágenes
                MyFrxMaster.ClearFoto();

                // 9.1 Cargar logo de la sección
                Image logo = CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI");
                // Pictures are optional here. A null from the image cache is skipped instead of
                // being passed to CargaFoto.
                if (logo != null)
                {
                    MyFrxMaster.CargaFoto("Logo", logo);
                }

                // 9.2 Cargar foto del alumno
                Image foto = CacheImagenes.CargaImagen(AluId, "Alu");
                if (foto != null)
                {
                    MyFrxMaster.CargaFoto("Foto", foto);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from Accion on the AluId 0 path, ends in this
                // warning with ex.Message. Nothing is rethrown.
                ShowWarning.Show("No es posible generar el reporte." +
                                Environment.NewLine + "Detalles: " + ex.Message);
                return;
            }

            Accion();
        }

        /// <summary>
        /// Tax self-assessment. The section of SecId gets an extra Fecha column, filled on row 0
        /// with the given date. An empty section table raises IndexOutOfRangeException, which the
        /// catch rethrows. The logo still uses the session section.
        /// </summary>
        public void AutoLiquidacion(DataSet ds,DataSet dsTot,int SecId,DateTime Fecha)
        {
            try
            {
                RepId = "Liq";
                MyFrxMaster.AddTable("Tasas", ds.Tables[0]);
                MyFrxMaster.AddTable("TasasTotal", dsTot.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                dt.Columns.Add("Fecha", typeof(DateTime));
                dt.Rows[0]["Fecha"] = Fecha;
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Cash count report. The section is read from ArqSecId of the first row of ds and cast
        /// directly to int, so that column must hold a boxed int. The logo still uses the session
        /// section.
        /// </summary>
        public void Arqueos(DataSet ds,DataSet dsCab,DataSet dsTotal)
        {
            try
            {
                RepId = "Ars";
                MyFrxMaster.AddTable("Arqueos", ds.Tables[0]);
                MyFrxMaster.AddTable("TotalArqueos", dsTotal.Tables[0]);
                MyFrxMaster.AddTable("Cabecera", dsCab.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones((int)ds.Tables[0].Rows[0]["ArqSecId"]).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Voucher print. Both the section table and the logo use CajSecId from the first voucher
        /// row. delCampo("*Id") is repeated before each of the two voucher tables.
        /// </summary>
        public void Vales(int ValId)
        {
            try
            {
                RepId = "Val";
                DataSet ds=WS.Servicios.MyWSAlumnos.getDataSetVales(ValId);
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Vales", ds.Tables[0]);
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ValesLines", ds.Tables[1]);
                
                // The direct (int) cast needs CajSecId to be a non-null int. DBNull gives
                // InvalidCastException, which is rethrown.
                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones((int)ds.Tables[0].Rows[0]["CajSecId"]).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen((int)ds.Tables[0].Rows[0]["CajSecId"], "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Loads the full student DataSet and forwards its first table, plus the second as dtTasas
        /// when there is one, to the DataTable overload with accion true. There is no catch here,
        /// so service errors reach the caller.
        /// </summary>
        public void Carta(DatosCompartidos.Modelos.Alumno alumno,bool Firma)
        {
            DataSet ds = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(alumno.Id);
            if (ds.Tables.Count > 1)
            {
                Carta(ds.Tables[0], Firma, ds.Tables[1]);
            }
            else
            {
                Carta(ds.Tables[0], Firma);
            }
        }

        /// <summary>
        /// Same as the model overload, keyed by the student id directly.
        /// </summary>
        public void Carta(int AluId,bool Firma)
        {
            DataSet ds = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId);
            if (ds.Tables.Count>1)
            {
                Carta(ds.Tables[0], Firma, ds.Tables[1]);
            }
            else
            {
                Carta(ds.Tables[0], Firma);
            }
        }

        
        /// <summary>
        /// Gathers every table the letter report needs, registers each one in FrxMaster, and
        /// returns renamed copies in a new DataSet. With accion false, callers get the data without
        /// printing. On NullReferenceException it shows a warning and returns null; other
        /// exceptions are rethrown.
        /// </summary>
        public DataSet Carta(DataTable dtAlumnos,bool Firma,DataTable dtTasas=null,bool accion=true)
        {
            DataSet returnDs = new DataSet();
            try
            {
                RepId = "Car";

                MyFrxMaster.delCampo("*Id");
                DataTable dt = dtAlumnos;
                MyFrxMaster.AddTable("Alumno", dt);
                // Each table is renamed to its report name before its copy goes into returnDs,
                // because a DataSet rejects two tables with the same name, and several services
                // may return the same default name.
                dt.TableName = "Alumno";
                // Copy() detaches the data from the caller's table, since a DataTable can belong
                // to only one DataSet.
                returnDs.Tables.Add(dt.Copy());
            
                MyFrxMaster.delCampo("*Id");
                int AluSecId = 0;
                // AluSecId and AluTaOId fall back to 0 when null. AluTipId, AluTarId, AluId and
                // AluPermiso are cast directly, so the first row must hold non-null values of
                // exactly those types.
                if (dt.Rows.Count > 0 && dt.Rows[0]["AluSecId"] != DBNull.Value)
                {
                    AluSecId = (int)dt.Rows[0]["AluSecId"];
                }
                int AluTipId = (int)dt.Rows[0]["AluTipId"];
                int AluTarId = (int)dt.Rows[0]["AluTarId"];

                int AluTaOId = 0;
                if (dt.Rows.Count > 0 && dt.Rows[0]["AluTaOId"] != DBNull.Value)
                {
                    AluTaOId = (int)dt.Rows[0]["AluTaOId"];
                }

                int AluId = (int)dt.Rows[0]["AluId"];
                string Permiso = (string)dt.Rows[0]["AluPermiso"];
            
                dt = dtTasas;
                // dtTasas is optional. When null, no MovEco table is added to either FrxMaster or
                // returnDs.
                if (dt!=null)
                {
                    MyFrxMaster.AddTable("MovEco", dt);
                    dt.TableName = "MovEco";
                    returnDs.Tables.Add(dt.Copy());
                }

                // The student's section supplies SecDoSId, which selects the document series
                // registered as DatosFiscales.
                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(AluSecId).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);
                dt.TableName = "Seccion";
                returnDs.Tables.Add(dt.Copy());

                int SecDoSId = (int)dt.Rows[0]["SecDoSId"];

                dt = WS.Servicios.MyWSUtilidades.getDataSetDocSeries(0, SecDoSId).Tables[0];
                MyFrxMaster.AddTable("DatosFiscales", dt);
                dt.TableName = "DatosFiscales";
                returnDs.Tables.Add(dt.Copy());

                // The contract fields depend on the student type, tariff, optional tariff, permit
                // and the student itself.
                dt = WS.Servicios.MyWSAlumnos.getDataSetContratoCampos(AluTipId, AluTarId, AluTaOId, Permiso, AluId).Tables[0];
                MyFrxMaster.AddTable("Contrato", dt);
                dt.TableName = "Contrato";
                returnDs.Tables.Add(dt.Copy());

                // The representative and billing contact ids are read from dtAlumnos, not from dt,
                // because dt has been reused for other tables by this point.
                dt = WS.Servicios.MyWSUtilidades.getDataSetAgendaCompleto(Comun.StrToInt(dtAlumnos.Rows[0]["AluRepresentante"]), true).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Representante", dt);
                dt.TableName = "Representante";
                returnDs.Tables.Add(dt.Copy());

                dt = WS.Servicios.MyWSUtilidades.getDataSetAgendaCompleto(Comun.StrToInt(dtAlumnos.Rows[0]["AluDatosFactura"]), true).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("DatosFactura", dt);
                dt.TableName = "DatosFactura";
                returnDs.Tables.Add(dt.Copy());

                dt = WS.Servicios.MyWSAlumnos.getDataSetDirectorProfesor(AluSecId).Tables[0];
                // AddFirma adds a byte[] Firma column rendered from PrfFirma before the table is
                // registered, so the report receives the image bytes instead of the stored trace.
                AddFirma(dt, "PrfFirma", "Firma");
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ProfesorDirector", dt);
                dt.TableName = "ProfesorDirector";
                returnDs.Tables.Add(dt.Copy());

                dt = WS.Servicios.MyWSAlumnos.getDataSetTeoricaProfesorAlumno(AluId, AluSecId).Tables[0];
                AddFirma(dt, "PrfFirma", "Firma");
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ProfesorTeorica", dt);
                dt.TableName = "ProfesorTeorica";
                returnDs.Tables.Add(dt.Copy());

                dt = WS.Servicios.MyWSAlumnos.getDataSetPracticasProfesorAlumno(AluId, AluSecId).Tables[0];
                AddFirma(dt, "PrfFirma", "Firma");
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ProfesorPracticas", dt);
                dt.TableName = "ProfesorPracticas";
                returnDs.Tables.Add(dt.Copy());

                // The four class tables each get a Firma column and are registered under new
                // names, but unlike the other tables they are not copied into returnDs.
                DataSet dsClases = WS.Servicios.MyWSAlumnos.getDataSetClasesEvaluacion(AluId);
                AddFirma(dsClases.Tables["Circulacion"], "ClaFirma", "Firma");
                AddFirma(dsClases.Tables["Maniobra"], "ClaFirma", "Firma");
                AddFirma(dsClases.Tables["ProfesoresCirculacion"], "PrfFirma", "Firma");
                AddFirma(dsClases.Tables["ProfesoresManiobra"], "PrfFirma", "Firma");

                MyFrxMaster.AddTable("ClasesCirculacion", dsClases.Tables["Circulacion"]);
                dsClases.Tables["Circulacion"].TableName = "ClasesCirculacion";
                MyFrxMaster.AddTable("ClasesManiobra", dsClases.Tables["Maniobra"]);
                dsClases.Tables["Maniobra"].TableName = "ClasesManiobra";
                MyFrxMaster.AddTable("ProfesoresCirculacion", dsClases.Tables["ProfesoresCirculacion"]);
                dsClases.Tables["ProfesoresCirculacion"].TableName = "ProfesoresCirculacion";
                MyFrxMaster.AddTable("ProfesoresManiobra", dsClases.Tables["ProfesoresManiobra"]);
                dsClases.Tables["ProfesoresManiobra"].TableName = "ProfesoresManiobra";

                // The exam table is fetched with the true flag and registered after another "*Id"
                // exclusion.
                dt = WS.Servicios.MyWSExamenes.getDataSetExamenOtraAutoexcuela(AluId, true).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ExamenOtraAutoexcuela", dt);
                dt.TableName = "ExamenOtraAutoexcuela";
                returnDs.Tables.Add(dt.Copy());

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AluSecId, "SeI"));
                // When Firma is false, a 1x1 blank bitmap is loaded so the "Firma" picture still
                // exists for the report. When true, the section's "SeF" image is used.
                if (Firma)
                {
                    MyFrxMaster.CargaFoto("Firma", CacheImagenes.CargaImagen(AluSecId, "SeF"));
                }
                else
                {
                    MyFrxMaster.CargaFoto("Firma", new Bitmap(1,1));
                }
                MyFrxMaster.CargaFoto("Foto", CacheImagenes.CargaImagen(AluId, "Alu"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return null;
                }
                else
                {
                    throw;
                }
            }
            // With accion false, the tables stay registered in FrxMaster but nothing is printed.
            // The caller can still call Accion later on the same instance.
            if (accion)
            {
                Accion();
            }

            return returnDs;
        }

        /// <summary>
        /// Public, chainable wrapper around AddFirma for callers that build their own tables.
        /// </summary>
        public ClsReportes AgregaFirma(DataTable dt, string CampoOrigen,string CampoDestino)
        {
            AddFirma(dt, CampoOrigen, CampoDestino);

            return this;
        }

        /// <summary>
        /// Adds CampoDestino as a byte[] column and fills it for each row whose CampoOrigen is not
        /// null. The stored trace is drawn with TrazadoAndroid and the image converted with
        /// Comun.Image2Bytes; rows with a null source keep DBNull. A second call with the same
        /// destination on the same table throws DuplicateNameException, because the column already
        /// exists.
        /// </summary>
        private void AddFirma(DataTable dt,string CampoOrigen,String CampoDestino="Firma")
        {
            dt.Columns.Add(new DataColumn(CampoDestino, Type.GetType("System.Byte[]")));
            foreach (DataRow r in dt.Rows)
            {
                if (r[CampoOrigen]!=DBNull.Value)
                {
                    r[CampoDestino] = Comun.Image2Bytes(new TrazadoAndroid(r[CampoOrigen].ToString()).Imagen);
                }
            }
        }

        /// <summary>
        /// Forwards a named report variable to FrxMaster and returns this for chaining.
        /// </summary>
        public ClsReportes SetVariable(string nombre,Object valor)
        {
            MyFrxMaster.SetVariable(nombre, valor);

            return this;
        }

        /// <summary>
        /// Exam request for one student. RepId is "Sol" and the arguments are recorded before any
        /// data is read, so the record is made even when a later step fails.
        /// </summary>
        public void Solicitud(int ExaId,int AluId,int PrfId)
        {
            try
            {
                RepId = "Sol";
                
                Memoria.ReportesAdd(RepId, ExaId, AluId, PrfId);

                DataSet ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocar(ExaId, AluId, PrfId);
                // The first convocation row is added again, so a single request prints as two
                // identical rows. An empty result throws IndexOutOfRangeException, which is
                // rethrown.
                ds.Tables[0].Rows.Add(ds.Tables[0].Rows[0].ItemArray);

                // Xpermiso, XTMCId and every field matching "Alu*" are excluded, and XFecha and
                // XFPresentacion renamed to exam date fields, before the Solicitud table is added.
                MyFrxMaster.delCampo("Xpermiso","XTMCId","Alu*");
                MyFrxMaster.RenCampo("XFecha","ExaFecha");
                MyFrxMaster.RenCampo("XFPresentacion", "ExaFechaPresentacion");

                MyFrxMaster.AddTable("Solicitud", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExAResultado(ExaId, PrfId, AluId);
                MyFrxMaster.AddTable("Resultado", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExamenEstados(ExaId, PrfId, AluId);
                MyFrxMaster.AddTable("Estados", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExamenesDatos(ExaId);
                MyFrxMaster.AddTable("Examen", ds.Tables[0]);

                MyFrxMaster.delCampo("*Id");

                // The representative id is read from the student row with Comun.StrToInt and used
                // at the end for the Agenda lookup.
                DataTable dtAlu = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId).Tables[0];
                MyFrxMaster.AddTable("Alumno", dtAlu);
                int AgeId = Comun.StrToInt(dtAlu.Rows[0]["AluRepresentante"]);

                MyFrxMaster.delCampo("*Id");

                // The section falls back to 0 when the student has no AluSecId. Both the Seccion
                // table and the logo use that value.
                int AluSecId = 0;
                if (dtAlu.Rows.Count > 0 && dtAlu.Rows[0]["AluSecId"] != DBNull.Value)
                {
                    AluSecId = (int)dtAlu.Rows[0]["AluSecId"];
                }

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(AluSecId).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.delCampo("*Id");                

                dt = WS.Servicios.MyWSUtilidades.getDataSetAgenda(AgeId,0).Tables[0];
                MyFrxMaster.AddTable("Representante",dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo",CacheImagenes.CargaImagen(AluSecId,"SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType()==Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }            

            Accion();
        }
        /// <summary>
        /// Same data as Solicitud under RepId "REx", except that the first convocation row is not
        /// duplicated.
        /// </summary>
        public void ResultadoExamen(int ExaId, int AluId, int PrfId)
        {
            try
            {
                RepId = "REx";
                
                Memoria.ReportesAdd(RepId, ExaId, AluId, PrfId);

                DataSet ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocar(ExaId, AluId, PrfId);

                MyFrxMaster.delCampo("Xpermiso", "XTMCId", "Alu*");
                MyFrxMaster.RenCampo("XFecha", "ExaFecha");
                MyFrxMaster.RenCampo("XFPresentacion", "ExaFechaPresentacion");

                MyFrxMaster.AddTable("Solicitud", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExAResultado(ExaId, PrfId, AluId);
                MyFrxMaster.AddTable("Resultado", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExamenEstados(ExaId, PrfId, AluId);
                MyFrxMaster.AddTable("Estados", ds.Tables[0]);

                ds = WS.Servicios.MyWSExamenes.GetDataSetExamenesDatos(ExaId);
                MyFrxMaster.AddTable("Examen", ds.Tables[0]);

                MyFrxMaster.delCampo("*Id");

                DataTable dtAlu = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId).Tables[0];
                MyFrxMaster.AddTable("Alumno", dtAlu);
                int AgeId = Comun.StrToInt(dtAlu.Rows[0]["AluRepresentante"]);

                MyFrxMaster.delCampo("*Id");

                int AluSecId = 0;
                if (dtAlu.Rows.Count > 0 && dtAlu.Rows[0]["AluSecId"] != DBNull.Value)
                {
                    AluSecId = (int)dtAlu.Rows[0]["AluSecId"];
                }

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(AluSecId).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.delCampo("*Id");

                dt = WS.Servicios.MyWSUtilidades.getDataSetAgenda(AgeId, 0).Tables[0];
                MyFrxMaster.AddTable("Representante", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AluSecId, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Theory exam sheets. The ETJ setting decides whether the convocation is read for section
        /// 0 (true) or for SecId (false). The ETN setting gives the minimum row count of each
        /// student list.
        /// </summary>
        public void Teorico(int ExaId,int PrfId,int SecId)
        { 
            try
            {
                RepId = "LTe";
                Memoria.ReportesAdd(RepId, ExaId, PrfId);

                bool bExaminadorTeorica = ParametrosConfig.getBoolConfig("ETJ");
                int iEjemplares = ParametrosConfig.getIntConfig("ETN");

                DataSet ds;
                if (bExaminadorTeorica)
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, 1, 0, true);
                }
                else
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, 1, SecId, true);
                }

                // Pads Solicitudes up to iEjemplares rows. Each filler has 0 in its first column
                // and DBNull in the rest. Nothing is added when ETN is 0 or less, or the table is
                // already that long.
                if (iEjemplares>0)
                {
                    for (int i = ds.Tables[0].Rows.Count; i < iEjemplares; i++)
                    {
                        ds.Tables[0].Rows.Add(new object[] {0});
                    }
                }

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Solicitudes", ds.Tables[0]);


                // Clone copies only the schema. NumReg then numbers the imported rows 1, 2, 3 in
                // order.
                DataTable dtNuevos = ds.Tables[0].Clone();
                dtNuevos.Columns.Add("NumReg",typeof(Int32));

                // Rows are split on ExATExp. "N" goes to Nuevos; anything else, including DBNull,
                // goes to Repetidores.
                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r=>r["ExATExp"].ToString()=="N"))
                {
                    dtNuevos.ImportRow(row);
                    dtNuevos.Rows[dtNuevos.Rows.Count-1]["NumReg"] = dtNuevos.Rows.Count;
                }
                
                if (iEjemplares > 0)
                {
                    for (int i = dtNuevos.Rows.Count; i < iEjemplares; i++)
                    {
                        // Filler rows continue the NumReg count. With 3 imported rows and ETN 10,
                        // the fillers get 4 to 10.
                        dtNuevos.Rows.Add(new object[] { 0 });
                        dtNuevos.Rows[dtNuevos.Rows.Count - 1]["NumReg"] = dtNuevos.Rows.Count;
                    }
                }
                MyFrxMaster.AddTable("Nuevos", dtNuevos);

                DataTable dtRepetidores = ds.Tables[0].Clone();
                dtRepetidores.Columns.Add("NumReg", typeof(Int32));

                // Solicitudes was padded before the split, so its fillers have DBNull in ExATExp
                // and land here. Example: ETN 10, 3 rows marked "N" and 2 others → Solicitudes has
                // 10 rows, Nuevos 3 padded to 10, Repetidores 2 + 5 = 7 padded to 10.
                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r => r["ExATExp"].ToString() != "N"))
                {
                    dtRepetidores.ImportRow(row);
                    dtRepetidores.Rows[dtRepetidores.Rows.Count-1]["NumReg"] = dtRepetidores.Rows.Count;
                }

                if (iEjemplares > 0)
                {
                    for (int i = dtRepetidores.Rows.Count; i < iEjemplares; i++)
                    {
                        dtRepetidores.Rows.Add(new object[] { 0 });
                        dtRepetidores.Rows[dtRepetidores.Rows.Count - 1]["NumReg"] = dtRepetidores.Rows.Count;
                    }
                }
                MyFrxMaster.AddTable("Repetidores", dtRepetidores);

                // The section and logo follow the SecId argument even when ETJ reads the
                // convocation without a section filter.
                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Examen", WS.Servicios.MyWSExamenes.GetDataSetExamenes(ExaId).Tables[0]);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(SecId, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Older practical sheet with no EPJ/EPP/EPN settings. Each student row is marked for
        /// maneuvers or circulation from the exam's ExaTMCId, and the professor, section and exam
        /// tables are added.
        /// </summary>
        public void PracticoOld(int ExaId,int PrfId,int TMCId)
        {
            try
            {
                RepId = "LPa";
                Memoria.ReportesAdd(RepId, ExaId, PrfId, TMCId);
                DataSet ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, TMCId, 0, true);
                DataSet dsExamen = WS.Servicios.MyWSExamenes.GetDataSetExamenes(ExaId);

                ds.Tables[0].Columns.Add("ExAManiobra");
                ds.Tables[0].Columns.Add("ExACirculacion");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // ExaTMCId 2 puts an X in ExAManiobra; any other value puts it in
                    // ExACirculacion. The value comes from the first exam row, so every student
                    // gets the same marks.
                    if ((int)dsExamen.Tables[0].Rows[0]["ExaTMCId"] == 2)
                    {
                        ds.Tables[0].Rows[i]["ExAManiobra"] = "X";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = " ";
                    }
                    else
                    {
                        ds.Tables[0].Rows[i]["ExAManiobra"] = " ";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = "X";
                    }
                }

                int ejemplares = 9;
                int sobrantes = ds.Tables[0].Rows.Count % ejemplares;

                while (ejemplares < 6)
                {
                    ds.Tables[0].Rows.Add(new object[] {0});
                    sobrantes++;
                }

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Solicitudes", ds.Tables[0]);

                MyFrxMaster.delCampo("*Id");

                DataTable dt = WS.Servicios.MyWSDiario.getDataSetProfesores(PrfId).Tables[0];
                MyFrxMaster.AddTable("Profesor", dt);
                
                // The section defaults to 1 when the professor table is empty or PrfSeccion is
                // null. That id keys both the Seccion table and the logo.
                int iSecId = 1;
                if (dt.Rows.Count > 0 && dt.Rows[0]["PrfSeccion"] != DBNull.Value)
                {
                    iSecId = (int)dt.Rows[0]["PrfSeccion"];
                }
                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(iSecId).Tables[0];

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Examen", dsExamen.Tables[0]);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(iSecId, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }
            
            Accion();
        }

        /// <summary>
        /// Practical exam sheets. With EPJ on, student rows are numbered into blocks for each
        /// PrfId/VehId entry of dsMat, each PrfId entry of dsMatBCN, and each professor of
        /// dtExProfesores (on the untouched copy ds2). Every list is then padded so blocks and
        /// pages are complete. EPP is the multiple the entry lists are padded to, and EPN the
        /// student rows per block. jefaturaValue, -1 by default, goes to the lookup that fills
        /// ProfesorTodos.
        /// </summary>
        public void Practico(int ExaId,int PrfId,int TMCId,int jefaturaValue = -1)
        {
            try
            {
                RepId = "LPa";
                Memoria.ReportesAdd(RepId, ExaId, PrfId, TMCId);

                bool bExaminadorPractica = ParametrosConfig.getBoolConfig("EPJ");
                int iBloque = ParametrosConfig.getIntConfig("EPP");
                int iEjemplares = ParametrosConfig.getIntConfig("EPN");

                DataSet ds;
                // dsMat rows must provide PrfId, VehId and Id columns, and dsMatBCN rows PrfId and
                // Id, because the block loops read and write those names.
                DataSet dsMat = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresMatriculas(ExaId);
                DataSet dsMatBCN = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresSinMatriculasBCN(ExaId);

                DataTable dtExProfesores = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresProfesores(ExaId).Tables[0];
                DataTable dtExProfesoresMatriculas = new DataTable();
                dtExProfesoresMatriculas = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresProfesores(ExaId).Tables[0];

                // Every professor row starts with Id 1, the first block number. The professor
                // block loop may insert further rows with higher Ids.
                dtExProfesores.Columns.Add("Id", typeof(int));

                int contMatriculas = 1;
                foreach (DataRow row in dtExProfesores.Rows)
                {
                    row["Id"] = contMatriculas;
                }


                // With EPJ on, PrfId 0 is passed instead of PrfId. Otherwise the convocation is
                // requested for PrfId. The other arguments are identical.
                if (bExaminadorPractica)
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, 0, TMCId, 0, true);
                }
                else
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, TMCId, 0, true);
                }
                
                // Id starts at 1 on every student row. The block loops only pick up rows still at
                // 1 and then overwrite Id with the block number they assign.
                ds.Tables[0].Columns.Add("ExAManiobra");
                ds.Tables[0].Columns.Add("ExACirculacion");
                ds.Tables[0].Columns.Add("Id",typeof(int));

                // Recoge las propiedades del maniobra o circulación que tendrá la fecha de examen
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["Id"] = 1;

                    // TMCId 2 marks ExAManiobra; any other value marks ExACirculacion.
                    if (TMCId == 2)
                    {
                        ds.Tables[0].Rows[i]["ExAManiobra"] = "X";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = " ";
                    }
                    else
                    {                        
                        ds.Tables[0].Rows[i]["ExAManiobra"] = " ";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = "X";
                    }
                }

                // ds2 is copied before any block numbering. The professor grouping below therefore
                // starts from Id 1 on every row and is independent of the numbering applied to ds.
                DataSet ds2 = ds.Copy();
                
                // Si esta activada la segmentación por bloques se asigna un número de registro teniendo en cuenta el ejemplar que tiene
                if (bExaminadorPractica)
                {
                    // The loops enumerate dsMat and dsMatBCN while extra block rows are inserted
                    // into these copies. Inserting into a row collection that foreach is
                    // enumerating would throw.
                    DataSet dsMat2 = dsMat.Copy();
                    DataSet dsMatBCN2 = dsMatBCN.Copy();

                    // Asigna un número de registro teniendo en cuenta el ejemplar que tiene ademas del bloque
                    // comprueba que el número de registros no supere supera el nº de registros máximo del bloque
                    int cont1 = 0;
                    // cont1 and cont2 count both original and inserted rows, so each new block row
                    // lands right after the rows of its own entry. Example: entries A and B; A
                    // needs block 2 → copy inserted at 1, cont1 becomes 2, then 3 for B, and a
                    // block row for B would go to 3, after B.
                    int cont2 = 0;
                    foreach (DataRow drMat in dsMat.Tables[0].Rows)
                    {
                        cont1++;

                        int cont = 0;
                        int numBloque = 1;

                        foreach (DataRow drAlum in ds.Tables[0].Rows)
                        {
                            // A student belongs to this entry when PrfId and VehId both match and
                            // it is still in block 1. The int casts need non-null int values in
                            // those columns.
                            if ((int)drAlum["Id"] == 1 && (int)drAlum["PrfId"] == (int)drMat["PrfId"] && (int)drAlum["VehId"] == (int)drMat["VehId"])
                            {
                                cont++;
                                // Blocks hold four students: cont runs 1 to 4, and the fifth match
                                // starts a new block and restarts cont at 1. Example: 9 matching
                                // students get blocks 1,1,1,1,2,2,2,2,3, and copies of the entry
                                // with Id 2 and 3 are inserted.
                                if (cont >= 5)
                                {
                                    numBloque++;
                                    cont = 1;
                                    DataRow row2 = dsMat2.Tables[0].NewRow();
                                    for (int a = 0; a < dsMat2.Tables[0].Columns.Count; a++)
                                    {
                                        // Columns are copied by position. The schemas match
                                        // because dsMat2 was created with dsMat.Copy().
                                        row2[a] = drMat[a];
                                    }
                                    row2["Id"] = numBloque;
                                    dsMat2.Tables[0].Rows.InsertAt(row2, cont1);
                                    cont1++;
                                }
                                drAlum["Id"] = numBloque;
                            }
                        }

                        // When the last block holds more students than iEjemplares, iEjemplares
                        // grows in steps of its value at this point until it covers cont. The
                        // larger value is kept for later entries and for all padding below.
                        // Example: EPN 3 and cont 4 → 6. With 0 or less nothing grows.
                        int iEjemplares2 = iEjemplares;
                        if (iEjemplares2 > 0 && cont > iEjemplares)
                        {
                            while (cont > iEjemplares)
                            {
                                iEjemplares += iEjemplares2;
                            }
                        }

                        // Fills the last block up to iEjemplares with blank student rows carrying
                        // only Id, PrfId and VehId. Example: EPN 4 and cont 1 → three blank rows
                        // with the entry's block number.
                        for (int i = cont; i < iEjemplares; i++)
                        {
                            DataRow row = ds.Tables[0].NewRow();
                            row["Id"] = numBloque;
                            row["PrfId"] = drMat["PrfId"];
                            row["VehId"] = drMat["VehId"];
                            ds.Tables[0].Rows.Add(row);
                        }
                    }

                    // Mismo con matriculas BCN
                    foreach (DataRow drMat in dsMatBCN.Tables[0].Rows)
                    {
                        // Same blocking for dsMatBCN entries, matched on PrfId only. The filler
                        // rows carry no VehId.
                        cont2++;

                        int cont = 0;
                        int numBloque = 1;

                        foreach (DataRow drAlum in ds.Tables[0].Rows)
                        {
                            if ((int)drAlum["Id"] == 1 && (int)drAlum["PrfId"] == (int)drMat["PrfId"])
                            {
                                cont++;
                                // The same threshold as above, so these blocks also hold four
                                // students.
                                if (cont >= 5)
                                {
                                    numBloque++;
                                    cont = 1;
                                    DataRow row2 = dsMatBCN2.Tables[0].NewRow();
                                    int a = 0;
                                    // a and i advance together, so each column is copied by
                                    // position into the new row.
                                    for (int i = 0; i < dsMatBCN2.Tables[0].Columns.Count; i++)
                                    {
                                        row2[i] = drMat[a];
                                        a++;
                                    }
                                    row2["Id"] = numBloque;
                                    dsMatBCN2.Tables[0].Rows.InsertAt(row2, cont2);
                                    cont2++;
                                }
                                drAlum["Id"] = numBloque;
                            }
                        }

                        int iEjemplares2 = iEjemplares;
                        if (iEjemplares2 > 0 && cont > iEjemplares)
                        {
                            while (cont > iEjemplares)
                            {
                                iEjemplares += iEjemplares2;
                            }
                        }

                        for (int i = cont; i < iEjemplares; i++)
                        {
                            DataRow row = ds.Tables[0].NewRow();
                            row["Id"] = numBloque;
                            row["PrfId"] = drMat["PrfId"];
                            ds.Tables[0].Rows.Add(row);
                        }
                    }

                    // From here on, the copies with the inserted block rows replace the originals.
                    dsMat2.AcceptChanges();
                    dsMatBCN2.AcceptChanges();
                    dsMat=dsMat2;
                    dsMatBCN=dsMatBCN2;



                    ds.AcceptChanges();

                    // Mismo con profesores matriculas
                    cont1 = 0;
                    // Enumerates a copy of dtExProfesores because block rows are inserted into the
                    // original. Grouping works on ds2, and cont restarts when it reaches 10, so
                    // each professor block holds nine students.
                    foreach (DataRow drMat in dtExProfesores.Copy().Rows)
                    {
                        cont1++;

                        int cont = 0;
                        int numBloque = 1;

                        foreach (DataRow drAlum in ds2.Tables[0].Rows)
                        {
                            if ((int)drAlum["Id"] == 1 && (int)drAlum["PrfId"] == (int)drMat["PrfId"])
                            {
                                cont++;
                                if (cont >= 10)
                                {
                                    numBloque++;
                                    cont = 1;
                                    DataRow row2 = dtExProfesores.NewRow();
                                    for (int a = 0; a < dtExProfesores.Columns.Count; a++)
                                    {
                                        row2[a] = drMat[a];
                                    }
                                    row2["Id"] = numBloque;
                                    dtExProfesores.Rows.InsertAt(row2, cont1);
                                    cont1++;
                                }
                                drAlum["Id"] = numBloque;
                            }
                        }

                        // The same widening rule as above, starting from iEjemplares as the
                        // earlier loops may already have enlarged it.
                        int iEjemplares2 = iEjemplares;
                        if (iEjemplares2 > 0 && cont > iEjemplares)
                        {
                            while (cont > iEjemplares)
                            {
                                iEjemplares += iEjemplares2;
                            }
                        }

                        // Professor fillers go into ds2, so SolicitudesProfe is padded
                        // independently of Solicitudes.
                        for (int i = cont; i < iEjemplares; i++)
                        {
                            DataRow row = ds2.Tables[0].NewRow();
                            row["Id"] = numBloque;
                            row["PrfId"] = drMat["PrfId"];
                            ds2.Tables[0].Rows.Add(row);
                        }
                    }

                    dtExProfesores.AcceptChanges();
                    ds2.AcceptChanges();


                    // Si hay más bloques en matriculas que profesores se añaden los profesores vacios para que coincidan
                    if (iBloque > 0)
                    {

                        
                        // With EPP set, each list is completed to a multiple of EPP entries using
                        // placeholders (PrfId 0, VehId 0). Each placeholder gets iEjemplares blank
                        // student rows with its Id. Example: 5 entries and EPP 4 → remainder 1,
                        // placeholders for i = 1, 2, 3, giving 8 entries.
                        if (dsMat.Tables[0].Rows.Count % iBloque > 0)
                        {
                            for (int i = dsMat.Tables[0].Rows.Count % iBloque; i < iBloque; i++)
                            {
                                dsMat.Tables[0].Rows.Add(new object[]{0});
                                // Placeholder Ids are the loop index i, not a block number taken
                                // from the real entries.
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["Id"] = i;
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["VehId"] = 0;
                                for (int j = 1; j <= iEjemplares; j++)
                                {
                                    ds.Tables[0].Rows.Add(new object[]{0});
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Id"] = i;
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["VehId"] = 0;
                                }
                            }
                        }
                        dsMat.AcceptChanges();


                        // The BCN placeholders and their student rows carry no VehId, matching the
                        // earlier BCN blocking.
                        if (dsMatBCN.Tables[0].Rows.Count % iBloque > 0)
                        {
                            for (int i = dsMatBCN.Tables[0].Rows.Count % iBloque; i < iBloque; i++)
                            {
                                dsMatBCN.Tables[0].Rows.Add(new object[] {0});
                                dsMatBCN.Tables[0].Rows[dsMatBCN.Tables[0].Rows.Count - 1]["Id"] = i;
                                dsMatBCN.Tables[0].Rows[dsMatBCN.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                for (int j = 1; j <= iEjemplares; j++)
                                {
                                    ds.Tables[0].Rows.Add(new object[]{0});
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Id"] = i;
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                }
                            }
                        }
                        dsMatBCN.AcceptChanges();


                        if (dtExProfesores.Rows.Count % iBloque > 0)
                        {
                            for (int i = dtExProfesores.Rows.Count % iBloque; i < iBloque; i++)
                            {
                                dtExProfesores.Rows.Add(new object[]{0});
                                // Professor placeholders and their ds2 rows use i + 1 as Id,
                                // unlike the dsMat and dsMatBCN placeholders, which use i.
                                dtExProfesores.Rows[dtExProfesores.Rows.Count - 1]["Id"] = i+1;
                                dtExProfesores.Rows[dtExProfesores.Rows.Count - 1]["PrfId"] = 0;
                                for (int j = 1; j <= iEjemplares; j++)
                                {
                                    ds2.Tables[0].Rows.Add(new object[]{0});
                                    ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["Id"] = i+1;
                                    ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                }
                            }
                        }
                        dtExProfesores.AcceptChanges();

                    }
                }
                else if (iEjemplares > 0)
                {
                    // Without EPJ, only the student list is padded, to a multiple of EPN. Example:
                    // 7 rows and EPN 5 → 7 % 5 = 2 → 3 blank rows, 10 in total. An exact multiple
                    // gets none.
                    if (ds.Tables[0].Rows.Count % iEjemplares > 0)
                    {
                        for (int i = ds.Tables[0].Rows.Count % iEjemplares; i < iEjemplares; i++)
                        {
                            ds.Tables[0].Rows.Add(new object[] { 0 });
                        }
                    }
                }

                DataSet dsEx = WS.Servicios.MyWSExamenes.GetDataSetExamenesDatos(ExaId);
                // ExaFecha is turned into text and parsed back with the current culture, giving
                // the date used for the all-professors convocation lookup.
                DateTime dtFecha = Convert.ToDateTime(dsEx.Tables[0].Rows[0]["ExaFecha"].ToString());
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetProfesores(PrfId).Tables[0];
                MyFrxMaster.AddTable("Profesor", dt);

                DataSet dsProfeTodos = WS.Servicios.MyWSExamenes.getDataSetExamenesConvocatoria(TMCId, dtFecha, false, 0, 0, jefaturaValue);
                MyFrxMaster.AddTable("ProfesorTodos", dsProfeTodos.Tables[0]);

                // The section defaults to 1 when the professor has no PrfSeccion. That id keys
                // Seccion and the logo, while SeccionAcceso below always uses the session section.
                int iSecId = 1;
                if (dt.Rows.Count > 0 && dt.Rows[0]["PrfSeccion"] != DBNull.Value)
                {
                    iSecId = (int)dt.Rows[0]["PrfSeccion"];
                }
                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(iSecId).Tables[0];

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Seccion", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("SeccionAcceso", dt);

                MyFrxMaster.AddTable("Examen", dsEx.Tables[0]);
                // Profesores is registered after the block loop, so it contains the inserted block
                // rows and any placeholders.
                MyFrxMaster.AddTable("Profesores", dtExProfesores);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(iSecId, "SeI"));

                // The matricula tables registered here are the versions with block rows and
                // placeholders, because the copies replaced the originals above.
                MyFrxMaster.AddTable("ProfesoresMatriculas", dsMat.Tables[0]);

                MyFrxMaster.AddTable("ProfesoresMatriculasBCN", dsMatBCN.Tables[0]);

                MyFrxMaster.AddTable("Solicitudes", ds.Tables[0]);

                MyFrxMaster.AddTable("SolicitudesProfe", ds2.Tables[0]);


                // Nuevos and Repetidores are built as in Teorico, but from the block-padded
                // Solicitudes and with the possibly enlarged iEjemplares. Blank filler rows have
                // DBNull ExATExp and therefore go to Repetidores.
                DataTable dtNuevos = ds.Tables[0].Clone();
                dtNuevos.Columns.Add("NumReg", typeof(Int32));

                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r => r["ExATExp"].ToString() == "N"))
                {
                    dtNuevos.ImportRow(row);
                    dtNuevos.Rows[dtNuevos.Rows.Count - 1]["NumReg"] = dtNuevos.Rows.Count;
                }

                if (iEjemplares > 0)
                {
                    for (int i = dtNuevos.Rows.Count; i < iEjemplares; i++)
                    {
                        dtNuevos.Rows.Add(new object[]{0});
                        dtNuevos.Rows[dtNuevos.Rows.Count - 1]["NumReg"] = dtNuevos.Rows.Count;
                    }
                }

                MyFrxMaster.AddTable("Nuevos", dtNuevos);


                DataTable dtRepetidores = ds.Tables[0].Clone();
                dtRepetidores.Columns.Add("NumReg", typeof(Int32));

                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r => r["ExATExp"].ToString() != "N"))
                {
                    dtRepetidores.ImportRow(row);
                    dtRepetidores.Rows[dtRepetidores.Rows.Count - 1]["NumReg"] = dtRepetidores.Rows.Count;
                }

                if (iEjemplares > 0)
                {
                    for (int i = dtRepetidores.Rows.Count; i < iEjemplares; i++)
                    {
                        dtRepetidores.Rows.Add(new object[]{0});
                        dtRepetidores.Rows[dtRepetidores.Rows.Count - 1]["NumReg"] = dtRepetidores.Rows.Count;
                    }
                }

                MyFrxMaster.AddTable("Repetidores", dtRepetidores);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Course schedule built with the same block layout as Practico, without the dsMatBCN list,
        /// plus a Cursos table from the course-date query. Every registered table is also copied
        /// into returnDs under its report name. With accion false it only builds the data; on
        /// NullReferenceException it returns null.
        /// </summary>
        public System.Data.DataSet ProgramacionCursos(int ExaId, int PrfId, int TMCId,  DateTime desde, DateTime hasta, string curso,bool accion=true)
        {
            System.Data.DataSet returnDs = new DataSet();
            try
            {
                RepId = "PrC";
                Memoria.ReportesAdd(RepId, ExaId, PrfId, TMCId);

                bool bExaminadorPractica = ParametrosConfig.getBoolConfig("EPJ");
                int iBloque = ParametrosConfig.getIntConfig("EPP");
                int iEjemplares = ParametrosConfig.getIntConfig("EPN");

                DataSet dsCurso = WS.Servicios.MyWSAlumnos.getDataSetProgramacionCursosFecha(desde, hasta, curso, ExaId);
                MyFrxMaster.AddTable("Cursos", dsCurso.Tables[0]);
                // Each table is renamed before its copy goes into returnDs, so no two tables in
                // that DataSet share a name.
                dsCurso.Tables[0].TableName = "Cursos";
                returnDs.Tables.Add(dsCurso.Tables[0].Copy());

                DataSet ds;
                DataSet dsMat = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresMatriculas(ExaId);

                DataTable dtExProfesores = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresProfesores(ExaId).Tables[0];
                DataTable dtExProfesoresMatriculas = new DataTable();
                dtExProfesoresMatriculas = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresProfesores(ExaId).Tables[0];

                // As in Practico, every professor row starts in block 1 before the grouping below.
                dtExProfesores.Columns.Add("Id", typeof(int));

                int contMatriculas = 1;
                foreach (DataRow row in dtExProfesores.Rows)
                {
                    row["Id"] = contMatriculas;
                }


                if (bExaminadorPractica)
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, 0, TMCId, 0, true);
                }
                else
                {
                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, TMCId, 0, true);
                }

                ds.Tables[0].Columns.Add("ExAManiobra");
                ds.Tables[0].Columns.Add("ExACirculacion");
                ds.Tables[0].Columns.Add("Id", typeof(int));

                // Recoge las propiedades del maniobra o circulación que tendrá la fecha de examen
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["Id"] = 1;

                    if (TMCId == 2)
                    {
                        ds.Tables[0].Rows[i]["ExAManiobra"] = "X";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = " ";
                    }
                    else
                    {
                        ds.Tables[0].Rows[i]["ExAManiobra"] = " ";
                        ds.Tables[0].Rows[i]["ExACirculacion"] = "X";
                    }
                }


                DataSet ds2 = ds.Copy();

                // Si esta activada la segmentación por bloques se asigna un número de registro teniendo en cuenta el ejemplar que tiene
                if (bExaminadorPractica)
                {
                    // The loop enumerates dsMat while block rows are inserted into this copy,
                    // which then replaces dsMat.
                    DataSet dsMat2 = dsMat.Copy();

                    // Asigna un número de registro teniendo en cuenta el ejemplar que tiene ademas del bloque
                    // comprueba que el número de registros no supere supera el nº de registros máximo del bloque
                    int cont1 = 0;
                    foreach (DataRow drMat in dsMat.Tables[0].Rows)
                    {
                        cont1++;

                        int cont = 0;
                        int numBloque = 1;

                        foreach (DataRow drAlum in ds.Tables[0].Rows)
                        {
                            if ((int)drAlum["Id"] == 1 && (int)drAlum["PrfId"] == (int)drMat["PrfId"] && (int)drAlum["VehId"] == (int)drMat["VehId"])
                            {
                                cont++;
                                // Four students per block, as in Practico. The fifth match opens
                                // the next block and inserts a copy of the entry.
                                if (cont >= 5)
                                {
                                    numBloque++;
                                    cont = 1;
                                    DataRow row2 = dsMat2.Tables[0].NewRow();
                                    for (int a = 0; a < dsMat2.Tables[0].Columns.Count; a++)
                                    {
                                        row2[a] = drMat[a];
                                    }
                                    row2["Id"] = numBloque;
                                    dsMat2.Tables[0].Rows.InsertAt(row2, cont1);
                                    cont1++;
                                }
                                drAlum["Id"] = numBloque;
                            }
                        }

                        // iEjemplares grows in steps when a block outgrows it, and the larger
                        // value carries over to later entries and to the padding below.
                        int iEjemplares2 = iEjemplares;
                        if (iEjemplares2 > 0 && cont > iEjemplares)
                        {
                            while (cont > iEjemplares)
                            {
                                iEjemplares += iEjemplares2;
                            }
                        }

                        for (int i = cont; i < iEjemplares; i++)
                        {
                            DataRow row = ds.Tables[0].NewRow();
                            row["Id"] = numBloque;
                            row["PrfId"] = drMat["PrfId"];
                            row["VehId"] = drMat["VehId"];
                            ds.Tables[0].Rows.Add(row);
                        }
                    }

                    dsMat2.AcceptChanges();
                    dsMat = dsMat2;
                    ds.AcceptChanges();

                    // Mismo con profesores matriculas
                    cont1 = 0;
                    // Enumerates a copy because block rows are inserted into dtExProfesores. Nine
                    // students per professor block, counted on ds2.
                    foreach (DataRow drMat in dtExProfesores.Copy().Rows)
                    {
                        cont1++;

                        int cont = 0;
                        int numBloque = 1;

                        foreach (DataRow drAlum in ds2.Tables[0].Rows)
                        {
                            if ((int)drAlum["Id"] == 1 && (int)drAlum["PrfId"] == (int)drMat["PrfId"])
                            {
                                cont++;
                                if (cont >= 10)
                                {
                                    numBloque++;
                                    cont = 1;
                                    DataRow row2 = dtExProfesores.NewRow();
                                    for (int a = 0; a < dtExProfesores.Columns.Count; a++)
                                    {
                                        row2[a] = drMat[a];
                                    }
                                    row2["Id"] = numBloque;
                                    dtExProfesores.Rows.InsertAt(row2, cont1);
                                    cont1++;
                                }
                                drAlum["Id"] = numBloque;
                            }
                        }

                        int iEjemplares2 = iEjemplares;
                        if (iEjemplares2 > 0 && cont > iEjemplares)
                        {
                            while (cont > iEjemplares)
                            {
                                iEjemplares += iEjemplares2;
                            }
                        }

                        for (int i = cont; i < iEjemplares; i++)
                        {
                            DataRow row = ds2.Tables[0].NewRow();
                            row["Id"] = numBloque;
                            row["PrfId"] = drMat["PrfId"];
                            ds2.Tables[0].Rows.Add(row);
                        }
                    }

                    dtExProfesores.AcceptChanges();
                    ds2.AcceptChanges();


                    // Si hay más bloques en matriculas que profesores se añaden los profesores vacios para que coincidan
                    if (iBloque > 0)
                    {
                        // Entry and professor lists are padded to multiples of EPP with
                        // placeholders and blank student rows, as in Practico. Matricula
                        // placeholders use i as Id and professor placeholders use i + 1.
                        if (dsMat.Tables[0].Rows.Count % iBloque > 0)
                        {
                            for (int i = dsMat.Tables[0].Rows.Count % iBloque; i < iBloque; i++)
                            {
                                dsMat.Tables[0].Rows.Add(new object[]{0});
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["Id"] = i;
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                dsMat.Tables[0].Rows[dsMat.Tables[0].Rows.Count - 1]["VehId"] = 0;
                                for (int j = 1; j <= iEjemplares; j++)
                                {
                                    ds.Tables[0].Rows.Add(new object[]{0});
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["Id"] = i;
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["VehId"] = 0;
                                }
                            }
                        }
                        dsMat.AcceptChanges();

                        if (dtExProfesores.Rows.Count % iBloque > 0)
                        {
                            for (int i = dtExProfesores.Rows.Count % iBloque; i < iBloque; i++)
                            {
                                dtExProfesores.Rows.Add(new object[]{0});
                                dtExProfesores.Rows[dtExProfesores.Rows.Count - 1]["Id"] = i + 1;
                                dtExProfesores.Rows[dtExProfesores.Rows.Count - 1]["PrfId"] = 0;
                                for (int j = 1; j <= iEjemplares; j++)
                                {
                                    ds2.Tables[0].Rows.Add(new object[]{0});
                                    ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["Id"] = i + 1;
                                    ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                }
                            }
                        }
                        dtExProfesores.AcceptChanges();
                    }
                }
                else if (iEjemplares > 0)
                {
                    // Without EPJ, only the student list is padded to a multiple of EPN.
                    if (ds.Tables[0].Rows.Count % iEjemplares > 0)
                    {
                        for (int i = ds.Tables[0].Rows.Count % iEjemplares; i < iEjemplares; i++)
                        {
                            ds.Tables[0].Rows.Add(new object[] { 0 });
                        }
                    }
                }

                DataSet dsEx = WS.Servicios.MyWSExamenes.GetDataSetExamenesDatos(ExaId);
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetProfesores(PrfId).Tables[0];
                MyFrxMaster.AddTable("Profesor", dt);
                dt.TableName = "Profesor";
                returnDs.Tables.Add(dt.Copy());
                // ProfesorTodos here comes from getDataSetProfesores(-1), not from the convocation
                // query used by Practico.
                DataSet dsProfeTodos = WS.Servicios.MyWSDiario.getDataSetProfesores(-1);
                DataTable dtProf = dsProfeTodos.Tables[0];
                MyFrxMaster.AddTable("ProfesorTodos", dtProf);
                dtProf.TableName = "ProfesorTodos";
                returnDs.Tables.Add(dtProf.Copy());

                // The section defaults to 1 when the professor row has no PrfSeccion. The logo
                // uses the same id.
                int iSecId = 1;
                if (dt.Rows.Count > 0 && dt.Rows[0]["PrfSeccion"] != DBNull.Value)
                {
                    iSecId = (int)dt.Rows[0]["PrfSeccion"];
                }
                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(iSecId).Tables[0];

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Seccion", dt);
                dt.TableName = "Seccion";
                returnDs.Tables.Add(dt.Copy());

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("SeccionAcceso", dt);
                dt.TableName = "SeccionAcceso";
                returnDs.Tables.Add(dt.Copy());

                MyFrxMaster.AddTable("Examen", dsEx.Tables[0]);
                dsEx.Tables[0].TableName = "Examen";
                returnDs.Tables.Add(dsEx.Tables[0].Copy());
                MyFrxMaster.AddTable("Profesores", dtExProfesores);
                dtExProfesores.TableName = "Profesores";
                returnDs.Tables.Add(dtExProfesores.Copy());

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(iSecId, "SeI"));

                MyFrxMaster.AddTable("ProfesoresMatriculas", dsMat.Tables[0]);
                dsMat.Tables[0].TableName = "ProfesoresMatriculas";
                returnDs.Tables.Add(dsMat.Tables[0].Copy());

                MyFrxMaster.AddTable("Solicitudes", ds.Tables[0]);
                ds.Tables[0].TableName = "Solicitudes";
                returnDs.Tables.Add(ds.Tables[0].Copy());

                MyFrxMaster.AddTable("SolicitudesProfe", ds2.Tables[0]);
                ds2.Tables[0].TableName = "SolicitudesProfe";
                returnDs.Tables.Add(ds2.Tables[0].Copy());


                // Nuevos and Repetidores are split on ExATExp and padded with continued NumReg
                // values, as in Teorico. Their copies are added to returnDs too.
                DataTable dtNuevos = ds.Tables[0].Clone();
                dtNuevos.Columns.Add("NumReg", typeof(Int32));

                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r => r["ExATExp"].ToString() == "N"))
                {
                    dtNuevos.ImportRow(row);
                    dtNuevos.Rows[dtNuevos.Rows.Count - 1]["NumReg"] = dtNuevos.Rows.Count;
                }

                if (iEjemplares > 0)
                {
                    for (int i = dtNuevos.Rows.Count; i < iEjemplares; i++)
                    {
                        dtNuevos.Rows.Add(new object[]{0});
                        dtNuevos.Rows[dtNuevos.Rows.Count - 1]["NumReg"] = dtNuevos.Rows.Count;
                    }
                }

                MyFrxMaster.AddTable("Nuevos", dtNuevos);
                dtNuevos.TableName = "Nuevos";
                returnDs.Tables.Add(dtNuevos.Copy());


                DataTable dtRepetidores = ds.Tables[0].Clone();
                dtRepetidores.Columns.Add("NumReg", typeof(Int32));

                foreach (DataRow row in ds.Tables[0].AsEnumerable().Where(r => r["ExATExp"].ToString() != "N"))
                {
                    dtRepetidores.ImportRow(row);
                    dtRepetidores.Rows[dtRepetidores.Rows.Count - 1]["NumReg"] = dtRepetidores.Rows.Count;
                }

                if (iEjemplares > 0)
                {
                    for (int i = dtRepetidores.Rows.Count; i < iEjemplares; i++)
                    {
                        dtRepetidores.Rows.Add(new object[]{0});
                        dtRepetidores.Rows[dtRepetidores.Rows.Count - 1]["NumReg"] = dtRepetidores.Rows.Count;
                    }
                }

                MyFrxMaster.AddTable("Repetidores", dtRepetidores);
                dtRepetidores.TableName = "Repetidores";
                returnDs.Tables.Add(dtRepetidores.Copy());
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return null;
                }
                else
                {
                    throw ex;
                }
            }
            // With accion false the tables stay registered in FrxMaster and returnDs still holds
            // their copies.
            if (accion)
            {
                Accion();
            }
            return returnDs;
        }

        /// <summary>
        /// Connection log. Only the exact field "LogId" is excluded, not every "*Id" field. UsuId
        /// and the SecId text go unchanged to the V2 service call.
        /// </summary>
        public void Logins(DateTime Desde, DateTime Hasta, int UsuId, string SecId)
        {
            try
            {
                RepId = "Los";
                MyFrxMaster.delCampo("LogId");
                DataTable dt = WS.Servicios.MyWSChat.GetDataSetConexionesV2(Desde, Hasta, UsuId, SecId).Tables[0];
                MyFrxMaster.AddTable("Conexiones", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// SMS listing with two tables, the messages and all telephone numbers for the same range
        /// and user, plus the session section and logo.
        /// </summary>
        public void SMS(DateTime Desde, DateTime Hasta, int UsuId)
        {
            try
            {
                RepId = "Sms";

                Memoria.ReportesAdd(RepId, Desde, Hasta, UsuId);

                DataTable dt = WS.Servicios.MyWSChat.getDataSetSMS(Desde, Hasta, UsuId).Tables[0];
                MyFrxMaster.AddTable("Sms", dt);
                dt = WS.Servicios.MyWSChat.getDataSetSMSTelefonosTodos(Desde, Hasta, UsuId).Tables[0];
                MyFrxMaster.AddTable("SmsTelefonos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Transfer listing for a date range. "*Id" fields are excluded before the single data
        /// table is added.
        /// </summary>
        public void Cesiones(DateTime Desde, DateTime Hasta)
        {
            try
            {
                RepId = "Ces";

                Memoria.ReportesAdd(RepId, Desde, Hasta);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSUtilidades.GetDataSetCesiones(Desde, Hasta).Tables[0];
                MyFrxMaster.AddTable("Cesiones", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Chat listing filtered by range, section and user, registered as "Chats".
        /// </summary>
        public void Chats(DateTime Desde, DateTime Hasta, int SecId, int UsuId)
        {
            try
            {
                RepId = "Chs";

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSChat.GetDataSetChats(Desde, Hasta, SecId, UsuId).Tables[0];
                MyFrxMaster.AddTable("Chats", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Messaging listing registered under the same "Chats" source name as the chat report, with
        /// sender and receiver user filters.
        /// </summary>
        public void Mensajeria(DateTime Desde, DateTime Hasta, int UsuIdDe,int UsuIdA)
        {
            try
            {
                RepId = "Msg";

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSChat.GetDataSetMensajeria(Desde, Hasta, UsuIdDe,UsuIdA).Tables[0];
                MyFrxMaster.AddTable("Chats", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Access log for one student. The student table is added, and a one-row Cabecera is built
        /// from the two dates with ToShortDateString, so the header follows the current culture's
        /// short date format.
        /// </summary>
        public void AlumnosAcceso(DateTime Desde, DateTime Hasta, int SecId,int UsuId,int AluId)
        {
            try
            {
                RepId = "AlC";

                MyFrxMaster.delCampo("*Id");
                DataTable dt=WS.Servicios.MyWSChat.GetDataSetAlumnosAcceso(Desde,Hasta,SecId,UsuId,AluId).Tables[0];
                MyFrxMaster.AddTable("AlumnosAcceso",dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId).Tables[0];
                MyFrxMaster.AddTable("Alumno",dt);

                DataTable dtCabecera = new DataTable("Cabecera");
                dtCabecera.Columns.Add("Cabecera");
                dtCabecera.Rows.Add(new object[] {"Desde: "+Desde.ToShortDateString() + " Hasta:"+Hasta.ToShortDateString()});
                MyFrxMaster.AddTable("Cabecera", dtCabecera);
                
                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Registers the caller's table as Citacion after the "*Id" exclusion, then adds the
        /// session section and logo.
        /// </summary>
        public void ResumenCitacion(DataTable Citacion)
        {
            try
            {
                RepId = "RCi";
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Citacion", Citacion);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// The header text is wrapped in a one-column, one-row Cabecera table so the report can
        /// bind to it. dtTotal is added unchanged as Totales.
        /// </summary>
        public void ValesPendientes(DataSet ds,DataTable dtTotal,string Cabecera)
        {
            try
            {
                RepId = "VPe";
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("ValesPendientes", ds.Tables[0]);

                DataTable dtCab=new DataTable("Cabecera");
                dtCab.Columns.Add("Cabecera");
                dtCab.Rows.Add(new object[] {Cabecera});
                MyFrxMaster.AddTable("Cabecera",dtCab);

                MyFrxMaster.AddTable("Totales", dtTotal);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Daily history. Cabecera and Totales texts each become a one-row, one-column table, and
        /// dtResumen is added unchanged.
        /// </summary>
        public void HisDiario(DataSet ds, DataTable dtResumen, string Cabecera, string Totales)
        {
            try
            {
                RepId = "HDi";
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Diario", ds.Tables[0]);

                DataTable dtCab = new DataTable("Cabecera");
                dtCab.Columns.Add("Cabecera");
                dtCab.Rows.Add(new object[] { Cabecera });
                MyFrxMaster.AddTable("Cabecera", dtCab);
                

                DataTable dtTotal = new DataTable("Totales");
                dtTotal.Columns.Add("Totales");
                dtTotal.Rows.Add(new object[] { Totales });
                MyFrxMaster.AddTable("Totales", dtTotal);

                MyFrxMaster.AddTable("Resumen", dtResumen);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Identical data to HisDiario. Only RepId differs, so a separate grouped layout can be
        /// configured.
        /// </summary>
        public void HisDiarioAgrupado(DataSet ds, DataTable dtResumen, string Cabecera, string Totales)
        {
            try
            {
                RepId = "HDA";
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Diario", ds.Tables[0]);

                DataTable dtCab = new DataTable("Cabecera");
                dtCab.Columns.Add("Cabecera");
                dtCab.Rows.Add(new object[] { Cabecera });
                MyFrxMaster.AddTable("Cabecera", dtCab);
                

                DataTable dtTotal = new DataTable("Totales");
                dtTotal.Columns.Add("Totales");
                dtTotal.Rows.Add(new object[] { Totales });
                MyFrxMaster.AddTable("Totales", dtTotal);

                MyFrxMaster.AddTable("Resumen", dtResumen);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Exam dates from the caller's DataSet. The table name contains a space and is used as
        /// given.
        /// </summary>
        public void FechaExamenes(DataSet ds,int TMCId)
        {
            try
            {
                RepId = "FEs";

                Memoria.ReportesAdd(RepId, ds, TMCId);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Fecha examenes",ds.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Single exam date. For TMCId 1 the professor table is requested for exam 0; for any other
        /// type it is requested for exam Id.
        /// </summary>
        public void FechaExamen(int Id,int TMCId)
        {
            try
            {
                RepId = "FEx";

                Memoria.ReportesAdd(RepId, Id, TMCId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSExamenes.GetDataSetExamenesDatos(Id).Tables[0];
                MyFrxMaster.AddTable("Fecha examen", dt);

                if (TMCId!=1)
                {
                    dt= WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresDatos(Id).Tables[0];
                }
                else
                {
                    dt = WS.Servicios.MyWSExamenes.getDataSetExamenProfesoresDatos(0).Tables[0];
                }
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Profesores", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Section sheet for SecId. Three pictures from the same section are added under Logo,
        /// LogoPrg and Firma, using the "SeI", "Sec" and "SeF" kinds.
        /// </summary>
        public void Seccion(int SecId)
        {
            try
            {
                RepId = "Sec";

                Memoria.ReportesAdd(RepId, SecId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(SecId, "SeI"));
                MyFrxMaster.CargaFoto("LogoPrg", CacheImagenes.CargaImagen(SecId, "Sec"));
                MyFrxMaster.CargaFoto("Firma", CacheImagenes.CargaImagen(SecId, "SeF"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Follow-up list. Titulo and Pie become one row of a two-column Titulo table. The data
        /// source name "Sequimientos" is spelled as given.
        /// </summary>
        public void Seguimientos(DataSet ds, string Titulo, string Pie)
        {
            try
            {
                RepId = "Seg";

                Memoria.ReportesAdd(RepId, ds, Titulo, Pie);

                MyFrxMaster.delCampo("*Id");

                MyFrxMaster.AddTable("Sequimientos", ds.Tables[0]);

                DataTable dtTitulo = new DataTable("Titulo");
                dtTitulo.Columns.Add("Titulo", typeof(string));
                dtTitulo.Columns.Add("Pie", typeof(string));
                dtTitulo.Rows.Add(new object[] { Titulo, Pie });
                MyFrxMaster.AddTable("Titulo", dtTitulo);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Single follow-up detail read by Id and registered as "Sequimiento".
        /// </summary>
        public void SeguimientosDetalle(int Id)
        {
            try
            {
                RepId = "SgD";

                Memoria.ReportesAdd(RepId, Id);

                DataSet ds = WS.Servicios.MyWSUtilidades.getDataSetSeguimientoVista(Id);
                MyFrxMaster.delCampo("*Id");

                MyFrxMaster.AddTable("Sequimiento", ds.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Request listing. Empty or null AluRestriciones values are replaced by "000" before the
        /// table is added. No section table or logo is added.
        /// </summary>
        public void ListadoSolicitudes(DateTime FechaPresentacion,int JptId,int SecId,String TipoExp)
        {
            try
            {
                RepId = "LSo";
                Memoria.ReportesAdd(RepId, FechaPresentacion, JptId, SecId, TipoExp);

                DataSet ds = WS.Servicios.MyWSExamenes.getDataSetListadoSolicitudes(FechaPresentacion, JptId, SecId, TipoExp);
                foreach (DataRow row in ds.Tables[0].Rows) {
                    if (row["AluRestriciones"] == DBNull.Value || string.IsNullOrEmpty(row["AluRestriciones"].ToString())) {
                        row["AluRestriciones"] = "000";
                    }
                }
                MyFrxMaster.AddTable("Solicitudes", ds.Tables[0]);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }
        
        /// <summary>
        /// All sections, with no logo and no session section table.
        /// </summary>
        public void Secciones()
        {
            try
            {
                RepId = "Ses";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetBusquedaSecciones().Tables[0];
                MyFrxMaster.AddTable("Secciones", dt);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Professor sheet with profile, vehicles and schedules. delCampo("*Id") is repeated before
        /// each table, and the professor's photo uses the "Prf" kind.
        /// </summary>
        public void Profesor(int PrfId)
        {
            try
            {
                RepId = "Prf";
                Memoria.ReportesAdd(RepId, PrfId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetProfesores(PrfId).Tables[0];
                MyFrxMaster.AddTable("Profesor", dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSDiario.getDataSetProfesorVehiculos(PrfId).Tables[0];
                MyFrxMaster.AddTable("Vehiculos", dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSDiario.getDataSetHorarios(PrfId).Tables[0];
                MyFrxMaster.AddTable("Horarios", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
                MyFrxMaster.CargaFoto("Foto", CacheImagenes.CargaImagen(PrfId, "Prf"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Professor list filtered by section text and active flag. The last filter argument is
        /// passed empty.
        /// </summary>
        public void Profesores(String Seccion, int Activo)
        {
            try
            {
                RepId = "Prs";
                Memoria.ReportesAdd(RepId, Seccion, Activo);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetBusquedaProfesoresV2(Seccion, Activo,"").Tables[0];
                MyFrxMaster.AddTable("Profesores", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Vehicle sheet for VehId, with the session section and logo.
        /// </summary>
        public void Vehiculo(int VehId)
        {
            try
            {
                RepId = "Veh";
                Memoria.ReportesAdd(RepId, VehId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetVehiculos(VehId).Tables[0];
                MyFrxMaster.AddTable("Vehiculo", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Vehicle list filtered by the active flag.
        /// </summary>
        public void Vehiculos(int Activo)
        {
            try
            {
                RepId = "Ves";
                Memoria.ReportesAdd(RepId, Activo);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetBusquedaVehiculos(Activo).Tables[0];
                MyFrxMaster.AddTable("Vehiculos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// RepId is set to "Age" before Agendas runs. Agendas only assigns "Ags" when the field is
        /// empty, so this key is kept.
        /// </summary>
        public void Agenda(int AgeId)
        {
            DataSet ds =  WS.Servicios.MyWSUtilidades.getDataSetAgendaCompleto(AgeId, false);
            RepId = "Age";

            Agendas(ds);
        }

        /// <summary>
        /// Contact report. When the first contact row has AgeSecId, that section supplies the
        /// Seccion table and the logo; otherwise the session section does. RepId falls back to
        /// "Ags" only when empty, so a key left by an earlier report on this instance is reused.
        /// </summary>
        public void Agendas(DataSet ds)
        {
            try
            {
                if (RepId == string.Empty)
                {
                    RepId = "Ags";
                }
                Memoria.ReportesAdd(RepId, ds);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Agenda",ds.Tables[0]);
                int SecId = Convert.ToInt32(AuthHeader.Seccion);
                if (ds.Tables[0].Rows.Count>0 && ds.Tables[0].Rows[0]["AgeSecId"]!=DBNull.Value)
                {
                    SecId = (int)ds.Tables[0].Rows[0]["AgeSecId"];
                }

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(SecId)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(SecId, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// User sheet. "*Id" and "*Password" fields are excluded before the user table, followed by
        /// privileges, tariffs and sections, plus the user's photo with the "Usu" kind.
        /// </summary>
        public void Usuario(int UsuId)
        {
            try
            {
                RepId = "Usu";

                Memoria.ReportesAdd(RepId, UsuId);

                DataTable dt;
                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.delCampo("*Password");
                dt = WS.Servicios.MyWSSecciones.getDataSetUsuarios(UsuId).Tables[0];
                MyFrxMaster.AddTable("Usuario", dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSUtilidades.getDataSetUsuariosAccesosDatos(UsuId).Tables[0];
                MyFrxMaster.AddTable("PrivilegiosUsuario", dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSUtilidades.getDataSetUsuariosTarifasDatos(UsuId).Tables[0];
                MyFrxMaster.AddTable("TarifasUsuario", dt);

                dt = WS.Servicios.MyWSUtilidades.getDataSetUsuariosSeccionesDescripcion(UsuId).Tables[0];
                MyFrxMaster.AddTable("SeccionesUsuario", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
                MyFrxMaster.CargaFoto("Foto", CacheImagenes.CargaImagen(UsuId, "Usu"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// User list by section and active flag, again excluding "*Password" fields.
        /// </summary>
        public void Usuarios(int Seccion, int Activo)
        {
            try
            {
                RepId = "Uss";

                Memoria.ReportesAdd(RepId, Seccion, Activo);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.delCampo("*Password");
                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetBusquedaUsuarios(Seccion, Activo).Tables[0];
                MyFrxMaster.AddTable("Usuarios", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Concept list read with filters 0 and "".
        /// </summary>
        public void Conceptos()
        {
            try
            {
                RepId = "TCo";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetBusquedaConceptos(0,"").Tables[0];
                MyFrxMaster.AddTable("Conceptos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Numbering list, with the session section and logo.
        /// </summary>
        public void Numeraciones()
        {
            try
            {
                RepId = "TNu";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetBusquedaNumeraciones().Tables[0];
                MyFrxMaster.AddTable("Numeraciones", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Permit list read from the general service.
        /// </summary>
        public void Permisos()
        {
            try
            {
                RepId = "TPe";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSGeneral.getDataSetBusquedaPermisos().Tables[0];
                MyFrxMaster.AddTable("Permisos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Student type list.
        /// </summary>
        public void TipoAlumnos()
        {
            try
            {
                RepId = "TTi";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetBusquedaTipoAlumnos().Tables[0];
                MyFrxMaster.AddTable("TipoAlumnos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Expiry list from the caller's DataSet, first table only.
        /// </summary>
        public void Caducidades(DataSet ds)
        {
            try
            {
                RepId = "Cad";
                Memoria.ReportesAdd(RepId, ds);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.AddTable("Caducidades", ds.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Exam types. The type filters 1, 2 and 3 fill the tables named Teorico, Maniobra and
        /// Circulacion respectively.
        /// </summary>
        public void TipoExamenes()
        {
            try
            {
                RepId = "TTE";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaTipoExamen(1).Tables[0];
                MyFrxMaster.AddTable("TipoExamenes Teorico", dt);

                dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaTipoExamen(2).Tables[0];
                MyFrxMaster.AddTable("TipoExamenes Maniobra", dt);

                dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaTipoExamen(3).Tables[0];
                MyFrxMaster.AddTable("TipoExamenes Circulacion", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Exam groups, using the same 1, 2 and 3 filters and table-name suffixes as TipoExamenes.
        /// </summary>
        public void GrupoExamenes()
        {
            try
            {
                RepId = "TGE";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaGruposExamen(1).Tables[0];
                MyFrxMaster.AddTable("GrupoExamenes Teorico", dt);

                dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaGruposExamen(2).Tables[0];
                MyFrxMaster.AddTable("GrupoExamenes Maniobra", dt);

                dt = WS.Servicios.MyWSExamenes.GetDataSetBusquedaGruposExamen(3).Tables[0];
                MyFrxMaster.AddTable("GrupoExamenes Circulacion", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Tariff list read with filters 0 and "".
        /// </summary>
        public void Tarifas()
        {
            try
            {
                RepId = "TTs";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetBusquedaTarifas(0,"").Tables[0];
                MyFrxMaster.AddTable("Tarifas", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Quote. The caller's Presupuesto, Pruebas and Tarifas tables are added by position, with
        /// the tariff header from TarId and the user from UsuId. Password fields are excluded
        /// before the user table.
        /// </summary>
        public void Presupuesto(int TarId, DataSet Presupuesto, DataSet Tarifas,DataSet Pruebas,int UsuId)
        {
            try
            {
                RepId = "Pre";

                Memoria.ReportesAdd(RepId, TarId, Presupuesto, Tarifas, Pruebas, UsuId);

                MyFrxMaster.AddTable("Presupuesto", Presupuesto.Tables[0]);
                MyFrxMaster.AddTable("Pruebas", Pruebas.Tables[0]);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetTarifas(TarId).Tables[0];
                MyFrxMaster.AddTable("Tarifa", dt);

                MyFrxMaster.AddTable("TarifaLineas", Tarifas.Tables[0]);

                MyFrxMaster.delCampo("*Id");
                MyFrxMaster.delCampo("*Password");
                dt = WS.Servicios.MyWSSecciones.getDataSetUsuarios(UsuId).Tables[0];
                MyFrxMaster.AddTable("Usuario", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Quote history filtered by range, section, tariff, user and the PerId text.
        /// </summary>
        public void Presupuestos(DateTime Desde, DateTime Hasta, int SecId, int TarId, int UsuId,String PerId)
        {
            try
            {
                RepId = "PrH";

                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetPresupuestos(Desde, Hasta, SecId, TarId, UsuId, PerId).Tables[0];
                MyFrxMaster.AddTable("Presupuestos", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Single tariff: the header for TarId and its lines for the optional tariff and the permit
        /// text.
        /// </summary>
        public void Tarifa(int TarId,int TaOId,string Permisos)
        {
            try
            {
                RepId = "TTa";

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSAlumnos.getDataSetTarifas(TarId).Tables[0];
                MyFrxMaster.AddTable("Tarifa", dt);

                dt = WS.Servicios.MyWSAlumnos.getDataSetTarifasLineasDatos(TarId,TaOId,Permisos,"").Tables[0];
                MyFrxMaster.AddTable("TarifaLineas", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }
        /// <summary>
        /// Week view of up to seven professor diaries. Slot i uses Profesores[i] on Fechas[i], so
        /// Fechas must be at least as long as Profesores, and entries beyond the seventh are
        /// ignored. The seven tables are interleaved row by row into one Diario table, with Estado
        /// and Concepto text added and seven titles.
        /// </summary>
        public void DiarioVariosDias(int[] Profesores, DateTime[] Fechas, string[] Titulos,string TituloPrincipal)
        {
            try
            {
                RepId = "Di7";
                DataSet dsDiario = new DataSet();
                DataTable dtDiario = null;
                int tabla = 1;
                // maxRegistros ends as the largest row count among the seven tables. It fixes how
                // many row groups the interleaved table gets.
                int maxRegistros = 0;
                for (int i = 0; i < 7; i++)
                {
                    DataTable dt;
                    if (i<Profesores.Length)
                    {
                        dt=WS.Servicios.MyWSDiario.getDataSetDiario(Profesores[i], Fechas[i]).Tables[0];
                        
                        // Only the first fetched diary builds the template: a copy with every
                        // column not ending in "Hora" blanked, so only the time slots remain.
                        // Slots without a professor reuse this template.
                        if (tabla==1)
                        {
                            dtDiario = dt.Copy();
                            foreach (DataColumn drDiario in dtDiario.Columns)
                            {
                                if (!drDiario.ColumnName.EndsWith("Hora"))
                                {
                                    for (int j = 0; j<dtDiario.Rows.Count;j++)
                                    {
                                        dtDiario.Rows[j][drDiario] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty Profesores array leaves dtDiario null, so the Copy below throws
                        // NullReferenceException and the method ends with the warning.
                        dt = dtDiario;
                    }

                    dt=dt.Copy();

                    // Tables are named Table1 to Table7 so all seven can sit in one DataSet.
                    dt.TableName = "Table" + tabla;
                    dsDiario.Tables.Add(dt);

                    if (dt.Rows.Count>maxRegistros)
                    {
                        maxRegistros = dt.Rows.Count;
                    }
                    tabla++;
                }
                
                // The union has seven rows per row index, one per day in slot order. Example:
                // diaries of 3 and 2 rows plus five 3-row templates → 21 rows, and the second
                // day's third row is a blank row with ClaHora "".
                DataTable dtUnion = dtDiario.Clone();
                for (int i = 0; i < maxRegistros; i++)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        if (i < dsDiario.Tables[j].Rows.Count)
                        {
                            dtUnion.Rows.Add(dsDiario.Tables[j].Rows[i].ItemArray);
                        }
                        else
                        {
                            // A missing row is replaced by a new row with ClaHora set to "", so
                            // the seven-row pattern is kept. The template schema must therefore
                            // contain ClaHora.
                            DataRow row= dtUnion.NewRow();
                            row["ClaHora"] = "";
                            dtUnion.Rows.Add(row);
                        }
                    }
                }

                DataColumn newDC = new DataColumn("Estado");
                newDC.DataType = Type.GetType("System.String");
                dtUnion.Columns.Add(newDC);

                DataTable dtEstados = WS.Servicios.MyWSDiario.getDataSetEstados().Tables[0];
                for (int i = 0; i < dtUnion.Rows.Count; i++)
                {
                    // The state text is looked up for every non-empty ClaEstado except "4". DBNull
                    // becomes "" through ToString, so blank rows are skipped.
                    if (dtUnion.Rows[i]["ClaEstado"] != null && dtUnion.Rows[i]["ClaEstado"].ToString() != string.Empty && dtUnion.Rows[i]["ClaEstado"].ToString()!="4")
                    {
                        // Select builds a filter expression from the state value. When no state
                        // matches, Estado stays null.
                        DataRow[] r = dtEstados.Select("Value =" + dtUnion.Rows[i]["ClaEstado"].ToString());
                        if (r!=null && r.Length!=0)
                        {
                            dtUnion.Rows[i]["Estado"] = r[0]["Display"];
                        }
                        
                    }
                }

                newDC = new DataColumn("Concepto");
                newDC.DataType = Type.GetType("System.String");
                dtUnion.Columns.Add(newDC);

                // The concept lookup table comes from WSCombo. Its Display text fills Concepto for
                // rows with a non-empty ClaConId.
                DataTable dtConceptos = WSCombo.getDataTablaConceptos(true, true, false);

                for (int i = 0; i < dtUnion.Rows.Count; i++)
                {
                    if (dtUnion.Rows[i]["ClaConId"] != null && dtUnion.Rows[i]["ClaConId"].ToString() != string.Empty)
                    {
                        DataRow[] r = dtConceptos.Select("Value =" + dtUnion.Rows[i]["ClaConId"].ToString());
                        if (r != null && r.Length != 0)
                        {
                            dtUnion.Rows[i]["Concepto"] = r[0]["Display"];
                        }
                    }
                }


                MyFrxMaster.AddTable("Diario",dtUnion);

                dtUnion = new DataTable();
                dtUnion.Columns.Add("Titulo",typeof(String));
                foreach (String s in Titulos)
                {
                    // A title with a comma keeps the part after the first comma, with every " de"
                    // removed. Example: "A, B de C" becomes " B C", keeping the leading space.
                    // Titles without a comma are kept whole.
                    String[] p = s.Split(',');
                    if (p.Length>1)
                    {
                        dtUnion.Rows.Add(new object[] { p[1].Replace(" de", "") });
                    }
                    else
                    {
                        dtUnion.Rows.Add(new object[] { p[0] });
                    }
                }
                // The titles are padded with empty strings to seven. More than seven titles are
                // all kept.
                for (int i = dtUnion.Rows.Count; i < 7; i++)
                {
                    dtUnion.Rows.Add(new object[] {""});
                }
                MyFrxMaster.AddTable("Titulos",dtUnion);

                // TituloPrincipal becomes a one-row Titulo table registered as TituloPrincipal.
                dtUnion =new DataTable();
                dtUnion.Columns.Add("Titulo", typeof(String));
                dtUnion.Rows.Add(new object[] { TituloPrincipal});
                MyFrxMaster.AddTable("TituloPrincipal", dtUnion);                

                dtUnion = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dtUnion);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }
        /// <summary>
        /// Single-day diary for one professor. The Estado and Concepto texts are resolved the same
        /// way as in DiarioVariosDias, and Fecha is added to the professor row.
        /// </summary>
        public void Diario(int ProfesorId, DateTime Calendario)
        {
            try
            {
                RepId = "Dia";

                Memoria.ReportesAdd(RepId, ProfesorId, Calendario);

                MyFrxMaster.delCampo("*Id");
                DataTable dt = WS.Servicios.MyWSDiario.getDataSetDiario(ProfesorId, Calendario).Tables[0];

                // The extra text columns are added before lookup because the service table does
                // not contain them.
                DataColumn newDC = new DataColumn("Estado");
                newDC.DataType = Type.GetType("System.String");
                dt.Columns.Add(newDC);

                DataTable dtEstados = WS.Servicios.MyWSDiario.getDataSetEstados().Tables[0];
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // State "4" and empty values get no state text. Other values are looked up in
                    // the state table by Value.
                    if (dt.Rows[i]["ClaEstado"] != null && dt.Rows[i]["ClaEstado"].ToString() != string.Empty && dt.Rows[i]["ClaEstado"].ToString()!="4")
                    {
                        DataRow[] r = dtEstados.Select("Value =" + dt.Rows[i]["ClaEstado"].ToString());
                        if (r!=null && r.Length!=0)
                        {
                            dt.Rows[i]["Estado"] = r[0]["Display"];
                        }
                        
                    }
                }

                newDC = new DataColumn("Concepto");
                newDC.DataType = Type.GetType("System.String");
                dt.Columns.Add(newDC);

                DataTable dtConceptos = WSCombo.getDataTablaConceptos(true, true, false);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ClaConId"] != null && dt.Rows[i]["ClaConId"].ToString() != string.Empty)
                    {
                        DataRow[] r = dtConceptos.Select("Value =" + dt.Rows[i]["ClaConId"].ToString());
                        if (r != null && r.Length != 0)
                        {
                            dt.Rows[i]["Concepto"] = r[0]["Display"];
                        }
                    }
                }

                

                MyFrxMaster.AddTable("Diario", dt);

                MyFrxMaster.delCampo("*Id");
                dt = WS.Servicios.MyWSDiario.getDataSetProfesores(ProfesorId).Tables[0];

                // Fecha is set on the first professor row only, so an empty professor table raises
                // IndexOutOfRangeException, which is rethrown.
                newDC = new DataColumn("Fecha");
                newDC.DataType = Type.GetType("System.DateTime");
                dt.Columns.Add(newDC);

                dt.Rows[0]["Fecha"] = Calendario;

                MyFrxMaster.AddTable("Profesor", dt);

                dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
                MyFrxMaster.CargaFoto("Foto", CacheImagenes.CargaImagen(ProfesorId, "Prf"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Full student file. The selected tab's Tag becomes RepId, so each tab can have its own
        /// configured report. AluId 0 shows a warning instead. Accion runs inside the try, so a
        /// NullReferenceException from printing also ends in the warning.
        /// </summary>
        public void FichaAlumno(int AluId,string SelectedTabTag)
        {
            try
            {
                if (AluId != 0 )
                {
                    RepId = SelectedTabTag;
                    Memoria.ReportesAdd(RepId, AluId, SelectedTabTag);
                    DataSet ds;

                        // The fixed range limits are parsed with the current culture, which must
                        // read them day first. Otherwise Convert.ToDateTime throws
                        // FormatException, which is rethrown.
                        ds = WS.Servicios.MyWSExamenes.GetDataSetCaducidades(AluId, Convert.ToDateTime("01/01/1900"), Convert.ToDateTime("31/12/2999"), 0, 0,true, false, "");
                        // AluNombre is excluded along with "*Id" fields for the expiry table.
                        MyFrxMaster.delCampo("*Id", "AluNombre");
                        MyFrxMaster.AddTable("Caducidades", ds.Tables[0]);

                        MyFrxMaster.delCampo("*Id");
                        ds = WS.Servicios.MyWSAlumnos.getDataSetAlumnosCompleto(AluId);
                        MyFrxMaster.AddTable("Alumno", ds.Tables[0]);

                        // The student email is kept in ALuEMail for an EMail action. The first
                        // student row must exist, or IndexOutOfRangeException is rethrown.
                        ALuEMail = ds.Tables[0].Rows[0]["AluEmail"].ToString();
                        int SecId=0;
                    // The section falls back to 0 when AluSecId is null. Both the Seccion table
                    // and the logo use that value.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["AluSecId"] != DBNull.Value)
                        {
                            SecId = (int)ds.Tables[0].Rows[0]["AluSecId"];
                        }



                    DataTable dt =  WS.Servicios.MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                        MyFrxMaster.AddTable("Seccion", dt);

                    // The representative and billing contacts are looked up with ids converted by
                    // Comun.StrToInt, and the flag false is passed to getDataSetAgendaCompleto.
                    dt = WS.Servicios.MyWSUtilidades.getDataSetAgendaCompleto(Comun.StrToInt(ds.Tables[0].Rows[0]["AluRepresentante"]),false).Tables[0];
                    MyFrxMaster.delCampo("*Id");
                    MyFrxMaster.AddTable("Representante",dt);

                    dt = WS.Servicios.MyWSUtilidades.getDataSetAgendaCompleto(Comun.StrToInt(ds.Tables[0].Rows[0]["AluDatosFactura"]), false).Tables[0];
                    MyFrxMaster.delCampo("*Id");
                    MyFrxMaster.AddTable("DatosFactura",dt);

                    dt =WS.Servicios.MyWSAlumnos.getDataSetNovaAlumno(AluId).Tables[0];
                    // AluBBDD is added and set on the first Nova row to AuthHeader.Autoescuela.
                    // Several Nova fields, including AluNovaClave and AluDni, are excluded before
                    // the table is added.
                    dt.Columns.Add("AluBBDD",typeof(String));
                    dt.Rows[0]["AluBBDD"] = AuthHeader.Autoescuela;

                    MyFrxMaster.delCampo("*Id", "AluNovaClave", "AluActivo", "AluDni");
                    MyFrxMaster.AddTable("Nova", dt);

                    ds = WS.Servicios.MyWSExamenes.getDataSetExamenAlumnosFicha(AluId);
                    MyFrxMaster.AddTable("Examenes", ds.Tables[0]);

                ds = WS.Servicios.MyWSAlumnos.getDataSetValesAdquiridos(AluId);
                    MyFrxMaster.AddTable("Clases Adquiridos", ds.Tables[0]);

                ds = WS.Servicios.MyWSAlumnos.getDataSetValesClases(AluId);
                MyFrxMaster.AddTable("Clases Impartidas", ds.Tables[0]);

                ds = WS.Servicios.MyWSAlumnos.getDataSetValesResumen(AluId);
                    MyFrxMaster.AddTable("Resumen Clases", ds.Tables[0]);

                    ds = WS.Servicios.MyWSAlumnos.getDataSetValesResumenTotal(AluId);
                    MyFrxMaster.AddTable("Total Clases", ds.Tables[0]);

                    // Cash detail is requested for the student with empty text filters. The cash
                    // summary supplies two tables, Resumen economica and Total economica.
                    ds = WS.Servicios.MyWSAlumnos.getDataSetCajaDetalleV2(AluId, 0, false, "", "", "");
                    MyFrxMaster.AddTable("Ficha economica", ds.Tables[0]);

                    ds = WS.Servicios.MyWSAlumnos.getDataSetCajaResumen(AluId);
                    MyFrxMaster.AddTable("Resumen economica", ds.Tables[0]);
                    MyFrxMaster.AddTable("Total economica", ds.Tables[1]);

                    ds = WS.Servicios.MyWSDiario.getDataSetDisponibilidad(AluId);
                    MyFrxMaster.AddTable("Disponibilidades", ds.Tables[0]);

                    dt =  WS.Servicios.MyWSUtilidades.getDataSetDatosFacturacion(AluId).Tables[0];
                    MyFrxMaster.AddTable("Age",dt);

                    // Documents for the student are read for the application returned by
                    // AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Sistema).
                    ds = WS.Servicios.MyWSConta.getDataSetDocsAlumnos(AluId, 0,false, AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Sistema));
                    MyFrxMaster.AddTable("Docs", ds.Tables[0]);


                    MyFrxMaster.ClearFoto();
                    MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(SecId, "SeI"));
                    MyFrxMaster.CargaFoto("Foto", CacheImagenes.CargaImagen(AluId, "Alu"));

                    Accion();
                }
                else
                {
                    ShowWarning.Show("Por favor, seleccione un alumno primero.");
                }
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Fee list from the caller's DataSet, first table only, with the session section and logo.
        /// </summary>
        public void Tasas(DataSet ds)
        {
            try
            {
                RepId = "Tas";
                Memoria.ReportesAdd(RepId);
                
                MyFrxMaster.AddTable("Tasas", ds.Tables[0]);

                DataTable dt = WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
                MyFrxMaster.AddTable("Seccion", dt);

                MyFrxMaster.ClearFoto();
                MyFrxMaster.CargaFoto("Logo", CacheImagenes.CargaImagen(WSCliente.AuthHeader.Seccion, "SeI"));
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }

        /// <summary>
        /// Adds the caller's Informes table but does not call Accion. It only sets AccionReporte:
        /// "Edit" selects Configuraciones and any other mode selects Show. The caller must call
        /// Accion itself, and a NullReferenceException returns before the action is set.
        /// </summary>
        public void Informes(DataSet ds,String modo)
        {
            try
            {
                RepId = "Inf";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.AddTable("Informes", ds.Tables[0]);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            if (modo == "Edit")
            {
                AccionReporte = AccionesReporte.Configuraciones;
            }
            else
            {
                AccionReporte = AccionesReporte.Show;
            }
        }

        /// <summary>
        /// Course classes. Tables 0 and 1 of the caller's DataSet become Alumnos and Clases, with
        /// no section table or logo.
        /// </summary>
        public void ClaseCursos(DataSet ds)
        {
            try
            {
                RepId = "Clc";
                Memoria.ReportesAdd(RepId);

                MyFrxMaster.AddTable("Alumnos", ds.Tables[0]);
                MyFrxMaster.AddTable("Clases", ds.Tables[1]);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                {
                    throw ex;
                }
            }

            Accion();
        }
    }
}
