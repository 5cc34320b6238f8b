/*
 * A header widget that shows the label "Accesos directos:". It starts hidden and only becomes
 * visible once the application raises onIniciado, which calls CargaDatos. CargaDatos starts a
 * background task that marshals back to the UI thread through BeginInvoke to set Visible. Outside
 * edit mode the constructors attach the onIniciado handler.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DatosCompartidos;
using RalriRia.Labels;
using RalriRia.Widgets;

namespace ValdaRio.Dashboard.Widgets
{
    [Widget(Nombre = "ADTitulo", Filas = 2, Columnas = 6)]
    public class ADTitulo : GnWidget
    {
        #region Constructor

        public ADTitulo()
        {
            // Inicializamos el componente.
            InitializeComponent();

            // Hidden until CargaDatos runs, so the title does not appear before the application
            // has started.
            Visible = false;
            setResizable(false);
            showWidgetButtons();
            Aplicacion.onIniciado += Aplicacion_onIniciado;
        }

        /// <summary>
        /// Constructor que permite establecer si el arranque del widget se produce en modo edición.
        /// </summary>
        /// <param name="modoEdicion"></param>
        public ADTitulo(bool modoEdicion)
            : this()
        {
            _modoEdicion = modoEdicion;

            if (!_modoEdicion)
            {
                Aplicacion.onIniciado += Aplicacion_onIniciado;
            }
        }

        #endregion

        #region Internal and Private Methods
        
        private async void Aplicacion_onIniciado(object sender, EventArgs e)
        {
            await CargaDatos();
        }


        /// <summary>
        /// Carga los datos del widget en los controles del mismo.
        /// </summary>
        public override async Task CargaDatos()
        {
            // This task is not awaited, so CargaDatos returns before the widget turns visible. The
            // visibility change happens later, once the queued BeginInvoke runs on the UI thread.
            Task.Run(() =>
            {
                // BeginInvoke is used because Visible must be set on the control's UI thread, and
                // it needs the control's window handle to exist already.
                BeginInvoke((Action)(() =>
                {
                    Visible = true;
                }));
            });
        }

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnLabelH2Titulo = new RalriRia.Labels.GnLabelH2();
            this.SuspendLayout();
            // 
            // gnLabelH2Titulo
            // 
            this.gnLabelH2Titulo.AutoSize = true;
            this.gnLabelH2Titulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gnLabelH2Titulo.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH2Titulo.Location = new System.Drawing.Point(13, 12);
            this.gnLabelH2Titulo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gnLabelH2Titulo.Name = "gnLabelH2Titulo";
            this.gnLabelH2Titulo.Size = new System.Drawing.Size(174, 28);
            this.gnLabelH2Titulo.TabIndex = 4;
            this.gnLabelH2Titulo.Text = "Accesos directos:";
            this.gnLabelH2Titulo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Fondo;
            // 
            // ADTitulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gnLabelH2Titulo);
            this.Name = "ADTitulo";
            this.Size = new System.Drawing.Size(1130, 729);
            this.Controls.SetChildIndex(this.gnLabelH2Titulo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Private Declarations
        
        private IContainer components;
        private GnLabelH2 gnLabelH2Titulo;

        #endregion
    }
}
