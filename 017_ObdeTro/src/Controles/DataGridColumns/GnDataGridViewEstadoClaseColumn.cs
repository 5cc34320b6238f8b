/*
 * Supplies status icons to GnDataGridViewEstadoClaseCell. Its template is that cell, and it loads
 * four SVG icons when it is created. GetImagenEstado turns a status string into an Image for the
 * cell's Paint. The cells read CursorClickable on mouse enter.
 */
using RalriRia.Clases;
using ObdeTro.Properties;
using System.ComponentModel;
using System.Windows.Forms;


namespace ObdeTro.Controles.DataGridColumns
{
    public class GnDataGridViewEstadoClaseColumn : DataGridViewColumn
    {
        private bool _clickable;
        /// <summary>
        /// Read by each cell's OnMouseEnter to choose the hand cursor; Clone copies it.
        /// </summary>
        public bool CursorClickable { get { return _clickable; } set { _clickable = value; } }


        /// <summary>
        /// Field initializers load these four SvgFile objects for every column instance.
        /// </summary>
        private SvgFile _svgRecibida = SvgFile.GetFrom("checked_green", Resources.checked_green);
        private SvgFile _svgNoAsistida = SvgFile.GetFrom("cross_red", Resources.cross_red);
        private SvgFile _svgFaltaVale = SvgFile.GetFrom("warning_yellow", Resources.warning_yellow);
        private SvgFile _svgJustificada = SvgFile.GetFrom("cross_green", Resources.cross_green);
        public GnDataGridViewEstadoClaseColumn() : base(new GnDataGridViewEstadoClaseCell())
        {
           
        }

        public override object Clone()
        {
            GnDataGridViewEstadoClaseColumn column = base.Clone() as GnDataGridViewEstadoClaseColumn;
            column.CursorClickable = this.CursorClickable;
            return column;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // A null template passes through to the base, and any other template that is not a
            // GnDataGridViewEstadoClaseCell throws before the base is touched.
            set
            {
                // Ensure that the cell used for the template is a GnDataGridViewEstadoClaseCell.
                if (value != null &&
                   value as GnDataGridViewEstadoClaseCell == null)
                {
                    throw new System.InvalidCastException("Value provided for CellTemplate must be of type DataGridViewRadioButtonElements.DataGridViewRadioButtonCell or derive from it.");
                }
                base.CellTemplate = value;
            }

        }
        public System.Drawing.Image GetImagenEstado(string estado,System.Drawing.Size size)
        {
            // Exact string match: "0" to "3" each pick an icon, and anything else, including null
            // or " 1", returns null, so the cell draws no icon.
            switch (estado)
            {
                case "0":
                    return _svgFaltaVale.GetImagen(size);
                case "1":
                    return _svgRecibida.GetImagen(size);
                case "2":
                    return _svgNoAsistida.GetImagen(size);
                case "3":
                    return _svgJustificada.GetImagen(size);
                default:
                    return null;
            }
        }
    }
}
