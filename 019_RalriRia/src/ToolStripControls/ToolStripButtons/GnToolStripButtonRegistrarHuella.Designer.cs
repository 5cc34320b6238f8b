using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonRegistrarHuella : GnToolStripSplitButton
    {
        #region Variables

        private bool _mostrarHuellaEntrada = true;
        private bool _mostrarHuellaSalida = true;
        public GnToolStripMenuItem toolStripMenuItemHuellaEntrada;
        public GnToolStripMenuItem toolStripMenuItemHuellaSalida;
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonRegistrarHuella));

        #endregion

        #region Constructor

        public GnToolStripButtonRegistrarHuella()
        {
            InitializeComponent();
        }

        #endregion

        #region Propiedades

        public bool MostrarHuellaEntrada
        {
            get => _mostrarHuellaEntrada;
            set
            {
                _mostrarHuellaEntrada = value;
                toolStripMenuItemHuellaEntrada.Visible = value;
            }
        }

        public bool MostrarHuellaSalida
        {
            get => _mostrarHuellaSalida;
            set
            {
                _mostrarHuellaSalida = value;
                toolStripMenuItemHuellaSalida.Visible = value;
            }
        }

        public override System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
        {
            get => System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new Clases.SvgFile Svg { get => base.Svg; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(false)]
        public new string Text { get => base.Text; }

        #endregion Propiedades

        #region Metodos

        private void InitializeComponent()
        {
            this.toolStripMenuItemHuellaEntrada = new GnToolStripMenuItem();
            this.toolStripMenuItemHuellaSalida = new GnToolStripMenuItem();
            // 
            // toolStripMenuItemHuellaEntrada
            // 
            this.toolStripMenuItemHuellaEntrada.Name = "toolStripMenuItemHuellaEntrada";
            this.toolStripMenuItemHuellaEntrada.Size = new System.Drawing.Size(143, 26);
            this.toolStripMenuItemHuellaEntrada.Text = "Entrada";
            this.toolStripMenuItemHuellaEntrada.ToolTipText = "Entrada";
            this.toolStripMenuItemHuellaEntrada.Svg = Clases.SvgFile.GetFrom("Registrar_entrada", Properties.Resources.Registrar_entrada);

            // 
            // toolStripMenuItemHuellaSalida
            // 
            this.toolStripMenuItemHuellaSalida.Name = "toolStripMenuItemHuellaSalida";
            this.toolStripMenuItemHuellaSalida.Size = new System.Drawing.Size(143, 26);
            this.toolStripMenuItemHuellaSalida.Text = "Salida";
            this.toolStripMenuItemHuellaSalida.ToolTipText = "Salida";
            this.toolStripMenuItemHuellaSalida.Svg = Clases.SvgFile.GetFrom("Registrar_salida", Properties.Resources.Registrar_salida);

            //GnToolStripButtonRegistrarHuella
            //
            this.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemHuellaEntrada, this.toolStripMenuItemHuellaSalida });
            this.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Size = new System.Drawing.Size(134, 52);
            base.Text = "Registrar huella";
            base.Svg = Clases.SvgFile.GetFrom("Registrar_huella", Properties.Resources.Registrar_huella);
        }

        #endregion
    }
}
