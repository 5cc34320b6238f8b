using System;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public partial class GnToolStripButtonEnvio : GnToolStripSplitButton
    {
        #region Variables

        private bool _mostrarSMSProfesor = true;
        private bool _mostrarSMSSeleccionado = true;
        private bool _mostrarEmailProfesor = true;
        private bool _mostrarEmailSeleccionado = true;
        private GnToolStripMenuItem SMS;
        private GnToolStripMenuItem EMail;
        private GnToolStripMenuItem SMSSelToolStripMenuItem2;
        private GnToolStripMenuItem SMSSelToolStripMenuItem;
        private GnToolStripMenuItem SMSTodosToolStripMenuItem;
        private GnToolStripMenuItem EMailSelToolStripMenuItem;
        private GnToolStripMenuItem EMailSelToolStripMenuItem2;
        private GnToolStripMenuItem EMailTodosToolStripMenuItem;
        private bool _todos;
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonEnvio));
        private string _tipoDestinatario = "TipoDestinatario";
        private string _tipoDestinatario2 = "TipoDestinatario2";

        #endregion Variables

        //Evento
        public event EventHandler<TipoEnvio> OnEnvio;

        #region Constructor

        public GnToolStripButtonEnvio()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Texto que identifica al destinatario como grupo, ie. Profesor o Tutor
        /// </summary>

        #region Propiedades

        public string TipoDestinatario
        {
            get { return _tipoDestinatario; }
            set
            {
                _tipoDestinatario = value;
                EMailSelToolStripMenuItem.Text = "Al " + _tipoDestinatario;
                SMSSelToolStripMenuItem.Text = "Al " + _tipoDestinatario;
            }
        }

        public string TipoDestinatario2
        {
            get { return _tipoDestinatario2; }
            set
            {
                _tipoDestinatario2 = value;
                EMailSelToolStripMenuItem2.Text = "Al " + _tipoDestinatario2;
                SMSSelToolStripMenuItem2.Text = "Al " + _tipoDestinatario2;
            }
        }

        public bool Todos
        {
            get => _todos;
            set
            {
                _todos = value;
                EMailTodosToolStripMenuItem.Visible = _todos;
                SMSTodosToolStripMenuItem.Visible = _todos;
            }
        }

        public bool MostrarSMSProfesor
        {
            get => _mostrarSMSProfesor;
            set
            {
                _mostrarSMSProfesor = value;
                SMSSelToolStripMenuItem2.Visible = value;
            }
        }

        public bool MostrarSMSSeleccionado
        {
            get => _mostrarSMSSeleccionado;
            set
            {
                _mostrarSMSSeleccionado = value;
                SMSSelToolStripMenuItem.Visible = value;
            }
        }

        public bool MostrarEmailProfesor
        {
            get => _mostrarEmailProfesor;
            set
            {
                _mostrarEmailProfesor = value;
                EMailSelToolStripMenuItem2.Visible = value;
            }
        }

        public bool MostrarEmailSeleccionado
        {
            get => _mostrarEmailSeleccionado;
            set
            {
                _mostrarEmailSeleccionado = value;
                EMailSelToolStripMenuItem.Visible = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle { get => base.DisplayStyle; protected set => base.DisplayStyle = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new Clases.SvgFile Svg { get => base.Svg; protected set => base.Svg = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new string Text { get => base.Text; protected set => base.Text = value; }

        #endregion Propiedades

        #region Metodos

        public void AsignaProcedimientoEnvio2(EventHandler mEventHandler)
        {
            this.EMailSelToolStripMenuItem2.Click += mEventHandler;
            this.SMSSelToolStripMenuItem2.Click += mEventHandler;
        }

        public void AsignaProcedimientoEnvio(EventHandler MyEventHandler)
        {
            this.ButtonClick += MyEventHandler;
            this.EMailSelToolStripMenuItem.Click += MyEventHandler;
            this.SMSSelToolStripMenuItem.Click += MyEventHandler;
            this.EMailTodosToolStripMenuItem.Click += MyEventHandler;
            this.SMSTodosToolStripMenuItem.Click += MyEventHandler;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonEnvio));
            this.SMS = new GnToolStripMenuItem();
            this.EMail = new GnToolStripMenuItem();
            this.SMSSelToolStripMenuItem = new GnToolStripMenuItem();
            this.SMSSelToolStripMenuItem2 = new GnToolStripMenuItem();
            this.SMSTodosToolStripMenuItem = new GnToolStripMenuItem();
            this.EMailSelToolStripMenuItem = new GnToolStripMenuItem();
            this.EMailSelToolStripMenuItem2 = new GnToolStripMenuItem();
            this.EMailTodosToolStripMenuItem = new GnToolStripMenuItem();
            // 
            // SMSSelToolStripMenuItem
            // 
            this.SMSSelToolStripMenuItem.Name = "SMSSelToolStripMenuItem";
            this.SMSSelToolStripMenuItem.Size = new System.Drawing.Size(238, 54);
            this.SMSSelToolStripMenuItem.Text = "Al ...";
            this.SMSSelToolStripMenuItem.Svg = Clases.SvgFile.GetFrom("enviar_al_profesor", Properties.Resources.enviar_al_profesor);
            this.SMSSelToolStripMenuItem.Click += new EventHandler(this.SMSSelToolStripMenuItem_Click);

            // 
            // SMSSelToolStripMenuItem2
            // 
            this.SMSSelToolStripMenuItem2.Name = "SMSSelToolStripMenuItem2";
            this.SMSSelToolStripMenuItem2.Size = new System.Drawing.Size(238, 54);
            this.SMSSelToolStripMenuItem2.Text = "Al seleccionado";
            this.SMSSelToolStripMenuItem2.Svg = Clases.SvgFile.GetFrom("Alumnos", Properties.Resources.Alumnos);
            this.SMSSelToolStripMenuItem2.Click += new EventHandler(this.SMSSelToolStripMenuItem2_Click);

            // 
            // SMSTodosToolStripMenuItem
            // 
            this.SMSTodosToolStripMenuItem.Name = "SMSTodosToolStripMenuItem";
            this.SMSTodosToolStripMenuItem.Size = new System.Drawing.Size(238, 54);
            this.SMSTodosToolStripMenuItem.Text = "Múltiples";
            this.SMSTodosToolStripMenuItem.Svg = Clases.SvgFile.GetFrom("enviar_multiple", Properties.Resources.enviar_multiple);
            this.SMSTodosToolStripMenuItem.Click += new EventHandler(this.SMSTodosToolStripMenuItem_Click);

            // 
            // SMS
            // 
            this.SMS.Name = "SMS";
            this.SMS.Size = new System.Drawing.Size(238, 54);
            this.SMS.Text = "SMS";
            this.SMS.Svg = Clases.SvgFile.GetFrom("SMS", Properties.Resources.SMS);
            this.SMS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.SMSSelToolStripMenuItem, this.SMSSelToolStripMenuItem2, this.SMSTodosToolStripMenuItem });

            // 
            // EMailSelToolStripMenuItem
            // 
            this.EMailSelToolStripMenuItem.Name = "EMailSelToolStripMenuItem";
            this.EMailSelToolStripMenuItem.Size = new System.Drawing.Size(238, 54);
            this.EMailSelToolStripMenuItem.Text = "Al ...";
            this.EMailSelToolStripMenuItem.Svg = Clases.SvgFile.GetFrom("enviar_al_profesor", Properties.Resources.enviar_al_profesor);
            this.EMailSelToolStripMenuItem.Click += new EventHandler(this.EMailSelToolStripMenuItem_Click);

            // 
            // EMailSelToolStripMenuItem2
            // 
            this.EMailSelToolStripMenuItem2.Name = "EMailSelToolStripMenuItem2";
            this.EMailSelToolStripMenuItem2.Size = new System.Drawing.Size(238, 54);
            this.EMailSelToolStripMenuItem2.Text = "Al seleccionado";
            this.EMailSelToolStripMenuItem2.Svg = Clases.SvgFile.GetFrom("Alumnos", Properties.Resources.Alumnos);
            this.EMailSelToolStripMenuItem2.Click += new EventHandler(this.EMailSelToolStripMenuItem2_Click);

            // 
            // EMailTodosToolStripMenuItem
            // 
            this.EMailTodosToolStripMenuItem.Name = "EMailTodosToolStripMenuItem";
            this.EMailTodosToolStripMenuItem.Size = new System.Drawing.Size(238, 54);
            this.EMailTodosToolStripMenuItem.Text = "Múltiples";
            this.EMailTodosToolStripMenuItem.Svg = Clases.SvgFile.GetFrom("enviar_multiple", Properties.Resources.enviar_multiple);
            this.EMailTodosToolStripMenuItem.Click += new EventHandler(this.EMailTodosToolStripMenuItem_Click);

            // 
            // EMail
            // 
            this.EMail.Name = "EMail";
            this.EMail.Size = new System.Drawing.Size(238, 54);
            this.EMail.Text = "EMail";
            this.EMail.Svg = Clases.SvgFile.GetFrom("email", Properties.Resources.email);
            this.EMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.EMailSelToolStripMenuItem, this.EMailSelToolStripMenuItem2, this.EMailTodosToolStripMenuItem });

            this.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.SMS, this.EMail });
            this.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Size = new System.Drawing.Size(134, 52);
            this.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Text = "Envío";
            this.Svg = Clases.SvgFile.GetFrom("Envio", Properties.Resources.Envio);
        }

        private void EMailTodosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.EMAILT);
        }

        private void EMailSelToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.EMAIL2);
        }

        private void SMSTodosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.SMST);
        }

        private void SMSSelToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.SMS2);
        }

        private void SMSSelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.SMS);
        }

        private void EMailSelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OnEnvio?.Invoke(this, TipoEnvio.EMAIL);
        }

        #endregion Metodos
    }
}
