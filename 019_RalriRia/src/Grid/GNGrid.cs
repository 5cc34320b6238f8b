using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static RalriRia.Clases.Theme;

namespace RalriRia.Grid
{
    // Nuestro grid viene con unos estilos predefinidos y no podemos cambiarlos(Ocultados marcados como Browsable(false))
    // La idea es ofrecer un grid sencillo y estilizado con sólo rellenar la colección de columnas con  los campos a mostrar  
    public class GNGrid : DataGridView
    {
        private DataGridViewCellStyle _alternatingRowsDefaultCellStyle;
        private DataGridViewCellStyle _columnHeadersDefaultCellStyle;
        private DataGridViewCellStyle _rowsDefaultCellStyle;
        private bool _ordenable = true;
        /// <summary>
        /// LicenseManager reports design time while the constructor runs, before DesignMode becomes
        /// true, so both checks are needed to catch the designer at every stage.
        /// </summary>
        private bool IsDesignMode
        {
            get
            {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        [Bindable(false)]
        [Browsable(true)]
        public new bool AllowUserToAddRows
        {
            get
            {
                return base.AllowUserToAddRows;
            }
            set
            {
                base.AllowUserToAddRows = value;
            }
        }

        /// <summary>
        /// The locked properties below return fixed values from their getters. setDefaultProperties
        /// reads those getters and writes them to base, so the getter is where each locked value is
        /// really set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AllowUserToDeleteRows
        {
            get
            {
                return false;
            }
            private set
            {
                base.AllowUserToDeleteRows = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AllowUserToResizeColumns
        {
            get
            {
                return true;
            }
            private set
            {
                base.AllowUserToResizeColumns = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AllowUserToResizeRows
        {
            get
            {
                return false;
            }
            private set
            {
                base.AllowUserToResizeRows = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackgroundColor
        {
            get
            {
                return base.BackgroundColor;
            }
            private set
            {
                base.BackgroundColor = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellBorderStyle CellBorderStyle
        {
            get
            {
                return DataGridViewCellBorderStyle.SingleVertical;
            }
            private set
            {
                base.CellBorderStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get
            {
                return DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
            private set
            {
                base.ColumnHeadersHeightSizeMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewSelectionMode SelectionMode
        {
            get
            {
                return DataGridViewSelectionMode.FullRowSelect;
            }
            private set
            {
                base.SelectionMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool RowHeadersVisible 
        {
            get
            {
                return false;
            }
            private set
            {
                base.RowHeadersVisible = value;
            }
        }

        /// <summary>
        /// These three style getters return the private fields, not base. setDefaultProperties must
        /// build the field before copying it to base, or base would get the previous theme's style.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellStyle AlternatingRowsDefaultCellStyle
        {
            get
            {
                return _alternatingRowsDefaultCellStyle;
            }
            private set
            {
                base.AlternatingRowsDefaultCellStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellStyle ColumnHeadersDefaultCellStyle
        {
            get
            {
                return _columnHeadersDefaultCellStyle;
            }
            private set
            {
                base.ColumnHeadersDefaultCellStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellStyle RowsDefaultCellStyle
        {
            get
            {
                return _rowsDefaultCellStyle;
            }
            private set
            {
                base.RowsDefaultCellStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellStyle RowHeadersDefaultCellStyle
        {
            get
            {
                return base.RowHeadersDefaultCellStyle;
            }
            private set
            {
                base.RowHeadersDefaultCellStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new DataGridViewCellStyle DefaultCellStyle
        {
            get
            {
                return base.DefaultCellStyle;
            }
            private set
            {
                base.DefaultCellStyle = value;
            }
        }

        /// <summary>
        /// The getter always returns false. setDefaultProperties writes that value back to base on
        /// every theme change, so a value assigned here does not survive the next theme change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AutoGenerateColumns
        {
            get
            {
                return false;
            }
            set
            {
                base.AutoGenerateColumns = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public bool Ordenable 
        {
            get 
            { 
                return _ordenable;
            }
            set 
            {
                // The columns are only reapplied when the value changes, so setting the current
                // value again does not restore columns whose SortMode was changed elsewhere.
                if(_ordenable != value)
                {
                    _ordenable = value;
                    SetOrdenable();
                }
            }
        }

        public GNGrid()
        {
            // Header colours from the theme are ignored while header visual styles are on, so
            // these must be off for the header style to show.
            EnableHeadersVisualStyles = false;
            base.AllowUserToAddRows = false;
            setDefaultProperties();
            // The static event holds a reference to this grid until Dispose or the finalizer
            // removes the handler.
            Clases.Theme.ThemeChanged += Theme_ThemeChanged;
            // Columns is still empty in the constructor, so this only takes effect once Ordenable
            // is set after columns exist.
            SetOrdenable();
        }

        ~GNGrid()
        {
            Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Sample rows are only added in the designer and only when nothing is bound, so a
            // bound grid shows its real data.
            if (IsDesignMode && DataSource == null)
            {
                fillDummyData();
            }
        }

        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            setDefaultProperties();
        }

        /// <summary>
        /// Mono's EndEdit, as the grid's leaving, ends the bound row's edit only when the cell's value fails (.NET's grid ends it
        /// as it validates the row it leaves), and Mono's manager begins one on the first row it binds, so the values typed
        /// there stayed proposed and were not saved. Under Mono it ends the row's edit too.
        /// </summary>
        public new bool EndEdit()
        {
            bool hecho = base.EndEdit();
            if (Type.GetType("Mono.Runtime") != null && DataSource != null && BindingContext != null)
                ((CurrencyManager)BindingContext[DataSource, DataMember]).EndCurrentEdit();
            return hecho;
        }

        /// <summary>
        /// Mono's DataGridView binds its columns to the data's properties only when DataSource, DataMember or the
        /// BindingContext change, not when the bound list is reset (a BindingSource given its data later), so the cells
        /// read nothing. Under Mono it binds again on each reset.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (Type.GetType("Mono.Runtime") != null && DataSource is IBindingList lista)
                lista.ListChanged += (s, a) => { if (a.ListChangedType == ListChangedType.Reset) typeof(DataGridView).GetMethod("ReBind", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(this, null); };
        }

        /// <summary>
        /// Mono's combo cell neither shows the DisplayMember of its value (it shows the value) nor turns the chosen
        /// text back into the ValueMember (the edit fails), and its editor opens on the list's first item. Under Mono
        /// the combo columns take a cell that does the three, and turns the empty choice into the null value as .NET does.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && e.Column is DataGridViewComboBoxColumn combo && !(combo.CellTemplate is CeldaComboMono))
                combo.CellTemplate = new CeldaComboMono { DataSource = combo.DataSource, ValueMember = combo.ValueMember, DisplayMember = combo.DisplayMember, DisplayStyle = combo.DisplayStyle };
            base.OnColumnAdded(e);
            if (Type.GetType("Mono.Runtime") != null && e.Column is DataGridViewTextBoxColumn texto && texto.CellTemplate?.GetType() == typeof(DataGridViewTextBoxCell))
                texto.CellTemplate = new CeldaTextoMono { MaxInputLength = texto.MaxInputLength };
        }

        /// <summary>
        /// Mono's click focuses a control only while its form holds the focus, which it doesn't after a modal dialog has closed,
        /// so the grid took the clicked row unfocused and a grid that clears such a selection lost it before its DoubleClick.
        /// Under Mono a click focuses the grid first.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && !Focused)
                Focus();
            base.OnMouseDown(e);
        }

        private bool _anadiendo;

        /// <summary>
        /// Mono's DataGridView, entering the new row of a bound grid, takes the row holding the current cell away, counts
        /// that as leaving the new row and enters it again, and a pending item in the last row shows no values: each entry
        /// added rows. Under Mono the new row entered becomes an item of the list at once, with the new row under it.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") == null || !(DataSource is BindingSource fuente))
            {
                base.OnUserAddedRow(e);
                return;
            }
            if (_anadiendo)
                return;
            _anadiendo = true;
            try
            {
                int columna = CurrentCell.ColumnIndex;
                fuente.RaiseListChangedEvents = false;
                (((IBindingList)fuente.List).AddNew() as IEditableObject)?.EndEdit();
                fuente.RaiseListChangedEvents = true;
                fuente.ResetBindings(false);
                CurrentCell = Rows[NewRowIndex - 1].Cells[columna];
            }
            finally { _anadiendo = false; }
        }

        private class CeldaComboMono : DataGridViewComboBoxCell
        {
            private object Busca(object valor, string de, string a)
            {
                if (DataSource != null && valor != null && !string.IsNullOrEmpty(de) && !string.IsNullOrEmpty(a))
                    foreach (object item in (System.Collections.IEnumerable)ListBindingHelper.GetList(DataSource))
                        if (Equals(TypeDescriptor.GetProperties(item)[de].GetValue(item), valor)) return TypeDescriptor.GetProperties(item)[a].GetValue(item);
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Busca(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // Mono commits an editor left untouched: one showing no item (opened before its list had any) keeps the value.
                if ("".Equals(formattedValue)) return (DataGridView?.EditingControl as ComboBox)?.SelectedIndex == -1 ? Value : cellStyle.DataSourceNullValue;
                return Busca(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox editor = DataGridView.EditingControl as ComboBox;
                if (editor == null || DataSource == null)
                    return;
                // A bound list keeps its first item on the first -1, so it is set twice.
                editor.SelectedIndex = editor.FindStringExact(initialFormattedValue as string);
                editor.SelectedIndex = editor.FindStringExact(initialFormattedValue as string);
            }
        }

        /// <summary>
        /// Mono parses a typed number back with its type's converter, which takes no currency sign nor group separator, so a
        /// cell shown with a format such as "C2" (0,00 €) failed its edit; .NET parses it with NumberStyles.Any. Mono leaves a
        /// bound column's ValueType unset (object), so the type is the cell value's. Mono, deselecting a cell of a selected row,
        /// deselects the row but selects another cell of it, so a grid that clears a selection made unfocused
        /// (SelectedCells[0].Selected = false) kept a cell and no row; .NET's full-row grid deselects the row.
        /// </summary>
        private class CeldaTextoMono : DataGridViewTextBoxCell
        {
            public override bool Selected
            {
                get { return base.Selected; }
                set
                {
                    if (!value && OwningRow != null && OwningRow.Selected)
                        OwningRow.Selected = false;
                    base.Selected = value;
                }
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                Type tipo = Value?.GetType() ?? ValueType;
                object[] numero = { formattedValue, System.Globalization.NumberStyles.Any, cellStyle.FormatProvider, null };
                var tryParse = tipo?.GetMethod("TryParse", new[] { typeof(string), typeof(System.Globalization.NumberStyles), typeof(IFormatProvider), tipo.MakeByRefType() });
                return formattedValue is string && tryParse != null && (bool)tryParse.Invoke(null, numero) ? numero[3] : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        public void fillDummyData()
        {
            // With no columns no rows are added. All five rows share one value array, and Rows[3]
            // needs at least four rows to exist.
            if (Columns.Count > 0)
            {
                var row = Columns.Cast<DataGridViewColumn>()
                                .Select(x => getDummyData(x))
                                .ToArray();
                for (int i = 0; i < 5; i++)
                {
                    Rows.Add(row);
                }
                Rows[3].Selected = true;
                // The grid selects the first row by default. Clearing it leaves only row 3 shown
                // as selected, so the selection colours can be previewed.
                Rows[0].Selected = false;
            }
        }

        private object getDummyData(DataGridViewColumn column)
        {

            // The type must match exactly, so derived column types get null and show an empty
            // cell.
            if (column.GetType() == typeof(DataGridViewTextBoxColumn))
            {
                return "Sample";
            }

            if (column.GetType() == typeof(DataGridViewImageColumn))
            {
                return Properties.Resources.image;
            }

            return null;

        }

        private void setDefaultProperties()
        {
            _alternatingRowsDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Tema.GnGridAlternateBackgroundColor,
                ForeColor = Tema.GnGridTextColor,
                SelectionBackColor = Tema.GnGridSelectedRowBackgroundColor,
                SelectionForeColor = Tema.GnGridSelectedRowForeColor,
                Font = Clases.Theme.Fuente
            };
            // The header height is only applied while sizing is disabled. The AutoSize value from
            // the ColumnHeadersHeightSizeMode getter is written to base later in this method and
            // replaces it.
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 24;
            _columnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Tema.GnGridHeadersBackgroundColor,
                Font = Clases.Theme.Fuente,
                ForeColor = Tema.GnGridHeadersForeColor,
                SelectionBackColor = Tema.GnGridHeadersSelectedBackgroundColor,
                SelectionForeColor = Tema.GnGridHeadersSelectedForeColor,
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                WrapMode = DataGridViewTriState.True,
            };
            base.ColumnHeadersDefaultCellStyle = _columnHeadersDefaultCellStyle;
            _rowsDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Tema.GnGridPrimaryBackgroundColor,
                ForeColor = Tema.GnGridTextColor,
                SelectionBackColor = Tema.GnGridSelectedRowBackgroundColor,
                SelectionForeColor = Tema.GnGridSelectedRowForeColor,
                Font = Clases.Theme.Fuente,
            };
            base.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = Clases.Theme.Fuente
            };

            //Estilos
            base.AllowUserToDeleteRows = AllowUserToDeleteRows;
            base.AllowUserToResizeColumns = AllowUserToResizeColumns;
            base.AllowUserToResizeRows = AllowUserToResizeRows;
            base.BackgroundColor = Tema.GnGridPrimaryBackgroundColor;
            base.CellBorderStyle = CellBorderStyle;
            base.ColumnHeadersHeightSizeMode = ColumnHeadersHeightSizeMode;
            base.SelectionMode = SelectionMode;
            base.RowHeadersVisible = RowHeadersVisible;
            // This reads _alternatingRowsDefaultCellStyle, which was rebuilt at the top of this
            // method from the current theme.
            base.AlternatingRowsDefaultCellStyle = AlternatingRowsDefaultCellStyle;

            base.ColumnHeadersHeightSizeMode = ColumnHeadersHeightSizeMode;
            base.RowsDefaultCellStyle = RowsDefaultCellStyle;
            base.AutoGenerateColumns = AutoGenerateColumns;
            base.RowHeadersDefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Tema.GnGridPrimaryBackgroundColor,
                ForeColor = Tema.GnGridTextColor,
                SelectionBackColor = Tema.GnGridSelectedRowBackgroundColor,
                SelectionForeColor = Tema.GnGridSelectedRowForeColor,
                WrapMode = DataGridViewTriState.True
            };
        }

        private void SetOrdenable()
        {
            // Only columns present at call time are affected. Columns added later keep their own
            // SortMode.
            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Columns[i].SortMode = _ordenable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
