/*
 * A themed WinForms tool strip that sets its own look. It hides the colour, font, renderer, image
 * and sizing properties from the designer and fills them from the static Theme. The constructor
 * reads the theme font size, sizes the bar, installs GnToolStripRenderer and calls setTheme.
 * Outside design mode it then subscribes to Theme.ThemeChanged, so each theme change reruns
 * setTheme, and Dispose removes that handler. TipoBarra switches the bar between 48 and 80 pixels
 * high, with square images of that height. incrustaFoto wraps the bar in panels that keep room on
 * the right for a photo, and from then on setTheme also recolours the wrapper.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnToolStrip : ToolStrip, IGnToolBar
    {
        /// <summary>
        /// Height in pixels for TipoBarra.standard and for the starting size; images are also
        /// scaled to a square of this size.
        /// </summary>
        private const int STANDARD_TOOLBAR_HEIGHT = 48;
        /// <summary>
        /// Height that TipoBarra gives to any value other than standard.
        /// </summary>
        private const int ANCHO_TOOLBAR_HEIGHT = 80;
        /// <summary>
        /// Point size of the font that setTheme builds; the constructor replaces the 9 with the
        /// theme font size, and SetFontSize changes it later.
        /// </summary>
        private float _fontSize = 9f;
        /// <summary>
        /// Set once in the constructor; when true the bar never subscribes to theme changes.
        /// </summary>
        private bool _designMode = false;
        /// <summary>
        /// Becomes true in incrustaFoto; after that setTheme casts Parent to Panel and recolours
        /// it, so the bar must stay inside that wrapper panel.
        /// </summary>
        private bool _fotoIncrustada = false;

        /// <summary>
        /// Width passed to each GnToolStripSplitButton through SetDropDownButtonWidth.
        /// </summary>
        private int _dropDownButtonWidth = 18;
        /// <summary>
        /// Right margin that MargenDerecho gives to every item.
        /// </summary>
        private int _margenDerecho = 10;

        /// <summary>
        /// Read only by setTheme, where true makes the font bold; a change shows at the next
        /// setTheme run, from a theme change or SetFontSize.
        /// </summary>
        internal bool useBoldText = false;
        /// <summary>
        /// The setter reacts only to a value that differs from this one, so assigning the current
        /// value never resizes the bar.
        /// </summary>
        private TipoBarra _tipoBarra;


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public int DropDownButtonWidth
        {
            get { return _dropDownButtonWidth; }
            set
            {
                // Stored even when unchanged and pushed only to the split buttons already in Items
                // at this moment.
                _dropDownButtonWidth = value;
                setDropDownButtonsSize(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public int MargenDerecho
        {
            get { return _margenDerecho; }
            set
            {
                // Only a new value touches the items. Each item gets left margin 1 and this right
                // margin, e.g. 10 gives Padding(1, 0, 10, 0), which replaces any margin it had
                // before.
                if(value != _margenDerecho)
                {
                    _margenDerecho = value;
                    foreach (var item in this.Items)
                    {
                        ((ToolStripItem)item).Margin = new Padding(1, 0, _margenDerecho, 0);
                    }
                    this.Invalidate();
                }
                
            }
        }


        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AutoSize
        {
            // The private setter means only this class changes it; the constructor sets it to
            // true.
            get { return base.AutoSize; }
            private set { base.AutoSize = value; }
        }
        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor
        {
            // setTheme sets this on every run from the begin colour of the theme's primary
            // background.
            get { return base.BackColor; }
            private set { base.BackColor = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            private set { base.BackgroundImage = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font
        {
            get { return base.Font; }
            private set { base.Font = value; }
        }


        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripRenderer Renderer
        {
            get { return base.Renderer; }
            private set { base.Renderer = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripRenderMode RenderMode
        {
            // Always reports Professional and has no setter; the drawing itself comes from the
            // GnToolStripRenderer that the constructor installs.
            get { return ToolStripRenderMode.Professional; }
        }

        public TipoBarra TipoBarra
        {
            get { return _tipoBarra; }
            set
            {
                if (_tipoBarra != value)
                {
                    _tipoBarra = value;
                    // Standard gives 48 and any other value 80. The height goes through _size to
                    // base.Size, and image scaling becomes a square of that height, e.g. 80 x 80.
                    if (_tipoBarra == TipoBarra.standard)
                    {
                        _size.Height = STANDARD_TOOLBAR_HEIGHT;
                    }
                    else
                    {
                        _size.Height = ANCHO_TOOLBAR_HEIGHT;
                    }
                    base.Size = _size;
                    this.ImageScalingSize = new System.Drawing.Size(_size.Height, _size.Height);
                }
            }
        }




        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Size ImageScalingSize
        {
            get { return base.ImageScalingSize; }
            protected set { base.ImageScalingSize = value; }
        }

        /// <summary>
        /// Backing value shared by Size and TipoBarra; it starts at 815 x 48 and the constructor
        /// writes it to base.Size.
        /// </summary>
        private Size _size = new Size(815, STANDARD_TOOLBAR_HEIGHT);
        public new Size Size
        {
            get { return _size; }
            // Keeps only the width of the value and resets the stored height to 48. It does not
            // write base.Size, so the new width reaches the control only when TipoBarra next
            // changes and copies _size into base.Size.
            set
            {
                _size.Width = value.Width;
                _size.Height = STANDARD_TOOLBAR_HEIGHT;
            }
        }

        /// <summary>
        /// Mono measures an item with the font and image size of the strip it stands on, and an item in the overflow
        /// drop-down stands on the drop-down: with the drop-down's own smaller ones it fitted again on the next layout and
        /// came back to the bar at its drop-down place, drawn over the other buttons. Under Mono the drop-down takes the
        /// bar's font and image size, so an item is measured the same on both and stays in the overflow menu, as on .NET.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Mono is detected by whether the Mono.Runtime type exists; on .NET the lookup gives
            // null and layout runs unchanged.
            if (System.Type.GetType("Mono.Runtime") != null)
            {
                OverflowButton.DropDown.Font = Font;
                OverflowButton.DropDown.ImageScalingSize = ImageScalingSize;
            }
            base.OnLayout(e);
        }

        public GnToolStrip()
        {
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

            // The theme font point size is used as the point size of the font built in setTheme.
            _fontSize = Theme.Fuente.SizeInPoints;

            this.AutoSize = true;

            // The 815 x 48 size is applied before images are scaled to 48 x 48.
            base.Size = _size;
            this.ImageScalingSize = new System.Drawing.Size(STANDARD_TOOLBAR_HEIGHT, STANDARD_TOOLBAR_HEIGHT);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // Renderer has a private setter and is hidden, so this renderer stays for the life of
            // the bar.
            this.Renderer = new GnToolStripRenderer();

            // Runs even in design mode, so the designer shows the theme as it is at creation.
            setTheme();

            // In the designer the bar keeps that first theme, because the handler is never added.
            if (_designMode) return;
            Theme.ThemeChanged += Theme_ThemeChanged;
        }

        ~GnToolStrip()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Each theme change rebuilds colours, background image and font through setTheme.
        /// </summary>
        private void Theme_ThemeChanged(object sender, Tema e) { setTheme(); }
        

        /// <summary>
        /// Cuando se añaden los elementos por el diseñador se cambia de manera predefinida 
        /// el ToolStripItemDisplayStyle por ImageAndText
        /// </summary>
        private void GnToolStrip_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            var addItem = e.Item;
            if (addItem == null) return;
            // The test compares exact types, so subclasses such as GnToolStripButtonBajar match
            // neither branch.
            if (addItem.GetType() == typeof(GnToolStripButton))
            {
                addItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }else if (addItem.GetType() == typeof(GnToolStripSplitButton))
            {
                var item = (GnToolStripSplitButton)addItem;
                addItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                // Split buttons also take the bar's current DropDownButtonWidth.
                item.SetDropDownButtonWidth(DropDownButtonWidth);

            }          
        }


        /// <summary>
        /// Reads the current theme on every call and builds a new Font from the theme family,
        /// _fontSize and useBoldText; theme changes and SetFontSize both take this path.
        /// </summary>
        private void setTheme()
        {
            this.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            this.BackgroundImage = Theme.Tema.ToolStripBackgroundImage;

            if (useBoldText)
            {
                this.Font = new Font(Theme.Tema.Font.FontFamily, _fontSize, FontStyle.Bold);
            }
            else
            {
                this.Font = new Font(Theme.Tema.Font.FontFamily, _fontSize);
            }
            
            
            

            // Once incrustaFoto has run, the wrapper panel's colour follows the theme's tool strip
            // background.
            if(_fotoIncrustada)
            {
                ((Panel)this.Parent).BackColor = Theme.Tema.ToolStripBackgroundColor.BeginColor;
            }

            this.Invalidate();
        }

        /// <summary>
        /// The int is compared with the float _fontSize. For example, 9 against 9f is equal and
        /// does nothing, while 10 rebuilds the font at 10 points.
        /// </summary>
        public void SetFontSize(int size)
        {
            if(size != _fontSize)
            {
                _fontSize = size;
                setTheme();
            }

        }
        /// <summary>
        /// Uses an is-test, so subclasses of the split button are also updated.
        /// </summary>
        private void setDropDownButtonsSize(int size)
        {
            foreach (var item in this.Items)
            {
                if(item is GnToolStripSplitButton)
                {
                    ((GnToolStripSplitButton)item).SetDropDownButtonWidth(size);
                }
            }
        }

        /// <summary>
        /// Returns at once when the photo panel is hidden. Otherwise it builds a top-docked wrapper
        /// panel in the theme's tool strip colour. The wrapper holds this bar and a transparent
        /// right-docked spacer as wide as the photo panel plus 12 pixels, e.g. a 100-pixel photo
        /// gives 112. The bar leaves its former parent, and the wrapper is added to the form.
        /// </summary>
        public void incrustaFoto(Form ThisForm, Panel panelFoto)
        {
            if (!panelFoto.Visible) return;

            var panel = new Panel();
            var panel2 = new Panel();

            panel.BackColor = Theme.Tema.ToolStripBackgroundColor.BeginColor;
            panel2.BackColor = Color.Transparent;

            panel.Margin = new Padding(0, 0, 0, 0);
            panel2.Margin = new Padding(0, 0, 0, 0);
            
            panel.Name = "PanelApartaFoto";
            panel2.Name = "PanelApartaFoto2";

            panel.Controls.Add(panel2);
            panel.Controls.Add(this);

            panel.Size = new System.Drawing.Size(panelFoto.Width + 12, this.Height);
            panel2.Size = new System.Drawing.Size(panelFoto.Width + 12, this.Height);

            panel2.Dock = DockStyle.Right;
            // BringToFront puts the bar at the front of the z-order, so the spacer takes its
            // right-hand strip before the bar is laid out.
            this.BringToFront();
            panel.Dock = DockStyle.Top;

            ThisForm.Controls.Add(panel);

            // Set last, so setTheme from now on recolours the wrapper panel that is now Parent.
            _fotoIncrustada = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The static event holds a reference to this bar until the handler added in the
            // constructor is removed here.
            Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
    }
    
}
