/*
 * Shows the round-trip time of a web-service ping as a label and a signal icon, measured
 * repeatedly while Evaluar is true. Timer1's tick stops itself, arms timerTimeOut and runs the
 * BackgroundWorker call. Either the worker's completion or the timeout then reaches
 * MetodoPingCompleted, which stores one sample in a ten-slot ring buffer, redraws the label and
 * icon, and creates a fresh Timer1 for the next round. Only one call is in flight at a time,
 * because Timer1 stays stopped until a result or a timeout arrives, and the very first result is
 * discarded.
 */
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Labels;
using RalriRia.PictureBoxes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Componentes
{
    public class BarraPing : GnControlBase
    {

        /// <summary>
        /// Upper bound for one ping; a timed-out call is stored as a sample of exactly this value,
        /// which is how errors are counted later.
        /// </summary>
        const int TimeOut = 3000; //en ms
        /// <summary>
        /// Delay between one result and the next ping once the cycle is running.
        /// </summary>
        const int IntervaloPing = 500; // en ms

        WSCliente.WSUtilidades.WSUtilidades MyWS;
        /// <summary>
        /// Time of day taken on the worker thread just before the call and read on the UI thread
        /// when the result is processed.
        /// </summary>
        TimeSpan Start;

        System.Windows.Forms.Timer Timer1;

        private System.ComponentModel.IContainer components = null;
        private GnLabelH4 labelPing;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timerTimeOut;
        private RalriRia.Svg.GnImagen gnImagen1;
        private GnPictureBox gnLoading;

        /// <summary>
        /// Average of the stored samples in ms, as last shown in the label; stays 0 until the first
        /// counted sample.
        /// </summary>
        public int Valor
        {
            get
            {
                return _Valor;
            }
        }

        /// <summary>
        /// The icon choice takes the average as a percentage of this value, so it must not be 0.
        /// </summary>
        public int ValorMaximo
        {
            get
            {
                return _ValorMaximo;
            }
            set
            {
                this._ValorMaximo = value;
            }
        }

        /// <summary>
        /// Starts or stops the current Timer1; nothing is measured until this is set true, since
        /// the constructor leaves Timer1 stopped.
        /// </summary>
        public bool Evaluar
        {
            get
            {
                return _Evaluar;
            }
            set
            {
                _Evaluar = value;
                if (Timer1 != null)
                {
                    if (_Evaluar)
                    {
                        Timer1.Start();
                    }
                    else
                    {
                        Timer1.Stop();
                    }
                }
            }
        }

        private int _Valor;
        private bool _Evaluar;

        private int _ValorMaximo = 600;
        private bool PrimerPing = true;
        /// <summary>
        /// Set true at the start of each completion and false only when the stored samples show no
        /// answer.
        /// </summary>
        public bool Conexion = true; // se lee desde fuera
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                Timer1.Stop();

                // Alternating between 3000 and 3001 ms makes the value really change, and changing
                // Interval on a running WinForms timer restarts its countdown, so each ping gets a
                // full window measured from now.
                if (timerTimeOut.Interval != TimeOut)
                {
                    timerTimeOut.Interval = TimeOut;
                }
                else
                {
                    timerTimeOut.Interval = TimeOut + 1;
                }
                timerTimeOut.Start();

                // If the worker is still busy no call is made; Timer1 is restarted so the tick
                // retries after its interval.
                if (!backgroundWorker1.IsBusy)
                {

                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    Timer1.Start();
                }
            }
            catch { }

        }


        /// <summary>
        /// Ring buffer of the last ten samples in ms; -1 marks a slot not yet filled, and nPing is
        /// the slot written next.
        /// </summary>
        int[] Pings = new int[10];
        int nPing = 0;

        /// <summary>
        /// Runs on the UI thread, with EsError true from the timeout path and false from a call
        /// that returned.
        /// </summary>
        private void MetodoPingCompleted(bool EsError)
        {
            Conexion = true; // Nota, se ha hecho ping
            if (!PrimerPing)
            {
                int ValInt;
                if (EsError)
                {//Ha habido error
                    ValInt = TimeOut;
                }
                else
                {
                    TimeSpan FinishLocal = new TimeSpan(DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute,
                        DateTime.Now.Second, DateTime.Now.Millisecond);

                    TimeSpan Total = FinishLocal.Subtract(Start);
                    ValInt = Convert.ToInt32(Total.TotalMilliseconds);
                    // The measured time is reduced by 55 ms and clamped to at least 6: an elapsed
                    // 120 ms is stored as 65, an elapsed 50 ms becomes -5 and then 6.
                    ValInt = ValInt - 55;
                    if (ValInt < 6)// el tiempo mínimo es 6
                    {
                        ValInt = 6;
                    }
                }

                Pings[nPing] = ValInt;



                int Ping = 0;
                int NumMuestras = 0;
                int NumErrores = 0;
                // Averages filled slots only: samples 40, 60 and 3000 give 1033 ms with one error,
                // shown as "Ping: 1033ms. (1 Error)".
                for (int i = 0; i < Pings.Length; i++)
                {
                    if (Pings[i] >= 0)
                    {
                        Ping += Pings[i];
                        NumMuestras++;
                    }

                    if (Pings[i] >= TimeOut)
                    {
                        NumErrores++;
                    }
                }
                if (NumMuestras > 0)
                {
                    Ping = Ping / NumMuestras;
                }
                else
                {
                    Ping = TimeOut;
                }

                nPing++;
                if (nPing >= Pings.Length)
                {
                    nPing = 0;
                }


                _Valor = Ping;
                labelPing.Text = "Ping: " + Ping.ToString() + "ms.";

                if (NumErrores > 0 && NumErrores < 10)
                {
                    if (NumErrores > 1)
                    {
                        labelPing.Text += string.Format(" ({0} Errores)", NumErrores);
                    }
                    else
                    {
                        labelPing.Text += string.Format(" ({0} Error)", NumErrores);
                    }
                }
                // When every filled slot is an error, or all ten are, the connection is reported
                // as lost. With only some errors neither branch runs and the icon keeps its
                // previous image.
                if (NumErrores >= 10 || NumMuestras == 0 || NumErrores == NumMuestras)
                {
                    Conexion = false; // Nota, no hay conexión
                    labelPing.Text = "Ping: Sin respuesta";
                    this.gnImagen1.Svg = RalriRia.Clases.SvgFile.GetFrom("conexionout", global::ObdeTro.Properties.Resources.conexionout);
                    this.gnImagen1.Visible = true;
                }
                else if (NumErrores <= 0)
                {
                    // Integer percentage of ValorMaximo: with the default 600, an average of 500
                    // gives 83 (conexion0), 200 gives 33 (conexion1) and 100 gives 16 (conexion2).
                    int perc = Convert.ToInt32((Ping * 100) / _ValorMaximo);
                    if (perc > 75)
                    {
                        this.gnImagen1.Svg = RalriRia.Clases.SvgFile.GetFrom("conexion0", global::ObdeTro.Properties.Resources.conexion0);
                        this.gnImagen1.Visible = true; ;
                    }
                    else if (perc > 25)
                    {
                        this.gnImagen1.Svg = RalriRia.Clases.SvgFile.GetFrom("conexion1", global::ObdeTro.Properties.Resources.conexion1);
                        this.gnImagen1.Visible = true; ;
                    }
                    else
                    {
                        this.gnImagen1.Svg = RalriRia.Clases.SvgFile.GetFrom("conexion2", global::ObdeTro.Properties.Resources.conexion2);
                        this.gnImagen1.Visible = true; ;
                    }

                }
                // Hidden only once a sample is counted, so the loading image stays up through the
                // first, discarded ping.
                gnLoading.Visible = false;

            }
            PrimerPing = false;
            if (_Evaluar)
            {

                // Each round gets a new Timer1 with the 500 ms interval, replacing the 100 ms one
                // from the constructor.
                if (Timer1 != null)
                {
                    Timer1.Dispose();
                }
                Timer1 = new System.Windows.Forms.Timer();
                Timer1.Interval = IntervaloPing;
                Timer1.Tick += new System.EventHandler(this.timer1_Tick);
                Timer1.Start();
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // 32-byte payload holding the values 0 to 31.
            byte[] bufer = new byte[32];
            for (int i = 0; i < bufer.Length; i++)
            {
                bufer[i] = Convert.ToByte(i);
            }
            try
            {
                Start = new TimeSpan(DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                e.Cancel = true;//primero cancelamos, si la llamada falla no se vuelve a poner a false
                // The Cancel flag set above is reported as Cancelled in RunWorkerCompleted, so a
                // call that throws gives no sample there; the timeout later records it as an
                // error.
                MyWS.Ping(bufer);
                e.Cancel = false;
            }
            catch
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timeout timer is not stopped here; while Evaluar stays true the next tick, 500
            // ms later, rearms it before it expires.
            if (e == null || !e.Cancelled)
            {
                MetodoPingCompleted(false);

            }
        }

        public BarraPing()
        {
            InitializeComponent();
            MyWS = WSCliente.WS.Servicios.MyWSUtilidades;

            Timer1 = new System.Windows.Forms.Timer();
            Timer1.Interval = 100;
            Timer1.Tick += new System.EventHandler(this.timer1_Tick);
            
            // _Evaluar is still false here, so the cycle starts only when Evaluar is set.
            if (_Evaluar)
            {
                Timer1.Start();
            }

            for (int i = 0; i < Pings.Length; i++)
            {
                Pings[i] = -1;//-1 aún sin calcular
            }
        }

        /// <summary>
        /// No result came within the window. The old worker's completion handler is detached and a
        /// new worker gets both handlers, so a late result from the old call is ignored and the
        /// next tick finds a worker that is not busy; then an error sample is recorded.
        /// </summary>
        private void timerTimeOut_Tick(object sender, EventArgs e)
        {
            timerTimeOut.Stop();
            backgroundWorker1.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.Dispose();
            backgroundWorker1 = null;
            backgroundWorker1 = new BackgroundWorker();
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

            MetodoPingCompleted(true);

         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (Timer1 != null)
                {
                    // Stops Timer1 through the Evaluar setter before the container, which owns
                    // timerTimeOut, is disposed.
                    Evaluar = false;
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPing = new GnLabelH4();
            this.backgroundWorker1 = new BackgroundWorker();
            this.timerTimeOut = new System.Windows.Forms.Timer(this.components);
            this.gnImagen1 = new RalriRia.Svg.GnImagen();
            this.gnLoading = new GnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gnLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPing
            // 
            this.labelPing.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelPing.Estado = EstadoLabel.Normal;
            this.labelPing.Location = new Point(7, 4);
            this.labelPing.Name = "labelPing";
            this.labelPing.Size = new Size(129, 19);
            this.labelPing.TabIndex = 17;
            this.labelPing.Text = "Ping:";
            this.labelPing.TextAlign = ContentAlignment.MiddleRight;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timerTimeOut
            // 
            this.timerTimeOut.Tick += new System.EventHandler(this.timerTimeOut_Tick);
            // 
            // gnImagen1
            // 
            this.gnImagen1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.gnImagen1.Location = new Point(140, 0);
            this.gnImagen1.Margin = new Padding(3, 2, 3, 2);
            this.gnImagen1.Name = "gnImagen1";
            this.gnImagen1.Size = new Size(24, 24);
            this.gnImagen1.Svg = RalriRia.Clases.SvgFile.GetFrom("conexion2", global::ObdeTro.Properties.Resources.conexion2);
            this.gnImagen1.TabIndex = 20;
            this.gnImagen1.Visible = false;
            // 
            // gnLoading
            // 
            this.gnLoading.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.gnLoading.Borde = false;
            this.gnLoading.Image = global::ObdeTro.Properties.Resources.conexionbuscando;
            this.gnLoading.Location = new Point(140, 1);
            this.gnLoading.Margin = new Padding(3, 2, 3, 2);
            this.gnLoading.Name = "gnLoading";
            this.gnLoading.Size = new Size(24, 24);
            this.gnLoading.SizeMode = PictureBoxSizeMode.StretchImage;
            this.gnLoading.TabIndex = 21;
            this.gnLoading.TabStop = false;
            // 
            // BarraPing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gnLoading);
            this.Controls.Add(this.labelPing);
            this.Controls.Add(this.gnImagen1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "BarraPing";
            this.Size = new Size(166, 32);
            ((System.ComponentModel.ISupportInitialize)(this.gnLoading)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
