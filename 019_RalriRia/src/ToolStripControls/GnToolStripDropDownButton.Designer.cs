using RalriRia.Clases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public partial class GnToolStripDropDownButton : ToolStripDropDownButton, IGnToolItem
    {
        #region Propiedades

        public Image ImagenDefecto
        {
            get { return _imagen; }
            set
            {
                _imagen = value;
            }
        }

        public int AccId
        {
            get { return _accId; }
            set { _accId = value; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Image Image
        {
            get { return base.Image; }
            protected set { base.Image = value; }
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
                var tamano = new Size(48, 48);

                if (_svg == null)
                {
                    base.Image = null;
                }
                else
                {
                    base.Image = SvgTools.GetImagen(value, tamano);
                }

                _imagen = base.Image;

                this.Invalidate();
            }
        }

        public override ToolStripItemDisplayStyle DisplayStyle => ToolStripItemDisplayStyle.ImageAndText;


        private SvgFile _svg = null;
        private Size _imageSize;
        protected Image _imagen;

        private int _accId = 0;

        public event EventHandler ButtonClick;
        #endregion

        #region Constructores
        public GnToolStripDropDownButton() : base()
        {

        }



        #endregion
        #region Métodos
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
            return _imagen;
        }

        #endregion
    }
}
