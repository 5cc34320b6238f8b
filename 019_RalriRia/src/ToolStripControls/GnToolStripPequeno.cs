using RalriRia.Clases;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripPequeno : ToolStrip, IGnToolBar
    {
        private const int STANDARD_TOOLBAR_HEIGHT = 32;
        private bool _designMode;
        private IContainer components;

        #region Propiedades


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Size ImageScalingSize { get { return base.ImageScalingSize; } private set { base.ImageScalingSize = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripRenderer Renderer { get { return base.Renderer; } private set { base.Renderer = value; } }

        /// <summary>
        /// Reads false on .NET, whose setter changes the layout's auto-size flag only when the value differs from this
        /// getter: a designer's AutoSize = false leaves the flag ToolStrip's constructor set, and the layout sizes the bar
        /// to its items. Mono's setter compares with the flag itself and its layout reads this getter, so a bar not docked
        /// (the vouchers' Adquirir) kept its 100 px default size and showed none of its items. Under Mono the setter is
        /// skipped and the getter reads the flag, so the bar sizes to its items as on .NET.
        /// </summary>
        public override bool AutoSize
        {
            get { return System.Type.GetType("Mono.Runtime") != null && base.AutoSize; }
            set { if (System.Type.GetType("Mono.Runtime") == null) base.AutoSize = value; }
        }
        private Size _size = new Size(815, STANDARD_TOOLBAR_HEIGHT);
        /// <summary>
        /// Hides the base Size: only the stored copy changes, the height is always forced to 32,
        /// and the real control bounds are not touched.
        /// </summary>
        public new Size Size
        {
            get { return _size; }
            set
            {

                _size.Width = value.Width;
                _size.Height = STANDARD_TOOLBAR_HEIGHT;
            }
        }
        private int _margenDerecho = 1;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public int MargenDerecho
        {
            get { return _margenDerecho; }
            set
            {
                if (value != _margenDerecho)
                {
                    _margenDerecho = value;
                    foreach (ToolStripItem item in Items)
                    {
                        // The new right margin is applied only to items already present; items
                        // added later keep their own margin.
                        item.Margin = new Padding(1, 0, _margenDerecho, 0);
                    }
                    this.Invalidate();
                }

            }
        }

        /// <summary>
        /// Fixed at 18; assignments are ignored.
        /// </summary>
        public int DropDownButtonWidth
        {
            get { return 18; }
            set
            {

            }
        }

        #region Format
        private Color _backColor = Color.Transparent;

        public new Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Read from the current theme on every access, so a theme change takes effect on the next
        /// paint without storing anything.
        /// </summary>
        public override Image BackgroundImage
        {
            get
            {
                return Theme.Tema.ToolStripBackgroundImage;
            }
        }
        public override ImageLayout BackgroundImageLayout { get { return ImageLayout.Stretch; } }

        public ToolStripRenderMode RenderMode { get { return ToolStripRenderMode.ManagerRenderMode; } }
        #endregion

        #endregion

        #region Constructores
        /// <summary>
        /// Under Mono the overflow drop-down takes the bar's font and image size, so an item that overflows is measured
        /// the same there and stays in the overflow menu (see GnToolStrip.OnLayout).
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (System.Type.GetType("Mono.Runtime") != null)
            {
                OverflowButton.DropDown.Font = Font;
                OverflowButton.DropDown.ImageScalingSize = ImageScalingSize;
            }
            base.OnLayout(e);
        }

        public GnToolStripPequeno() : base()
        {
            InitializeComponent();
            // At design time the theme font is skipped; the colours, image and renderer are still
            // applied.
            _designMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime);
            base.BackColor = _backColor;
            // This runs after InitializeComponent, so the 48x48 scaling set there is replaced by
            // 32x32.
            base.ImageScalingSize = new Size(32, 32);
            base.BackgroundImage = Theme.Tema.ToolStripBackgroundImage;
            base.BackgroundImageLayout = ImageLayout.Stretch;

            Renderer = new GnToolStripRenderer();
            if (_designMode) { return; }

            Font = Theme.Fuente;
        }

        #endregion

        #region Eventos 

        private void GnToolStrip_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            ToolStripItem i = e.Item;
            if (i == null) { return; }
            // Only exact GnToolStripButton items are forced to image-and-text; subclasses are not
            // matched.
            if (i.GetType() == typeof(GnToolStripButton))
            {
                i.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            }
        }

        #endregion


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
            this.SuspendLayout();
            // 
            // GnToolStrip
            //
            BackgroundImageLayout = ImageLayout.Stretch;
            ImageScalingSize = new Size(48, 48);
            Size = new Size(815, 48);

            ItemAdded += GnToolStrip_ItemAdded;

            this.ResumeLayout(false);

        }
    }
}
