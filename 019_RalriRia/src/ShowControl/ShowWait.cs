/*
 * A "please wait" window that runs its own message loop while separate work reports progress to
 * it. The static Show starts an STA thread that builds the form and calls Application.Run. Once
 * the form is shown, the work runs on the thread pool and receives the form as an argument. When
 * the work finishes, the form is closed through Invoke, which ends the loop and the thread.
 * Mensaje, Porcentaje and SetProgreso marshal onto the form's thread when called from elsewhere.
 * Load centers the window over the origin form, or over the primary screen when there is none.
 */
using RalriRia.Clases;
using RalriRia.Labels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalriRia.ShowControl
{
    public class ShowWait : Formularios.GnFormBase
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        public GnLabelH3 labelMsg;
        private ProgressBar.GnProgressBar progressBar1;
        /// <summary>
        /// Form to center over. It may be null, and it belongs to a different UI thread than this
        /// window.
        /// </summary>
        private Form _origen;

        public ShowWait(Form origen, string mensaje)
        {
            InitializeComponent();
            _origen = origen;
            labelMsg.Text = mensaje;
        }

        /// <summary>
        /// Invoke is synchronous, so a caller on another thread waits until the label has been
        /// updated and repainted.
        /// </summary>
        public string Mensaje 
        {
            get { return labelMsg.Text; }
            set 
            {
                if (labelMsg.InvokeRequired)
                {
                    labelMsg.Invoke(new MethodInvoker(() => {
                        labelMsg.Text = value;
                        labelMsg.Refresh();
                    }));
                }
                else
                {
                    labelMsg.Text = value;
                    labelMsg.Refresh();
                }
            }
        }

        /// <summary>
        /// Null hides the bar and a value shows it and sets it. The getter returns the bar's Value,
        /// never null. Off-thread calls re-enter this setter on the UI thread.
        /// </summary>
        public int? Porcentaje
        {
            get { return progressBar1.Value; }
            set
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke(new MethodInvoker(() => { Porcentaje = value; }));
                    return;
                }
                progressBar1.Visible = value.HasValue;
                if (value.HasValue)
                {
                    progressBar1.Value = value.Value;
                }
                progressBar1.Refresh();
            }
        }

        /// <summary>
        /// Text and percentage are updated in one marshalled call. Unlike Porcentaje, a null
        /// percentage leaves the bar as it is rather than hiding it.
        /// </summary>
        public void SetProgreso(string mensaje, int? porcentaje)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                labelMsg.Text= mensaje;
                if (!progressBar1.Visible && porcentaje.HasValue)
                {
                    progressBar1.Visible = true;
                }
                if (porcentaje.HasValue)
                {
                    progressBar1.Value = porcentaje.Value;
                }
                this.Refresh();
            });
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        private void ShowWait_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ShowWait_Load(object sender, EventArgs e)
        {
            if (_origen != null)
            {
                // The origin form is owned by another thread, so its TopMost is changed through
                // that thread's Invoke, which blocks until that thread handles the call.
                _origen.Invoke(new MethodInvoker(() => { _origen.TopMost = false; }));
                Point pto = _origen.Location;
                Point p = this.PointToScreen(pto);
                // Each offset is half the size difference; an origin 800 wide and this window 600
                // wide gives X + 100.
                this.Location = new Point(p.X + (_origen.Size.Width - Size.Width) / 2, p.Y + (_origen.Size.Height - Size.Height) / 2);
            }
            else
            {
                // Same centering against the primary screen's bounds.
                this.Location = new Point(Screen.PrimaryScreen.Bounds.X + (Screen.PrimaryScreen.Bounds.Width - Size.Width) / 2, Screen.PrimaryScreen.Bounds.Y + (Screen.PrimaryScreen.Bounds.Height - Size.Height) / 2);
            }
            this.BringToFront();
        }
        /// <summary>
        /// Creates and shows the window on its own UI thread with a message loop and passes it to
        /// target, run inside Task.Run, as an object. An exception from target is shown in a
        /// message box, so the window is closed on both paths and the caller never sees the error.
        /// </summary>
        public static void Show(Form frmOrigen, string mensaje, System.Action<object> target)
        {
            // The window gets its own thread and message loop, so it repaints while the caller's
            // thread is busy. Show returns right after Start without waiting for target.
            Thread hilo = new Thread(() => 
            {
                ShowWait w = new ShowWait(frmOrigen, mensaje);
                // Work starts on Shown so the window is visible first. Task.Run keeps the work off
                // the window's thread so its loop keeps pumping.
                w.Shown += (s, e) => Task.Run(() =>
                {
                    try
                    {
                        target(w);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Close runs on the window's thread. Closing the form passed to
                    // Application.Run ends that loop and lets the thread finish.
                    w.Invoke(new MethodInvoker(w.Close));
                });
                Application.Run(w);
            });
            // WinForms needs an STA thread. A background thread does not keep the process alive on
            // its own.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
        }

        private void ShowWait_Shown(object sender, EventArgs e)
        {
            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMsg = new RalriRia.Labels.GnLabelH3();
            this.progressBar1 = new RalriRia.ProgressBar.GnProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelMsg, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(595, 91);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.UseWaitCursor = true;
            // 
            // labelMsg
            // 
            this.labelMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMsg.AutoSize = true;
            this.labelMsg.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelMsg.Location = new System.Drawing.Point(13, 0);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(569, 51);
            this.labelMsg.TabIndex = 1;
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMsg.UseWaitCursor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(13, 54);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.ShowPercentage = true;
            this.progressBar1.Size = new System.Drawing.Size(569, 23);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Text = "gnProgressBar1";
            this.progressBar1.Value = 0;
            // 
            // ShowWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(595, 91);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowWait";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "  Espere por favor...";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowWait_FormClosing);
            this.Load += new System.EventHandler(this.ShowWait_Load);
            this.Shown += new System.EventHandler(this.ShowWait_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
