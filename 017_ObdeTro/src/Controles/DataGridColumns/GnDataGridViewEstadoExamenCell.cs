/*
 * Draws an image for a string status in a DataGridView cell. Paint fills the background, using the
 * selection colour when the cell is selected. It passes a string value to the owning
 * GnDataGridViewEstadoExamenColumn's GetImagenEstado, draws the returned image in a square centred
 * in the cell, and paints the border. GetFormattedValue returns null and EditType is null, so the
 * cell has neither text nor an editing control. OnMouseEnter shows a hand cursor when the column's
 * CursorClickable is set and OnMouseLeave resets it. New rows start with a shared error SvgFile,
 * and a nested accessible object reports Description.
 */
using RalriRia.Clases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace ObdeTro.Controles.DataGridColumns
{
    public class GnDataGridViewEstadoExamenCell : DataGridViewCell
    {
        private static Type cellType = typeof(DataGridViewImageCell);
        
        /// <summary>
        /// Static, so all instances share one error image, built on the first read of ErrorImage.
        /// </summary>
        private static SvgFile errorImg = null;
        #region propiedadesImage

        /// <summary>
        ///  Descriptive text for the cell. This is used for accessibility.
        /// </summary>
        private string _imageCellDescription = null;
        private GnDataGridViewEstadoExamenCellLayout _propImageCellLayout;
        public GnDataGridViewEstadoExamenCell() : base()
        {
            
            this.ImageLayout = GnDataGridViewEstadoExamenCellLayout.Zoom;
        }

        /// <summary>
        /// New rows get that shared SvgFile as their value, not a string or an int.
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

        [DefaultValue(GnDataGridViewEstadoExamenCellLayout.NotSet)]
        public GnDataGridViewEstadoExamenCellLayout ImageLayout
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
        /// Write-only setter used by Clone; it assigns only when the value differs, which ends in
        /// the same state as a plain set.
        /// </summary>
        internal GnDataGridViewEstadoExamenCellLayout ImageLayoutInternal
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
        /// The getter always reports int, whatever type was passed to the setter.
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
            GnDataGridViewEstadoExamenCell dataGridViewCell = (thisType == cellType) ? new GnDataGridViewEstadoExamenCell() : (GnDataGridViewEstadoExamenCell)Activator.CreateInstance(thisType);
            // The copy returned comes from base.Clone(), cast to this cell type; Description and
            // the layout are copied onto it afterwards.
            dataGridViewCell = (GnDataGridViewEstadoExamenCell)base.Clone();
            
            dataGridViewCell.Description = this.Description;
            dataGridViewCell.ImageLayoutInternal = this.ImageLayout;
            return dataGridViewCell;
        }

        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new GnDataGridViewEstadoExamenCellAccessibleObject(this);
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
            GnDataGridViewEstadoExamenColumn column =(GnDataGridViewEstadoExamenColumn)OwningColumn;
            Rectangle valueBounds = cellBounds;
            Color cellBackground = cellStyle.BackColor;
            // Selected cells are filled with SelectionBackColor and others with BackColor, over
            // the whole cell bounds.
            if (cellState.HasFlag(DataGridViewElementStates.Selected))
            {
                cellBackground = cellStyle.SelectionBackColor;
            }
            graphics.FillRectangle(new SolidBrush(cellBackground), cellBounds);
            // Only a non-null string reaches the lookup; an int value and the error SvgFile from
            // DefaultNewRowValue both leave the cell with just background and border.
            if(value as string != null)
            {
                string estado = (string)value;
                Image img;
                // The full cell size is used for rendering, and DrawImage then scales the image
                // into the square below.
                img = column.GetImagenEstado(estado,cellBounds.Size);
                // Example: a 30x60 cell gives lado = min(29, 59) = 29, x = (30 - 29) / 2 = 0 and y
                // = (60 - 29) / 2 = 15, so the icon fills a 29x29 square at (X, Y+15).
                int lado = Math.Min(cellBounds.Width - 1, cellBounds.Height - 1);
                int x = (cellBounds.Width - lado) / 2;
                int y = (cellBounds.Height - lado) / 2;
                valueBounds.X = cellBounds.X + x;
                valueBounds.Y = cellBounds.Y + y;
                valueBounds.Width = lado;
                valueBounds.Height = lado;
                // A null image from the column leaves only the background and the border.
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


        protected override void OnMouseEnter(int rowIndex)
        {
            base.OnMouseEnter(rowIndex);
            // The as-cast result is dereferenced directly, so the owning column must be a
            // GnDataGridViewEstadoExamenColumn; the hand cursor appears only when its
            // CursorClickable is set.
            if((OwningColumn as GnDataGridViewEstadoExamenColumn).CursorClickable){
                OwningColumn.DataGridView.Cursor = Cursors.Hand;
            }
        }
        
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            // Resets the cursor on every leave, whether or not OnMouseEnter changed it.
            OwningColumn.DataGridView.Cursor = Cursors.Default ;
        }
        
        /// <summary>
        /// Reports no default action and no children, takes Description from the owning cell, and
        /// ignores DoDefaultAction and assignments to Value.
        /// </summary>
        protected class GnDataGridViewEstadoExamenCellAccessibleObject : DataGridViewCellAccessibleObject
        {
            public GnDataGridViewEstadoExamenCellAccessibleObject(DataGridViewCell owner) : base(owner)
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
                    GnDataGridViewEstadoExamenCell owner = Owner as GnDataGridViewEstadoExamenCell;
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
