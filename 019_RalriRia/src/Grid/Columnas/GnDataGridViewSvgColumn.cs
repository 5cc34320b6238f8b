/*
 * Column whose cells come from a GnDataGridViewSvgCell template; it rejects templates of any other
 * type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    public class GnDataGridViewSvgColumn : DataGridViewColumn
    {
        public GnDataGridViewSvgColumn() : base(new GnDataGridViewSvgCell())
        {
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
                GnDataGridViewSvgCell cellTemplate = value as GnDataGridViewSvgCell;
                // Null passes through to the base; a template that is not a GnDataGridViewSvgCell,
                // and does not derive from it, throws InvalidCastException.
                if (value != null && cellTemplate == null)
                {
                    throw new System.InvalidCastException("Value provided for CellTemplate must be of type DataGridViewRadioButtonElements.DataGridViewRadioButtonCell or derive from it.");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // Only casts the base copy, since the column has no fields of its own to carry over.
            return base.Clone() as GnDataGridViewSvgColumn;
        }
    }
}
