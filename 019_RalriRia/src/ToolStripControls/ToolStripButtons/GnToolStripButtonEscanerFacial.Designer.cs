using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonEscanerFacial : GnToolStripSplitButton
    {
        #region Variables

        private bool _mostrarEscanerEntrada = true;
        private bool _mostrarEscanerSalida = true;
        public GnToolStripMenuItem toolStripMenuItemFacialEntrada;
        public GnToolStripMenuItem toolStripMenuItemFacialSalida;
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonEscanerFacial));

        #endregion

        #region Constructor

        public GnToolStripButtonEscanerFacial()
        {
            InitializeComponent();
        }

        #endregion

        #region Propiedades

        public bool MostrarHuellaEntrada
        {
            get => _mostrarEscanerEntrada;
            set
            {
                _mostrarEscanerEntrada = value;
                toolStripMenuItemFacialEntrada.Visible = value;
            }
        }

        public bool MostrarHuellaSalida
        {
            get => _mostrarEscanerSalida;
            set
            {
                _mostrarEscanerSalida = value;
                toolStripMenuItemFacialSalida.Visible = value;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GnToolStripButtonEscanerFacial));
            this.toolStripMenuItemFacialEntrada = new GnToolStripMenuItem();
            this.toolStripMenuItemFacialSalida = new GnToolStripMenuItem();
            // 
            // toolStripMenuItemFacialEntrada
            // 
            this.toolStripMenuItemFacialEntrada.Name = "toolStripMenuItemFacialEntrada";
            this.toolStripMenuItemFacialEntrada.Size = new System.Drawing.Size(143, 26);
            this.toolStripMenuItemFacialEntrada.Text = "Entrada";
            this.toolStripMenuItemFacialEntrada.ToolTipText = "Entrada";
            this.toolStripMenuItemFacialEntrada.Svg = Clases.SvgFile.GetFrom("Registrar_entrada", Properties.Resources.Registrar_entrada);

            // 
            // toolStripMenuItemFacialSalida
            // 
            this.toolStripMenuItemFacialSalida.Name = "toolStripMenuItemFacialSalida";
            this.toolStripMenuItemFacialSalida.Size = new System.Drawing.Size(143, 26);
            this.toolStripMenuItemFacialSalida.Text = "Salida";
            this.toolStripMenuItemFacialSalida.ToolTipText = "Salida";
            this.toolStripMenuItemFacialSalida.Svg = Clases.SvgFile.GetFrom("Registrar_salida", Properties.Resources.Registrar_salida);

            //GnToolStripButtonEscanerFacial
            //
            this.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemFacialEntrada, this.toolStripMenuItemFacialSalida });
            base.Svg = Clases.SvgFile.GetFrom("Escaner facial 03", Properties.Resources.Escaner_facial_03);
            this.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Size = new System.Drawing.Size(134, 52);
            base.Text = "Escáner facial";
        }
        #endregion metodos
    }
}
