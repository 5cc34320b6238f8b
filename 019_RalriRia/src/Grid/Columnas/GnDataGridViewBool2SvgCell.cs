/*
 * Shows a boolean cell value as one of three images. Paint fills the cell with the normal or
 * selected back color. It then asks the owning GnDataGridViewBool2SvgColumn for the true, false or
 * null image at the cell's size, draws it in a centered square and paints the border last. The
 * cell has no editor and its formatted value is always null, so the image is the only content.
 * Clone copies Description and ImageLayout to the new cell, and a nested accessible object reports
 * Description and exposes no action or children.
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
    public class GnDataGridViewBool2SvgCell : DataGridViewCell
    {
        /// <summary>
        /// Clone compares GetType() against this type to choose between direct construction and
        /// Activator.CreateInstance.
        /// </summary>
        private static Type cellType = typeof(DataGridViewImageCell);

        private DataGridViewBool2SvgCellLayout _propImageCellLayout;

        private string _imageCellDescription;

        /// <summary>
        /// ErrorImage builds this lazily from the embedded error resource, and every instance of
        /// this cell type then shares it.
        /// </summary>
        private static SvgFile errorImg = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public GnDataGridViewBool2SvgCell()
        {
            // Every new cell starts in Zoom rather than the NotSet default declared on
            // ImageLayout, including the template the column passes to its base constructor.
            this.ImageLayout =  DataGridViewBool2SvgCellLayout.Zoom;
        }

        /// <summary>
        /// New rows start with a null value, shown with the null image; Paint casts non-null
        /// values to bool.
        /// </summary>
        public override object DefaultNewRowValue => null;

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

        [DefaultValue(DataGridViewBool2SvgCellLayout.NotSet)]
        public DataGridViewBool2SvgCellLayout ImageLayout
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
        /// Clone uses this write-only setter. It assigns only when the layout differs, so the end
        /// value is the same as a plain assignment.
        /// </summary>
        internal DataGridViewBool2SvgCellLayout ImageLayoutInternal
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
          /// The getter always reports bool, whatever was assigned. The setter still forwards to
          /// the base, but reads through this property never see the assigned type.
          /// </summary>
          public override Type ValueType {
            set => base.ValueType = value;
            get => typeof(bool);
        }

        public override object Clone()
        {
            Type type = GetType();
            GnDataGridViewBool2SvgCell dataGridViewImageCell =type == cellType ? new GnDataGridViewBool2SvgCell() : (GnDataGridViewBool2SvgCell)Activator.CreateInstance(type);
            // The returned copy comes from base.Clone() cast to this type, so a derived cell must
            // survive that cast. Description and the layout are then copied onto it.
            GnDataGridViewBool2SvgCell dataGridViewBool2SvgCell = (GnDataGridViewBool2SvgCell)base.Clone();
            dataGridViewBool2SvgCell.Description = this.Description;
            dataGridViewBool2SvgCell.ImageLayoutInternal = this.ImageLayout;
            return dataGridViewBool2SvgCell;
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new GnDataGridViewBool2SvgCellAccessibleObject(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            
            // Mono's base paints the formatted value as text (throwing on null); .NET's paints nothing: the image is the content.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // This cast is unchecked, so the cell must belong to a GnDataGridViewBool2SvgColumn,
            // which supplies the three images and their cache.
            GnDataGridViewBool2SvgColumn column = (GnDataGridViewBool2SvgColumn)OwningColumn;
            Rectangle cRect = cellBounds;
            Color backColor = cellStyle.BackColor;
            if (cellState.HasFlag(DataGridViewElementStates.Selected))
            {
                backColor = cellStyle.SelectionBackColor;
            }
            // Fills the whole cell, over whatever the base painted, so the area around the image
            // matches the selection state.
            graphics.FillRectangle(new SolidBrush(backColor), cRect);
            Image imgx = null;
            // Both null and DBNull pick the null image. Any other value is unboxed as bool, so a
            // non-bool value throws here.
            if(value == null || value == System.DBNull.Value)
            {
                // Each image is requested at the full cell size and then scaled by DrawImage into
                // the square below. A getter returns null when its SVG is not set, and then
                // nothing is drawn.
                imgx = column.GetImagenNull(cellBounds.Size);
            }
            else if((bool)value)
            {
                imgx = column.GetImagenTrue(cellBounds.Size);
            }
            else
            {
                imgx = column.GetImagenFalse(cellBounds.Size);
            }
            // This is the side of the largest square that fits in the cell with one pixel spare,
            // centered by the offsets below. For example, a 100x20 cell gives side 19, left offset
            // (100-19)/2 = 40 and top offset (20-19)/2 = 0.
            int tlado = Math.Min(cellBounds.Width - 1, cellBounds.Height - 1);

            int posicionizquierda = (cellBounds.Width - tlado) / 2;
            int posiciontop = (cellBounds.Height - tlado) / 2;
            cRect.X = cellBounds.X + posicionizquierda;
            cRect.Y = cellBounds.Y + posiciontop;
            cRect.Width = tlado;
            cRect.Height = tlado;
            if (imgx != null)
            {
                graphics.DrawImage(imgx, cRect);
            }

            // The border is painted last so it stays on top of the fill and the image.
            base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }

        /// <summary>
        /// Always returns null, so no text formatting takes place and Paint works only from the raw
        /// value.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return null;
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
        protected class GnDataGridViewBool2SvgCellAccessibleObject : DataGridViewCellAccessibleObject
        {
            public GnDataGridViewBool2SvgCellAccessibleObject(DataGridViewCell owner)
                : base(owner)
            {
            }

            public override string DefaultAction => string.Empty;

            public override string Description
            {
                get
                {
                    if (Owner is GnDataGridViewBool2SvgCell)
                    {
                        return ((GnDataGridViewBool2SvgCell)Owner).Description;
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
