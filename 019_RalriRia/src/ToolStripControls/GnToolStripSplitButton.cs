/*
 * A split button whose picture is an SVG file rendered through SvgTools and cached together with
 * the size it was rendered for. The inherited image, alignment, scaling, transparency, fore colour
 * and drop-down width properties are hidden from the designer and given non-public setters, so
 * that the SVG, the current theme and the owning bar are what set them. The button subscribes to
 * the static theme-changed event and, on each change, reapplies the theme's fore colour and
 * renders the image again. When the button is placed on an IGnToolBar, it takes that bar's right
 * margin and drop-down width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripSplitButton: ToolStripSplitButton, IGnToolItem
    {
        #region Propiedades

        /// <summary>
        /// _imagen and _imageSize together form the cache that SvgToImage checks.
        /// </summary>
        private SvgFile _svg = null;
        internal Image _imagen = null;
        private Size _imageSize = new Size();
        private System.ComponentModel.IContainer components = null;

        [EditorAttribute(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor)), EditorBrowsableAttribute(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg { 
            get { 
                return _svg; 
            } 
            set { 
                _svg = value;
                // Setting the SVG renders it at a fixed 48x48 into the base Image, which becomes
                // null when the SVG is cleared. _imageSize is left unchanged, so the next
                // SvgToImage call still compares against the size of its own last rendering.
                Size size = new Size(48, 48);
                if (_svg == null)
                {
                    base.Image = null;
                }
                else
                {
                    base.Image = SvgTools.GetImagen(value, size);
                }
                _imagen = base.Image;
                this.Invalidate();
            } 
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }

            protected set
            {
                base.Image = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ContentAlignment ImageAlign
        {
            get
            {
                return base.ImageAlign;
            }

            protected set
            {
                base.ImageAlign = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripItemImageScaling ImageScaling
        {
            get
            {
                return base.ImageScaling;
            }

            protected set
            {
                base.ImageScaling = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ImageTransparentColor
        {
            get
            {
                return base.ImageTransparentColor;
            }

            protected set
            {
                base.ImageTransparentColor = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            private set
            {
                base.ForeColor = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable (false)]
        public new int DropDownButtonWidth
        {
            get
            {
                return base.DropDownButtonWidth;
            }

            private set
            {
                base.DropDownButtonWidth = value;
            }
        }
        #endregion

        public GnToolStripSplitButton()
        {
            InitializeComponent();
            // The theme event is static, so it holds a reference to this button until the handler
            // is removed; that happens on Disposed and again in the finalizer.
            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
            // Applies the current theme immediately rather than waiting for the first change.
            setTheme();
        }
        ~GnToolStripSplitButton()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            setTheme();
        }
        private void setTheme()
        {
            ForeColor = Theme.Tema.ToolStripForeColor;
            // Forces a new rendering at the last rendered size, even when the cache would match.
            SvgToImage(new Rectangle(new Point(0, 0), _imageSize), true);
        }

        #region Util
        /// <summary>
        /// Convierte el archivo SVG en una imagen
        /// </summary>
        /// <param name="rectImage">Rectángulo con las dimensiones de la imagen resultante (Ancho y Alto)</param>
        public System.Drawing.Image SvgToImage(Rectangle rectImage, bool forceRefresh = false)
        {
            // The cached image is reused only when it exists, both width and height match, and no
            // refresh is forced. For example, with a 32x32 cache, a 32x32 request returns it,
            // while a 24x24 request renders again and remembers 24x24.
            if (_imagen != null)
            {
                if (rectImage.Size.Width == _imageSize.Width)
                {
                    if (rectImage.Size.Height == _imageSize.Height && forceRefresh == false)
                    {
                        return _imagen;
                    }
                }
            }
            _imagen = SvgTools.GetImagen(_svg, rectImage.Size);
            _imageSize = rectImage.Size;
            return _imagen;
        }
        public System.Drawing.Image GetImagen()
        {
            return _imagen;
        }

        #endregion

        public void ResizeImage(Size size)
        {
            // Renders unconditionally and records the new size, so the next SvgToImage call at
            // that size hits the cache.
            _imagen = SvgTools.GetImagen(_svg, size);
            _imageSize = size;
        }
        public void SetDropDownButtonWidth(int width)
        {
            base.DropDownButtonWidth = width;
        }

        private void GnToolStripSplitButton_OwnerChanged(object sender, EventArgs e)
        {
            // On a strip that is not an IGnToolBar (a plain tool strip or a drop-down), as with no
            // owner, the margin and width are left unchanged.
            IGnToolBar barra = this.Owner as IGnToolBar;
            if (barra != null)
            {
                // Takes a 1-pixel left margin, the bar's right margin and no vertical margin.
                this.Margin = new Padding(1, 0, barra.MargenDerecho, 0);
                base.DropDownButtonWidth = barra.DropDownButtonWidth;
            }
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
            this.OwnerChanged += new System.EventHandler(this.GnToolStripSplitButton_OwnerChanged);
        }
    }
}
