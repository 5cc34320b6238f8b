/*
 * Holds, for each column, the three images that a GnDataGridViewBool2ImageCell chooses among. Each
 * cell reads them from its OwningColumn whenever it paints, so changing an image here changes
 * every cell of the column on its next paint. The column starts with such a cell as its template,
 * accepts only templates of that type, and Clone carries the images over to the copy.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    /// <summary>
    /// Permite mostrar una columna con imágenes en un DataGridView para valores booleanos (True, False y null)
    /// </summary>
    public class GnDataGridViewBool2ImageColumn : DataGridViewColumn
    {
        /// <summary>
        /// Null by default; the cell then draws nothing for true or false and draws the Vacio
        /// resource for empty.
        /// </summary>
        private Image _imagentrue;
        private Image _imagenfalse;
        private Image _imagennull;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(null),
        Description("Imagen a mostrar cuando el valor de la celda es True")]
        [TypeConverter(typeof(ImageConverter))]
        public Image ImagenTrue
        {
            get => _imagentrue;
            set => _imagentrue = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(null),
         Description("Imagen a mostrar cuando el valor de la celda es False")]
        [TypeConverter(typeof(ImageConverter))]
        public Image ImagenFalse
        {
            get => _imagenfalse;
            set => _imagenfalse = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(null),
         Description("Imagen a mostrar cuando el valor de la celda es nulo")]
        [TypeConverter(typeof(ImageConverter))]
        public Image ImagenNull
        {
            get => _imagennull;
            set => _imagennull = value;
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
                GnDataGridViewBool2ImageCell cellTemplate = value as GnDataGridViewBool2ImageCell;
                // A null template is passed to the base; any other value must be a
                // GnDataGridViewBool2ImageCell or derive from it, or this throws
                // InvalidCastException.
                if (value != null && cellTemplate == null)
                {
                    throw new System.InvalidCastException("Value provided for CellTemplate must be of type DataGridViewRadioButtonElements.DataGridViewRadioButtonCell or derive from it.");
                }
                base.CellTemplate = value;
            }
        }

        public System.Type CellType => typeof(bool);

        public GnDataGridViewBool2ImageColumn() : base(new GnDataGridViewBool2ImageCell())
        { }

        public override object Clone()
        {
            // The base copy lacks these image fields, so they are set on it here; the copy refers
            // to the same Image objects as this column.
            GnDataGridViewBool2ImageColumn dataGridViewColumn = base.Clone() as GnDataGridViewBool2ImageColumn;
            dataGridViewColumn.ImagenFalse = _imagenfalse;
            dataGridViewColumn.ImagenTrue = _imagentrue;
            dataGridViewColumn.ImagenNull = _imagennull;
            return dataGridViewColumn;
        }
    }
}
