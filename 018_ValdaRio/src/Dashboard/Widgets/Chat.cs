/*
 * A resizable widget that fills its area with a GnChat control, can shrink to no less than 2
 * columns by 2 rows, and lets outside code send a message through Send.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using RalriRia.Widgets;
using ObdeTro.Controles.Chat;
namespace ValdaRio.Dashboard.Widgets
{
    [Widget(Nombre = "Chat", Filas = 5, Columnas = 5)]
    public class Chat : GnWidget
    {
        #region Constructor

        public Chat()
        {
            // Inicializamos el componente.
            InitializeComponent();

            // These minimums limit how small the widget can be made now that it is resizable.
            minColumnas = 2;
            minFilas = 2;

            setResizable(true);
            showWidgetButtons();
        }

        #endregion

        public void Send()
        {
            // Forwards the send to the embedded chat control, which handles the message itself.
            ctlChat1.Envia();
        }

        private Task _taskActualizaChat;
        


        private void ctlChat1_UsuarioSeleccionado(object sender, EventArgs e)
        {
        }
        #region Windows Form Designer generated code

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
            this.ctlChat1 = new GnChat();
            this.SuspendLayout();
            // 
            // ctlChat1
            // 
            this.ctlChat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlChat1.Location = new System.Drawing.Point(10, 10);
            this.ctlChat1.Name = "ctlChat1";
            this.ctlChat1.Size = new System.Drawing.Size(1432, 862);
            this.ctlChat1.TabIndex = 4;
            // 
            // Chat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctlChat1);
            this.Name = "Chat";
            this.Size = new System.Drawing.Size(1452, 882);
            this.Controls.SetChildIndex(this.ctlChat1, 0);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Private Declarations
        
        private IContainer components;
        private GnChat ctlChat1;

        #endregion
    }
}
