/*
 * Holds the three SVG sources that a boolean image column shows for true, false and null values,
 * and hands each cell a bitmap rendered at the size it asks for. Its cell template is a
 * GnDataGridViewBool2SvgCell, whose Paint calls the GetImagen methods with the cell's bounds. Each
 * state keeps one cached bitmap. SvgTools.GetImagen rebuilds it only when it is missing or the
 * requested size differs, so cells of one size reuse a single render.
 */
using RalriRia.Clases;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    public class GnDataGridViewBool2SvgColumn : DataGridViewColumn
    {
        private SvgFile _svgtrue;
        private SvgFile _svgfalse;
        private SvgFile _svgnull;

        /// <summary>
        /// There is one cached bitmap per state, shared by every cell of the column. It holds only
        /// the last size asked for, so cells of differing sizes rebuild it in turn.
        /// </summary>
        private System.Drawing.Image _imagentrue;
        private System.Drawing.Image _imagenfalse;
        private System.Drawing.Image _imagennull;

        /// <summary>
        /// Visible serialization and the SvgPicker editor let the designer choose this SVG and
        /// persist it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null), Description("Imagen a mostrar cuando el valor de la celda es True"), Editor(typeof(SvgPicker), typeof(UITypeEditor)),EditorBrowsable(EditorBrowsableState.Always)]
        public SvgFile SvgTrue
        {
            get
            {
                return _svgtrue;
            }
            set
            {
                _svgtrue = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null), Description("Imagen a mostrar cuando el valor de la celda es False"), Editor(typeof(SvgPicker), typeof(UITypeEditor)),EditorBrowsable(EditorBrowsableState.Always)]
        public SvgFile SvgFalse
        {
            get
            {
                return _svgfalse;
            }
            set
            {
                _svgfalse = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null), Description("Imagen a mostrar cuando el valor de la celda es nulo"), Editor(typeof(SvgPicker), typeof(UITypeEditor)), EditorBrowsable(EditorBrowsableState.Always)]
        public SvgFile SvgNull
        {
            get
            {
                return _svgnull;
            }
            set
            {
                _svgnull = value;
            }
        }

        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is accepted, but any other cell type is rejected. This keeps every cell of
                // this column a GnDataGridViewBool2SvgCell.
                if (value != null && !(value is GnDataGridViewBool2SvgCell))
                {
                    throw new System.InvalidCastException("Value provided for CellTemplate must be of type DataGridViewRadioButtonElements.DataGridViewRadioButtonCell or derive from it.");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GnDataGridViewBool2SvgColumn() : base(new GnDataGridViewBool2SvgCell())
        {
        }
        /// <summary>
        /// The base clone copies the standard column settings, and the three SVG sources are then
        /// assigned to the copy. The cached bitmaps are not copied, so the clone renders its own on
        /// first use.
        /// </summary>
        public override object Clone()
        {
            GnDataGridViewBool2SvgColumn clone = base.Clone() as GnDataGridViewBool2SvgColumn;
            clone.SvgFalse = _svgfalse;
            clone.SvgTrue = _svgtrue;
            clone.SvgNull = _svgnull;
            return clone;
        }

        /// <summary>
        /// Returns null when no SVG is set. Otherwise it reuses the cached bitmap if its size
        /// equals the requested size. For example, two 100x20 cells share one render, while a
        /// following 100x30 cell forces a new one.
        /// </summary>
        public System.Drawing.Image GetImagenTrue(System.Drawing.Size size)
        {
            if(_svgtrue == null)
                return null;
            
            if(_imagentrue == null || _imagentrue.Size != size)
            {
                _imagentrue = SvgTools.GetImagen(_svgtrue, size);
            }
            return _imagentrue;
        }

        public System.Drawing.Image GetImagenFalse(System.Drawing.Size size)
        {
            if(_svgfalse == null)
                return null;
            
            if(_imagenfalse == null || _imagenfalse.Size != size)
            {
                _imagenfalse = SvgTools.GetImagen(_svgfalse, size);
            }
            return _imagenfalse;
        }

        public System.Drawing.Image GetImagenNull(System.Drawing.Size size)
        {
            if(_svgnull == null)
                return null;
            
            if(_imagennull == null || _imagennull.Size != size)
            {
                _imagennull = SvgTools.GetImagen(_svgnull, size);
            }
            return _imagennull;
        }

    }
}
