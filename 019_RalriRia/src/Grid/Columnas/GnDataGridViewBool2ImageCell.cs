/*
 * Draws a boolean DataGridView cell as one of three images, for true, false and empty values,
 * taken from its owning GnDataGridViewBool2ImageColumn on every paint. Paint lets the base draw
 * everything but the content and fills the background itself. It then picks the image by value,
 * draws it in a centered square and paints the border last. GetFormattedValue hands back null for
 * empty values so the base never converts them. The nested accessible object reports the cell's
 * Description while offering no action, no settable value and no children, and the cell has no
 * editing control, so it only displays.
 */
using RalriRia.Clases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RalriRia.Grid.Columnas
{
    /// <summary>
    /// Permite mostrar una columna con imágenes en un DataGridView para valores booleanos (True, False y null)
    /// </summary>
    public class GnDataGridViewBool2ImageCell : DataGridViewCell
    {
        /// <summary>
        /// Free text kept per cell; Clone copies it to the new cell and the accessible object
        /// reports it as its Description.
        /// </summary>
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
        /// <summary>
        /// No editing control type, so the grid never opens an editor on this cell.
        /// </summary>
        public override System.Type EditType => null;

        /// <summary>
        /// Built on first access and kept in a static field, so every cell of every grid shares one
        /// instance.
        /// </summary>
        internal static SvgFile ErrorImage
        {
            get
            {
                if (errorImg == null)
                {
                    errorImg = SvgFile.GetFrom("error", Properties.Resources.error);
                }
                return errorImg;
            }
        }
        [DefaultValue(DataGridViewBool2ImageCellLayout.NotSet)]
        public DataGridViewBool2ImageCellLayout ImageLayout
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

        /// <summary>
        /// Write-only path used by Clone to give the copy this cell's layout; it writes only when
        /// the value differs.
        /// </summary>
        internal DataGridViewBool2ImageCellLayout ImageLayoutInternal
        {
            set
            {
                if (ImageLayout != value)
                {
                    _propImageCellLayout = value;
                }
            }
        }
        /// <summary>
        /// The getter reports bool whatever was set; the setter only passes the value to the base.
        /// </summary>
        public override System.Type ValueType
        {
            get
            {
                return typeof(bool);
            }
            set
            {
                base.ValueType = value;
            }
        }

        private static System.Type cellType = typeof(DataGridViewImageCell);
        private DataGridViewBool2ImageCellLayout _propImageCellLayout;
        private static SvgFile errorImg = null;
        private string _imageCellDescription;
        public GnDataGridViewBool2ImageCell()
        {
            ImageLayout = DataGridViewBool2ImageCellLayout.Zoom;
        }

        /// <summary>
        /// New rows start with a null value, shown with the null image; Paint casts non-null
        /// values to bool.
        /// </summary>
        public override object DefaultNewRowValue => null;
        public override object Clone()
        {
            Type cellType = GetType();

            if (cellType == GnDataGridViewBool2ImageCell.cellType)
            {
                new GnDataGridViewBool2ImageCell();
            }
            else
            {
                _ = (GnDataGridViewBool2ImageCell)Activator.CreateInstance(cellType);
            }

            // The base's copy is cast to this class and then given the Description and layout,
            // which are fields of this class that the base cannot copy.
            GnDataGridViewBool2ImageCell dataGridViewCell = (GnDataGridViewBool2ImageCell)base.Clone();
            dataGridViewCell.Description = Description;
            dataGridViewCell.ImageLayoutInternal = ImageLayout;
            return dataGridViewCell;
        }

        /// <summary>
        /// Gives accessibility clients the nested object below, which reads its Description from
        /// this cell.
        /// </summary>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new GnDataGridViewBool2ImageCellAccessibleObject(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Mono's base paints the formatted value as text (throwing on null); .NET's paints nothing: the image is the content.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // OwningColumn must be a GnDataGridViewBool2ImageColumn because the three images are
            // read from it; any other column makes this cast throw.
            GnDataGridViewBool2ImageColumn ownerCasted = (GnDataGridViewBool2ImageColumn)OwningColumn;

            Rectangle imageValueBounds = cellBounds;
            Color cellBackground = cellStyle.BackColor;
            // Selected rows get the selection color, so the image sits on the same background as
            // the rest of the highlighted row.
            if (cellState.HasFlag(DataGridViewElementStates.Selected))
            {
                cellBackground = cellStyle.SelectionBackColor;
            }
            graphics.FillRectangle(new SolidBrush(cellBackground), cellBounds);

            Image cellValue = null;
            // Both null and DBNull count as empty; if the column has no ImagenNull, the Vacio
            // resource image is drawn instead. Any other value is cast straight to bool.
            if (value == null || value == DBNull.Value)
            {
                if (ownerCasted.ImagenNull == null)
                {
                    cellValue = Properties.Resources.Vacio;
                }
                else
                {
                    cellValue = ownerCasted.ImagenNull;
                }
            }
            else if ((bool)value)
            {
                cellValue = ownerCasted.ImagenTrue;
            }
            else
            {
                cellValue = ownerCasted.ImagenFalse;
            }

            // La imagen se dibuja en un cuadrado centrado en la celda
            int squareSide = Math.Min(cellBounds.Width - 1, cellBounds.Height - 1);
            // Example: a 100 by 30 cell gives a side of min(99, 29) = 29 and offsets (100 - 29) /
            // 2 = 35 and (30 - 29) / 2 = 0, so the image fills a 29 pixel square at X + 35, Y + 0.
            int offsetX = (cellBounds.Width - squareSide) / 2;
            int offsetY = (cellBounds.Height - squareSide) / 2;

            imageValueBounds.X = cellBounds.X + offsetX;
            imageValueBounds.Y = cellBounds.Y + offsetY;
            imageValueBounds.Width = squareSide;
            imageValueBounds.Height = squareSide;

            // If the column has no image for the value, only the background and border are drawn.
            if (cellValue != null)
            {
                graphics.DrawImage(cellValue, imageValueBounds);
            }
            // The border is painted last, over the image, using the same advanced border style the
            // base received.
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }

        // .NET formats an empty value as the style's NullValue; Mono converts null and DBNull to bool and throws.
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return value == null || value == DBNull.Value ? null : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override string ToString()
        {
            return "DataGridViewImageCell { ColumnIndex=" + ColumnIndex.ToString(CultureInfo.CurrentCulture) + ", RowIndex=" + RowIndex.ToString(CultureInfo.CurrentCulture) + " }";
        }

        /// <summary>
        /// Exposes the cell to accessibility clients as a read-only element: it has no default
        /// action, its Value setter ignores what it gets, and it reports no children.
        /// </summary>
        protected class GnDataGridViewBool2ImageCellAccessibleObject : DataGridViewCell.DataGridViewCellAccessibleObject
        {
            public GnDataGridViewBool2ImageCellAccessibleObject(DataGridViewCell owner) : base(owner)
            {

            }
            public override string DefaultAction => string.Empty;
            public override string Description
            {
                get
                {
                    GnDataGridViewBool2ImageCell owner = Owner as GnDataGridViewBool2ImageCell;
                    if (owner != null)
                    {
                        return owner.Description;
                    }
                    return null;
                }
            }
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
            /// <summary>
            /// The image is drawn rather than hosted in a control, so there are no child elements
            /// to report.
            /// </summary>
            public override int GetChildCount()
            {
                return 0;
            }
        }
    }
}
