using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripLabel : ToolStripLabel, IGnToolItem
    {
        #region Propiedades

        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                AjustaTamano();
            }
        }

        [Editor(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg
        {
            get { return _svg; }
            set
            {
                _svg = value;
                AjustaTamano();
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Image Image { get { return base.Image; } protected set { base.Image = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ContentAlignment ImageAlign { get { return base.ImageAlign; } protected set { base.ImageAlign = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new ToolStripItemImageScaling ImageScaling { get { return base.ImageScaling; } protected set { base.ImageScaling = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ImageTransparentColor { get { return base.ImageTransparentColor; } protected set { base.ImageTransparentColor = value; } }

        #region AutoSize 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AutoSize { get { return base.AutoSize; } protected set { base.AutoSize = value; } }
        #endregion

        public int AccId
        {
            get { return _accId; }
            set { _accId = value; }
        }



        public override ToolStripItemDisplayStyle DisplayStyle => ToolStripItemDisplayStyle.ImageAndText;

        private SvgFile _svg = null;

        protected Image _imagen;
        private Size _imageSize;
        private Rectangle _imageRect;


        private int _accId = 0;

        #endregion

        #region Constructores
        public GnToolStripLabel() : base()
        {
            setTheme();
            AutoSize = false;

            Theme.ThemeChanged += Theme_ThemeChanged;
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        ~GnToolStripLabel()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            ForeColor = Theme.Tema.ToolStripForeColor;
            SvgToImage(new Rectangle(new Point(0, 0), _imageSize), true);
            Invalidate();
        }

        private void AjustaTamano()
        {

            if (_svg != null)
            {
                var t = (SizeF)TextRenderer.MeasureText(Text, Font);
                var lado = Convert.ToInt32(t.Height);
                var tamanoImagen = new Size(lado, lado);
                _imageRect = new Rectangle(new Point(0, 0), tamanoImagen);

            }
            else
            {
                _imageRect = new Rectangle(0, 0, 0, 0);
            }

            var size = TextRenderer.MeasureText(Text, Font);
            Width = 5 + size.Width + 5 + _imageRect.Width;
            Height = size.Height;
        }

        public Image SvgToImage(Rectangle rectImage, bool forceRefresh = true)
        {

            if (_svg == null)
            {
                return SvgTools.GetImagen(null, rectImage.Size);
            }

            if (_imagen != null)
            {
                if (rectImage.Size.Equals(_imageSize) && !forceRefresh)
                {
                    return _imagen;
                }
            }
            _imagen = SvgTools.GetImagen(_svg, rectImage.Size);

            _imageSize = rectImage.Size;


            return _imagen;
        }

        public Image GetImagen()
        {
            if (_imagen == null || _imagen.Size != _imageRect.Size)
            {
                _imagen = SvgTools.GetImagen(_svg, _imageRect.Size);
            }

            return _imagen;
        }


        #endregion
    }
}
