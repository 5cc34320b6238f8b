/*
 * Wraps a FastReport report. Every constructor loads the Spanish locale resources, and some also
 * load a .frx layout from the configured files folder. Callers pass data in through SetVariable,
 * AddObject and AddTable. AddTable works on a copy of the table and first removes or renames the
 * columns queued by delCampo and RenCampo. Images go in through CargaFoto, which builds a one-row
 * table. Output then goes to preview, the designer, the printer, a code page 437 text stream, a
 * PDF, an RTF, an XML export saved as .xls, or a PDF attached to a mail form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.IO;

namespace ObdeTro.FastReportNet
{
    public class FrxMaster
    {

        /// <summary>
        /// The wrapped report that every output method acts on. Its layout comes from a
        /// constructor's File argument or from CargaReporte.
        /// </summary>
        public FastReport.Report report;
        /// <summary>
        /// Image table filled by CargaFoto: one row, with one byte[] column per image name. It
        /// stays null until ClearFoto or the first CargaFoto runs.
        /// </summary>
        public DataTable dtImagenes;

        /// <summary>
        /// Points FastReport's resource lookup at the configuration folder and loads Spanish.frx
        /// from there. Each constructor calls it before any layout is loaded.
        /// </summary>
        public static void cargaRecursos()
        {
            FastReport.Utils.Res.LocaleFolder = DatosCompartidos.Aplicacion.ConfigPath;
            FastReport.Utils.Res.LoadLocale("Spanish.frx");
        }

        /// <summary>
        /// Window handle kept by the constructors that take one; IntPtr.Zero otherwise.
        /// </summary>
        IntPtr m_Handle = IntPtr.Zero;

        /// <summary>
        /// PDF paths collected by Pdf(false), each stored at most once, for a caller to attach.
        /// </summary>
        public List<string> listAdjuntos = new List<string>();

        /// <summary>
        /// Column deletions and renames queued for the next AddTable call only. AddTable empties
        /// both afterwards.
        /// </summary>
        List<string> delCampos = new List<string>();
        Dictionary<string, string> RenCampos = new Dictionary<string, string>();

        public FrxMaster(IntPtr Handle, string File)
        {
            m_Handle = Handle;
            report = new FastReport.Report();
            cargaRecursos();
            // Path is FilesPath joined with a backslash. Unlike CargaReporte, nothing checks here
            // that the file exists.
            report.Load(DatosCompartidos.Aplicacion.FilesPath + "\\" + File);
        }

        public FrxMaster(string File)
        {
            report = new FastReport.Report();
            cargaRecursos();
            report.Load(DatosCompartidos.Aplicacion.FilesPath + "\\" + File);
        }

        public FrxMaster(IntPtr Handle)
        {
            m_Handle = Handle;
            report = new FastReport.Report();
            cargaRecursos();
        }

        public FrxMaster()
        {
            report = new FastReport.Report();
            cargaRecursos();
            var ss = new FastReport.EnvironmentSettings();
        }

        /// <summary>
        /// Loads a layout by name from FilesPath. If the file is absent, it warns the user with the
        /// full path and returns false, and the current layout stays loaded.
        /// </summary>
        public bool CargaReporte(string Fichero)
        {
            if (!File.Exists(DatosCompartidos.Aplicacion.FilesPath + "\\" + Fichero))
            {
                RalriRia.ShowControl.ShowWarning.Show("Fichero de reporte no encontrado \n{0}\n Revise la Configuración de impresiones", DatosCompartidos.Aplicacion.FilesPath + "\\" + Fichero);
                return false;
            }
            report.Load(DatosCompartidos.Aplicacion.FilesPath + "\\" + Fichero);
            return true;
        }

        /// <summary>
        /// Queues column names for AddTable to drop. A plain name removes that column, a leading *
        /// matches by suffix, and a * anywhere else turns the text into a prefix match.
        /// </summary>
        public void delCampo(params string[] Campos)
        {
            for (int a = 0; a < Campos.Length; a++)
            {
                delCampos.Add(Campos[a]);
            }
        }

        /// <summary>
        /// Queues a rename that the next AddTable applies after its deletions. Queuing the same
        /// Nombre twice throws, because Dictionary.Add rejects duplicate keys.
        /// </summary>
        public void RenCampo(string Nombre, string NewNombre)
        {
            RenCampos.Add(Nombre, NewNombre);
        }

        public void SetVariable(string nombre, object valor)
        {
            report.SetParameterValue(nombre, valor);
        }

        /// <summary>
        /// Registers the enumerable as a report data source under Nombre.
        /// </summary>
        public void AddObject<T>(string Nombre, IEnumerable valor)
        {
            report.RegisterData(valor, Nombre);
        }

        public void AddTable(string Nombre, DataTable dataTable)
        {
            // Works on a copy, so the caller's table keeps all its columns and names.
            DataTable myTable = dataTable.Copy();
            myTable.TableName = Nombre;

            // Example: with {"Id", "*_Aux", "Tmp*"} queued on columns Id, Nombre, Precio_Aux and
            // TmpFecha, Id is removed by exact name, Precio_Aux by the suffix _Aux and TmpFecha by
            // the prefix Tmp, leaving only Nombre. An exact name that is not in the table makes
            // Columns.Remove throw.
            foreach (string Campo in delCampos)
            {
                // True only when the entry has no *. Every * is stripped before matching, so "A*B"
                // becomes the prefix AB.
                if (Campo.Replace("*", "") == Campo)
                {
                    myTable.Columns.Remove(Campo);
                }
                else
                {
                    for (int a = 0; a < myTable.Columns.Count; a++)
                    {
                        if (Campo.StartsWith("*"))
                        {
                            if (myTable.Columns[a].ColumnName.EndsWith(Campo.Replace("*", "")))
                            {
                                myTable.Columns.Remove(myTable.Columns[a]);
                                // Steps back so the column that slid into index a is checked on
                                // the next pass.
                                a--;
                            }
                        }
                        else if (myTable.Columns[a].ColumnName.StartsWith(Campo.Replace("*", "")))
                        {
                            myTable.Columns.Remove(myTable.Columns[a]);
                            a--;
                        }
                    }
                }
            }

            // Renames run after the deletions and use the column names as they stand at that
            // point. A key not found in the table yields a null column, and the assignment then
            // throws.
            foreach (KeyValuePair<string, string> rencampo in RenCampos)
            {
                myTable.Columns[rencampo.Key].ColumnName = rencampo.Value;
            }
            myTable.AcceptChanges();

            report.RegisterData(myTable, Nombre);
            // Both queues are reset after registration, so they do not carry over to the next
            // table.
            delCampos = new List<string>();
            RenCampos = new Dictionary<string, string>();
        }

        /// <summary>
        /// Starts a fresh image table with one empty row and no columns, discarding any images
        /// loaded before.
        /// </summary>
        public void ClearFoto()
        {
            dtImagenes = new DataTable("Imagenes");
            dtImagenes.Rows.Add(dtImagenes.NewRow());
        }

        public void CargaFoto(string Nombre, Image Imagen)
        {
            if (dtImagenes == null) ClearFoto();
            // Each image becomes its own byte[] column on row 0. Reusing a name without calling
            // ClearFoto throws, because a DataTable cannot hold two columns with the same name.
            dtImagenes.Columns.Add(new DataColumn(Nombre, Type.GetType("System.Byte[]")));
            dtImagenes.Rows[0][Nombre] = Comun.Image2Bytes(Imagen);
        }

        public void PrintReport()
        {
            report.Print();
        }

        /// <summary>
        /// Prints by exporting the prepared report as plain text and sending the raw bytes to a
        /// printer, rather than through FastReport's own Print.
        /// </summary>
        public void PrintReportMatricial()
        {
            string Impresora = report.PrintSettings.Printer;
            FastReport.Export.Text.TextExport TextoMatricial;
            MemoryStream Salida;
            byte[] Bytes;
            // Asks for a printer when the report is set to show its dialog or names no printer.
            // Cancelling returns before the report is prepared.
            if (report.PrintSettings.ShowDialog | Impresora == string.Empty)
            {
                System.Windows.Forms.PrintDialog _dialogImpresion = new System.Windows.Forms.PrintDialog();
                _dialogImpresion.ShowHelp = false;
                _dialogImpresion.AllowPrintToFile = false;
                _dialogImpresion.AllowSelection = false;
                _dialogImpresion.AllowSomePages = false;
                _dialogImpresion.AllowCurrentPage = false;
                if (_dialogImpresion.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                Impresora = _dialogImpresion.PrinterSettings.PrinterName;
                _dialogImpresion.Dispose();
                _dialogImpresion = null;
            }

            TextoMatricial = new FastReport.Export.Text.TextExport();
            // Text is encoded in code page 437, and blank lines are kept in the export.
            TextoMatricial.Encoding = System.Text.Encoding.GetEncoding(437);
            TextoMatricial.EmptyLines = true;
            report.Prepare();
            Salida = new MemoryStream();
            report.Export(TextoMatricial, Salida);

            Bytes = new byte[Salida.Length];
            // Rewrites the text markers into escape bytes before sending.
            Bytes = BuscaEsc(Salida.ToArray());

            Salida.Dispose();
            Salida = null;

            // Sends the bytes to the chosen printer as a single copy under a fixed job name.
            FastReport.Export.Text.TextExportPrint.PrintStream(Impresora, "GestionSellebex.Net", 1, new MemoryStream(Bytes));

        }

        /// <summary>
        /// Replaces the three-byte markers &lt;N&gt; and &lt;B&gt;, in place, with byte 27 (ASCII
        /// ESC), then the letter E, then 0 for &lt;N&gt; or 1 for &lt;B&gt;. For example, the bytes
        /// of "&lt;B&gt;" become 27, 69, 1.
        /// </summary>
        private static byte[] BuscaEsc(byte[] buffer)
        {

            char[] Valores = new char[2] { 'N', 'B' };
            char[] Altura = new char[2] { 'E', 'E' };

            for (int i = 0; i < Valores.Length; i++)
            {
                for (int a = 0; a < buffer.Length - 6; a++)
                {

                    if (buffer[a] == '<' & buffer[a + 1] == Valores[i] & buffer[a + 2] == '>')
                    {
                        buffer[a] = 27;
                        buffer[a + 1] = (byte)Altura[i];
                        buffer[a + 2] = Convert.ToByte(i);
                    }
                }
            }
            return buffer;
        }


        public void ShowReport()
        {
            report.Show(true);
        }

        public void DesignReport()
        {
            report.Design(true);
        }

        public void EMail(string email = "")
        {
            // Temporary PDF named after the report file. Any existing copy is deleted first so the
            // export does not meet an older file.
            string Fichero = Path.GetTempPath() + "\\" + Comun.GetFileNameReportes(report.FileName) + ".pdf";
            if (File.Exists(Fichero))
            {
                File.Delete(Fichero);
            }
            FastReport.Export.Pdf.PDFExport Txt = new FastReport.Export.Pdf.PDFExport();

            // If the user cancels the PDF options dialog, nothing is prepared or mailed.
            if (Txt.ShowDialog())
            {
                report.Prepare();
                report.Export(Txt, Fichero);
                ObdeTro.Envios.EMail frmEmail = new ObdeTro.Envios.EMail(true, email);
                frmEmail.Adjuntar(Fichero);
                // The mail form opens modally with the PDF attached, and the temporary file is
                // deleted only after the form closes.
                frmEmail.ShowDialog();
                frmEmail.Close();
                frmEmail.Dispose();

                if (File.Exists(Fichero))
                {
                    File.Delete(Fichero);
                }
            }
        }
        /// <summary>
        /// With ask true, the user picks the path and PDF options and may open the result. With ask
        /// false, both dialogs are skipped and the save name is the report's stored file name.
        /// </summary>
        public void Pdf(bool ask = true)
        {
            System.Windows.Forms.SaveFileDialog SaveReport = new System.Windows.Forms.SaveFileDialog();
            SaveReport.Filter = "Pdf|*.pdf";
            report.FileName.Split('\\');
            string[] Valores = report.FileName.Split('\\');
            // Seeds the dialog with the last backslash-separated segment of report.FileName, e.g.
            // Factura.frx from Rep\Factura.frx.
            SaveReport.FileName = Valores[Valores.Length - 1];
            if (!ask || SaveReport.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FastReport.Export.Pdf.PDFExport Txt = new FastReport.Export.Pdf.PDFExport();
                FastReport.Export.Pdf.PDFExport Value = new FastReport.Export.Pdf.PDFExport();

                if (!ask || Txt.ShowDialog())
                {
                    report.Prepare();
                    // The save name needs a folder (a backslash, or a slash on Linux). Without one,
                    // position is -1 and Substring throws.
                    int position = SaveReport.FileName.LastIndexOfAny(new[] { '\\', '/' });
                    if (!Directory.Exists(SaveReport.FileName.Substring(0, position)))
                    {
                        Directory.CreateDirectory(SaveReport.FileName.Substring(0, position));
                    }
                    report.Export(Txt, SaveReport.FileName);
                    // Without the dialog, a second export writes the same report to the save name
                    // with .frx replaced by .pdf, e.g. Factura.frx becomes Factura.pdf.
                    if (!ask)
                    {
                        report.Export(Value, SaveReport.FileName.Replace(".frx", ".pdf"));
                    }

                    if (ask && RalriRia.ShowControl.ShowWarning.Show("Documento exportado con éxito :\n{0}\n¿Desas abrirlo?", true, SaveReport.FileName) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start(SaveReport.FileName);
                    }
                }
                // That .pdf path is added to listAdjuntos only once, even if Pdf(false) runs
                // several times on the same report.
                if (!ask)
                {
                    string Fichero = SaveReport.FileName.Replace(".frx", ".pdf");
                    if (!listAdjuntos.Contains(Fichero))
                    {
                        listAdjuntos.Add(Fichero);
                    }
                }

            }
        }

        /// <summary>
        /// Exports with FastReport's XML exporter under an .xls filter. Returns at once when the
        /// report has no file name, because the suggested save name is derived from it.
        /// </summary>
        public void Excel()
        {
            System.Windows.Forms.SaveFileDialog SaveReport = new System.Windows.Forms.SaveFileDialog();
            SaveReport.Filter = "Xls|*.xls";
            if (string.IsNullOrEmpty(report.FileName)) return;
            SaveReport.FileName = Comun.GetFileNameReportes(report.FileName);
            if (SaveReport.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FastReport.Export.Xml.XMLExport Txt = new FastReport.Export.Xml.XMLExport();
                if (Txt.ShowDialog())
                {
                    report.Prepare();
                    report.Export(Txt, SaveReport.FileName);
                    if (RalriRia.ShowControl.ShowWarning.Show("Documento exportado con éxito :\n{0}\n¿Desas abrirlo?", true, SaveReport.FileName) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start(SaveReport.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as Excel but with the RTF exporter, and without the empty-file-name check.
        /// </summary>
        public void Rtf()
        {
            System.Windows.Forms.SaveFileDialog SaveReport = new System.Windows.Forms.SaveFileDialog();
            SaveReport.Filter = "Rtf|*.rtf";
            SaveReport.FileName = Comun.GetFileNameReportes(report.FileName);
            if (SaveReport.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FastReport.Export.RichText.RTFExport Txt = new FastReport.Export.RichText.RTFExport();
                if (Txt.ShowDialog())
                {
                    report.Prepare();
                    report.Export(Txt, SaveReport.FileName);
                    if (RalriRia.ShowControl.ShowWarning.Show("Documento exportado con éxito :\n{0}\n¿Desas abrirlo?", true, SaveReport.FileName) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start(SaveReport.FileName);
                    }
                }
            }

        }

        public void SMS() {
            // Does the same as ShowReport.
            report.Show(true);
        }

        class Imagen
        {
            public string Nombre;
            public Image MyImagen;

            public Imagen(string Nombre, Image MyImagen)
            {
                this.Nombre = Nombre;
                this.MyImagen = MyImagen;
            }
        }
    }
}
