/*
 * Runs the about dialog. On load it reads the version file into the title and version label. It
 * fills the info box with system details plus a short tag built from the administration service
 * URL, the build-date resource and a version check, then starts the ping bar, which the closing
 * handler stops again. Link and toolbar handlers write an msinfo32 report to the temp folder on a
 * worker thread, ask Program to check for updates, or open the change-history PDF beside the
 * executable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DatosCompartidos;
using ValdaRio.Properties;
using RalriRia;
using RalriRia.ShowControl;
using ObdeTro;
using System.Threading;

namespace ValdaRio.Utilidades
{
    public partial class Acerca : RalriRia.Formularios.GnFormBase
    {
        public Acerca()
        {
            InitializeComponent();
        }

        public static void CompruebaRegistroFastReport()
        {
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before closing lets a caller using ShowDialog receive OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Acerca_Load(object sender, EventArgs e)
        {
            // The client letter comes from the service host: the scheme is stripped, the text
            // before the first slash is kept and "gestion" is removed, so "gestionxyz" becomes
            // "xyz" and then "X". A host containing "pre" gives "p", and one or zero remaining
            // characters give an empty letter. Any exception leaves the letter empty.
            string cliente="";
            try
            {
                var url = WSCliente.WS.Servicios.MyWSAdministracion.Url;
                url = url.Replace("http://","").Replace("https://","");
                var parteCliente = url.Split('/')[0];
                if (parteCliente.Contains("gestion"))
                {
                    parteCliente = parteCliente.Replace("gestion", "");
                }
                if (parteCliente.Contains("pre"))
                {
                    cliente = "p";
                }
                else if (parteCliente.Length > 1)
                {
                    cliente = parteCliente.ToUpper().Substring(0, 1);
                }
                else
                {
                    cliente = "";
                }
            }
            catch
            {
            }

            // GestionNet.ver must exist in the application folder and have at least one line,
            // because the first line is used for the title; otherwise loading throws.
            string[] texto = File.ReadAllLines(Aplicacion.AppPath + @"\GestionNet.ver");
            Text = "Gestión.Net Versión : " + texto[0];
            labelVersion.Text = "Gestión.Net Versión : ";
            // Every line of the version file, including the first one already used in the title,
            // is appended to the label with a newline.
            for (int n = 0; n < texto.Length; n++)
                labelVersion.Text += texto[n] + "\n";

            TextInfo.Text = new SysInfo().Info();

            var ult = Assembly.GetEntryAssembly().GetName().Version;
            var ult1 = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            var fecha = new DateTime(2000, 1, 1);
            fecha = fecha.Add(new TimeSpan(864000000000 * ult.Build + 20000000 * ult.Revision));

            string bfecha = Properties.Resources.BuildDate;
            // Only the first ten characters of the BuildDate resource are kept, so the resource
            // must have at least ten characters or Substring throws.
            bfecha = bfecha.Substring(0, 10);

            // Prefixes the tag with "+" when the version check returns "OK" and "-" otherwise,
            // giving a tag such as "+X" followed by the ten build-date characters.
            string indVersion = ObdeTro.Comun.ValidateVersion == "OK" ? "+" : "-";

            TextInfo.Text += Environment.NewLine + indVersion + cliente + bfecha;
            // The ping starts only after the info box is filled, and Acerca_FormClosing turns it
            // off again.
            barraPing1.Evaluar = true; // Inicia el ping
        }

        private void Acerca_FormClosing(object sender, FormClosingEventArgs e)
        {
            barraPing1.Evaluar = false;
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // msinfo32 is waited for until it exits, so it runs on its own thread to keep the
            // dialog responsive.
            var reporte = new Thread(ReporteSistemaMSI);
            reporte.Start();
        }

        private void ReporteSistemaMSI()
        {
            var proceso = new Process {EnableRaisingEvents = true};
            proceso.StartInfo.UseShellExecute = false;
            proceso.StartInfo.FileName = @"msinfo32.exe";
            proceso.StartInfo.CreateNoWindow = true;
            // The report path is quoted so a temp folder containing spaces is passed as one
            // argument.
            proceso.StartInfo.Arguments = "/report \"" + Path.GetTempPath() +"msinfo32.txt\"";
            proceso.StartInfo.WorkingDirectory = Path.GetTempPath();
            try
            {
                proceso.Start();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Without msinfo32 (outside Windows) there is no report; the program goes on.
                ShowWarning.Show("No se ha podido generar el reporte de sistema");
                return;
            }
            // Waiting for exit makes the "finished" warning appear only once msinfo32 has written
            // the report.
            proceso.WaitForExit();
            proceso.Close();
            ShowWarning.Show("Reporte de sistema finalizado");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Program.CheckVersion(false);
        }
        private void gnToolStripButtonHisCambios_Click(object sender, EventArgs e)
        {
            // Verifica si el archivo HisCambios.pdf existe en la ruta de ejecución
            string pdfPath = System.IO.Path.Combine(Application.StartupPath, "HisCambios.pdf");
            if (System.IO.File.Exists(pdfPath))
            {
                try
                {
                    // Shell execute hands the PDF to whatever viewer the system associates with
                    // it; any failure shows a warning instead of throwing.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = pdfPath,
                        UseShellExecute = true
                    });
                }
                catch (System.Exception)
                {
                    ShowWarning.Show("No se pudo abrir el archivo PDF");
                }
            }
            else
            {
                ShowWarning.Show("El archivo PDF no existe en la ruta esperada:\n" + pdfPath);
            }
        }   
    }
}
