/*
 * A tool strip button whose picture is drawn from an SvgFile, not set as a bitmap. Setting Svg
 * renders it at 48 x 48 into Image and into the _imagen cache. SvgToImage re-renders the cache at
 * a requested size, and GetImagen returns whatever was rendered last. Each instance subscribes to
 * the static Theme.ThemeChanged event. Each theme change then takes the fore colour from the theme
 * and re-renders the cached picture at the last size.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripButton : ToolStripButton, IGnToolItem
    {
        private SvgFile _svg;        
        
        //solo para compatibilidad con temas de imagenes
        protected Image _imagen;
        /// <summary>
        /// Size of the last render by SvgToImage; the Svg setter does not update it, and it stays
        /// empty until SvgToImage runs with an SVG set.
        /// </summary>
        private System.Drawing.Size _imageSize;
        private int _accId;
        private System.ComponentModel.IContainer components;

        [Editor(typeof(SvgPicker), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg
        {
            get { return _svg; }

            set
            {
                // Acts only on a change judged by SvgFile.Equals: null to non-null, or a non-null
                // current value that differs from the new one. Assigning null over null does
                // nothing.
                if (( _svg == null && value != null) || (_svg != null && !_svg.Equals(value)))
                {
                    _svg = value;
                    Size size = new Size(48, 48);
                    // Null clears the image. Otherwise the picture is rendered at a fixed 48 x 48,
                    // whatever the strip's ImageScalingSize.
                    if (_svg == null) this.Image = null;
                    else this.Image = RalriRia.Clases.SvgTools.GetImagen(value, size);

                    // Keeps the cache in step with Image, so GetImagen returns the new picture.
                    this._imagen = base.Image;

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
        public new Image Image
        {
            get { return base.Image; }
            protected set { base.Image = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ContentAlignment ImageAlign
        {
            get { return base.ImageAlign; }
            protected set { base.ImageAlign = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripItemImageScaling ImageScaling
        {
            get { return base.ImageScaling; }
            protected set { base.ImageScaling = value; }
        }

        /// <summary>
        /// Se oculta la propiedad
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ImageTransparentColor
        {
            get { return base.ImageTransparentColor; }
            protected set { base.ImageTransparentColor = value; }
        }

        public int AccId
        {
            get { return _accId; }
            set { _accId = value; }
        }


        /// <summary>
        /// Only the getter is overridden, so any assigned style is stored by the base class but
        /// every read reports ImageAndText.
        /// </summary>
        public override ToolStripItemDisplayStyle DisplayStyle
        {
            get
            {
                return ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        public GnToolStripButton()
        {
            // Runs before any Svg is set, so this first call only sets the fore colour; SvgToImage
            // returns early with no SVG.
            SetTheme();
            // Every instance subscribes to the static theme event. Dispose unsubscribes, as does
            // the finalizer.
            Theme.ThemeChanged += Theme_ThemeChanged;
         }

        ~GnToolStripButton()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        private void Theme_ThemeChanged(object sender, RalriRia.Temas.Tema e)
        {
            SetTheme();
        }

        private void SetTheme()
        {
            this.ForeColor = Theme.Tema.ToolStripForeColor;

            //Esto es para asegurar que se carga la imagen con el nuevo color
            this.SvgToImage(new Rectangle(new Point(0, 0), _imageSize));
            
            this.Invalidate();
        }

        /// <summary>
        /// Returns the renderer Image only if it changes its size, otherwises returns the last
        /// </summary>
        public System.Drawing.Image SvgToImage(Rectangle rectImage, bool forceRefresh = true)
        {
            // With no SVG it returns what GetImagen gives for null at that size, and neither cache
            // field changes.
            if(_svg == null) return RalriRia.Clases.SvgTools.GetImagen(null,rectImage.Size);

            if (_imagen != null)
            {
                // The cache is reused only when the size matches and forceRefresh is false; the
                // default true always re-renders, as SetTheme's call does.
                if(rectImage.Size.Equals(_imageSize) && !forceRefresh)
                {
                    return _imagen;
                }
            }
                
            _imagen = RalriRia.Clases.SvgTools.GetImagen(this._svg, rectImage.Size);
                
            _imageSize = rectImage.Size;
           
                
            return _imagen;
            
                
            
        }

        /// <summary>
        /// Returns the last rendered picture, which may be null if no SVG has been set.
        /// </summary>
        public System.Drawing.Image GetImagen()
        {
            return _imagen;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Theme.ThemeChanged -= Theme_ThemeChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ImageTransparentColor = System.Drawing.Color.Transparent;
        }
    }
}
