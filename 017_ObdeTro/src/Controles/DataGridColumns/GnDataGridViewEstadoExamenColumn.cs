/*
 * Defines a grid column whose cells are GnDataGridViewEstadoExamenCell and which maps a state code
 * string to an icon. Each column instance loads seven SVG resources into its fields when it is
 * created. GetImagenEstado then renders the one matching a code at the requested size, ready for
 * drawing. CursorClickable is a plain flag that is carried across clones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.Clases;
using ObdeTro.Properties;
namespace ObdeTro.Controles.DataGridColumns
{
    public class GnDataGridViewEstadoExamenColumn : DataGridViewColumn
    {
        private bool _clickable;
        private  SvgFile _svgApto = SvgFile.GetFrom("checked_green", Resources.checked_green);
        private SvgFile _svgNoApto = SvgFile.GetFrom("cross_red", Resources.cross_red);
        private SvgFile _svgNoJustificada = SvgFile.GetFrom("warning_yellow", Resources.warning_yellow);
        private SvgFile _svgJustificada = SvgFile.GetFrom("cross_green", Resources.cross_green);
        private SvgFile _svgCaducado = SvgFile.GetFrom("Caducidad", Resources.Caducidad);
        private SvgFile _svgListaEspera = SvgFile.GetFrom("listaespera", Resources.listaespera);
        private SvgFile _svgConvocado = SvgFile.GetFrom("Convocar", Resources.Convocar);

        public bool CursorClickable
        {
            get => _clickable;
            set => _clickable = value;
        }



        /// <summary>
        /// The template given to the base makes every new row in this column use
        /// GnDataGridViewEstadoExamenCell.
        /// </summary>
        public GnDataGridViewEstadoExamenColumn()
            : base(new GnDataGridViewEstadoExamenCell())
        {
          
        }

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
            ]
        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            // Null is accepted; any other cell type is rejected with InvalidCastException before
            // the base setter runs.
            set
            {
                GnDataGridViewEstadoExamenCell cell = value as GnDataGridViewEstadoExamenCell;
                if (value != null && cell == null)
                {
                    throw new System.InvalidCastException("Value provided for CellTemplate must be of type DataGridViewRadioButtonElements.DataGridViewRadioButtonCell or derive from it.");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // DataGridViewColumn.Clone copies only the base column's properties, so the custom
            // flag has to be copied by hand.
            GnDataGridViewEstadoExamenColumn result = base.Clone() as GnDataGridViewEstadoExamenColumn;
            result.CursorClickable = this.CursorClickable;
            return result;
        }

        public Image GetImagenEstado(string estado, Size size)
        {
            // Codes are compared as exact strings, so "1" matches but "01" or " 1" does not; "0",
            // null and any code not listed all give no image.
            switch (estado)
            {
                case "0":
                    return null;

                case "1": //APTO
                    return SvgTools.GetImagen(_svgApto, size);

                case "2": //NO APTO
                    return SvgTools.GetImagen(_svgNoApto, size);

                case "3":
                    return SvgTools.GetImagen(_svgJustificada, size);

                case "4":
                    return SvgTools.GetImagen(_svgNoJustificada, size);

                case "5":
                    return SvgTools.GetImagen(_svgCaducado, size);

                case "6":
                    return SvgTools.GetImagen(_svgListaEspera, size);

                case "7":
                    return SvgTools.GetImagen(_svgConvocado, size);
            }

            return null;
        }

        
    }
}
