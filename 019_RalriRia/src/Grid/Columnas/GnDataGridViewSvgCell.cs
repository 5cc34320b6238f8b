/*
 * Shows an SvgFile cell value as an image scaled into a centered square. Paint fills the back
 * color for the normal or selected state and takes the SVG from the formatted value, or else from
 * the raw value. It renders the SVG with SvgTools.GetImagen, keeping the last bitmap in the cell
 * and reusing it while the file name and square size stay the same. New rows start with the shared
 * error image, and there is no editor. Clone copies Description and ImageLayout, and a nested
 * accessible object reports the description with no action or children.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    public class GnDataGridViewSvgCell : DataGridViewCell
    {
        private static Type cellType = typeof(DataGridViewImageCell);

        private DataGridViewSvgCellLayout _propImageCellLayout;

        private string _imageCellDescription;

        /// <summary>
        /// Per-cell render cache: the last bitmap and the SvgFile it was made from. Paint compares
        /// these by Filename and size.
        /// </summary>
        private Image _imagen;
        SvgFile _svgFile;
        /// <summary>
        /// ErrorImage builds this lazily from the embedded error resource, and all instances then
        /// share it.
        /// </summary>
        private static SvgFile errorImg = null;

        public GnDataGridViewSvgCell()
        {
            this.ImageLayout = DataGridViewSvgCellLayout.Zoom;
        }

        /// <summary>
        /// A new row shows the error image until an SvgFile value is assigned.
        /// </summary>
        public override object DefaultNewRowValue => ErrorImage;

        [DefaultValue("")]
        public string Description
        {
            get
            {
                return _imageCellDescription;
            }
            set
            {
                _imageCellDescription = value;
            }
        }

        public override Type EditType => null;

        internal static SvgFile ErrorImage
        {
            get
            {
                if (errorImg == null)
                    errorImg = SvgFile.GetFrom("error", Resources.error);
                return errorImg;
            }
        }

        [DefaultValue(DataGridViewSvgCellLayout.NotSet)]
        public DataGridViewSvgCellLayout ImageLayout
        {
            get
            {
                return _propImageCellLayout;
            }
            set
            {
                _propImageCellLayout = value;
            }
        }

        internal DataGridViewSvgCellLayout ImageLayoutInternal
        {
            set
            {
                if (this.ImageLayout != value)
                {
                    _propImageCellLayout = value;
                }
            }
        }

        /// <summary>
        /// The getter always reports SvgFile. The setter forwards to the base, but reads through
        /// this property never see the assigned type.
        /// </summary>
        public override Type ValueType
        {
            set => base.ValueType = value;
            get => typeof(SvgFile);
        }

        /// <summary>
        /// Formatted values are typed as object, and Paint accepts an SvgFile from either the
        /// formatted or the raw value.
        /// </summary>
        public override Type FormattedValueType => typeof(object);

        public override object Clone()
        {
            Type type = GetType();
            GnDataGridViewSvgCell dataGridViewImageCell = type == cellType ? new GnDataGridViewSvgCell() : (GnDataGridViewSvgCell)Activator.CreateInstance(type);
            // The copy comes from base.Clone() cast to this type, and Description and the layout
            // are then copied onto it.
            GnDataGridViewSvgCell dataGridViewSvgCell = (GnDataGridViewSvgCell)base.Clone();
            dataGridViewSvgCell.Description = this.Description;
            dataGridViewSvgCell.ImageLayoutInternal = this.ImageLayout;
            return dataGridViewSvgCell;
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new GnDataGridViewSvgCellAccessibleObject(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base paint runs first; the fill below then paints over it with the normal or
            // selected back color.
            // Mono's base paints the formatted value as text (throwing on null); .NET's paints nothing: the image is the content.
            // Mono's base paint also reads the cell's own style, which exists only once asked for.
            _ = Style;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // This cast is unchecked, so a cell placed in another column type throws
            // InvalidCastException here.
            GnDataGridViewSvgColumn column = (GnDataGridViewSvgColumn)OwningColumn;
            Rectangle cRect = cellBounds;
            Color backColor = cellStyle.BackColor;
            if (cellState.HasFlag(DataGridViewElementStates.Selected))
            {
                backColor = cellStyle.SelectionBackColor;
            }
            // Fills over whatever the base painted, using the back color for the current selection
            // state.
            graphics.FillRectangle(new SolidBrush(backColor), cRect);
            SvgFile svg = formattedValue as SvgFile;
            if(svg == null)
                svg = value as SvgFile;

            // Reached when neither value is an SvgFile, for example null, DBNull or another type.
            // Only the fill and the border are painted.
            if (svg == null)
            {
                base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                return;
            }

            // This is the largest centered square with two pixels spare on each side. For example,
            // a 100x20 cell gives side 16, left offset (100-16)/2 = 42 and top offset (20-16)/2 =
            // 2.
            int tlado = Math.Min(cellBounds.Width - 4, cellBounds.Height - 4);

            int posicionizquierda = (cellBounds.Width - tlado) / 2;
            int posiciontop = (cellBounds.Height - tlado) / 2;
            cRect.X = cellBounds.X + posicionizquierda;
            cRect.Y = cellBounds.Y + posiciontop;
            cRect.Width = tlado;
            cRect.Height = tlado;
            // Rebuilds the bitmap when the file name changes or the square size differs. With no
            // cached bitmap, the size is compared against an empty size, so the first paint of a
            // non-empty square always renders. For example, painting the same file again at 16x16
            // reuses the bitmap, while growing the row to 30 pixels gives side 26 and a new
            // render.
            if (_svgFile?.Filename != svg.Filename || cRect.Size != (_imagen?.Size ?? new System.Drawing.Size())){
                _imagen = SvgTools.GetImagen(svg, cRect.Size);
                // Stored after rendering so that the next paint compares against this file's name.
                _svgFile = svg;
            }
            // Skipped when the render returned null, leaving only the fill and the border.
            if (_imagen != null)
            {
                graphics.DrawImage(_imagen, cRect);
            }

            base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }

        /// <summary>
        /// Gives the cell's position using the current culture's number formatting.
        /// </summary>
        public override string ToString()
        {
            return "DataGridViewImageCell { ColumnIndex=" + ColumnIndex.ToString(CultureInfo.CurrentCulture) + ", RowIndex=" + RowIndex.ToString(CultureInfo.CurrentCulture) + " }";
        }

        /// <summary>
        /// Accessibility wrapper that reads Description from the owning cell. It offers no default
        /// action, ignores value writes and reports no children.
        /// </summary>
        protected class GnDataGridViewSvgCellAccessibleObject : DataGridViewCellAccessibleObject
        {
            public GnDataGridViewSvgCellAccessibleObject(DataGridViewCell owner)
                : base(owner)
            {
            }

            public override string DefaultAction => string.Empty;

            public override string Description
            {
                get
                {
                    if (Owner is GnDataGridViewSvgCell)
                    {
                        return ((GnDataGridViewSvgCell)Owner).Description;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Reads fall through to the base value, while writes are discarded.
            /// </summary>
            public override string Value
            {
                [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
                get
                {
                    return base.Value;
                }
                [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
                set
                {
                }
            }

            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            public override void DoDefaultAction()
            {
            }

            public override int GetChildCount()
            {
                return 0;
            }
        }
    }
}
