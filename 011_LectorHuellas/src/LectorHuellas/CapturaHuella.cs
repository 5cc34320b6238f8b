/*
 * Runs a fingerprint reader window in one of two modes chosen by the course id. With a course id
 * of 0 it enrolls a fingerprint for the student in AluId and stores its ANSI template on the
 * server. Otherwise it matches each capture against the course's stored fingerprints and records
 * an entry or exit access. The constructor opens the reader and subscribes the capture handler,
 * and a one-second timer loads the course fingerprints and clears the shown result a few ticks
 * after the last capture, sharing the time counter with the handler and ReLoad. Results go out
 * through onAluIdResult and onHuellaCapturada, and the accept button shuts the reader down and
 * closes the form.
 */
using RalriRia;
using RalriRia.Formularios;
using ObdeTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using UA = UareUsdk;
using DPUruNet;
using WSCliente;
using DatosCompartidos;
using addonAccesoManual;
using ShowControl = RalriRia.ShowControl;
namespace LectorHuellas
{
    public partial class CapturaHuella : GnFormBase
    {
        /// <summary>
        /// Reader wrapper opened in the constructor; its CurrentReader raises the captures, and the
        /// accept button shuts it down.
        /// </summary>
        private UA.FingerPrint fp;

        /// <summary>
        /// The course's stored fingerprints, passed to the matcher; it stays null until the first
        /// qualifying timer tick fetches it.
        /// </summary>
        private DataTable dtFinger;

        /// <summary>
        /// Course id; 0 selects enrollment of AluId's fingerprint, and any other value selects
        /// identification against the course.
        /// </summary>
        private int CucId;
        /// <summary>
        /// Student whose fingerprint is enrolled when CucId is 0; RegistroManual overwrites it with
        /// the manually chosen student, which is then reported through onAluIdResult.
        /// </summary>
        public int AluId;
        /// <summary>
        /// Whether accesses are sent to the server as entries (true) or as exits.
        /// </summary>
        private bool Entrada;
        /// <summary>
        /// Set once the course fingerprints are loaded, so the timer does not fetch them again.
        /// </summary>
        private bool load;
        /// <summary>
        /// Counts unrecognized captures; the manual-registration offer appears only when it equals
        /// exactly 3, and it is reset to 0 only after that offer.
        /// </summary>
        private int noDetect;
        public event EventHandler<int> onAluIdResult;
        public event EventHandler<ResultadoHuella> onHuellaCapturada;
        /// <summary>
        /// A single instance is reused for every capture: its fields are overwritten and the same
        /// object is handed to onHuellaCapturada each time.
        /// </summary>
        ResultadoHuella resultado = new ResultadoHuella
        {
            AluId = 0,
            Correcto = false,
            Fecha = Ahora.Now
        };
        /// <summary>
        /// Timer ticks since the last shown result; captures and ReLoad set it to 0, and the tick
        /// handler clears the display once it reaches 3.
        /// </summary>
        private int time;
        public CapturaHuella(int _cucid, bool _entrada = true)
        {
            InitializeComponent();


            CucId = _cucid;
            Entrada = _entrada;

            // Any positive course id starts by loading fingerprints, and the timer replaces this
            // text once they are fetched.
            if (CucId > 0)
            {
                label1.Text = "CARGANDO HUELLAS DE ALUMNOS";
            }
            else
            {
                label1.Text = "COLOQUE SU DEDO SOBRE EL LECTOR";
            }

            label2.Text = "";
            label3.Text = "ESPERANDO IDENTIFICACIÓN....";

            fp = new UA.FingerPrint();
            try
            {
                // The capture handler and the timer are set up only after a successful Start, so
                // neither runs without an open reader.
                if (fp.Start())
                {
                    fp.CurrentReader.On_Captured += Fp_CurrentReaderOnCapturedResult;
                    timer1.Start();
                }
                else
                {
                    ShowControl.ShowWarning.Show("No se ha podido iniciar el dispositivo" + Environment.NewLine + "Asegurese de que esta bien conectado y vuelva a acceder al reconocimiento dactilar");
                    // Closing is deferred to Load, so the form shows the warning and then closes
                    // as soon as it is displayed.
                    Load += (s, e) => Close();
                }
            }
            catch (Exception ex)
            {

                ShowControl.ShowWarning.Show("No se ha detectado ningun dispositivo" + Environment.NewLine + "Asegurese de que esta conectado y encendido. Vuelva a acceder al reconocimiento dactilar");
                string mensajeerror = ex.Message;
                // Unlike the failed-Start branch, this path also sets the dialog result to Abort
                // before the form closes on Load.
                DialogResult = DialogResult.Abort;
                Load += (s, e) => Close();
            }

        }
        /// <summary>
        /// Builds the form without InitializeComponent or a reader, so the controls and fp stay
        /// null.
        /// </summary>
        public CapturaHuella()
        { }
        private void CapturaHuella_Load(object sender, EventArgs e)
        {
        }

        private void CapturaHuella_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // A call from another thread is marshalled: the timer stops, capture is cancelled and
            // identification is closed when a reader exists, and the form closes.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    timer1.Stop();
                    if (fp.CurrentReader != null)
                    {
                        timer1.Stop();
                        fp.CurrentReader.CancelCapture();
                        fp.CloseIdentification();
                    }
                    Close();
                }));
                return;

            }
            try
            {
                // A busy reader is released straight away, and the form closes without the
                // one-second wait below.
                if (fp.GetStatus() == Constants.ReaderStatuses.DP_STATUS_BUSY)
                {
                    fp.CurrentReader.Dispose();
                    fp.CloseIdentification();
                    fp.CancelCaptureAndCloseReader(Fp_CurrentReaderOnCapturedResult);
                    Close();
                    return;
                }

                if (fp.CurrentReader != null)
                {
                    fp.Reset = true;
                    // Reset, stop streaming and cancel run in that order; short-circuiting skips the
                    // later calls once one fails, and the reader is then released directly.
                    if (
                    (fp.CurrentReader.Reset() == Constants.ResultCode.DP_SUCCESS) &&
                    (fp.CurrentReader.StopStreaming() == Constants.ResultCode.DP_SUCCESS) &&
                    (fp.CurrentReader.CancelCapture() == Constants.ResultCode.DP_SUCCESS))
                    {
                        timer1.Stop();
                        fp.CurrentReader.Dispose();
                        fp.CloseIdentification();
                        fp.CancelCaptureAndCloseReader(Fp_CurrentReaderOnCapturedResult);

                    }
                    else
                    {
                        timer1.Stop();
                        fp.CurrentReader.Dispose();
                        fp.CloseIdentification();
                        fp.CancelCaptureAndCloseReader(Fp_CurrentReaderOnCapturedResult);
                    }
                }
                // Application.DoEvents processes the messages queued during the wait, including
                // pending Invoke calls, before the form closes.
                Thread.Sleep(1000);
                Application.DoEvents();
                Close();


            }
            catch (Exception ex)
            {
                // Cleanup after a failure is best effort: every error it raises is ignored, and
                // the form closes regardless.
                try
                {
                    fp.CurrentReader?.Dispose();
                    fp.CloseIdentification();
                    fp.CancelCaptureAndCloseReader(Fp_CurrentReaderOnCapturedResult);
                }
                catch
                {
                }
                Close();
            }


        }
        /// <summary>
        /// Handles every reader capture: with CucId 0 it enrolls AluId's fingerprint; otherwise it
        /// matches the capture against dtFinger, records the access and maps the server's return
        /// code to a message and a result.
        /// </summary>
        private void Fp_CurrentReaderOnCapturedResult(CaptureResult captureResult)
        {

            UA.Identify identify = new UA.Identify();
            identify.curid = CucId;
            int idAlumno;
            if (CucId == 0)
            {
                // A failed or empty capture is ignored without stopping the timer or changing the
                // display.
                if (captureResult.ResultCode != Constants.ResultCode.DP_SUCCESS || captureResult.Data == null)
                {
                    return;
                }
                // The timer is paused during enrollment, so its ticks cannot clear the display,
                // and it is restarted after a failed extraction or a completed upload.
                if (InvokeRequired) Invoke(new MethodInvoker(() => timer1.Stop()));
                if (label1.InvokeRequired)
                {
                    label1.Invoke(new MethodInvoker(() =>
                    {

                        label1.Text = "HUELLA CAPTURADA";
                        label1.Estado = RalriRia.Labels.EstadoLabel.Ok;

                    }));
                }
                var Bitmaps = new List<Bitmap>();

                foreach (var fiv in captureResult.Data.Views)
                {
                    // One bitmap per view in the capture.
                    Bitmaps.Add(fp.CreateBitmap(fiv.RawImage, fiv.Width, fiv.Height));
                }

                // Converts the capture to an ANSI minutiae template, which is what gets serialized
                // and uploaded.
                DataResult<Fmd> resultConversion = FeatureExtraction.CreateFmdFromFid(captureResult.Data, Constants.Formats.Fmd.ANSI);
                if (resultConversion.ResultCode != Constants.ResultCode.DP_SUCCESS || resultConversion.Data == null)
                {
                    if (InvokeRequired) Invoke(new MethodInvoker(() => timer1.Start()));
                    return;
                }

                System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                _ = (byte[])converter.ConvertTo(Bitmaps[0], typeof(byte[])); ;
                // If AluId already has a fingerprint on the server, the user must confirm the
                // replacement; Cancel returns without uploading and without restarting the timer.
                if (WSCliente.WS.Servicios.MyWSCursos.CheckFingerPrintId(AluId) == true)
                {
                    if (ShowControl.ShowWarning.Show("El alumno ya tiene registrada una huella" + Environment.NewLine + "¿Desea sustituirla?", true) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                WSCliente.WS.Servicios.MyWSCursos.SetFingerPrintBitmap(AluId, serializaFmd(resultConversion.Data));
                // Shows the enrolled student's details as a correct capture.
                ReLoad(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(AluId).Tables[0], true);
                if (InvokeRequired) Invoke(new MethodInvoker(() => timer1.Start()));

                return;
            }
            idAlumno = identify.CheckFingerPrintAluId(captureResult, dtFinger);
            // The access is always sent to the server, even when the match result idAlumno did not
            // identify anyone.
            int num = WSCliente.WS.Servicios.MyWSCursos.SetAccesoUsuariosCurso(idAlumno, DateTime.Now, CucId, Entrada, DatosCompartidos.Aplicacion.UsuId, "HA");
            // As the messages show, -1 means not recognized in the course, 0 recorded, 1 entry
            // already recorded, 2 no entry to close and 3 exit already recorded; any other value
            // leaves resultado.Correcto as the previous capture set it.
            if (num == -1)
            {
                idAlumno = 0;
                resultado.Correcto = false;
                noDetect++;
                if (label1.InvokeRequired)
                {
                    label1.Invoke(new MethodInvoker(() =>
                    {
                        label1.Text = "HUELLA NO RECONOCIDA EN EL CURSO";
                        label1.Estado = RalriRia.Labels.EstadoLabel.Error;
                    }));
                }
                // For example, on the third unrecognized capture with the RecMat flag on,
                // answering Si and then Aceptar opens RegistroManual; either Cancel resets the
                // count and returns before any event is raised.
                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.RecMat) && noDetect == 3)
                {
                    if (ShowControl.ShowWarning.Show("Problema al registrar el registro biométrico." + Environment.NewLine + "¿Desea incluirlo manualmente ? ", true, "Si", "No") == DialogResult.Cancel)
                    {
                        noDetect = 0;
                        return;
                    }
                    else
                    {
                        if (ShowControl.ShowWarning.Show("Certifico que este registro generado manualmente es veraz.", true, "Aceptar", "Cancelar") == DialogResult.Cancel)
                        {
                            noDetect = 0;
                            return;
                        }
                        else
                        {
                            RegistroManual();
                            noDetect = 0;
                        }
                    }
                }


                // Reports AluId, which holds the manually registered student after RegistroManual
                // and otherwise whatever the field already held.
                if (onAluIdResult != null) onAluIdResult(this, AluId);
            }

            else if (num == 0)
            {
                resultado.Correcto = true;
                // On success idAlumno is the identified student, whose name and photo are shown.
                ReLoad(WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos(idAlumno).Tables[0], true);
                onAluIdResult(this, idAlumno);
            }
            else if (num == 1)
            {
                idAlumno = 0;
                resultado.Correcto = false;
                if (label1.InvokeRequired)
                {
                    label1.Invoke(new MethodInvoker(() =>
                    {
                        label1.Text = "EL ALUMNO YA REGISTRÓ SU ENTRADA";
                        label1.Estado = RalriRia.Labels.EstadoLabel.Error;
                    }));
                }

            }
            else if (num == 2)
            {
                resultado.Correcto = false;
                idAlumno = 0;
                if (label1.InvokeRequired)
                {
                    label1.Invoke(new MethodInvoker(() =>
                    {
                        label1.Text = "ALUMNO SIN REGISTRO DE ENTRADA";
                        label1.Estado = RalriRia.Labels.EstadoLabel.Error;
                    }));
                }

            }
            else if (num == 3)
            {
                resultado.Correcto = false;
                idAlumno = 0;
                if (this.label1.InvokeRequired)
                {
                    this.label1.Invoke(new MethodInvoker(() =>
                    {
                        label1.Text = "EL ALUMNO YA REGISTRÓ SU SALIDA";
                        label1.Estado = RalriRia.Labels.EstadoLabel.Error;
                    }));
                }
            }

            // The outcome of this capture goes to the onHuellaCapturada subscribers.
            resultado.AluId = idAlumno;
            resultado.Fecha = Ahora.Now;
            onHuellaCapturada?.Invoke(this, resultado);

            // Restarts the three-tick countdown, so the result stays on screen.
            time = 0;
        }

        private void Fp_OnCapturedResult(object sender, CaptureResult captureResult)
        {

        }

        /// <summary>
        /// Shows the manual access dialog modally for this course and direction, then copies its
        /// selected student into AluId before disposing it.
        /// </summary>
        private void RegistroManual()
        {
            AccesoManual accesoManual = new AccesoManual(CucId, Entrada, "H");
            accesoManual.ShowDialog();
            AluId = accesoManual.AluId;
            accesoManual.Dispose();
        }

        /// <summary>
        /// Produces the template bytes that SetFingerPrintBitmap uploads.
        /// </summary>
        private byte[] serializaFmd(Fmd data)
        {
            return UA.FmdExtension.GetBytes(data);
        }

        /// <summary>
        /// Runs every 1000 ms once the reader has started.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Fingerprints load only when time is 0, which holds on the first tick because time
            // starts at 0.
            if (CucId > 0 && !load && time == 0)
            {
                label1.Text = "CARGANDO HUELLAS DE ALUMNOS";
                label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
                label1.Refresh();
                dtFinger = WSCliente.WS.Servicios.MyWSCursos.GetAllFingerPrintCurId(CucId);
                label1.Text = "COLOQUE SU DEDO SOBRE EL LECTOR...";
                load = true;
            }

            // After a capture sets time to 0, ticks raise it to 1, 2 and 3; the fourth tick finds
            // 3, clears the labels and picture, sets 0 and then increments to 1, and without new
            // captures the display is cleared every third tick from then on.
            if (time >= 3)
            {
                label1.Text = "COLOQUE SU DEDO SOBRE EL LECTOR...";
                label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
                label2.Text = "";
                label3.Text = "ESPERANDO IDENTIFICACIÓN....";
                pictureBox1.Image = null;
                pictureBox1.BackgroundImage = null;
                time = 0;
            }
            time++;
        }
        /// <summary>
        /// Shows a result: lectura picks the correct or incorrect heading and state, and non-empty
        /// text arguments override the defaults; otherwise the name, surnames and photo come from
        /// row 0 of dtAlu, which must have a row when it is not null.
        /// </summary>
        public void ReLoad(DataTable dtAlu, bool lectura, string label1txt = "", string label2txt = "", string label3txt = "", bool image = true)
        {
            // Each control is updated only through Invoke, so nothing changes on screen when
            // ReLoad is called on the thread that owns the controls.
            if (label1.InvokeRequired)
            {
                label1.Invoke(new MethodInvoker(() =>
                {
                    if (lectura == true)
                    {
                        label1.Text = label1txt == "" ? "CAPTURA CORRECTA" : label1txt;
                        label1.Estado = RalriRia.Labels.EstadoLabel.Ok;
                    }
                    else
                    {
                        label1.Text = label1txt == "" ? "CAPTURA INCORRECTA" : label1txt;
                        label1.Estado = RalriRia.Labels.EstadoLabel.Error;
                    }
                }));
            }

            if (label2.InvokeRequired)
            {
                label2.Invoke(new MethodInvoker(() =>
                {
                    label2.Text = label2txt == "" ? (dtAlu != null ? dtAlu.Rows[0]["AluNombre"].ToString() : "") : label2txt;
                }));
            }

            if (label3.InvokeRequired)
            {
                label3.Invoke(new MethodInvoker(() =>
                {

                    label3.Text = label3txt == "" ? (dtAlu != null ? dtAlu.Rows[0]["AluApellido1"].ToString() + " " + dtAlu.Rows[0]["AluApellido2"].ToString() : "") : label3txt;

                }));
            }

            if (image == true && pictureBox1.InvokeRequired)
            {
                pictureBox1.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // Photo loading errors are swallowed, which leaves the previous background
                        // image in place.
                        pictureBox1.BackgroundImage = dtAlu != null ? CacheImagenes.CargaImagen(Convert.ToInt32(dtAlu.Rows[0]["AluId"]), "Alu") : null;
                    }
                    catch { }
                }));
            }
            time = 0;

        }
    }
}
