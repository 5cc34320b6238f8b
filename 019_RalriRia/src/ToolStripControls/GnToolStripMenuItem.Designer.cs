using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripMenuItem : ToolStripMenuItem, IGnToolItem
    {
        #region Propiedades

        private SvgFile _svg = null;
        private Image _imagen;
        public int Alto
        {
            get { return _imageSize.Height; }
            set { Height = value; _imageSize = new Size(value, value); }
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

                if (_svg == null)
                {
                    base.Image = SvgTools.GetImagen(null, _imageSize);
                }
                else
                {
                    base.Image = SvgTools.GetImagen(value, _imageSize);
                }

                _imagen = base.Image;

                Invalidate();
            }
        }

        private Size _imageSize = new Size(48, 48);
        private bool _mostrarCuadroIcono = true;

        public bool MostrarCuadroIcono
        {
            get { return _mostrarCuadroIcono; }
            set
            {
                if (_mostrarCuadroIcono != value)
                {
                    _mostrarCuadroIcono = value;
                    this.Invalidate();
                }
            }
        }

        #region Image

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

        #endregion
        #endregion
    }
}
