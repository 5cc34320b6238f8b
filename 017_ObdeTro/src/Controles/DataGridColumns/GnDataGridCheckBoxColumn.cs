/*
 * Draws a status icon in a DataGridView cell instead of text. Paint fills the cell background,
 * using the selection colour when the cell is selected. It turns an int or string value into an
 * invariant string and asks the owning GnDataGridViewEstadoClaseColumn for the matching image. It
 * then draws that image in a square centred in the cell and paints the border. GetFormattedValue
 * returns null and EditType is null, so the cell has neither text nor an editing control. The
 * column's CursorClickable flag sets the hand cursor on mouse enter, and a nested accessible
 * object exposes Description.
 */
using RalriRia.Clases;
using System;
using System.Drawing;
using System.Globalization;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace ObdeTro.Controles.DataGridColumns
{
    /// <summary>
    /// Paint casts OwningColumn directly and OnMouseEnter dereferences an as-cast, so this cell
    /// must sit in a GnDataGridViewEstadoClaseColumn.
    /// </summary>
    public class GnDataGridViewEstadoClaseCell : DataGridViewCell
    {
        /// <summary>
        /// Static, so every instance of this cell shares one error image, built on the first read
        /// of ErrorImage.
        /// </summary>
        private static SvgFile errorImg = null;
        #region propiedadesImage

        /// <summary>
        ///  Descriptive text for the cell. This is used for accessibility.
        /// </summary>
        private string _imageCellDescription = null;
        private GnDataGridViewEstadoClaseCellLayout _propImageCellLayout;
        public GnDataGridViewEstadoClaseCell() : base()
        {
            
            this.ImageLayout = GnDataGridViewEstadoClaseCellLayout.Zoom;
        }

        /// <summary>
        /// New rows get the shared error SvgFile as their value rather than an int.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return ErrorImage;
            }
        }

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
        /// Null means the grid has no editing control to show for this cell.
        /// </summary>
        public override Type EditType
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Built on first access and then kept in the static field for all later reads.
        /// </summary>
        internal static SvgFile ErrorImage
        {
            get
            {
                if (errorImg == null)
                {
                    errorImg = SvgFile.GetFrom("error", RalriRia.Properties.Resources.error);
                }
                return errorImg;
            }
        }

        [DefaultValue(GnDataGridViewEstadoClaseCellLayout.NotSet)]
        public GnDataGridViewEstadoClaseCellLayout ImageLayout
        {
            get
            {
                return this._propImageCellLayout;
            }
            set
            {
                this._propImageCellLayout = value;
            }
        }

        /// <summary>
        /// Write-only setter used by Clone; it assigns only when the value differs, which ends in
        /// the same state as a plain set.
        /// </summary>
        internal GnDataGridViewEstadoClaseCellLayout ImageLayoutInternal
        {
            set
            {
                if (this.ImageLayout != value)
                {
                    this._propImageCellLayout = value;
                }
            }
        }

        /// <summary>
        /// The getter always reports int; a type given to the setter goes to the base but does not
        /// change what this getter returns.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(int);
            }
            set
            {
                base.ValueType = value;
            }

        }
        #endregion

        public override object Clone()
        {
            Type thisType = this.GetType();

            // Calling Object.MemberwiseClone may be faster for internal cell types
            GnDataGridViewEstadoClaseCell dataGridViewCell = (thisType == cellType) ? new GnDataGridViewEstadoClaseCell() : (GnDataGridViewEstadoClaseCell)Activator.CreateInstance(thisType);
            // The copy returned is the one produced by base.Clone(), cast to this cell type;
            // Description and the layout are then copied onto it.
            dataGridViewCell = (GnDataGridViewEstadoClaseCell)base.Clone();
            
            dataGridViewCell.Description = this.Description;
            dataGridViewCell.ImageLayoutInternal = this.ImageLayout;
            return dataGridViewCell;
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new GnDataGridViewEstadoClaseCellAccessibleObject(this);
        }

        protected override void Paint(Graphics graphics,
                                      Rectangle clipBounds,
                                      Rectangle cellBounds,
                                      int rowIndex,
                                      DataGridViewElementStates cellState,
                                      object value,
                                      object formattedValue,
                                      string errorText,
                                      DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts)
        {
            // Mono's base paints the formatted value as text (throwing on null); .NET's paints nothing: the image is the content.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // Direct cast, so painting this cell in any other column type throws
            // InvalidCastException.
            GnDataGridViewEstadoClaseColumn column =(GnDataGridViewEstadoClaseColumn)OwningColumn;
            Rectangle valueBounds = cellBounds;
            Color cellBackground = cellStyle.BackColor;
            // Selected cells are filled with SelectionBackColor and others with BackColor, over
            // the whole cell bounds.
            if (cellState.HasFlag(DataGridViewElementStates.Selected))
            {
                cellBackground = cellStyle.SelectionBackColor;
            }
            graphics.FillRectangle(new SolidBrush(cellBackground), cellBounds);
            // A null value, or one that is neither a string nor an integer, skips the icon, and so
            // does the error SVG given to new rows.
            if(value is string || value is int)
            {
                // Invariant culture turns an int such as 2 into "2", which matches the column's
                // string keys; -1 becomes "-1" and finds no image.
                string estado = Convert.ToString(value, CultureInfo.InvariantCulture);
                Image img;
                // The full cell size is used for rendering, and DrawImage then scales the result
                // into the square computed below.
                img = column.GetImagenEstado(estado,cellBounds.Size);
                // Example: a 100x24 cell gives lado = min(99, 23) = 23, x = (100 - 23) / 2 = 38
                // and y = (24 - 23) / 2 = 0, so the icon fills a 23x23 square at (X+38, Y).
                int lado = Math.Min(cellBounds.Width - 1, cellBounds.Height - 1);
                int x = (cellBounds.Width - lado) / 2;
                int y = (cellBounds.Height - lado) / 2;
                valueBounds.X = cellBounds.X + x;
                valueBounds.Y = cellBounds.Y + y;
                valueBounds.Width = lado;
                valueBounds.Height = lado;
                // A status with no icon makes the column return null, which leaves only the
                // background and the border.
                if (img != null)
                {
                    graphics.DrawImage(img, valueBounds);
                }
            }
            // The border is painted last so that the background fill above does not cover it.
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }

        /// <summary>
        /// Returns null for every value, so the formattedValue handed to Paint is always null.
        /// </summary>
        protected override object GetFormattedValue(object value,int rowIndex,ref DataGridViewCellStyle cellStyle,TypeConverter valueTypeConverter,TypeConverter formattedValueTypeConverter,DataGridViewDataErrorContexts context)
        {
            return null;
        }

        #region eventos
        

        protected override void OnMouseEnter(int rowIndex)
        {
            base.OnMouseEnter(rowIndex);
            // The hand cursor appears only when the owning column's CursorClickable is set.
            if((OwningColumn as GnDataGridViewEstadoClaseColumn).CursorClickable){
                OwningColumn.DataGridView.Cursor = Cursors.Hand;
            }
        }
        
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            // Resets the cursor on every leave, whether or not OnMouseEnter changed it.
            OwningColumn.DataGridView.Cursor = Cursors.Default ;
        }
        #endregion
    public override string ToString()
    {
        // This override is required to prevent a GDI assert dialog in DataGridViewImageCell.Paint
        // from being invoked when the 'SaveVerificationText' property value of the DataGridView is true.
        StringBuilder sb = new StringBuilder(100);
        sb.Append("DataGridViewImageCell { ColumnIndex=");
        sb.Append(this.ColumnIndex.ToString(CultureInfo.CurrentCulture));
        sb.Append(", RowIndex=");
        sb.Append(this.RowIndex.ToString(CultureInfo.CurrentCulture));
        sb.Append(" }");
        return sb.ToString();
    }

    private static Type cellType = typeof(DataGridViewImageCell);
    /// <summary>
    /// Reports no default action and no children, takes Description from the owning cell, and
    /// ignores DoDefaultAction and assignments to Value.
    /// </summary>
    protected class GnDataGridViewEstadoClaseCellAccessibleObject : DataGridViewCellAccessibleObject
        {
            public GnDataGridViewEstadoClaseCellAccessibleObject(DataGridViewCell owner) : base(owner)
            {
            }

            public override string DefaultAction 
            {
                get 
                {
                    return string.Empty;
                }
            }

            public override string Description
            {
                get 
                {
                    // Falls back to null when the owner is not this cell type.
                    GnDataGridViewEstadoClaseCell owner = Owner as GnDataGridViewEstadoClaseCell;
                    if (owner != null)
                    {
                        return owner.Description;
                    }
                    return null;
                }
            }

            public override string Value 
            {
                // Both accessors demand unmanaged-code permission from callers under code access
                // security, and the setter discards the value.
                [
                SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.UnmanagedCode)
                ]
                get
                {
                    return base.Value;
                }
                [
                SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.UnmanagedCode)
                ]
                set
                {
                }
            }

            [
            SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.UnmanagedCode)
            ]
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
