/*
 * Builds exam candidate listings for one exam, either by filling an Excel .xlsm workbook through
 * Office interop or by editing the content XML of a LibreOffice template and saving it as .ods.
 * CargaDatos stores the exam, teacher, convocation type and section ids and opens the form;
 * choosing a province loads its report list into dsReportesProvincias and cmbReporte. The toolbar
 * buttons call ReportesManiobraCirculacion or ReportesTeoricos, which gather web-service data into
 * a DataSet of named tables and then either write workbook cells or dispatch by template file name
 * to a writer method. Writers fill sheets through WriteCellOTS and roll over to new files through
 * SaveOTS and LoadOTS, sharing the output folder kept in ruta.
 */
using DatosCompartidos;
using RalriRia.Clases;
using RalriRia.Combos;
using RalriRia.ShowControl;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WSCliente;
using static WSCliente.WS.Servicios;
using _Excel = Microsoft.Office.Interop.Excel;

namespace addonReportes
{
    /// <summary>
    /// Proporciona la funcionalidad para generar reportes personalizados.
    /// </summary>
    public partial class ReportesPersonalizados : RalriRia.Formularios.GnFormBase
    {
        #region Properties

        private bool load;

        /// <summary>
        /// Province id taken from cmbProvincia's selected value each time the province changes; it
        /// is -1 until the first change and 0 when the inserted 'Todas' row is chosen.
        /// </summary>
        private int proid = -1;

        private int repid = -1;

        /// <summary>
        /// Exam, teacher, convocation type and section ids, all -1 until CargaDatos copies them
        /// from its argument array. Every report method reads them, so CargaDatos must run before
        /// any export. TMCId steers the flow: 1 sends the LibreOffice button to the theoretical
        /// listing, 2 marks the closed-circuit column and the 'Destreza' label, and any other value
        /// is treated as road driving ('Circulación').
        /// </summary>
        private int ExaId = -1;
        private int PrfId = -1;
        private int TMCId = -1;
        private int SecId = -1;

        /// <summary>
        /// Lista de procesos.
        /// </summary>
        private List<Process> lst;

        /// <summary>
        /// DataSet que contiene los reportes de provincias.
        /// </summary>
        private DataSet dsReportesProvincias;

        /// <summary>
        /// DataSet que contiene las secciones.
        /// </summary>
        private DataSet dsSec;

        /// <summary>
        /// Hora predeterminada.
        /// </summary>

        public string hora = "00:00";

        /// <summary>
        /// Ruta de la carpeta de reportes.
        /// </summary>
        private string ruta = string.Empty;

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor de la clase ReportesPersonalizados.
        /// </summary>
        public ReportesPersonalizados()
        {
            // The designer controls must exist before the combos are bound below.
            InitializeComponent();

            // Both lookups run before the try block, so a web-service failure here propagates to
            // whoever creates the form instead of being swallowed like the binding errors below.
            DataSet dsPro = MyWSExamenes.GetReportesProvinciaProvincia();
            dsSec = MyWSSecciones.getSecciones();

            #region carga cmbProvincia

            // Any exception while binding is swallowed, so a failure leaves one or both combos
            // unbound and the form still opens with empty lists.
            try
            {
                // The province table must expose Display and Value columns; the inserted 'Todas'
                // row fills the same two columns.
                cmbProvincia.DisplayMember = "Display";
                cmbProvincia.ValueMember = "Value";

                // Working on a copy keeps the inserted 'Todas' row out of dsPro.
                DataTable dt = dsPro.Copy().Tables[0].Copy();

                // 'Todas' goes first with value 0; that 0 is what the province handler later
                // passes to GetReportesProvincia when it is picked.
                DataRow drAnyTeorico = dt.NewRow();
                drAnyTeorico["Display"] = "Todas";
                drAnyTeorico["Value"] = 0;
                dt.Rows.InsertAt(drAnyTeorico, 0);

                cmbProvincia.DataSource = dt;
                cmbProvincia.SelectedItem = 0;

                #endregion carga cmbProvincia

                #region carga cmbSecciones

                // Sections show as 'Seccion - SecNombre' and yield SecId as their value. Both
                // report methods read the combo text 'Todas' as section 0, so the inserted row's
                // text matters, not only its value.
                cmbSecciones.DisplayMember = "SecNombre";
                cmbSecciones.ValueMember = "SecId";
                DataView dv = dsSec.Copy().Tables[0].Copy().DefaultView;

                // Sorting happens on the view, so the filtered table below comes out in ascending
                // Seccion order.
                dv.Sort = "Seccion ASC";
                // Only rows whose SecActivo prints as 'True' survive. CopyToDataTable throws when
                // no row passes the filter, which lands in the empty catch and leaves cmbSecciones
                // without any items.
                DataTable s = dv.ToTable().AsEnumerable().Where(drSec => drSec["SecActivo"].ToString() == "True").CopyToDataTable();
                foreach (DataRow drSec in s.Rows)
                {
                    // Rewrites the display column of the copy only; for example Seccion 5 with
                    // SecNombre 'Centro' displays as '5 - Centro'.
                    drSec["SecNombre"] = drSec["Seccion"].ToString() + " - " + drSec["SecNombre"].ToString();
                }

                // 'Todas' with SecId 0 goes first, so the first entry always means all sections.
                DataRow drSecTod = s.NewRow();
                drSecTod["SecNombre"] = "Todas";
                drSecTod["SecId"] = 0;
                s.Rows.InsertAt(drSecTod, 0);

                cmbSecciones.DataSource = s;
                cmbSecciones.SelectedItem = 0;

                #endregion carga cmbSecciones
            }
            catch (Exception)
            {
            }
        }

        #endregion Constructor

        /// <summary>
        /// Runs when the form is first shown, which happens inside CargaDatos' ShowDialog. It
        /// re-enables the two combos and snapshots processes named 'EXCEL.exe' into lst; the
        /// handlers below overwrite lst before reading it.
        /// </summary>
        private void ReportesPersonalizados_Load(object sender, EventArgs e)
        {
            cmbProvincia.Enabled = true;
            cmbReporte.Enabled = true;
            lst = Process.GetProcessesByName("EXCEL.exe").ToList();
            load = true;
        }

        #region "Events"

        /// <summary>
        /// Manejador de eventos para el botón Aceptar en el lado izquierdo de la ventana.
        /// </summary>
        /// <param name="sender">El objeto que envía el evento.</param>
        /// <param name="e">Los argumentos del evento.</param>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The result is set before closing; CargaDatos discards ShowDialog's return value, so
            // OK is only visible through the form's DialogResult property.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripConsultarDGT_Click(object sender, EventArgs e)
        {
            // Opens an external web address through the shell; no form state changes.
            Process.Start("https://rec.redsara.es/registro/action/are/acceso.do");
        }

        private void toolStripExpExcel_Click(object sender, EventArgs e)
        {
            // dsReportesProvincias is assigned only in the province handler, so a province must
            // have been selected before this button is used, or the field is still null.
            var reportesProv = dsReportesProvincias.Tables[0];
            var fichero = cmbReporte.Text.ToString();

            // Finds report rows whose Display equals the report combo text; r[0] below needs at
            // least one match, otherwise indexing the empty list throws.
            var r = reportesProv.AsEnumerable()
                            .Where(reportes => reportes.Field<string>("Display") == fichero)
                            .ToList();
            // Column index 2 of the matching report row is taken as the workbook file name that
            // selects the branch of the switch below.
            var file = r[0].ItemArray[2].ToString();
            // This lookup uses the name 'EXCEL' without extension. If any process matches, the
            // warning is shown first and then every matching process is killed, each after a
            // 2-second pause, so three running instances add six seconds before the export starts.
            var pr = Process.GetProcessesByName("EXCEL");
            lst = pr.ToList();
            if (lst.Count > 0)
            {
                ShowWarning.Show("Se han detectado instancias de excel abiertas, para el correcto funcionamiento, guarde sus documentos y cierre el programa antes de cerrar esta ventana");
                pr = Process.GetProcessesByName("EXCEL");
                foreach (var p in pr)
                {
                    System.Threading.Thread.Sleep(2000);
                    p.Kill();
                }
            }
            // Only the two listed workbook names start an export, both with Junto false and the
            // Excel path; any other file name does nothing.
            switch (file)
            {
                case "ListadoPracticoAlicante.xlsm":
                    ReportesManiobraCirculacion(false, false);
                    break;

                case "ListadoTeoricoAlicante.xlsm":
                    ReportesTeoricos(false, false);
                    break;

                default:

                    break;
            }
        }

        private void toolStripExportOts_Click(object sender, EventArgs e)
        {
            // TMCId 1 produces the theoretical export and every other value the practical one;
            // both pass ExportOTS true, so the LibreOffice template branch runs.
            switch (TMCId)
            {
                case 1:
                    ReportesTeoricos(false, true);
                    break;

                default:
                    ReportesManiobraCirculacion(false, true);
                    break;
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the reload while the province list is empty. SelectedValue comes from the
            // Value column, with 0 for 'Todas'.
            if (cmbProvincia.Items.Count > 0)
            {
                proid = Convert.ToInt32(cmbProvincia.SelectedValue.ToString());
                // The returned report list both feeds cmbReporte and stays in
                // dsReportesProvincias, where the export handlers later look up the file name of
                // the chosen report by text or by value.
                dsReportesProvincias = MyWSExamenes.GetReportesProvincia(proid);
                DataTable dt = dsReportesProvincias.Copy().Tables[0].Copy();
                // Binds a copy of the report table, so the stored dsReportesProvincias is not
                // affected by the combo binding.
                Comun.CargaCombo(cmbReporte, dt, "", 0);
            }
            // Only the province text 'Alacant' enables the Excel export; every other province,
            // including 'Todas', enables only the LibreOffice export. This runs even when the list
            // is empty.
            toolStripExportOts.Enabled = cmbProvincia.Text != "Alacant";
            toolStripExpExcel.Enabled = cmbProvincia.Text == "Alacant";
        }

        private void cmbReporte_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Carga los datos en el formulario
        /// </summary>
        /// <param name="args">identificadores del examen, profesor, tipo de convocatoria y sección</param>
        public void CargaDatos(int[] args)
        {
            // args must hold at least four values in this order; fewer throws
            // IndexOutOfRangeException before the form opens. ShowDialog blocks until the form
            // closes, so every export runs while this call is still on the stack.
            ExaId = args[0];
            PrfId = args[1];
            TMCId = args[2];
            SecId = args[3];
            ShowDialog();
        }

        #endregion "Events"

        #region Reportes

        /// <summary>
        /// Genera reportes para los exámenes de maniobras y circulación.
        /// </summary>
        /// <param name="Junto">Indica si los reportes se generan juntos o no.</param>
        /// <param name="ExportOTS">Indica si se exportan los reportes en formato OTS.</param>
        public void ReportesManiobraCirculacion(bool Junto = true, bool ExportOTS = false)
        {
            // Holds the workbook path so the catch can delete a half-written file; it stays empty
            // on the LibreOffice path, where nothing is deleted.
            var reportFilePath = string.Empty;
            try
            {
                // conf ends up equal to Junto. When true, the candidate query gets 0 instead of
                // the form's PrfId and the rows are grouped per teacher and vehicle below.
                var conf = ParametrosConfig.getBoolConfig("EPJ");
                conf = Junto;

                // EPP sets the multiple to which the teacher tables are padded, EPN the number of
                // candidate rows each block is filled to; a value of 0 or less skips that padding.
                var expAspPrf = ParametrosConfig.getIntConfig("EPP");
                var expAspAlu = ParametrosConfig.getIntConfig("EPN");

                // dsPrfEmp rows carry PrfId, VehId and VehMatricula and drive the vehicle
                // grouping; dtPrfEmp rows carry PrfId and drive the teacher grouping.
                var dsPrfEmp = MyWSExamenes.getDataSetExamenProfesoresMatriculas(ExaId);
                var dtPrfEmp = MyWSExamenes.getDataSetExamenProfesoresProfesores(ExaId).Tables[0];

                #region dtPrfEmp

                // Adds an Id column to the teacher table; ordid stays 1, so every teacher row
                // starts with Id 1 and only the copies inserted by the grouping below get higher
                // Ids.
                dtPrfEmp.Columns.Add("Id", typeof(int));
                int ordid = 1;
                foreach (DataRow dr in dtPrfEmp.Rows)
                {
                    dr["Id"] = ordid;
                }

                #endregion dtPrfEmp

                // 'Todas' maps to section 0, and choosing all sections forces the grouped path
                // regardless of Junto.
                var secid = cmbSecciones.Text == "Todas" ? 0 : (int)cmbSecciones.SelectedValue;
                if (secid == 0) conf = true;

                DataSet dsExamenAlumnosConvocatoria;

                // With ExportOTS or conf, 0 is passed in place of the form's PrfId; the grouping
                // below then splits rows by each row's own PrfId.
                if (ExportOTS || conf)
                {
                    dsExamenAlumnosConvocatoria = MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, 0, TMCId, secid, true);
                }
                else
                {
                    dsExamenAlumnosConvocatoria = MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, TMCId, secid, true);
                }
                var dtConvAlumnos = dsExamenAlumnosConvocatoria.Tables[0];
                // ExAManiobra and ExACirculacion are untyped string columns that get an 'X' mark
                // below; Id starts at 1 on every row and becomes a group number in the grouped
                // path.
                dtConvAlumnos.Columns.Add("ExAManiobra");
                dtConvAlumnos.Columns.Add("ExACirculacion");

                dtConvAlumnos.Columns.Add("Id", typeof(int));

                #region create new tables for ws

                for (int i = 0; i < dtConvAlumnos.Rows.Count; i++)
                {
                    dtConvAlumnos.Rows[i]["Id"] = 1;
                    // TMCId 2 marks the maneuver column, any other value the circulation column.
                    if (TMCId == 2)
                    {
                        dtConvAlumnos.Rows[i]["ExAManiobra"] = "X";
                        dtConvAlumnos.Rows[i]["ExACirculacion"] = " ";
                    }
                    else
                    {
                        dtConvAlumnos.Rows[i]["ExAManiobra"] = " ";
                        dtConvAlumnos.Rows[i]["ExACirculacion"] = "X";
                    }
                }

                // dsSol is copied while every Id is still 1 and before the vehicle grouping
                // rewrites dtConvAlumnos, so the teacher grouping below starts from the same
                // ungrouped rows.
                var dsSol = dsExamenAlumnosConvocatoria.Copy();

                if (conf)
                {
                    // Copies are inserted into dsPrfEmpAux while the original table is enumerated,
                    // since changing a table during foreach throws. cont counts every original row
                    // plus each inserted copy, so a new copy lands right after its source row and
                    // its earlier copies.
                    var dsPrfEmpAux = dsPrfEmp.Copy();
                    var cont = 0;
                    foreach (DataRow dr in dsPrfEmp.Tables[0].Rows)
                    {
                        cont++;
                        var i = 0;
                        int ord = 1;
                        foreach (DataRow drConv in dtConvAlumnos.Rows)
                        {
                            // A candidate joins the current block when PrfId and VehId match and
                            // its Id is still 1. The counter resets at 5, giving groups of 4: nine
                            // candidates get Ids 1,1,1,1,2,2,2,2,3, and two copies of the vehicle
                            // row with Ids 2 and 3 are inserted.
                            if ((int)drConv["Id"] == 1 && (int)drConv["PrfId"] == (int)dr["PrfId"] && (int)drConv["VehId"] == (int)dr["VehId"])
                            {
                                i++;
                                if (i >= 5)
                                {
                                    ord++;
                                    i = 1;
                                    var ddr = dsPrfEmpAux.Tables[0].NewRow();
                                    for (int j = 0; j < dsPrfEmpAux.Tables[0].Columns.Count; j++)
                                    {
                                        ddr[j] = dr[j];
                                    }
                                    ddr["Id"] = ord;
                                    dsPrfEmpAux.Tables[0].Rows.InsertAt(ddr, cont);
                                    cont++;
                                }
                                drConv["Id"] = ord;
                            }
                        }
                        // Pads the last group with blank rows from i up to expAspAlu; a vehicle
                        // with no candidates (i 0) gets a full block. If i exceeds expAspAlu,
                        // expAspAlu grows by its current value until it does not, and the larger
                        // value stays for all later steps: with expAspAlu 3 and i 4 it becomes 6
                        // and two blank rows are added.
                        var relleno = expAspAlu;
                        if (relleno > 0)
                        {
                            while (i > expAspAlu)
                            {
                                expAspAlu += relleno;
                            }
                        }

                        for (int j = i; j < expAspAlu; j++)
                        {
                            // Blank rows carry only Id, PrfId and VehId, so their ExAExaId is
                            // empty and the writers skip them; their ExATExp is not 'N', so they
                            // end up in Repetidores.
                            DataRow dra = dtConvAlumnos.NewRow();
                            dra["Id"] = ord;
                            dra["PrfId"] = dr["PrfId"];
                            dra["VehId"] = dr["VehId"];

                            dtConvAlumnos.Rows.Add(dra);
                        }
                    }
                    // Swapping in the copy means ProfesoresMatriculas later shows the inserted
                    // group copies.
                    dsPrfEmpAux.AcceptChanges();
                    dsPrfEmp = dsPrfEmpAux;
                    dsExamenAlumnosConvocatoria.AcceptChanges();
                    cont = 0;
                    // Same grouping per teacher only, over dsSol and dtPrfEmp. Select() on a copy
                    // yields a fixed array, so inserting into dtPrfEmp inside the loop is allowed.
                    // The counter resets at 10, giving 9 per group: 20 candidates get Id 1 on 9
                    // rows, 2 on 9 rows and 3 on 2 rows.
                    foreach (DataRow dr in dtPrfEmp.Copy().Select())
                    {
                        cont++;
                        var i = 0;
                        int ord = 1;
                        foreach (DataRow drConv in dsSol.Tables[0].Rows)
                        {
                            if ((int)drConv["Id"] == 1 && (int)drConv["PrfId"] == (int)dr["PrfId"])
                            {
                                i++;
                                if (i >= 10)
                                {
                                    ord++;
                                    i = 1;
                                    var ddr = dtPrfEmp.NewRow();
                                    for (int j = 0; j < dtPrfEmp.Columns.Count; j++)
                                    {
                                        ddr[j] = dr[j];
                                    }
                                    ddr["Id"] = ord;
                                    dtPrfEmp.Rows.InsertAt(ddr, cont);
                                    cont++;
                                }
                                drConv["Id"] = ord;
                            }
                        }
                        // Padding uses expAspAlu as left by the vehicle pass, which may already be
                        // raised, and can raise it again.
                        var relleno = expAspAlu;

                        if (relleno > 0)
                        {
                            while (i > expAspAlu)
                            {
                                expAspAlu += relleno;
                            }
                        }

                        for (int j = i; j < expAspAlu; j++)
                        {
                            // These blank rows get only Id and PrfId, since the teacher grouping
                            // ignores vehicles.
                            DataRow dra = dsSol.Tables[0].NewRow();
                            dra["Id"] = ord;
                            dra["PrfId"] = dr["PrfId"];

                            dsSol.Tables[0].Rows.Add(dra);
                        }
                    }
                    dsSol.AcceptChanges();
                    dtPrfEmp.AcceptChanges();
                    // With EPP above 0, pads ProfesoresMatriculas to a multiple of expAspPrf: 5
                    // rows with expAspPrf 3 leave remainder 2, so one filler row with Id 2 is
                    // added, and each filler brings expAspAlu blank candidate rows with the same
                    // Id.
                    if (expAspPrf > 0)
                    {
                        if (dsPrfEmp.Tables[0].Rows.Count % expAspPrf > 0)
                        {
                            for (int i = dsPrfEmp.Tables[0].Rows.Count % expAspPrf; i < expAspPrf; i++)
                            {
                                // Rows.Add(0) puts 0 in the first column; Id, PrfId and VehId are
                                // then set on the new last row, with PrfId and VehId 0 so the
                                // filler matches no real teacher.
                                dsPrfEmp.Tables[0].Rows.Add(0);
                                dsPrfEmp.Tables[0].Rows[dsPrfEmp.Tables[0].Rows.Count - 1]["Id"] = i;
                                dsPrfEmp.Tables[0].Rows[dsPrfEmp.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                dsPrfEmp.Tables[0].Rows[dsPrfEmp.Tables[0].Rows.Count - 1]["VehId"] = 0;
                                for (int y = 1; y <= expAspAlu; y++)
                                {
                                    dtConvAlumnos.Rows.Add(0);
                                    dtConvAlumnos.Rows[dtConvAlumnos.Rows.Count - 1]["Id"] = i;
                                    dtConvAlumnos.Rows[dtConvAlumnos.Rows.Count - 1]["PrfId"] = 0;
                                    dtConvAlumnos.Rows[dtConvAlumnos.Rows.Count - 1]["VehId"] = 0;
                                }
                            }
                        }
                        dsPrfEmp.AcceptChanges();

                        // Same padding for the teacher table, but filler Ids run from remainder
                        // plus one: 7 teachers with expAspPrf 3 leave remainder 1, so fillers get
                        // Ids 2 and 3, each with expAspAlu blank rows in dsSol.
                        if (dtPrfEmp.Rows.Count % expAspPrf > 0)
                        {
                            for (int i = dtPrfEmp.Rows.Count % expAspPrf; i < expAspPrf; i++)
                            {
                                dtPrfEmp.Rows.Add(0);
                                dtPrfEmp.Rows[dtPrfEmp.Rows.Count - 1]["Id"] = i + 1;
                                dtPrfEmp.Rows[dtPrfEmp.Rows.Count - 1]["PrfId"] = 0;
                                for (int y = 1; y <= expAspAlu; y++)
                                {
                                    dsSol.Tables[0].Rows.Add(0);
                                    dsSol.Tables[0].Rows[dsSol.Tables[0].Rows.Count - 1]["Id"] = i + 1;
                                    dsSol.Tables[0].Rows[dsSol.Tables[0].Rows.Count - 1]["PrfId"] = 0;
                                }
                            }
                        }
                        dtPrfEmp.AcceptChanges();
                    }
                }
                else
                {
                    // Without grouping, candidates are padded to a multiple of expAspAlu: 7 rows
                    // with expAspAlu 5 gain 3 blank rows, giving 10.
                    if (expAspAlu > 0 && dtConvAlumnos.Rows.Count % expAspAlu > 0)
                    {
                        for (int i = dtConvAlumnos.Rows.Count % expAspAlu; i < expAspAlu; i++)
                        {
                            dtConvAlumnos.Rows.Add(0);
                        }
                    }
                }

                #endregion create new tables for ws

                // Builds dsExp with the table names the exporters read: Profesor, Seccion,
                // SeccionAcceso, Examen, Profesores, ProfesoresMatriculas, SolicitudesProfe,
                // Nuevos and Repetidores; the LibreOffice branch adds Secciones.
                var dsDatosExamen = MyWSExamenes.GetDataSetExamenesDatos(ExaId);

                var dsExp = new DataSet();
                var dt = MyWSDiario.getDataSetProfesores(PrfId).Tables[0];
                dt.TableName = ("Profesor");
                // Each table is added as a Copy because a DataTable can belong to only one
                // DataSet; adding the web-service table itself would throw.
                dsExp.Tables.Add(dt.Copy());
                // Seccion is the chosen section, or the one in AuthHeader.Seccion when all are
                // chosen; SeccionAcceso always uses AuthHeader.Seccion.
                var s = Convert.ToInt32(AuthHeader.Seccion);
                if (secid != 0)
                {
                    s = secid;
                }
                dt = MyWSSecciones.getDataSetSecciones(s).Tables[0];
                dt.TableName = ("Seccion");
                dsExp.Tables.Add(dt.Copy());
                dt = MyWSSecciones.getDataSetSecciones(Convert.ToInt32(AuthHeader.Seccion)).Tables[0];
                dt.TableName = ("SeccionAcceso");
                dsExp.Tables.Add(dt.Copy());
                var dtEx = dsDatosExamen.Tables[0];
                dtEx.TableName = ("Examen");
                dsExp.Tables.Add(dtEx.Copy());
                dtPrfEmp.TableName = ("Profesores");
                dsExp.Tables.Add(dtPrfEmp.Copy());

                // ProfesoresMatriculas and SolicitudesProfe are the grouped and padded tables, so
                // the writers see group copies and filler rows.
                dt = dsPrfEmp.Tables[0];
                dt.TableName = ("ProfesoresMatriculas");
                dsExp.Tables.Add(dt.Copy());
                dt = dsSol.Tables[0];
                dt.TableName = ("SolicitudesProfe");
                dsExp.Tables.Add(dt.Copy());

                #region insert rows

                //aspirantes nuevos
                DataTable nuevos = dtConvAlumnos.Clone();
                // Nuevos takes rows whose ExATExp is 'N', numbered in NumReg from 1, then topped
                // up to expAspAlu rows when fewer; it is not padded to a multiple. Three new
                // candidates with expAspAlu 10 give NumReg 1 to 10, the last seven blank.
                nuevos.Columns.Add("NumReg", typeof(int));
                foreach (var r in dtConvAlumnos.AsEnumerable().Where(r => r["ExATExp"].ToString() == "N"))
                {
                    nuevos.ImportRow(r);
                    nuevos.Rows[nuevos.Rows.Count - 1]["NumReg"] = nuevos.Rows.Count;
                }
                if (expAspAlu > 0)
                {
                    for (int i = nuevos.Rows.Count; i < expAspAlu; i++)
                    {
                        nuevos.Rows.Add(0);
                        nuevos.Rows[nuevos.Rows.Count - 1]["NumReg"] = nuevos.Rows.Count;
                    }
                }
                nuevos.TableName = ("Nuevos");
                dsExp.Tables.Add(nuevos.Copy());
                //aspirantes repetidores
                DataTable repetidores = dtConvAlumnos.Clone();
                // Repetidores takes every other row, including all blank padding rows whose
                // ExATExp is empty, and is topped up the same way.
                repetidores.Columns.Add("NumReg", typeof(int));
                foreach (var r in dtConvAlumnos.AsEnumerable().Where(r => r["ExATExp"].ToString() != "N"))
                {
                    repetidores.ImportRow(r);
                    repetidores.Rows[repetidores.Rows.Count - 1]["NumReg"] = repetidores.Rows.Count;
                }
                if (expAspAlu > 0)
                {
                    for (int i = repetidores.Rows.Count; i < expAspAlu; i++)
                    {
                        repetidores.Rows.Add(0);
                        repetidores.Rows[repetidores.Rows.Count - 1]["NumReg"] = repetidores.Rows.Count;
                    }
                }
                repetidores.TableName = ("Repetidores");
                dsExp.Tables.Add(repetidores.Copy());

                #endregion insert rows

                // Splits SecNAuto into a head and a digit run: letters are removed first, then
                // digits from what is left. For 'A-12', result1 is '-12' and result2 '-', so
                // numHead becomes 'A' and res '12', padded to '0012', giving seccionAuto 'A 0012'.
                var seccionNAuto = dsExp.Tables["Seccion"].Rows[0]["SecNAuto"].ToString();
                var to_remove = "[A-z]";
                var to_remove2 = "[0-9]";
                var result1 = Regex.Replace(seccionNAuto, to_remove, string.Empty);
                var result2 = Regex.Replace(result1, to_remove2, string.Empty);
                var numHead = "";
                // A letters-only value gives result1 '', so numHead stays empty, res pads to
                // '0000' and seccionAuto becomes ' 0000'.
                if (result1.Length > 0)
                {
                    numHead = seccionNAuto.Replace(result1, string.Empty);
                }
                var res = string.Empty;
                if (result2 != string.Empty)
                    res = result1.Replace(result2, string.Empty);
                else
                    res = result1;
                while (res.Length < 4)
                    res = "0" + res;
                var seccionAuto = numHead + " " + res;
                // secTemp is secid padded to two digits: 5 gives '05', 0 gives '00', which the
                // LibreOffice branch turns into the 'no section filter' value.
                var secTemp = secid.ToString();
                if (secTemp.Length < 2)
                {
                    secTemp = "0" + secTemp;
                }
                if (ExportOTS)
                {
                    // Clears the template workspace under ConfigPath\Frx\temp before a new export;
                    // ruta is emptied so the first SaveOTS of this run asks for the destination
                    // folder.
                    if (Directory.Exists(Aplicacion.ConfigPath + "\\Frx\\temp\\")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);

                    ruta = string.Empty;
                    // For all sections, Secciones holds every section and secTemp becomes '0', the
                    // value the writers test to skip filtering; otherwise only the chosen section
                    // is loaded.
                    if (secTemp == "00")
                    {
                        dt = MyWSSecciones.getSecciones().Tables[0];
                        secTemp = "0";
                    }
                    else
                    {
                        dt = MyWSSecciones.getDataSetSecciones(s).Tables[0];
                    }
                    dt.TableName = ("Secciones");
                    dsExp.Tables.Add(dt.Copy());

                    // Looks up the template file of the selected report by value; if several rows
                    // match, the last wins, and no match leaves file empty so the switch does
                    // nothing.
                    string file = string.Empty;
                    foreach (DataRow dtPro in dsReportesProvincias.Tables[0].Rows)
                    {
                        if ((int)dtPro["value"] == (int)cmbReporte.SelectedValue)
                        {
                            file = dtPro["fichero"].ToString();
                        }
                    }
                    // Dispatches on the template file name; several names share a writer.
                    // seccionNAuto is passed unformatted as NumProvincial and ends up in the
                    // header cells and the output file name.
                    switch (file)
                    {
                        case "RelacionPracticoCerrado.ots":
                            RelacionPracticoCerrado(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RelacionPractico.ots":
                            RelacionPractico(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RelacionPracticoV1.ots":
                            RelacionPracticoV1(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACION CITA DESTREZA.ots":
                            RelacionPracticoCerrado(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "Expedicion.ots":
                            Expediciones(dsExp, secTemp, seccionNAuto);
                            break;

                        case "EXPEDICION V2.ots":
                            ExpedicionesV2(dsExp, secTemp, seccionNAuto);
                            break;

                        case "SolicitudPermiso.ots":
                            SolicitudPermiso(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACIÓN CIRCULACIÓN V 8.11.ots":
                            RelacionPractico(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "PLANTILLA SOLICITUDES PERMISOS v6.ots":
                            SolicitudPermiso(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACIÓN CITA PRÁCTICO v7.ots":
                            RelacionPracticoV7(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "SOLDDMMAAAA_SEXXXX.ots":
                            SOLDDMMAAAA_SEXXXX(dsExp, secTemp, seccionNAuto);
                            break;

                        case "CIRDDMMAAAA_SEXXXX_ECIJA.ots":
                            RelacionPractico(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "CIRDDMMAAAA_SEXXXX_SEVILLA.ots":
                            RelacionPractico(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "DESDDMMAAAA_SEXXXX_CENTRO DE EXAMEN.ots":
                            RelacionPracticoCerrado(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACION CITA CIRCULACION v2.ots":
                            RelacionPracticoV2y3(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACION CITA CIRCULACION v3.ots":
                            RelacionPracticoV2y3(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACION CITA DESTREZA v2.ots":
                            RelacionPracticoCerradoV2(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "SOLICITUDES PERMISOS Y LC v8.ots":
                            SolicitudPermisoV8(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACION CITA CIRCULACION v3_2024.ots":
                            RelacionPracticoV3_2024(dsExp, secTemp, seccionNAuto, file);
                            break;

                        // genericas
                        case "RELACIÓN DESTREZA.ods":
                            RelacionPracticoCerrado(dsExp, secTemp, seccionNAuto, file);
                            break;

                        case "RELACIÓN CIRCULACIÓN.ots":
                            RelacionPractico(dsExp, secTemp, seccionNAuto, file);
                            break;
                    }
                }
                else
                {
                    // If the folder dialog is cancelled, nothing is exported.
                    var fbd = new FolderBrowserDialog();
                    if (fbd.ShowDialog() != DialogResult.OK) return;
                    // File name pattern is '<CERRADO|ABIERTO> - <seccionAuto>-<secTemp> - <name
                    // and surnames of the form's teacher>.xlsm'; TMCId 2 picks the closed-circuit
                    // template and name, any other the circulation one.
                    var fileType = TMCId == 2 ? "CERRADO" : "ABIERTO";

                    var fileName = fileType + " - " + seccionAuto + "-" + secTemp + " - " + dsExp.Tables["Profesor"].Rows[0]["PrfNombre"].ToString() + " " + dsExp.Tables["Profesor"].Rows[0]["PrfApellido1"].ToString() + " " + dsExp.Tables["Profesor"].Rows[0]["PrfApellido2"].ToString();

                    var reportFileDestinationPath = fbd.SelectedPath + "\\" + fileName + ".xlsm";
                    var document = TMCId == 2 ? "ListadoCerradoAlicante.xlsm" : "ListadoCirculacionAlicante.xlsm";
                    var sourceXmlPath = Aplicacion.ConfigPath + "\\Frx\\";
                    // The template is copied only if it exists. File.Copy does not overwrite, so
                    // an existing destination throws, and the catch recognises that case by the
                    // 'ya existe' text of the message; a missing template leaves no file, so
                    // opening it fails and the general error path runs.
                    if (File.Exists(sourceXmlPath + document))
                    {
                        File.Copy(sourceXmlPath + document, reportFileDestinationPath);
                    }
                    reportFilePath = reportFileDestinationPath;
                    var excelObj = new _Excel.Application();
                    // Each Excel export appends the destination path to LibRepLog.txt in the temp
                    // folder, the same log the catch writes to.
                    File.AppendAllText(System.IO.Path.GetTempPath() + "LibRepLog.txt", "\r\n" + DateTime.Now.ToString() + "\r\nFile: " + reportFileDestinationPath);
                    var doc = excelObj.Workbooks.Open(reportFileDestinationPath);
                    // Autoescuela sheet: row 4 gets SecNombre, seccionAuto, Seccion and SecDC; row
                    // 8 gets the teacher's name, surnames and DNI.
                    _Excel.Worksheet xls = doc.Sheets["Autoescuela"];
                    xls.Cells[4, 2] = dsExp.Tables["Seccion"].Rows[0]["SecNombre"].ToString();
                    xls.Cells[4, 4] = seccionAuto;
                    if (secTemp.Length < 2)
                    {
                        secTemp = "0" + secTemp;
                    }
                    xls.Cells[4, 5] = dsExp.Tables["Seccion"].Rows[0]["Seccion"].ToString();
                    xls.Cells[4, 6] = dsExp.Tables["Seccion"].Rows[0]["SecDC"].ToString();
                    xls.Cells[8, 2] = dsExp.Tables["Profesor"].Rows[0]["PrfNombre"].ToString();
                    xls.Cells[8, 3] = dsExp.Tables["Profesor"].Rows[0]["PrfApellido1"].ToString() + " " + dsExp.Tables["Profesor"].Rows[0]["PrfApellido2"].ToString();
                    var dni = string.Empty;
                    var baux = dsExp.Tables["Profesor"].Rows[0]["PrfDni"].ToString();
                    if (baux.Length < 8)
                    {
                        for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                        {
                        }
                    }
                    dni += baux;
                    xls.Cells[8, 4] = dni;

                    // Solicitud sheet: exam date in MM/dd/yyyy at (6,2), teacher's full name at
                    // (11,4), new candidates from row 17 and repeaters from row 31.
                    xls = doc.Sheets["Solicitud"];
                    xls.Cells[6, 2] = Convert.ToDateTime(dsExp.Tables["Examen"].Rows[0]["ExaFecha"]).Date.ToLocalTime().ToString("MM/dd/yyyy");
                    xls.Cells[11, 4] = dsExp.Tables["Profesor"].Rows[0]["PrfNombre"].ToString() + " " + dsExp.Tables["Profesor"].Rows[0]["PrfApellido1"].ToString() + " " + dsExp.Tables["Profesor"].Rows[0]["PrfApellido2"].ToString();
                    var dniAlum = string.Empty;
                    var init = 17;
                    foreach (DataRow drAlu in dsExp.Tables["Nuevos"].Rows)
                    {
                        // Only rows with an exam id that belong to the form's PrfId are written,
                        // so blank fillers and other teachers' candidates in the grouped tables
                        // are skipped.
                        if (drAlu["ExAExaId"].ToString() != string.Empty && drAlu["PrfId"].ToString() == PrfId.ToString())
                        {
                            dniAlum = string.Empty;
                            baux = drAlu["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dniAlum += baux;
                            xls.Cells[init, 3] = dniAlum;
                            xls.Cells[init, 4] = drAlu["AluApellidosNombre"].ToString();

                            // AluNRecMedi becomes 'A ' plus its digits padded to four: 'B7' has
                            // result1 '7' and result2 '', so it becomes 'A 0007'; 'A-3' keeps its
                            // 'A' head and becomes 'A 0003'. A letters-only value has result1 ''
                            // and is written unchanged.
                            var carnet = drAlu["AluNRecMedi"].ToString();
                            to_remove = "[A-z]";
                            to_remove2 = "[0-9]";
                            numHead = string.Empty;
                            res = string.Empty;
                            result1 = Regex.Replace(carnet, to_remove, string.Empty);
                            result2 = Regex.Replace(result1, to_remove2, string.Empty);
                            if (result1.Length > 0)
                            {
                                numHead = carnet.Replace(result1, string.Empty);
                                if (result2.Length > 0)
                                {
                                    res = result1.Replace(result2, string.Empty);
                                }
                                else
                                {
                                    res = result1;
                                }
                                while (res.Length < 4)
                                    res = "0" + res;
                                if (result2.Length > 0)
                                {
                                    carnet = numHead.StartsWith("A") ? numHead + " " + res : "A " + res;
                                }
                                else
                                {
                                    carnet = "A " + res;
                                }
                            }
                            xls.Cells[init, 5] = carnet;

                            xls.Cells[init, 6] = drAlu["TasId"].ToString();
                            // Column 7 is marked for TMCId 2 and column 8 otherwise, matching the
                            // ExAManiobra/ExACirculacion choice above.
                            if (TMCId == 2)
                            {
                                xls.Cells[init, 7] = "X";
                            }
                            else
                            {
                                xls.Cells[init, 8] = "X";
                            }
                            // Permit class and plate go to columns 9 and 10; init only advances on
                            // written rows, so the list has no gaps.
                            xls.Cells[init, 9] = drAlu["AluPermiso"].ToString();

                            var matr = drAlu["VehMatricula"].ToString();
                            xls.Cells[init, 10] = matr;

                            init++;
                        }
                    }

                    // Repeaters get DNI, name, mark, permit class and plate, but no AluNRecMedi or
                    // TasId.
                    var initrep = 31;
                    foreach (DataRow drAlu in dsExp.Tables["Repetidores"].Rows)
                    {
                        if (drAlu["ExAExaId"].ToString() != string.Empty && drAlu["PrfId"].ToString() == PrfId.ToString())
                        {
                            dniAlum = string.Empty;
                            baux = drAlu["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dniAlum += baux;
                            xls.Cells[initrep, 3] = dniAlum;
                            xls.Cells[initrep, 4] = drAlu["AluApellidosNombre"].ToString();
                            if (TMCId == 2)
                            {
                                xls.Cells[initrep, 7] = "X";
                            }
                            else
                            {
                                xls.Cells[initrep, 8] = "X";
                            }
                            xls.Cells[initrep, 9] = drAlu["AluPermiso"].ToString();
                            xls.Cells[initrep, 10] = drAlu["VehMatricula"].ToString();
                            initrep++;
                        }
                    }
                    // The workbook was opened from the copied file, so Save writes it in place
                    // before it is closed.
                    if (reportFileDestinationPath != "")
                    {
                        doc.Save();
                        doc.Close();
                        excelObj.Workbooks.Close();
                    }
                    ShowWarning.Show("Documentos exportados");
                }
            }
            catch (Exception ex)
            {
                // Errors are appended with message and stack trace to LibRepLog.txt in the temp
                // folder.
                File.AppendAllText(System.IO.Path.GetTempPath() + "LibRepLog.txt", "\r\n" + DateTime.Now.ToString() + "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
                if (ex.Message.Contains("ya existe"))
                {
                    ShowWarning.Show("Ya hay un documento con el mismo nombre en la carpeta de destino\n\npruebe a borrarlo o guardar el nuevo documento en otra ubicación");
                }
                else
                {
                    // On any other failure every process named EXCEL is killed, including ones the
                    // user opened, then after 2 seconds the partially written workbook is deleted;
                    // a failed delete is ignored.
                    ShowWarning.Show("Los documentos no se exportaron");
                    var pr = Process.GetProcessesByName("EXCEL");
                    lst = pr.ToList();
                    if (lst.Count > 0)
                    {
                        foreach (var p in pr)
                        {
                            p.Kill();
                        }
                    }

                    Thread.Sleep(2000);
                    try
                    {
                        if (File.Exists(reportFilePath)) File.Delete(reportFilePath);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Genera reportes teóricos.
        /// </summary>
        /// <param name="Junto">Indica si los reportes se generan juntos o no.</param>
        /// <param name="ExportOTS">Indica si se exportan los reportes en formato OTS.</param>
        public void ReportesTeoricos(bool Junto = true, bool ExportOTS = false)
        {
            var reportFilePath = string.Empty;
            var file = string.Empty;
            // As in the practical export, conf ends up as Junto and is forced true for all
            // sections; it only decides whether the query gets the form's PrfId or 0.
            var conf = ParametrosConfig.getBoolConfig("EPJ");
            conf = Junto;

            var dsConvAlu = new DataSet();
            var dtConvAlu = new DataTable();
            var secid = cmbSecciones.Text == "Todas" ? 0 : (int)cmbSecciones.SelectedValue;
            if (secid == 0) conf = true;
            if (ExportOTS || conf)
            {
                // The 'Teórica 2A Convocatoria No Aues' report uses its own query and passes 0 for
                // PrfId in both branches.
                if (cmbReporte.Text == "Teórica 2A Convocatoria No Aues")
                {
                    dtConvAlu = MyWSExamenes.getDataSetExamenAlumnos2ConvocatoriaNoAues(ExaId, 0, TMCId, secid, true).Tables[0];
                }
                else
                {
                    dtConvAlu = MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, 0, TMCId, secid, true).Tables[0];
                }
            }
            else
            {
                if (cmbReporte.Text == "Teórica 2A Convocatoria No Aues")
                {
                    dtConvAlu = MyWSExamenes.getDataSetExamenAlumnos2ConvocatoriaNoAues(ExaId, 0, TMCId, secid, true).Tables[0];
                }
                else
                {
                    dtConvAlu = MyWSExamenes.getDataSetExamenAlumnosConvocatoria(ExaId, PrfId, TMCId, secid, true).Tables[0];
                }
            }
            // Alumnos keeps the unsplit rows; Nuevos and Repetidores below are split by ExATExp
            // 'N' and topped up with ETN rows the way EPN works in the practical export.
            dtConvAlu.TableName = "Alumnos";
            dsConvAlu.Tables.Add(dtConvAlu.Copy());
            var expAspTeo = ParametrosConfig.getIntConfig("ETN");
            DataTable nuevos = dtConvAlu.Clone();
            nuevos.Columns.Add("NumReg", typeof(int));
            foreach (var r in dtConvAlu.AsEnumerable().Where(r => r["ExATExp"].ToString() == "N"))
            {
                nuevos.ImportRow(r);
                nuevos.Rows[nuevos.Rows.Count - 1]["NumReg"] = nuevos.Rows.Count;
            }
            // Padding only tops up to expAspTeo rows: 20 new candidates with ETN 15 stay at 20,
            // while 3 with ETN 15 gain 12 blank rows.
            if (expAspTeo > 0)
            {
                for (int i = nuevos.Rows.Count; i < expAspTeo; i++)
                {
                    nuevos.Rows.Add(0);
                    nuevos.Rows[nuevos.Rows.Count - 1]["NumReg"] = nuevos.Rows.Count;
                }
            }
            nuevos.TableName = ("Nuevos");
            dsConvAlu.Tables.Add(nuevos.Copy());
            DataTable repetidores = dtConvAlu.Clone();
            repetidores.Columns.Add("NumReg", typeof(int));
            foreach (var r in dtConvAlu.AsEnumerable().Where(r => r["ExATExp"].ToString() != "N"))
            {
                repetidores.ImportRow(r);
                repetidores.Rows[repetidores.Rows.Count - 1]["NumReg"] = repetidores.Rows.Count;
            }
            if (expAspTeo > 0)
            {
                for (int i = repetidores.Rows.Count; i < expAspTeo; i++)
                {
                    repetidores.Rows.Add(0);
                    repetidores.Rows[repetidores.Rows.Count - 1]["NumReg"] = repetidores.Rows.Count;
                }
            }
            repetidores.TableName = ("Repetidores");
            dsConvAlu.Tables.Add(repetidores.Copy());
            // s is the chosen section or AuthHeader.Seccion; Secciones is fetched with secid
            // itself, so 0 is passed through when all sections are chosen.
            var s = Convert.ToInt32(AuthHeader.Seccion);
            if (secid != 0)
            {
                s = secid;
            }
            var dt = MyWSSecciones.getDataSetSecciones(secid).Tables[0];
            dt.TableName = ("Secciones");
            dsConvAlu.Tables.Add(dt.Copy());
            dt = MyWSSecciones.getDataSetSecciones(s).Tables[0];
            dt.TableName = ("Seccion");
            dsConvAlu.Tables.Add(dt.Copy());

            // Examenes holds the exam row; the Excel branch reads ExaFecha from it.
            dt = MyWSExamenes.GetDataSetExamenes(ExaId).Tables[0];
            dt.TableName = ("Examenes");
            dsConvAlu.Tables.Add(dt.Copy());

            // Same SecNAuto split as the practical export, producing seccionAuto such as 'A 0012'.
            var seccionNAuto = dsConvAlu.Tables["Seccion"].Rows[0]["SecNAuto"].ToString();
            var to_remove = "[A-z]";
            var to_remove2 = "[0-9]";
            var result1 = Regex.Replace(seccionNAuto, to_remove, string.Empty);
            var result2 = Regex.Replace(result1, to_remove2, string.Empty);
            var numHead = "";
            if (result1.Length > 0)
            {
                numHead = seccionNAuto.Replace(result1, string.Empty);
            }
            var res = string.Empty;
            if (result2 != string.Empty)
                res = result1.Replace(result2, string.Empty);
            else
                res = result1;
            while (res.Length < 4)
                res = "0" + res;
            var seccionAuto = numHead + " " + res;
            // Here secTemp is the Seccion column of the Seccion table, padded to two digits, not
            // the section id.
            var secTemp = dsConvAlu.Tables["Seccion"].Rows[0]["Seccion"].ToString();
            if (secTemp.Length < 2)
            {
                secTemp = "0" + secTemp;
            }
            if (ExportOTS)
            {
                // Clears the temp workspace and the remembered folder; on this path only the
                // report whose text matches 'Teórica 2A Convocatoria No Aues' produces output, any
                // other report does nothing.
                if (Directory.Exists(Aplicacion.ConfigPath + "\\Frx\\temp\\")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                ruta = string.Empty;

                // This comparison ignores case.
                if (string.Equals(cmbReporte.Text, "Teórica 2A Convocatoria No Aues", StringComparison.OrdinalIgnoreCase)) Teorica2ConvocatoriaNoAUES(dsConvAlu, secTemp, seccionNAuto);
            }
            else
            {
                // Excel path: writes as many workbooks as needed, each with up to 18 new
                // candidates in rows 17 to 34 and up to 18 repeaters in rows 36 to 53.
                var fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() != DialogResult.OK) return;

                var finish = false;
                int nAlumnosNuevos = 0;
                int nAlumnosRepetidores = 0;
                int contador = 1;

                // nAlumnosNuevos and nAlumnosRepetidores are cursors that carry over between
                // workbooks. With 25 new and 5 repeaters, workbook #1 takes new rows 0 to 17 and
                // all 5 repeaters, workbook #2 new rows 18 to 24, and the loop ends.
                while (!finish)
                {
                    // A new Excel Application is created for each workbook of the loop.
                    var excelObj = new _Excel.Application();
                    try
                    {
                        file = "TEORIA";
                        // Names follow 'TEORIA - <seccionAuto>-<secTemp> - #<n>', with n starting
                        // at 1 and rising per workbook.
                        var fileName = file + " - " + seccionAuto + "-" + secTemp + " - #" + contador.ToString();

                        var reportFileDestinationPath = fbd.SelectedPath + "\\" + fileName + ".xlsm";
                        var document = "ListadoTeoricoAlicante.xlsm";
                        var sourceXmlPath = Aplicacion.ConfigPath + "\\Frx\\";
                        // As in the practical export, copying fails when a workbook with the same
                        // name exists, which the catch reports by the 'ya existe' text.
                        if (File.Exists(sourceXmlPath + document))
                        {
                            File.Copy(sourceXmlPath + document, reportFileDestinationPath);
                        }
                        reportFilePath = reportFileDestinationPath;
                        var doc = excelObj.Workbooks.Open(reportFileDestinationPath);
                        _Excel.Worksheet xls = doc.Sheets["Autoescuela"];
                        xls.Cells[4, 2] = dsConvAlu.Tables["Seccion"].Rows[0]["SecNombre"].ToString();
                        xls.Cells[4, 4] = seccionAuto;
                        if (secTemp.Length < 2)
                        {
                            secTemp = "0" + secTemp;
                        }
                        xls.Cells[4, 5] = dsConvAlu.Tables["Seccion"].Rows[0]["Seccion"].ToString();
                        xls.Cells[4, 6] = dsConvAlu.Tables["Seccion"].Rows[0]["SecDC"].ToString();

                        xls = doc.Sheets["Solicitud"];
                        // Exam date in MM/dd/yyyy at (6,2) of the Solicitud sheet.
                        xls.Cells[6, 2] = Convert.ToDateTime(dsConvAlu.Tables["Examenes"].Rows[0]["ExaFecha"]).ToLocalTime().ToString("MM/dd/yyyy");

                        // init rows
                        int init = 17;
                        // count rows
                        int limRow = nAlumnosNuevos + 18;
                        // limRow caps the 18-row window at the table end; blank rows inside the
                        // window still advance the cursor, so a workbook can list fewer than 18
                        // names.
                        if (limRow > dsConvAlu.Tables["Nuevos"].Rows.Count) limRow = dsConvAlu.Tables["Nuevos"].Rows.Count;
                        if (nAlumnosNuevos < dsConvAlu.Tables["Nuevos"].Rows.Count)
                        {
                            for (int x = nAlumnosNuevos; x < limRow; x++)
                            {
                                if (dsConvAlu.Tables["Nuevos"].Rows[x]["ExAExaId"].ToString() != string.Empty)
                                {
                                    var dniAlum = string.Empty;
                                    var baux = dsConvAlu.Tables["Nuevos"].Rows[x]["AluDni"].ToString();
                                    if (baux.Length < 8)
                                    {
                                        for (int j = baux.Length; j <= 8; j++)
                                        {
                                            baux = "0" + baux;
                                        }
                                    }
                                    dniAlum += baux;
                                    xls.Cells[init, 3] = dniAlum;
                                    xls.Cells[init, 4] = dsConvAlu.Tables["Nuevos"].Rows[x]["AluNombreUnico"].ToString();
                                    xls.Cells[init, 5] = dsConvAlu.Tables["Nuevos"].Rows[x]["AluApellido1"].ToString();
                                    xls.Cells[init, 6] = dsConvAlu.Tables["Nuevos"].Rows[x]["AluApellido2"].ToString();
                                    // Birth date is MM/dd/yyyy or empty for a null value; AluSexo
                                    // 'V' marks column 8 and any other value column 9.
                                    xls.Cells[init, 7] = dsConvAlu.Tables["Nuevos"].Rows[x]["AluFNaci"] == DBNull.Value ? "" : Convert.ToDateTime(dsConvAlu.Tables["Nuevos"].Rows[x]["AluFNaci"]).ToString("MM/dd/yyyy");
                                    if (dsConvAlu.Tables["Nuevos"].Rows[x]["AluSexo"].ToString() == "V")
                                    {
                                        xls.Cells[init, 8] = "X";
                                    }
                                    else
                                    {
                                        xls.Cells[init, 9] = "X";
                                    }
                                    // Unlike the practical export, the reformat runs for any
                                    // non-empty AluNRecMedi; a letters-only value gives result1
                                    // '', res pads to '0000', and the cell gets 'A 0000'.
                                    var carnet = dsConvAlu.Tables["Nuevos"].Rows[x]["AluNRecMedi"].ToString();
                                    to_remove = "[A-z]";
                                    to_remove2 = "[0-9]";
                                    numHead = string.Empty;
                                    res = string.Empty;
                                    result1 = Regex.Replace(carnet, to_remove, string.Empty);
                                    result2 = Regex.Replace(result1, to_remove2, string.Empty);
                                    if (carnet.Length > 0)
                                    {
                                        if (result1 != string.Empty)
                                        {
                                            numHead = carnet.Replace(result1, string.Empty);
                                        }
                                        if (result2.Length > 0)
                                        {
                                            res = result1.Replace(result2, string.Empty);
                                        }
                                        else
                                        {
                                            res = result1;
                                        }
                                        while (res.Length < 4)
                                            res = "0" + res;
                                        if (result2.Length > 0)
                                        {
                                            carnet = numHead.StartsWith("A") ? numHead + " " + res : "A " + res;
                                        }
                                        else
                                        {
                                            carnet = "A " + res;
                                        }
                                    }
                                    xls.Cells[init, 10] = carnet;
                                    xls.Cells[init, 11] = dsConvAlu.Tables["Nuevos"].Rows[x]["TasId"].ToString();
                                    xls.Cells[init, 12] = dsConvAlu.Tables["Nuevos"].Rows[x]["AluPermiso"].ToString();
                                    init++;
                                }
                                // The cursor moves past every scanned row, written or not.
                                nAlumnosNuevos = x + 1;
                            }
                        }
                        // init rows
                        int initrep = 36;
                        // count rows
                        int limRowRep = nAlumnosRepetidores + 18;
                        // Same 18-row window for repeaters, capped at the table end.
                        if (limRowRep > dsConvAlu.Tables["Repetidores"].Rows.Count) limRowRep = dsConvAlu.Tables["Repetidores"].Rows.Count;
                        if (nAlumnosRepetidores < dsConvAlu.Tables["Repetidores"].Rows.Count)
                        {
                            for (int x = nAlumnosRepetidores; x < limRowRep; x++)
                            {
                                if (dsConvAlu.Tables["Repetidores"].Rows[x]["ExAExaId"].ToString() != string.Empty)
                                {
                                    var dniAlum = string.Empty;
                                    var baux = dsConvAlu.Tables["Repetidores"].Rows[x]["AluDni"].ToString();
                                    if (baux.Length < 8)
                                    {
                                        for (int j = baux.Length; j <= 8; j++)
                                        {
                                            baux = "0" + baux;
                                        }
                                    }
                                    dniAlum += baux;
                                    xls.Cells[initrep, 3] = dniAlum;
                                    xls.Cells[initrep, 4] = dsConvAlu.Tables["Repetidores"].Rows[x]["AluNombreUnico"].ToString();
                                    xls.Cells[initrep, 5] = dsConvAlu.Tables["Repetidores"].Rows[x]["AluApellido1"].ToString();
                                    xls.Cells[initrep, 6] = dsConvAlu.Tables["Repetidores"].Rows[x]["AluApellido2"].ToString();
                                    // Repeaters get DNI, name, surnames and permit class only.
                                    xls.Cells[initrep, 12] = dsConvAlu.Tables["Repetidores"].Rows[x]["AluPermiso"].ToString();
                                    initrep++;
                                }
                                nAlumnosRepetidores = x + 1;
                            }
                        }

                        if (reportFileDestinationPath != "")
                        {
                            doc.Save();
                            doc.Close();
                        }

                        // The loop ends once both cursors reach their table ends; with both tables
                        // empty one workbook with only the header data is still written.
                        if (nAlumnosNuevos >= dsConvAlu.Tables["Nuevos"].Rows.Count && nAlumnosRepetidores >= dsConvAlu.Tables["Repetidores"].Rows.Count) { finish = true; }
                        else { contador++; }

                        if (finish) { ShowWarning.Show("Documentos exportados"); }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged to LibRepLog.txt in the temp folder before the user is
                        // told.
                        File.AppendAllText(System.IO.Path.GetTempPath() + "LibRepLog.txt", "\r\n" + DateTime.Now.ToString() + "\r\n" + ex.Message + "\r\n" + ex.StackTrace);
                        if (ex.Message.Contains("ya existe"))
                        {
                            ShowWarning.Show("Ya hay un documento con el mismo nombre en la carpeta de destino\n\npruebe a borrarlo o guardar el nuevo documento en otra ubicación");
                        }
                        else
                        {
                            ShowWarning.Show("Los documentos no se han podido exportar");
                            // As in the practical export, every process named EXCEL is killed and,
                            // after 2 seconds, the current workbook is deleted; workbooks saved in
                            // earlier rounds stay.
                            var pr = Process.GetProcessesByName("EXCEL");
                            lst = pr.ToList();
                            if (lst.Count > 0)
                            {
                                foreach (var p in pr)
                                {
                                    p.Kill();
                                }
                            }

                            Thread.Sleep(2000);
                            try
                            {
                                if (File.Exists(reportFilePath)) File.Delete(reportFilePath);
                            }
                            catch
                            {
                            }
                        }
                        // Any error ends the loop, so the export stops at the failing workbook.
                        finish = true;
                    }
                }
            }
        }

        #endregion Reportes

        #region Metodos OTS

        private void LoadOTS(out OTSManager ots, out XmlDocument doc, out string xmlPath, string listado)
        {
            // This local ruta is the template folder and hides the ruta field, which holds the
            // output folder.
            string ruta = Aplicacion.ConfigPath + "\\Frx\\";
            // The out values are set first so callers always get objects: with the template
            // missing, doc stays an empty XmlDocument and xmlPath is ''.
            ots = new OTSManager(null, null);
            doc = new XmlDocument();
            xmlPath = "";
            if (!File.Exists(ruta + listado))
            {
                ShowWarning.Show("No se ha encontrado la plantilla");
                return;
            }
            // XmlContent is the path of the content XML that doc loads here and SaveOTS writes
            // back before saving the document.
            ots = new OTSManager(ruta, ruta + listado);
            xmlPath = ots.XmlContent;
            doc.Load(xmlPath);
        }

        private bool SaveOTS(XmlDocument doc, OTSManager ots, string xmlPath, string NumProvincial, string seccion, int nDoc, string pre)
        {
            // Writes the edited XML back to xmlPath, the file LoadOTS loaded, before ots.Save
            // produces the .ods.
            doc.Save(xmlPath);
            // The destination folder is asked once per export run and kept in the ruta field; the
            // exports empty it before dispatching. Later files of the same run, including rollover
            // files, go to the same folder.
            if (this.ruta == string.Empty)
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.Description = "Seleccione la carpeta donde desea guardar el reporte";
                fd.ShowDialog();
                this.ruta = fd.SelectedPath;
            }
            // A cancelled folder dialog leaves ruta empty and returns false without saving; since
            // ruta stays empty, the next SaveOTS of the run asks again. Mid-run callers ignore the
            // return value, so only that file is skipped.
            if (ruta == "")
            {
                ShowWarning.Show("Se ha cancelado la operación");
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                return false;

            }
            var fecha = DateTime.Now.ToString("ddMMyy");
            // The section suffix repeats the number: '5' becomes '5_05', '12' becomes '12_12', and
            // '0' stays '0'.
            if (seccion != "0")
            {
                if (seccion.Length == 1)
                {
                    seccion = seccion + "_0" + seccion;
                }
                else
                {
                    seccion = seccion + "_" + seccion;
                }
            }
            string nombreArchivo = string.Empty;
            // Name by province id from cmbProvincia: 8 uses yyMMdd, 29 ddMMyy, 36 and 41 ddMMyyyy
            // without the section suffix, any other ddMMyyyy with it. For province 29, prefix
            // 'CIR', NumProvincial 'AB12' and section '5', the name is 'CIR<ddMMyy>_AB125_05'.
            switch ((int)cmbProvincia.SelectedValue)
            {
                case 8:
                    fecha = DateTime.Now.ToString("yyMMdd");
                    nombreArchivo = pre + fecha + "_" + NumProvincial + seccion;
                    break;

                case 29:
                    fecha = DateTime.Now.ToString("ddMMyy");
                    nombreArchivo = pre + fecha + "_" + NumProvincial + seccion;
                    break;

                case 36:
                case 41:
                    fecha = DateTime.Now.ToString("ddMMyyyy");
                    nombreArchivo = pre + fecha + "_" + NumProvincial;
                    break;

                default:
                    fecha = DateTime.Now.ToString("ddMMyyyy");
                    nombreArchivo = pre + fecha + "_" + NumProvincial + seccion;
                    break;
            }
            // Repeats until the user keeps the name; 'Modificar' opens NombreFichero preloaded
            // with the current name and takes its nombre field as the next proposal, which is
            // asked about again.
            while (ShowWarning.Show("¿Desea mantener el nombre del fichero?" + Environment.NewLine + "El nombre actual es: " + nombreArchivo, true, "Aceptar", "Modificar") != DialogResult.OK)
            {
                NombreFichero nf = new NombreFichero(nombreArchivo);
                nf.ShowDialog();
                nombreArchivo = nf.nombre;
            }
            // Files after the first get '_<n>' appended; the first file (nDoc 0) has no counter.
            if (nDoc > 0)
            {
                nombreArchivo = nombreArchivo + "_" + nDoc;
            }

            // The output always gets the .ods extension, whatever the template extension.
            ots.Save(ruta + "\\" + nombreArchivo + ".ods");
            if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            return true;
        }

        private void RelacionPracticoCerrado(DataSet dsPractico, string secId, string NumProvincial, string fichero)
        {
            // doc turns true once a candidate is written; from then on each new vehicle block
            // starts on the next sheet, while blocks before the first candidate reuse sheet 1.
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                // sSec is the Seccion value of the row whose SecId equals the form's SecId, else
                // '0'; SaveOTS receives AuthHeader.Seccion instead when it is 0.
                string sSec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sSec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                int tipoConv = TMCId;
                // The template holds numbered sheets; fila picks sheet 1 to 12, and each sheet
                // takes header cells plus up to 20 candidates in rows 18 to 37, columns 2 to 6.
                // Past sheet 12 the file is saved and a fresh template starts at sheet 1.
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                // Repeaters are merged into Nuevos, so the listing holds both; the schemas match
                // because both are clones of the same table with NumReg added.
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                string ordenDT = string.Empty;
                // The sort expression comes from configuration per convocation type: OrT for 1,
                // OrM for 2, OrC for 3; any other type leaves it empty, which keeps the merged
                // order.
                switch (tipoConv)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                // The sorted copy replaces Nuevos; the old table must be removed first because a
                // DataSet rejects two tables with one name, and ToTable keeps the name 'Nuevos'.
                dv.Sort = ordenDT;
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                // Group copies of a teacher row sit right after it, so comparing with lastPrf
                // skips them. lastPrf is only updated inside the vehicle loop, so a teacher with
                // no ProfesoresMatriculas rows leaves it unchanged.
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    var veh = string.Empty;
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        foreach (DataRow drprf in dsPractico.Tables["ProfesoresMatriculas"].Rows)
                        {
                            lastPrf = dr["PrfId"].ToString();
                            // Within a teacher, consecutive vehicle rows with the same plate (the
                            // group copies) are skipped; veh is new for each teacher row.
                            if (dr["PrfId"].ToString() == drprf["PrfId"].ToString() && drprf["VehMatricula"].ToString() != veh)
                            {
                                veh = drprf["VehMatricula"].ToString();
                                if (doc) fila++;

                                int filaAl = 18;
                                int columnaAl = 2;
                                bool primeraVez = true;

                                // Rolls over before writing a block: with 12 sheets used, the file
                                // is saved if anything was written and a new template starts at
                                // sheet 1; nFichero grows even when nothing was saved.
                                if (fila > 12)
                                {
                                    if (CumplFicheros)
                                    {
                                        SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES");
                                    }
                                    nFichero++;
                                    fila = 1;
                                    LoadOTS(out ots, out xml, out xmlPath, fichero);
                                }
                                foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                                {
                                    // A candidate joins this block when teacher and plate match
                                    // and either all sections were chosen ('0') or its AluSecId
                                    // equals secId as a number, so '05' matches 5.
                                    if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString() && drAlu["VehMatricula"].ToString() == drprf["VehMatricula"].ToString())
                                    {
                                        if (secId == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secId))
                                        {
                                            // Header cells go in on the first matching row of each
                                            // sheet, even a blank filler: SecNombre,
                                            // SecSecuencial, NumProvincial, SecJefatura, the
                                            // plate, PrfNombre and PrfDni, the exam type
                                            // ('Destreza' for TMCId 2, 'Circulación' otherwise)
                                            // and SecJefatura again at row 39.
                                            if (primeraVez)
                                            {
                                                WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                                WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                                WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                                WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                                WriteCellOTS(xml, fila, 10, 4, drAlu["VehMatricula"].ToString());
                                                WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                                var dni = string.Empty;
                                                var baux = dr["PrfDni"].ToString();
                                                if (baux.Length < 8)
                                                {
                                                    for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                                    {
                                                    }
                                                }
                                                dni += baux;
                                                WriteCellOTS(xml, fila, 13, 4, dni);
                                                if (this.TMCId == 2)
                                                {
                                                    WriteCellOTS(xml, fila, 15, 2, "Destreza");
                                                }
                                                else
                                                {
                                                    WriteCellOTS(xml, fila, 15, 2, "Circulación");
                                                }
                                                WriteCellOTS(xml, fila, 39, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                                primeraVez = false;
                                            }
                                            // Only rows with an exam id are written; blank fillers
                                            // neither take a row nor set doc.
                                            if (drAlu["ExAExaId"].ToString() != string.Empty)
                                            {
                                                doc = true;
                                                CumplFicheros = true;
                                                var dniAlum = string.Empty;
                                                var baux = drAlu["AluDni"].ToString();
                                                if (baux.Length < 8)
                                                {
                                                    for (int index = baux.Length; index <= 8; index++)
                                                    {
                                                        baux = "0" + baux;
                                                    }
                                                }
                                                dniAlum += baux;
                                                WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                                var tas = string.Empty;
                                                var numInt = string.Empty;

                                                // SecDc and the two-digit Seccion come from the
                                                // Secciones row whose SecID equals the candidate's
                                                // AluSecId; without a match both cells get ''.
                                                foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                                {
                                                    if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                                    {
                                                        tas = drSec["SecDc"].ToString();
                                                        numInt = drSec["Seccion"].ToString();
                                                        if (numInt.Length == 1)
                                                        {
                                                            numInt = "0" + numInt;
                                                        }
                                                    }
                                                }
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);

                                                filaAl++;
                                            }
                                            // A sheet is full after row 37 (20 candidates): the
                                            // next candidate goes to the next sheet with a new
                                            // header.
                                            if (filaAl > 37)
                                            {
                                                primeraVez = true;
                                                fila++;
                                                filaAl = 18;
                                            }
                                            // Checked after each candidate, so a block that
                                            // overflows sheet 12 continues in a new file from
                                            // sheet 1.
                                            if (fila > 12)
                                            {
                                                if (CumplFicheros)
                                                {
                                                    SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES");
                                                }
                                                nFichero++;
                                                fila = 1;
                                                primeraVez = true;
                                                filaAl = 18;
                                                LoadOTS(out ots, out xml, out xmlPath, fichero);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The last file is saved only if anything was written; the success message also
                // needs that save not to be cancelled.
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                // Errors are sorted by message text. Temp-folder errors clear the workspace, a
                // locked file gets a hint to close LibreOffice, and all other errors show a
                // general message.
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Same layout as RelacionPracticoCerrado, but the section number is written without
        /// padding. The last vehicle is tracked per teacher.
        /// </summary>
        private void RelacionPracticoCerradoV2(DataSet dsPractico, string secId, string NumProvincial, string fichero)
        {
            // Apart from the section number format, the flow, the limits (12 sheets, rows 18 to
            // 37) and the DES prefix match RelacionPracticoCerrado.
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sSec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sSec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                int tipoConv = TMCId;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                string ordenDT = string.Empty;
                switch (tipoConv)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                dv.Sort = ordenDT;
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                var veh = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        veh = string.Empty;
                        foreach (DataRow drprf in dsPractico.Tables["ProfesoresMatriculas"].Rows)
                        {
                            lastPrf = dr["PrfId"].ToString();
                            if (dr["PrfId"].ToString() == drprf["PrfId"].ToString() && drprf["VehMatricula"].ToString() != veh)
                            {
                                veh = drprf["VehMatricula"].ToString();
                                // As in RelacionPracticoCerrado, a new vehicle block moves to the
                                // next sheet only once something has been written.
                                if (doc) fila++;

                                int filaAl = 18;
                                int columnaAl = 2;
                                bool primeraVez = true;

                                if (fila > 12)
                                {
                                    if (CumplFicheros)
                                    {
                                        SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES");
                                    }
                                    nFichero++;
                                    fila = 1;
                                    LoadOTS(out ots, out xml, out xmlPath, fichero);
                                }
                                foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                                {
                                    if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString() && drAlu["VehMatricula"].ToString() == drprf["VehMatricula"].ToString())
                                    {
                                        if (secId == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secId))
                                        {
                                            if (primeraVez)
                                            {
                                                WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                                WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                                WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                                WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                                WriteCellOTS(xml, fila, 10, 4, drAlu["VehMatricula"].ToString());
                                                WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                                var dni = string.Empty;
                                                var baux = dr["PrfDni"].ToString();
                                                if (baux.Length < 8)
                                                {
                                                    for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                                    {
                                                    }
                                                }
                                                dni += baux;
                                                WriteCellOTS(xml, fila, 13, 4, dni);
                                                if (this.TMCId == 2)
                                                {
                                                    WriteCellOTS(xml, fila, 15, 2, "Destreza");
                                                }
                                                else
                                                {
                                                    WriteCellOTS(xml, fila, 15, 2, "Circulación");
                                                }
                                                WriteCellOTS(xml, fila, 39, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                                primeraVez = false;
                                            }
                                            if (drAlu["ExAExaId"].ToString() != string.Empty)
                                            {
                                                doc = true;
                                                CumplFicheros = true;
                                                var dniAlum = string.Empty;
                                                var baux = drAlu["AluDni"].ToString();
                                                if (baux.Length < 8)
                                                {
                                                    for (int index = baux.Length; index <= 8; index++)
                                                    {
                                                        baux = "0" + baux;
                                                    }
                                                }
                                                dniAlum += baux;
                                                WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                                var tas = string.Empty;
                                                var numInt = string.Empty;

                                                foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                                {
                                                    if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                                    {
                                                        tas = drSec["SecDc"].ToString();
                                                        numInt = drSec["Seccion"].ToString();
                                                    }
                                                }
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                                WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);

                                                filaAl++;
                                            }
                                            // Sheet full after row 37; the next candidate starts a
                                            // new header on the next sheet.
                                            if (filaAl > 37)
                                            {
                                                primeraVez = true;
                                                fila++;
                                                filaAl = 18;
                                            }
                                            if (fila > 12)
                                            {
                                                if (CumplFicheros)
                                                {
                                                    SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES");
                                                }
                                                nFichero++;
                                                fila = 1;
                                                primeraVez = true;
                                                filaAl = 18;
                                                LoadOTS(out ots, out xml, out xmlPath, fichero);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The last file is saved only when at least one candidate was written.
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sSec) == 0 ? AuthHeader.Seccion : sSec, nFichero, "DES"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        private void RelacionPractico(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            // One block per teacher with no plate split: up to 15 sheets per file and 12
            // candidates per sheet in rows 18 to 29, columns 2 to 7 with the plate last; files use
            // the prefix CIR.
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                int tipoConv = TMCId;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                string ordenDT = string.Empty;
                switch (tipoConv)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                dv.Sort = ordenDT;
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);
                // prfid skips the consecutive group copies of a teacher row.
                string prfid = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != prfid)
                    {
                        prfid = dr["PrfId"].ToString();
                        if (doc) fila++;
                        int filaAl = 18;
                        int columnaAl = 2;
                        bool primeraVez = true;

                        // countAlumnos counts candidates written for this teacher since the block
                        // or the current file started; it decides below whether a full sheet moves
                        // on.
                        int countAlumnos = 0;

                        // Rolls over to a new file once sheet 15 is passed, before the teacher's
                        // block starts.
                        if (fila > 15)
                        {
                            if (CumplFicheros)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                            }
                            nFichero++;
                            fila = 1;
                            LoadOTS(out ots, out xml, out xmlPath, fichero);
                        }
                        for (int i = 0; i < dsPractico.Tables["Nuevos"].Rows.Count; i++)
                        {
                            if (dr["PrfId"].ToString() == dsPractico.Tables["Nuevos"].Rows[i]["PrfId"].ToString())
                            {
                                // With all sections chosen secid is '0' and every candidate of the
                                // teacher passes; otherwise AluSecId must equal secid as a number.
                                if (secid == "0" || Convert.ToInt32(dsPractico.Tables["Nuevos"].Rows[i]["AluSecId"]) == Convert.ToInt32(secid))
                                {
                                    if (primeraVez)
                                    {
                                        WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                        WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                        WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                        WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        // ExaObs is wrapped at 100 characters and written to row
                                        // 32, column 1 of the current sheet.
                                        string obs = dsPractico.Tables["Examen"].Rows[0]["ExaObs"].ToString();
                                        EscribirObservaciones(xml, fila, obs, 100);
                                        WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                        var dni = string.Empty;
                                        var baux = dr["PrfDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                            {
                                            }
                                        }
                                        dni += baux;
                                        WriteCellOTS(xml, fila, 13, 4, dni);
                                        // The footer SecJefatura goes to row 40 in this layout,
                                        // and no exam type label is written.
                                        WriteCellOTS(xml, fila, 40, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        primeraVez = false;
                                    }
                                    if (dsPractico.Tables["Nuevos"].Rows[i]["ExAExaId"].ToString() != string.Empty)
                                    {
                                        countAlumnos = countAlumnos + 1;
                                        doc = true;
                                        CumplFicheros = true;
                                        var dniAlum = string.Empty;
                                        var baux = dsPractico.Tables["Nuevos"].Rows[i]["AluDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = baux.Length; index <= 8; index++)
                                            {
                                                baux = "0" + baux;
                                            }
                                        }
                                        dniAlum += baux;
                                        WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 1, dsPractico.Tables["Nuevos"].Rows[i]["AluApellidosNombre"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 2, dsPractico.Tables["Nuevos"].Rows[i]["AluPermiso"].ToString());

                                        var tas = string.Empty;
                                        var numInt = string.Empty;

                                        // Section number and SecDc come from the candidate's own
                                        // section in Secciones, padded to two digits.
                                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                        {
                                            if (drSec["SecID"].ToString() == dsPractico.Tables["Nuevos"].Rows[i]["AluSecId"].ToString())
                                            {
                                                tas = drSec["SecDc"].ToString();
                                                numInt = drSec["Seccion"].ToString();
                                                if (numInt.Length == 1)
                                                {
                                                    numInt = "0" + numInt;
                                                }
                                            }
                                        }
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 5, dsPractico.Tables["Nuevos"].Rows[i]["VehMatricula"].ToString());
                                        filaAl++;
                                    }
                                    // When a sheet fills, the block moves to the next sheet only
                                    // if the teacher has more rows in Nuevos than were written: 12
                                    // written of 12 rows stays put (the next teacher's fila++
                                    // moves on), 12 written of 15 moves to the next sheet.
                                    if (filaAl > 29)
                                    {
                                        primeraVez = true;
                                        // The teacher's rows; empty ids do not match (Mono has no
                                        // AsDataView over a row query: a view with the same filter).
                                        DataView rowCollection = new DataView(dsPractico.Tables["Nuevos"], "PrfId = " + Convert.ToInt32(prfid), "", DataViewRowState.CurrentRows);
                                        var filtroProfesor2 = rowCollection.Table.Clone();
                                        // ToTable is only called for a non-empty view; otherwise
                                        // the empty clone is used and its count is 0.
                                        if (rowCollection.Count > 0)
                                        {
                                            filtroProfesor2 = rowCollection.ToTable();
                                        }
                                        if (countAlumnos < filtroProfesor2.Rows.Count)
                                        {
                                            fila++;
                                        }
                                        filaAl = 18;
                                    }
                                    if (fila > 15)
                                    {
                                        if (CumplFicheros)
                                        {
                                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                                        }
                                        // countAlumnos restarts with each new file.
                                        countAlumnos = 0;
                                        nFichero++;
                                        fila = 1;
                                        primeraVez = true;
                                        filaAl = 18;
                                        LoadOTS(out ots, out xml, out xmlPath, fichero);
                                    }
                                }
                            }
                        }
                    }
                }
                // The last file is saved only when at least one candidate was written.
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Road layout sorted by vehicle plate. The section's check value is taken from the
        /// candidate's section.
        /// </summary>
        private void RelacionPracticoV1(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                // Candidates are ordered by plate ascending instead of the configured order, after
                // repeaters are merged in.
                dv.Sort = "VehMatricula ASC";
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        lastPrf = dr["PrfId"].ToString();
                        // Once something is written, each new teacher moves to the next sheet; up
                        // to 15 sheets per file, 12 candidates per sheet in rows 18 to 29, prefix
                        // CIR.
                        if (doc) fila++;
                        int filaAl = 18;
                        int columnaAl = 2;
                        bool primeraVez = true;

                        if (fila > 15)
                        {
                            if (CumplFicheros)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                            }
                            nFichero++;
                            fila = 1;
                            LoadOTS(out ots, out xml, out xmlPath, fichero);
                        }
                        foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                        {
                            if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString())
                            {
                                if (secid == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secid))
                                {
                                    if (primeraVez)
                                    {
                                        WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                        WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                        WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                        WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        string obs = dsPractico.Tables["Examen"].Rows[0]["ExaObs"].ToString();
                                        EscribirObservaciones(xml, fila, obs, 100);
                                        WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                        var dni = string.Empty;
                                        var baux = dr["PrfDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                            {
                                            }
                                        }
                                        dni += baux;
                                        WriteCellOTS(xml, fila, 13, 4, dni);
                                        // Unlike RelacionPractico, this layout writes the exam
                                        // type label to row 15.
                                        if (this.TMCId == 2)
                                        {
                                            WriteCellOTS(xml, fila, 15, 2, "Destreza");
                                        }
                                        else
                                        {
                                            WriteCellOTS(xml, fila, 15, 2, "Circulación");
                                        }
                                        WriteCellOTS(xml, fila, 40, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        primeraVez = false;
                                    }
                                    if (drAlu["ExAExaId"].ToString() != string.Empty)
                                    {
                                        doc = true;
                                        CumplFicheros = true;
                                        var dniAlum = string.Empty;
                                        var baux = drAlu["AluDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = baux.Length; index <= 8; index++)
                                            {
                                                baux = "0" + baux;
                                            }
                                        }
                                        dniAlum += baux;
                                        WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                        var tas = string.Empty;
                                        var numInt = string.Empty;

                                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                        {
                                            if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                            {
                                                tas = drSec["SecDc"].ToString();
                                                numInt = drSec["Seccion"].ToString();
                                                if (numInt.Length == 1)
                                                {
                                                    numInt = "0" + numInt;
                                                }
                                            }
                                        }
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 5, drAlu["VehMatricula"].ToString());
                                        filaAl++;
                                    }
                                    // A full sheet always moves to the next one here, with no
                                    // check of remaining rows.
                                    if (filaAl > 29)
                                    {
                                        primeraVez = true;
                                        fila++;
                                        filaAl = 18;
                                    }
                                    // Past sheet 15 the file is saved and the block continues in a
                                    // new file.
                                    if (fila > 15)
                                    {
                                        if (CumplFicheros)
                                        {
                                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                                        }
                                        nFichero++;
                                        fila = 1;
                                        primeraVez = true;
                                        filaAl = 18;
                                        LoadOTS(out ots, out xml, out xmlPath, fichero);
                                    }
                                }
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Plate-sorted road layout with 10 sheets per file and 12 candidates per sheet (rows 18 to
        /// 29); candidate rows hold DNI, name, permit class, ExANClases and plate, the header has
        /// no observations, and files use the prefix CIR.
        /// </summary>
        private void RelacionPracticoV7(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                dv.Sort = "VehMatricula ASC";
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        lastPrf = dr["PrfId"].ToString();
                        if (doc) fila++;
                        int filaAl = 18;
                        int columnaAl = 2;
                        bool primeraVez = true;

                        // The limit is 10 sheets here, so rollover happens earlier than in the
                        // other road layouts.
                        if (fila > 10)
                        {
                            if (CumplFicheros)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                            }
                            nFichero++;
                            fila = 1;
                            LoadOTS(out ots, out xml, out xmlPath, fichero);
                        }
                        foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                        {
                            if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString())
                            {
                                if (secid == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secid))
                                {
                                    if (primeraVez)
                                    {
                                        WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                        WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                        WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                        WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                        var dni = string.Empty;
                                        var baux = dr["PrfDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                            {
                                            }
                                        }
                                        dni += baux;
                                        WriteCellOTS(xml, fila, 13, 4, dni);
                                        if (this.TMCId == 2)
                                        {
                                            WriteCellOTS(xml, fila, 15, 2, "Destreza");
                                        }
                                        else
                                        {
                                            WriteCellOTS(xml, fila, 15, 2, "Circulación");
                                        }
                                        WriteCellOTS(xml, fila, 40, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        primeraVez = false;
                                    }
                                    if (drAlu["ExAExaId"].ToString() != string.Empty)
                                    {
                                        doc = true;
                                        CumplFicheros = true;
                                        var dniAlum = string.Empty;
                                        var baux = drAlu["AluDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = baux.Length; index <= 8; index++)
                                            {
                                                baux = "0" + baux;
                                            }
                                        }
                                        dniAlum += baux;
                                        WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                        var tas = string.Empty;
                                        var numInt = string.Empty;

                                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                        {
                                            if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                            {
                                                tas = drSec["SecDc"].ToString();
                                                numInt = drSec["Seccion"].ToString();
                                                if (numInt.Length == 1)
                                                {
                                                    numInt = "0" + numInt;
                                                }
                                            }
                                        }
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 3, drAlu["ExANClases"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 4, drAlu["VehMatricula"].ToString());
                                        filaAl++;
                                    }
                                    // A full sheet always moves to the next one.
                                    if (filaAl > 29)
                                    {
                                        primeraVez = true;
                                        fila++;
                                        filaAl = 18;
                                    }
                                    if (fila > 10)
                                    {
                                        if (CumplFicheros)
                                        {
                                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                                        }
                                        nFichero++;
                                        fila = 1;
                                        primeraVez = true;
                                        filaAl = 18;
                                        LoadOTS(out ots, out xml, out xmlPath, fichero);
                                    }
                                }
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Configured-order road layout like RelacionPractico, but a full sheet always moves to the
        /// next one, no exam type label is written, and observations go into every header; 15
        /// sheets, rows 18 to 29, prefix CIR.
        /// </summary>
        private void RelacionPracticoV2y3(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                int tipoConv = TMCId;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                string ordenDT = string.Empty;
                switch (tipoConv)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                dv.Sort = ordenDT;
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        lastPrf = dr["PrfId"].ToString();
                        if (doc) fila++;
                        int filaAl = 18;
                        int columnaAl = 2;
                        bool primeraVez = true;

                        if (fila > 15)
                        {
                            if (CumplFicheros)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                            }
                            nFichero++;
                            fila = 1;
                            LoadOTS(out ots, out xml, out xmlPath, fichero);
                        }
                        foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                        {
                            if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString())
                            {
                                if (secid == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secid))
                                {
                                    if (primeraVez)
                                    {
                                        WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                        WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                        WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                        // Observations are written on every sheet that gets a
                                        // header, wrapped at 100 characters into row 32.
                                        string obs = dsPractico.Tables["Examen"].Rows[0]["ExaObs"].ToString();
                                        EscribirObservaciones(xml, fila, obs, 100);
                                        WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                        var dni = string.Empty;
                                        var baux = dr["PrfDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                            {
                                            }
                                        }
                                        dni += baux;
                                        WriteCellOTS(xml, fila, 13, 4, dni);
                                        WriteCellOTS(xml, fila, 40, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        primeraVez = false;
                                    }
                                    if (drAlu["ExAExaId"].ToString() != string.Empty)
                                    {
                                        doc = true;
                                        CumplFicheros = true;
                                        var dniAlum = string.Empty;
                                        var baux = drAlu["AluDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = baux.Length; index <= 8; index++)
                                            {
                                                baux = "0" + baux;
                                            }
                                        }
                                        dniAlum += baux;
                                        WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                        var tas = string.Empty;
                                        var numInt = string.Empty;

                                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                        {
                                            if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                            {
                                                tas = drSec["SecDc"].ToString();
                                                numInt = drSec["Seccion"].ToString();
                                                if (numInt.Length == 1)
                                                {
                                                    numInt = "0" + numInt;
                                                }
                                            }
                                        }
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 5, drAlu["VehMatricula"].ToString());
                                        filaAl++;
                                    }
                                    // After row 29 the next candidate goes to the next sheet with
                                    // a new header.
                                    if (filaAl > 29)
                                    {
                                        primeraVez = true;
                                        fila++;
                                        filaAl = 18;
                                    }
                                    if (fila > 15)
                                    {
                                        if (CumplFicheros)
                                        {
                                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                                        }
                                        nFichero++;
                                        fila = 1;
                                        primeraVez = true;
                                        filaAl = 18;
                                        LoadOTS(out ots, out xml, out xmlPath, fichero);
                                    }
                                }
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Same layout as RelacionPracticoV2y3 without observations; the exam date is also written,
        /// as shown below.
        /// </summary>
        private void RelacionPracticoV3_2024(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            bool doc = false;
            if (Directory.Exists("\\Frx\\temp"))
            {
                Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                OTSManager ots = new OTSManager(null, null);
                XmlDocument xml = new XmlDocument();
                string xmlPath = String.Empty;
                int tipoConv = TMCId;
                LoadOTS(out ots, out xml, out xmlPath, fichero);
                int fila = 1;
                int nFichero = 0;

                bool CumplFicheros = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }
                string ordenDT = string.Empty;
                switch (tipoConv)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                dv.Sort = ordenDT;
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);

                var lastPrf = string.Empty;
                foreach (DataRow dr in dsPractico.Tables["Profesores"].Rows)
                {
                    if (dr["PrfId"].ToString() != lastPrf)
                    {
                        lastPrf = dr["PrfId"].ToString();
                        if (doc) fila++;
                        int filaAl = 18;
                        int columnaAl = 2;
                        bool primeraVez = true;

                        if (fila > 15)
                        {
                            if (CumplFicheros)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                            }
                            nFichero++;
                            fila = 1;
                            LoadOTS(out ots, out xml, out xmlPath, fichero);
                        }
                        foreach (DataRow drAlu in dsPractico.Tables["Nuevos"].Rows)
                        {
                            if (dr["PrfId"].ToString() == drAlu["PrfId"].ToString())
                            {
                                if (secid == "0" || Convert.ToInt32(drAlu["AluSecId"]) == Convert.ToInt32(secid))
                                {
                                    if (primeraVez)
                                    {
                                        // The exam date in dd/MM/yyyy always goes to sheet 1, row
                                        // 6, column 2, whatever the current sheet, each time a
                                        // header is written.
                                        var ExaFecha = Convert.ToDateTime(dsPractico.Tables["Examen"].Rows[0]["ExaFecha"]).ToString("dd/MM/yyyy");
                                        WriteCellOTS(xml, 1, 6, 2, ExaFecha);
                                        WriteCellOTS(xml, fila, 9, 1, dsPractico.Tables["Seccion"].Rows[0]["SecNombre"].ToString());
                                        WriteCellOTS(xml, fila, 9, 2, dsPractico.Tables["Seccion"].Rows[0]["SecSecuencial"].ToString());
                                        WriteCellOTS(xml, fila, 9, 3, NumProvincial);

                                        WriteCellOTS(xml, fila, 10, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        WriteCellOTS(xml, fila, 13, 2, dr["PrfNombre"].ToString());
                                        var dni = string.Empty;
                                        var baux = dr["PrfDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = 8; index > baux.Length; baux = "0" + baux, index--)
                                            {
                                            }
                                        }
                                        dni += baux;
                                        WriteCellOTS(xml, fila, 13, 4, dni);
                                        WriteCellOTS(xml, fila, 40, 2, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                                        primeraVez = false;
                                    }
                                    if (drAlu["ExAExaId"].ToString() != string.Empty)
                                    {
                                        doc = true;
                                        CumplFicheros = true;
                                        var dniAlum = string.Empty;
                                        var baux = drAlu["AluDni"].ToString();
                                        if (baux.Length < 8)
                                        {
                                            for (int index = baux.Length; index <= 8; index++)
                                            {
                                                baux = "0" + baux;
                                            }
                                        }
                                        dniAlum += baux;
                                        WriteCellOTS(xml, fila, filaAl, columnaAl, dniAlum);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 1, drAlu["AluApellidosNombre"].ToString());
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 2, drAlu["AluPermiso"].ToString());

                                        var tas = string.Empty;
                                        var numInt = string.Empty;

                                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                                        {
                                            if (drSec["SecID"].ToString() == drAlu["AluSecId"].ToString())
                                            {
                                                tas = drSec["SecDc"].ToString();
                                                numInt = drSec["Seccion"].ToString();
                                                if (numInt.Length == 1)
                                                {
                                                    numInt = "0" + numInt;
                                                }
                                            }
                                        }
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 3, numInt);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 4, tas);
                                        WriteCellOTS(xml, fila, filaAl, columnaAl + 5, drAlu["VehMatricula"].ToString());
                                        filaAl++;
                                    }
                                    // Sheet full after row 29; the block continues on the next
                                    // sheet.
                                    if (filaAl > 29)
                                    {
                                        primeraVez = true;
                                        fila++;
                                        filaAl = 18;
                                    }
                                    if (fila > 15)
                                    {
                                        if (CumplFicheros)
                                        {
                                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR");
                                        }
                                        nFichero++;
                                        fila = 1;
                                        primeraVez = true;
                                        filaAl = 18;
                                        LoadOTS(out ots, out xml, out xmlPath, fichero);
                                    }
                                }
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "CIR"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one row per candidate with an exam id into the first sheet, from row 3, with no
        /// section filter; a file holds rows 3 to 200 (198 candidates) before rolling over; prefix
        /// SOL.
        /// </summary>
        private void SolicitudPermiso(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                int nFichero = 0;
                // This local ruta is the template folder and hides the output-folder field.
                string ruta = Aplicacion.ConfigPath + "\\Frx\\";
                string fileName = fichero;
                // The template is loaded directly; a missing one ends the export with a warning
                // before anything is written.
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                OTSManager ots = new OTSManager(ruta, ruta + fileName);
                string xmlPath = ots.XmlContent;
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlPath);

                int filaSolicitud = 3;
                int columnaSolicitud = 4;

                bool doc = false;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                var ordenDT = string.Empty;
                switch (TMCId)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                // The order written is ExaOrden ascending, the Sort in force when newdt is built.
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                dv.Sort = ordenDT;
                dv.ToTable();
                dv.Sort = "ExaOrden ASC";
                newdt = dv.ToTable();
                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);
                foreach (DataRow dr in dsPractico.Tables["Nuevos"].Rows)
                {
                    if (dr["ExAExaId"].ToString() != string.Empty)
                    {
                        doc = true;
                        // Columns: 1 DNI, 2 birth date, 3 to 5 name and surnames, 6 AluPermiso, 7
                        // AluSexo, 8 AluLugarNaci, 9 AluNacionalidad, 10 Manual or Automático, 11
                        // AluNRecMedi, 12 SeccionAcceso's SecNAuto, 13 and 14 section number and
                        // SecDC, 15 SecJefatura, 16 to 18 restriction flags, 19 studies, 20 TasId.
                        var dni = string.Empty;
                        var baux = dr["AluDni"].ToString();
                        if (baux.Length < 8)
                        {
                            for (int index = baux.Length; index <= 8; index++)
                            {
                                baux = "0" + baux;
                            }
                        }
                        dni += baux;
                        WriteCellOTS(xml, filaSolicitud, 1, dni);

                        var fecNac = string.Empty;

                        // A null birth date leaves the cell with an empty paragraph.
                        if (dr["AluFNaci"] != DBNull.Value)
                        {
                            fecNac = Convert.ToDateTime(dr["AluFNaci"]).ToString("dd/MM/yyyy");
                        }
                        WriteCellOTS(xml, filaSolicitud, 2, fecNac);
                        WriteCellOTS(xml, filaSolicitud, 3, dr["AluNombreUnico"].ToString());
                        WriteCellOTS(xml, filaSolicitud, 4, dr["AluApellido1"].ToString());
                        WriteCellOTS(xml, filaSolicitud, 5, dr["AluApellido2"].ToString());
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 2, dr["AluPermiso"].ToString());
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 3, dr["AluSexo"].ToString());
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 4, dr["AluLugarNaci"].ToString());
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 5, dr["AluNacionalidad"].ToString());
                        // AluCambioAuto printing 'False' gives 'Manual'; anything else, including
                        // empty, gives 'Automático'.
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 6, dr["AluCambioAuto"].ToString() == "False" ? "Manual" : "Automático");
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 7, dr["AluNRecMedi"].ToString());
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 8, dsPractico.Tables["SeccionAcceso"].Rows[0]["SecNAuto"].ToString());

                        var intSec = string.Empty;
                        var tasSec = string.Empty;
                        // The candidate's section number is padded to two digits; without a match
                        // in Secciones both section cells stay empty.
                        foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                        {
                            if (Convert.ToInt32(drSec["SecID"].ToString()) == Convert.ToInt32(dr["AluSecID"].ToString()))
                            {
                                intSec = drSec["seccion"].ToString();
                                if (intSec.Length == 1)
                                {
                                    intSec = "0" + intSec;
                                }
                                tasSec = drSec["SecDC"].ToString();
                            }
                        }
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 9, intSec);
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 10, tasSec);
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 11, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                        // AluRestriciones is read as three flag characters, each '1' giving 'SI':
                        // '101' gives SI, NO, SI. Empty gives three NO; a non-empty value shorter
                        // than 3 characters makes Substring throw and the export ends in the
                        // catch.
                        if (dr["AluRestriciones"].ToString() == string.Empty)
                        {
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, "NO");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, "NO");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, "NO");
                        }
                        else
                        {
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, dr["AluRestriciones"].ToString().StartsWith("1") ? "SI" : "NO");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, dr["AluRestriciones"].ToString().Substring(1, 2).StartsWith("1") ? "SI" : "NO");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, dr["AluRestriciones"].ToString().Substring(2, 1).StartsWith("1") ? "SI" : "NO");
                        }

                        var estudios = string.Empty;
                        // AluEstudios values '', '0', '1', '2' and '3' map to the numbered labels;
                        // any other value writes an empty cell.
                        switch (dr["AluEstudios"].ToString())
                        {
                            case "":
                                estudios = "1. Sin Estudios";
                                break;

                            case "0":
                                estudios = "2. ESO";
                                break;

                            case "1":
                                estudios = "3. Bachillerato";
                                break;

                            case "2":
                                estudios = "4. Titulado medio";
                                break;

                            case "3":
                                estudios = "5. Titulado superior";
                                break;
                        }
                        WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 15, estudios);
                        // TasId is written only when it is not null.
                        if (dr["TasId"] != System.DBNull.Value)
                        {
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 16, dr["TasId"].ToString());
                        }
                        filaSolicitud++;
                        // Rollover after row 200; doc is already true at this point, so the save
                        // always runs.
                        if (filaSolicitud > 200 & doc)
                        {
                            SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL");
                            filaSolicitud = 3;
                            nFichero++;
                            LoadOTS(out ots, out xml, out xmlPath, fileName);
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Same sheet as SolicitudPermiso plus a section filter: a candidate is written when its
        /// AluSecId equals secid as a number or when the form's section resolved to '0'.
        /// </summary>
        private void SolicitudPermisoV8(DataSet dsPractico, string secid, string NumProvincial, string fichero)
        {
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                int nFichero = 0;
                var ruta = Aplicacion.ConfigPath + "\\Frx\\";
                var fileName = fichero;
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                var ots = new OTSManager(ruta, ruta + fileName);
                var xmlPath = ots.XmlContent;
                var xml = new XmlDocument();
                xml.Load(xmlPath);

                var filaSolicitud = 3;
                var columnaSolicitud = 4;

                var doc = false;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                var ordenDT = string.Empty;
                switch (TMCId)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;

                dv.Sort = ordenDT;
                dv.ToTable();

                dv.Sort = "ExaOrden ASC";
                newdt = dv.ToTable();

                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);
                foreach (DataRow dr in dsPractico.Tables["Nuevos"].Rows)
                {
                    if (dr["ExAExaId"].ToString() != string.Empty)
                    {
                        if (Convert.ToInt32(dr["AluSecId"]) == Convert.ToInt32(secid) || sec == "0")
                        {
                            doc = true;
                            var dni = string.Empty;
                            var baux = dr["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dni += baux;
                            WriteCellOTS(xml, filaSolicitud, 1, dni);

                            var fecNac = string.Empty;

                            if (dr["AluFNaci"] != DBNull.Value)
                            {
                                fecNac = Convert.ToDateTime(dr["AluFNaci"]).ToString("dd/MM/yyyy");
                            }
                            WriteCellOTS(xml, filaSolicitud, 2, fecNac);
                            WriteCellOTS(xml, filaSolicitud, 3, dr["AluNombreUnico"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 4, dr["AluApellido1"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 5, dr["AluApellido2"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 2, dr["AluPermiso"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 3, dr["AluSexo"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 4, dr["AluLugarNaci"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 5, dr["AluNacionalidad"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 6, dr["AluCambioAuto"].ToString() == "False" ? "Manual" : "Automático");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 7, dr["AluNRecMedi"].ToString());
                            // SecNAuto here comes from SeccionAcceso, the AuthHeader section, not
                            // from the candidate's section.
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 8, dsPractico.Tables["SeccionAcceso"].Rows[0]["SecNAuto"].ToString());

                            var intSec = string.Empty;
                            var tasSec = string.Empty;
                            foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                            {
                                if (Convert.ToInt32(drSec["SecID"].ToString()) == Convert.ToInt32(dr["AluSecID"].ToString()))
                                {
                                    intSec = drSec["seccion"].ToString();
                                    if (intSec.Length == 1)
                                    {
                                        intSec = "0" + intSec;
                                    }
                                    tasSec = drSec["SecDC"].ToString();
                                }
                            }
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 9, intSec);
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 10, tasSec);
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 11, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                            if (dr["AluRestriciones"].ToString() == string.Empty)
                            {
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, "NO");
                            }
                            else
                            {
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, dr["AluRestriciones"].ToString().StartsWith("1") ? "SI" : "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, dr["AluRestriciones"].ToString().Substring(1, 2).StartsWith("1") ? "SI" : "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, dr["AluRestriciones"].ToString().Substring(2, 1).StartsWith("1") ? "SI" : "NO");
                            }

                            var estudios = string.Empty;
                            switch (dr["AluEstudios"].ToString())
                            {
                                case "":
                                    estudios = "1. Sin Estudios";
                                    break;

                                case "0":
                                    estudios = "2. ESO";
                                    break;

                                case "1":
                                    estudios = "3. Bachillerato";
                                    break;

                                case "2":
                                    estudios = "4. Titulado medio";
                                    break;

                                case "3":
                                    estudios = "5. Titulado superior";
                                    break;
                            }
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 15, estudios);
                            if (dr["TasId"] != System.DBNull.Value)
                            {
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 16, dr["TasId"].ToString());
                            }
                            filaSolicitud++;
                            // Rollover after row 200 keeps 198 candidates per file, numbered with
                            // '_1', '_2' from the second file on.
                            if (filaSolicitud > 200 & doc)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL");
                                filaSolicitud = 3;
                                nFichero++;
                                LoadOTS(out ots, out xml, out xmlPath, fileName);
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Lists candidates whose ExaEstado is '1', new and repeaters merged, in table order, one
        /// per row from row 4 to 23 of the first sheet (20 per file); prefix EXP.
        /// </summary>
        private void Expediciones(DataSet dsPractico, string secid, string NumProvincial)
        {
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                int nFichero = 0;
                string ruta = Aplicacion.ConfigPath + "\\Frx\\";
                string fileName = "Expedicion.ots";
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                OTSManager ots = new OTSManager(ruta, ruta + fileName);
                string xmlPath = ots.XmlContent;
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlPath);

                int filaSolicitud = 4;

                bool doc = false;
                // Repeaters are appended to Nuevos without sorting, so new candidates come first.
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }

                foreach (DataRow dr in dsPractico.Tables["Nuevos"].Rows)
                {
                    if (dr["ExaEstado"].ToString() == "1")
                    {
                        // The section filter passes a candidate whose AluSecId equals secid, or
                        // every candidate when the form's section resolved to '0'.
                        if (Convert.ToInt32(dr["AluSecId"]) == Convert.ToInt32(secid) || sec == "0")
                        {
                            doc = true;
                            var dniAlum = string.Empty;
                            var baux = dr["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dniAlum += baux;
                            WriteCellOTS(xml, filaSolicitud, 2, dniAlum);
                            WriteCellOTS(xml, filaSolicitud, 3, dr["AluApellido1"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 4, dr["AluApellido2"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 5, dr["AluNombreUnico"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 6, dr["AluPermiso"].ToString());
                            // The exam date is written as its default string with '0:00:00'
                            // removed, so its format follows the current culture.
                            WriteCellOTS(xml, filaSolicitud, 7, dsPractico.Tables["Examen"].Rows[0]["ExaFecha"].ToString().Replace("0:00:00", ""));
                            WriteCellOTS(xml, filaSolicitud, 9, dr["AluDireccion"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 10, dr["AluCodPos"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 11, dr["AluLocalidad"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 12, dr["ProNombre"].ToString());
                            // TasId is written only for non-null values on rows whose AluPermiso
                            // is 'A'.
                            if (dr["TasId"] != System.DBNull.Value && dr["AluPermiso"].ToString() == "A")
                            {
                                WriteCellOTS(xml, filaSolicitud, 13, dr["TasId"].ToString());
                            }

                            filaSolicitud++;

                            // Rollover after row 23 keeps 20 candidates per file.
                            if (filaSolicitud > 23 & doc)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP");
                                filaSolicitud = 4;
                                nFichero++;
                                LoadOTS(out ots, out xml, out xmlPath, fileName);
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Genera el archivo de expedición en formato OTS.
        /// </summary>
        /// <param name="dsPractico">El conjunto de datos que contiene los resultados del práctico.</param>
        /// <param name="secid">El identificador de la sección.</param>
        /// <param name="NumProvincial">El número provincial.</param>
        private void ExpedicionesV2(DataSet dsPractico, string secid, string NumProvincial)
        {
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                var nFichero = 0;
                string ruta = Aplicacion.ConfigPath + "\\Frx\\";
                // Loads its own fixed template name; compared with Expediciones, column 8 gets
                // AluLugarNaci and column 9 TasId, and no address columns are written.
                string fileName = "Expedicion v2.ots";
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                OTSManager ots = new OTSManager(ruta, ruta + fileName);
                string xmlPath = ots.XmlContent;
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlPath);

                var filaSolicitud = 4;

                var doc = false;
                foreach (DataRow dr in dsPractico.Tables["Repetidores"].Rows)
                {
                    dsPractico.Tables["Nuevos"].ImportRow(dr);
                }

                foreach (DataRow dr in dsPractico.Tables["Nuevos"].Rows)
                {
                    if (dr["ExaEstado"].ToString() == "1")
                    {
                        if (Convert.ToInt32(dr["AluSecId"]) == Convert.ToInt32(secid) || sec == "0")
                        {
                            doc = true;
                            var dniAlum = string.Empty;
                            var baux = dr["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dniAlum += baux;
                            WriteCellOTS(xml, filaSolicitud, 2, dniAlum);
                            WriteCellOTS(xml, filaSolicitud, 3, dr["AluApellido1"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 4, dr["AluApellido2"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 5, dr["AluNombreUnico"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 6, dr["AluPermiso"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 7, dsPractico.Tables["Examen"].Rows[0]["ExaFecha"].ToString().Replace("0:00:00", ""));
                            WriteCellOTS(xml, filaSolicitud, 8, dr["AluLugarNaci"].ToString());
                            if (dr["TasId"] != System.DBNull.Value && dr["AluPermiso"].ToString() == "A")
                            {
                                WriteCellOTS(xml, filaSolicitud, 9, dr["TasId"].ToString());
                            }

                            filaSolicitud++;

                            // Rollover after row 23, as in Expediciones.
                            if (filaSolicitud > 23 & doc)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP");
                                filaSolicitud = 4;
                                nFichero++;
                                LoadOTS(out ots, out xml, out xmlPath, fileName);
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// Writes only Repetidores rows with an exam id, in table order; the section header comes
        /// from a fresh lookup by the form's SecId and goes into sheet 1, rows 9 and 10.
        /// </summary>
        private void Teorica2ConvocatoriaNoAUES(DataSet dsFull, string secid, string NumProvincial)
        {
            try
            {
                string sec = "0";
                // sec is the Seccion value of the looked-up row whose SecId equals
                // AuthHeader.Seccion, else '0'; '0' disables the section filter below.
                var seccion = MyWSSecciones.getDataSetSecciones(SecId).Tables[0];
                seccion.TableName = ("Secciones");
                foreach (DataRow dr in seccion.Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(AuthHeader.Seccion))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                int nFichero = 0;
                string ruta = Aplicacion.ConfigPath + "\\Frx\\";
                string fileName = "TEORICA 2A CONVOCATORIA NO AUES.ots";
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                OTSManager ots = new OTSManager(ruta, ruta + fileName);
                string xmlPath = ots.XmlContent;
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlPath);

                int filaAL = 15;

                bool doc = false;
                int fila = 1;
                WriteCellOTS(xml, fila, 9, 1, seccion.Rows[0]["SecNombre"].ToString());
                WriteCellOTS(xml, fila, 9, 2, seccion.Rows[0]["SecSecuencial"].ToString());
                WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                WriteCellOTS(xml, fila, 9, 4, seccion.Rows[0]["Seccion"].ToString());
                WriteCellOTS(xml, fila, 9, 5, seccion.Rows[0]["SecDC"].ToString());
                WriteCellOTS(xml, fila, 10, 2, seccion.Rows[0]["SecJefatura"].ToString());
                foreach (DataRow dr in dsFull.Tables["Repetidores"].Rows)
                {
                    if (dr["ExAExaId"].ToString() != string.Empty)
                    {
                        // The filter compares AluSecId with the SecId of dsFull's Seccion table.
                        if (Convert.ToInt32(dr["AluSecId"]) == Convert.ToInt32(dsFull.Tables["Seccion"].Rows[0]["SecId"]) || sec == "0")
                        {
                            doc = true;
                            var dniAlum = string.Empty;
                            var baux = dr["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dniAlum += baux;
                            // Candidate rows use the first sheet, columns 2 to 4, from row 15.
                            WriteCellOTS(xml, filaAL, 2, dniAlum);
                            WriteCellOTS(xml, filaAL, 3, dr["AluApellidosNombre"].ToString());
                            WriteCellOTS(xml, filaAL, 4, dr["AluPermiso"].ToString());
                            filaAL++;

                            // After row 23 the file is saved and the next file continues from row
                            // 15 of a fresh template with its own header.
                            if (filaAL > 23 & doc)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP");
                                filaAL = 15;
                                nFichero++;
                                LoadOTS(out ots, out xml, out xmlPath, fileName);
                                WriteCellOTS(xml, fila, 9, 1, seccion.Rows[0]["SecNombre"].ToString());
                                WriteCellOTS(xml, fila, 9, 2, seccion.Rows[0]["SecSecuencial"].ToString());
                                WriteCellOTS(xml, fila, 9, 3, NumProvincial);
                                WriteCellOTS(xml, fila, 9, 4, seccion.Rows[0]["Seccion"].ToString());
                                WriteCellOTS(xml, fila, 9, 5, seccion.Rows[0]["SecDC"].ToString());
                                WriteCellOTS(xml, fila, 10, 2, seccion.Rows[0]["SecJefatura"].ToString());
                            }
                        }
                    }
                }
                // The last file is saved only when at least one repeater was written.
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "EXP"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        private void SOLDDMMAAAA_SEXXXX(DataSet dsPractico, string secid, string NumProvincial)
        {
            try
            {
                string sec = "0";
                foreach (DataRow dr in dsPractico.Tables["Seccion"].Rows)
                {
                    if (Convert.ToInt32(dr["SecId"]) == Convert.ToInt32(this.SecId))
                    {
                        sec = dr["Seccion"].ToString();
                    }
                }

                int nFichero = 0;
                string ruta = Aplicacion.ConfigPath + "\\Frx\\";
                string fileName = "SOLDDMMAAAA_SEXXXX.ots";
                if (!File.Exists(ruta + fileName))
                {
                    ShowWarning.Show("No se ha encontrado la plantilla");
                    return;
                }
                OTSManager ots = new OTSManager(ruta, ruta + fileName);
                string xmlPath = ots.XmlContent;
                XmlDocument xml = new XmlDocument();
                xml.Load(xmlPath);

                int filaSolicitud = 3;
                int columnaSolicitud = 4;

                bool doc = false;
                DataTable newdt = dsPractico.Tables["Nuevos"];

                var ordenDT = string.Empty;
                switch (TMCId)
                {
                    case 1:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrT", true);
                        break;

                    case 2:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrM", false);
                        break;

                    case 3:
                        ordenDT = MyWSUtilidades.getOrdenConfig("OrC", false);
                        break;
                }
                DataView dv = dsPractico.Tables["Nuevos"].DefaultView;
                dv.Sort = ordenDT;
                dv.ToTable();
                dv.Sort = "ExaOrden ASC";
                newdt = dv.ToTable();
                dsPractico.Tables.Remove("Nuevos");
                dsPractico.Tables.Add(newdt);
                foreach (DataRow dr in dsPractico.Tables["Nuevos"].Rows)
                {
                    if (dr["ExAExaId"].ToString() != string.Empty)
                    {
                        if (Convert.ToInt32(dr["AluSecId"]) == Convert.ToInt32(secid) || sec == "0")
                        {
                            doc = true;
                            var dni = string.Empty;
                            var baux = dr["AluDni"].ToString();
                            if (baux.Length < 8)
                            {
                                for (int index = baux.Length; index <= 8; index++)
                                {
                                    baux = "0" + baux;
                                }
                            }
                            dni += baux;
                            WriteCellOTS(xml, filaSolicitud, 1, dni);

                            var fecNac = string.Empty;

                            if (dr["AluFNaci"] != DBNull.Value)
                            {
                                fecNac = Convert.ToDateTime(dr["AluFNaci"]).ToString("dd/MM/yyyy");
                            }
                            WriteCellOTS(xml, filaSolicitud, 2, fecNac);
                            WriteCellOTS(xml, filaSolicitud, 3, dr["AluNombreUnico"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 4, dr["AluApellido1"].ToString());
                            WriteCellOTS(xml, filaSolicitud, 5, dr["AluApellido2"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 2, dr["AluPermiso"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 3, dr["AluSexo"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 4, dr["AluLugarNaci"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 5, dr["AluNacionalidad"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 6, dr["AluCambioAuto"].ToString() == "False" ? "Manual" : "Automático");
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 7, dr["AluNRecMedi"].ToString());
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 8, dsPractico.Tables["SeccionAcceso"].Rows[0]["SecNAuto"].ToString());

                            var intSec = string.Empty;
                            var tasSec = string.Empty;
                            foreach (DataRow drSec in dsPractico.Tables["Secciones"].Rows)
                            {
                                if (Convert.ToInt32(drSec["SecID"].ToString()) == Convert.ToInt32(dr["AluSecID"].ToString()))
                                {
                                    intSec = drSec["seccion"].ToString();
                                    tasSec = drSec["SecDC"].ToString();
                                }
                            }
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 9, intSec);
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 10, tasSec);
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 11, dsPractico.Tables["Seccion"].Rows[0]["SecJefatura"].ToString());
                            if (dr["AluRestriciones"].ToString() == string.Empty)
                            {
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, "NO");
                            }
                            else
                            {
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 12, dr["AluRestriciones"].ToString().StartsWith("1") ? "SI" : "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 13, dr["AluRestriciones"].ToString().Substring(1, 2).StartsWith("1") ? "SI" : "NO");
                                WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 14, dr["AluRestriciones"].ToString().Substring(2, 1).StartsWith("1") ? "SI" : "NO");
                            }

                            var estudios = string.Empty;
                            switch (dr["AluEstudios"].ToString())
                            {
                                case "":
                                    estudios = "1. Sin Estudios";
                                    break;

                                case "0":
                                    estudios = "2. ESO";
                                    break;

                                case "1":
                                    estudios = "3. Bachillerato";
                                    break;

                                case "2":
                                    estudios = "4. Titulado medio";
                                    break;

                                case "3":
                                    estudios = "5. Titulado superior";
                                    break;
                            }
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 15, estudios);
                            WriteCellOTS(xml, filaSolicitud, columnaSolicitud + 16, dr["TasId"].ToString());
                            filaSolicitud++;
                            if (filaSolicitud > 200 & doc)
                            {
                                SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL");
                                filaSolicitud = 3;
                                nFichero++;
                                LoadOTS(out ots, out xml, out xmlPath, fileName);
                            }
                        }
                    }
                }
                if (doc)
                {
                    if (SaveOTS(xml, ots, xmlPath, NumProvincial, Convert.ToInt32(sec) == 0 ? AuthHeader.Seccion : sec, nFichero, "SOL"))
                    {
                        ShowWarning.Show("Documentos exportados correctamente");
                    }
                }
                else
                {
                    ShowWarning.Show("No se encontraron alumnos para generar el reporte");
                }
                if (File.Exists("\\Frx\\temp\\content.xml")) Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("temp") || ex.Message.Contains("content.xml"))
                {
                    Directory.Delete(Aplicacion.ConfigPath + "\\Frx\\temp\\", true);
                }
                else
                {
                    if (ex.Message.Contains("El proceso no puede obtener acceso al archivo porque está siendo utilizado en otro proceso."))
                    {
                        ShowWarning.Show("El archivo está siendo utilizado en otro proceso" + Environment.NewLine + "Cierre la aplicación LibreOffice y vuelva a intentarlo.");
                    }
                    else
                    {
                        ShowWarning.Show("Los documentos no se exportaron");
                    }
                }
            }
        }

        /// <summary>
        /// table, row and cell are 1-based positions among table:table, table:table-row and
        /// table:table-cell elements found by qualified tag name, so the content XML must use those
        /// prefixes. Rows count row elements, which match visual rows only where the template does
        /// not compress repeated rows. The value is appended as a new text:p: existing cell text
        /// stays, and a second write adds a second paragraph. Any failure, such as an index past
        /// the end, is swallowed and the cell is skipped.
        /// </summary>
        private void WriteCellOTS(XmlDocument doc, int table, int row, int cell, string value)
        {
            XmlNamespaceManager nmsp = new XmlNamespaceManager(doc.NameTable);
            nmsp.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");
            XmlNodeList root = doc.GetElementsByTagName("office:document-content");
            try
            {
                foreach (XmlElement content in root)
                {
                    foreach (XmlElement body in content.GetElementsByTagName("office:body"))
                    {
                        foreach (XmlElement spreadsheet in body.GetElementsByTagName("office:spreadsheet"))
                        {
                            XmlNodeList xmlCells = ((XmlElement)((XmlElement)spreadsheet.GetElementsByTagName("table:table")[table - 1]).GetElementsByTagName("table:table-row")[row - 1]).GetElementsByTagName("table:table-cell");
                            XmlNode node = doc.CreateNode(XmlNodeType.Element, "text:p", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
                            node.InnerText = value;
                            xmlCells[cell - 1].AppendChild(node);
                            // Only the first spreadsheet element is used.
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes into the first sheet only. There is no catch here, so an out-of-range row or cell
        /// yields a null node and a NullReferenceException that reaches the caller's catch and its
        /// error message.
        /// </summary>
        private void WriteCellOTS(XmlDocument doc, int row, int cell, string value)
        {
            XmlNamespaceManager nmsp = new XmlNamespaceManager(doc.NameTable);
            nmsp.AddNamespace("office", "urn:oasis:names:tc:opendocument:sxlns:office:1.0");
            XmlNodeList root = doc.GetElementsByTagName("office:document-content");
            foreach (XmlElement content in root)
            {
                foreach (XmlElement body in content.GetElementsByTagName("office:body"))
                {
                    foreach (XmlElement spreadsheet in body.GetElementsByTagName("office:spreadsheet"))
                    {
                        foreach (XmlElement table in spreadsheet.GetElementsByTagName("table:table"))
                        {
                            XmlNodeList xmlCells = ((XmlElement)table.GetElementsByTagName("table:table-row")[row - 1]).GetElementsByTagName("table:table-cell");
                            XmlNode node = doc.CreateNode(XmlNodeType.Element, "text:p", "urn:oasis:names:tc:opendocument:xmlns:text:1.0");
                            node.InnerText = value;
                            xmlCells[cell - 1].AppendChild(node);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always targets row 32, column 1 of sheet tabla; empty or whitespace text still appends
        /// an empty paragraph.
        /// </summary>
        private void EscribirObservaciones(XmlDocument doc, int tabla, string observaciones, int caracteresPorLinea)
        {
            var textoFormateado = FormatearObservaciones(observaciones, caracteresPorLinea);
            WriteCellOTS(doc, tabla, 32, 1, textoFormateado);
        }

        /// <summary>
        /// Greedy wrap: each line ends at the last space at or before index caracteresPorLinea, or
        /// is cut hard at that index when no usable space exists. With 5, 'aaa bbb ccc' gives
        /// 'aaa', 'bbb', 'ccc'.
        /// </summary>
        private string FormatearObservaciones(string texto, int caracteresPorLinea)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return string.Empty;

            var lineas = new List<string>();

            while (texto.Length > 0)
            {
                if (texto.Length <= caracteresPorLinea)
                {
                    lineas.Add(texto);
                    break;
                }

                // LastIndexOf searches backward from index caracteresPorLinea, which is in range
                // because the text is longer than that here. A space at index 0 or none at all
                // means a hard cut; caracteresPorLinea must be positive, since with 0 the text
                // never shrinks.
                int ultimoEspacio = texto.LastIndexOf(' ', caracteresPorLinea);
                if (ultimoEspacio <= 0)
                    ultimoEspacio = caracteresPorLinea;

                lineas.Add(texto.Substring(0, ultimoEspacio).Trim());
                texto = texto.Substring(ultimoEspacio).Trim();
            }

            // Lines are joined with '\n' inside a single cell value.
            return string.Join("\n", lineas);
        }
    }

    #endregion Metodos OTS
}
