using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.ShowControl;
using RalriRia.Svg;
using RalriRia.ToolStripControls.ToolStripButtonsPequenos;
using RalriRia.Widgets;
using Newtonsoft.Json;

namespace ValdaRio.Dashboard
{
    public partial class DashboardPanel : UserControl
    {
        private int _columnas;

        private bool _resizable;

        private int _filas;

        // Grid Basic Carac
        public  WidgetPanel   gridWidgets;
        private PictureBox    _previewWidget;
        private GnWidget      _widget;
        private GnWidget      _widgetMoving;
        private int           _cursorX = -1;
        private int           _cursorY = -1;
        private bool          _posicionValida = true;
        private bool          _designMode       = false;
        private GnWidget      _widgetResizing;
        private bool          _fullTypeName = false;
        // ToolStrip
        private GnToolStripButtonPequenoModificar gnToolStripButtonPequenoModificar1;

        public DashboardPanel()
        {
            _designMode = System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || DesignMode;
            InitializeComponent();

            listWidgets.Visible = false;
            splitContainer1.Panel1Collapsed = true;
            gridWidgets.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

        /*
         *  Async task
         */
            Task.Run(() =>
            {
                var widgets          = new List<TipoWidget>();
                var assembly         = Assembly.GetExecutingAssembly();
                var baseType         = typeof(GnWidget);
                // Scans only the executing assembly; every non-abstract type assignable to
                // GnWidget becomes a list entry, so a new widget appears in the list just by
                // deriving from GnWidget.
                var derivedTypes = from type in assembly.GetTypes()
                    where baseType.IsAssignableFrom(type) && !type.IsAbstract
                    select type;
                foreach (var type in derivedTypes)
                {
                    // TipoWidget reads WidgetAttribute from the type, so every concrete GnWidget
                    // subclass needs that attribute or building the list fails on this background
                    // thread.
                    widgets.Add(new TipoWidget(type));
                    
                }
                
                // The scan runs off the UI thread; binding the list and creating widgets has to be
                // marshalled back with BeginInvoke because controls may only be touched on the
                // thread that owns the handle.
                BeginInvoke(new Action(() =>
                {
                    listWidgets.DataSource    = widgets;
                    listWidgets.DisplayMember = nameof(TipoWidget.Nombre);
                    // Loading happens after the list is bound and only once the handle exists, so
                    // the grid is filled on the UI thread.
                    LoadWidgets();
                }));
            });
        }

        /// <summary>
        /// Load the user's dashboard configuration, or the default one if the user has none.
        /// </summary>
        private void LoadWidgets()
        {
            // No dejar ejecutar en tiempo de diseño
            if (_designMode)
            {
                return;
            }
            var serializedWidgets = "";
            // Deserialized as plain objects so that each entry can be read dynamically by property
            // name (WidgetType, Column, Row, ColumnSize, RowSize).
            var deserWidgets      = new List<object>();
            // Leemos la string serializada
            if (string.IsNullOrEmpty(Properties.Settings.Default.ValdaRio_Dashboard_UserConfig))
            {
                serializedWidgets = Properties.Settings.Default.ValdaRio_Dashboard_Default;
                deserWidgets      = JsonConvert.DeserializeObject<List<object>>(serializedWidgets);
                _fullTypeName = true;
            }
            else
            {
                serializedWidgets = Properties.Settings.Default.ValdaRio_Dashboard_UserConfig;
                deserWidgets      = JsonConvert.DeserializeObject<List<object>>(serializedWidgets);
                _fullTypeName = false;
            }


            
            
            foreach (dynamic item in deserWidgets)
            {
                Type    widgetType;
                // Saved entries hold an assembly-qualified name from SerializeDashboard, while
                // short names get the namespace prefixed; Type.GetType then resolves the short
                // form only for types it can find from this namespace without an assembly name.
                if (!item.WidgetType.ToString().Contains("ValdaRio.Dashboard.Widgets"))
                {
                    string nombre = "ValdaRio.Dashboard.Widgets." + item.WidgetType.ToString();
                    widgetType    = Type.GetType(nombre);
                }
                else
                    widgetType = Type.GetType(item.WidgetType.ToString());
                // Entries whose type cannot be resolved are skipped silently, so an unknown widget
                // name just drops that widget instead of failing the whole load.
                if (widgetType != null)
                {
                    GnWidget widget = (GnWidget)Activator.CreateInstance(widgetType);
                    widget.setDesignMode(false);
                    widget.Columnas                           = (int)item.ColumnSize;
                    widget.Filas                              = (int)item.RowSize;
                    widget.configPictureBox.MouseClick += ConfigWidget_Click;
                    widget.movePictureBox.MouseDown   += Mover_MouseDown;
                    // The widget is placed at its saved cell first, and the spans are set after,
                    // using the size just copied from the JSON.
                    gridWidgets.Controls.Add(widget, (int)item.Column, (int)item.Row);
                    gridWidgets.SetRowSpan(widget,    widget.Filas);
                    gridWidgets.SetColumnSpan(widget, widget.Columnas);
                    item.Activo = true;
                    widget.CargaDatos();
                    
                }
            }
            
            gridWidgets.Refresh();
        }

        private void Dashboard_Load(object sender, EventArgs e)
        {
        }

        public Boolean IsDesignMode()
        {
            return _designMode;
        }

        private void listWidgets_MouseDown(object sender, MouseEventArgs e)
        {
            var selectedItem = listWidgets.SelectedItem as TipoWidget;
            if (selectedItem != null)
            {
                // Forzamos la carga de la clase
                Console.WriteLine("Creando instancia de: " + selectedItem.Tipo.FullName);
                GnWidget widget = Activator.CreateInstance(selectedItem.Tipo) as GnWidget;

                // Verifica que el objeto creado realmente sea un GnWidget o derivado
                if (widget != null)
                {
                    // Imprimir el tipo real
                    Console.WriteLine("Iniciando arrastre con instancia real de: " + widget.GetType().FullName);
                    // El tamaño que declara su entrada de la lista
                    widget.SetNewSize(selectedItem.Columnas, selectedItem.Filas);

                    // Inicia el arrastre y soltado con el tipo correcto
                    listWidgets.DoDragDrop(widget, DragDropEffects.Copy);
                    // DoDragDrop returns once the drag ends; one that left the grid or was cancelled
                    // after a valid DragOver dropped nothing, and its preview is taken off the grid.
                    gridWidgets.Controls.Remove(_previewWidget);
                }
                else
                    Console.WriteLine("Error: No se pudo crear una instancia de " + selectedItem.Tipo.FullName);
            }
        }

        private void gridWidgets_DragEnter(object sender, DragEventArgs e)
        {
            Console.WriteLine("Entrando en DragEnter...");

            foreach (var format in e.Data.GetFormats())
                Console.WriteLine("Formato de datos en DragEnter: " + format);

            // Verifica el tipo exacto del objeto recibido
            var item = e.Data.GetData(e.Data.GetFormats()[0]);
            if (item is GnWidget widget)
            {
                Console.WriteLine("Se ha recibido un GnWidget válido: " + widget.GetType().FullName);
                _widget = widget;
                // DragOver's preview, bounds and overlap checks take this widget's span, which the
                // drop gives at least one cell.
                _columnas = Math.Max(widget.Columnas, 1);
                _filas    = Math.Max(widget.Filas, 1);
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                Console.WriteLine("Error: No se ha recibido un objeto GnWidget válido. Se recibió: " + item?.GetType().FullName);
                e.Effect = DragDropEffects.None;
            }
        }

        private void gridWidgets_DragDrop(object sender, DragEventArgs e)
        {
            // Dropping needs a valid position from the last DragOver, a copy effect and a widget
            // captured in DragEnter; otherwise nothing is added.
            if (_posicionValida == true && (e.AllowedEffect & DragDropEffects.Copy) != 0 && _widget is not null)
            {
                // Depuración de valores de fila y columna
                if (_widget.Filas <= 0)
                    _widget.Filas = 1; // Asignar valor mínimo por seguridad

                if (_widget.Columnas <= 0)
                    _widget.Columnas = 1; // Asignar valor mínimo por seguridad
                // Remove the preview widget from the grid
                gridWidgets.Controls.Remove(_previewWidget);
                // Get properties
                _columnas = _widget.Columnas;
                _filas    = _widget.Filas;

                // Set the position of the widget
                _widget.Dock = DockStyle.Fill;
                // Set widget events, once: a moved widget already has them
                _widget.movePictureBox.MouseDown -= Mover_MouseDown;
                _widget.movePictureBox.MouseDown += Mover_MouseDown;
                _widget.configPictureBox.MouseClick -= ConfigWidget_Click;
                _widget.configPictureBox.MouseClick += ConfigWidget_Click;
                _widget.Enabled = true;
                _widget.BringToFront();

                // Set position in the grid
                gridWidgets.Controls.Add(_widget, _cursorX, _cursorY);
                gridWidgets.SetRowSpan(_widget, _filas);
                gridWidgets.SetColumnSpan(_widget, _columnas);
                // The moved widget was already taken off the grid during DragOver; clearing the
                // reference ends the move once the widget is placed again, so Mover_MouseDown does
                // not put it back in its old cell.
                _widgetMoving = null;
            }
            else
                Console.WriteLine("Error: No se puede soltar el widget. _posicionValida=" + _posicionValida);

            splitContainer1.Panel1Collapsed = false;
        }

        private void gridWidgets_DragOver(object sender, DragEventArgs e)
        {
            // convert client position of cursor to grid's client coordinates
            var clientMousePosition = gridWidgets.PointToClient(new Point(e.X, e.Y));
            var cellIndex = GetRowColIndex(gridWidgets, clientMousePosition);
            
            if (cellIndex != null)
            {
                
                Point pos = GetPixelValue(cellIndex);
                
                _posicionValida = true;
                // The rectangle covers the widget's span using the first column width and row
                // height for every cell, inset by 30/10 px on the left/top and shrunk by 40/20.
                // For example, with 36 px columns, 3 columns give a width of 36*3-40 = 68.
                Rectangle rect = new Rectangle(pos.X + 30, pos.Y + 10, gridWidgets.GetColumnWidths()[0] * _columnas - 40,
                    gridWidgets.GetRowHeights()[0]                     * _filas - 20);
                // The widget being moved is taken off the grid so it does not count as occupying
                // its own old place in the overlap check.
                if (_widgetMoving is not null) gridWidgets.Controls.Remove(_widgetMoving);
                // Control if the widget fits in the grid
                if (IsFullContained(gridWidgets.Bounds, rect) == false) _posicionValida = false;
                // tambien si ya esta ocupado el hueco
                if (_posicionValida == true)
                    foreach (Control cs in gridWidgets.Controls)
                        if (cs is PictureBox == false && IsOccupied(cs.Bounds, rect))
                        {
                            Cursor        = Cursors.No;
                            _posicionValida = false;
                            break;
                        }

                if (_posicionValida == true)
                {
                    Cursor = Cursors.Default;
                    e.Effect = DragDropEffects.Copy;
                    // The preview is rebuilt on every valid DragOver so it follows the cursor cell
                    // by cell.
                    gridWidgets.Controls.Remove(_previewWidget);
                    _previewWidget = new PictureBox
                    {
                        Dock      = DockStyle.Fill,
                        BackColor = Color.DarkOliveGreen,
                    };
                    _cursorX = cellIndex.Value.X;
                    _cursorY = cellIndex.Value.Y;
                    // add the preview widget to grid at current cell position
                    gridWidgets.Controls.Add(_previewWidget, _cursorX, _cursorY);
                    // Spans are set only for positive sizes; before a drag has set
                    // _filas/_columnas the preview stays one cell.
                    if (_filas > 0 && _columnas > 0)
                    {
                        gridWidgets.SetRowSpan(_previewWidget, _filas);
                        gridWidgets.SetColumnSpan(_previewWidget, _columnas);
                    }
                    else
                        Console.WriteLine($"Error: Los valores de _filas o _columnas son inválidos.");
                }
                else
                {
                    // remove it if not valid position
                    gridWidgets.Controls.Remove(_previewWidget);
                    e.Effect = DragDropEffects.None;
                }
                
            }
        }

        /// <summary>
        /// Tenemos los valores de la columna y fila pero nos hacen falta las coordenadas sumando
        /// los pixeles.
        /// </summary>
        /// <param name="clientMousePosition"></param>
        /// <returns></returns>
        private Point GetPixelValue(Point? clientMousePosition)
        {
            // Pixel origin is the cell size times its index, which matches the real offset only
            // when the cells up to that index are all the same size.
            return new Point(gridWidgets.GetColumnWidths()[clientMousePosition.Value.X] * clientMousePosition.Value.X,
                gridWidgets.GetRowHeights()[clientMousePosition.Value.Y] * clientMousePosition.Value.Y);
        }
        /// <summary>
        /// Evento para el MouseDown del icono de mover -> Esto comenzará el proceso de arrastre
        /// del widget ya colocado en la rejilla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mover_MouseDown(object sender, MouseEventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            // Obtener el tamaño
            GnWidget widget = (sender as GnImagen).Parent as GnWidget;
            _columnas           = widget.Columnas;
            _filas              = widget.Filas;
            _resizable          = widget.isResizable();
            _posicionValida     = true;
            // Usamos movingWidget para mover
            _widgetMoving = widget;            
            TableLayoutPanelCellPosition celda = gridWidgets.GetCellPosition(widget);
            // The drag is started from the toolstrip button, with the placed widget as the data;
            // the grid's DragEnter then picks it up as _widget. Mono's ToolStripItem.DoDragDrop
            // does nothing, so there the grid starts it and takes the mouse capture first: the
            // move handle that holds it leaves the grid with the widget in DragOver.
            if (System.Type.GetType("Mono.Runtime") != null) { gridWidgets.Capture = true; gridWidgets.DoDragDrop(widget, DragDropEffects.Copy); }
            else gnToolStripButtonPequenoModificar1.DoDragDrop(widget, DragDropEffects.Copy);
            // DoDragDrop returns once the drag ends; a drag that ended at an invalid position or
            // outside the grid did not place the widget, which goes back to its old cell.
            if (_widgetMoving is not null)
            {
                gridWidgets.Controls.Remove(_previewWidget);
                gridWidgets.Controls.Add(widget, celda.Column, celda.Row);
                gridWidgets.SetRowSpan(widget,    widget.Filas);
                gridWidgets.SetColumnSpan(widget, widget.Columnas);
                _widgetMoving = null;
            }
        }

        /// <summary>
        ///     Finds the index of Row and column of a TableLayoutPanel from the given X,Y cordinates for the
        ///     Mouse Position.
        /// </summary>
        /// <param name="tlp">Required! The instance that the method belongs</param>
        /// <param name="point">Required! Point(x,y)- The grid cell x,y coordinates</param>
        /// <returns>Point - Returns the Row and Column as per the x, y given</returns>
        private Point? GetRowColIndex(TableLayoutPanel tlp, Point point)
        {
            // A negative coordinate, left of or above the grid, snaps to cell (0,0).
            if (point.X < 0 || point.Y < 0) return new Point(0, 0);
            var xcol = 0; // accuumulated width
            var yrow = 0; // accumulated height
            var widths = tlp.GetColumnWidths(); // returns integer array of widths
            int col;
            // Adds column widths until the running total passes X; the step back by one gives the
            // column that contains X.
            for (col = 0; col < widths.Length && point.X >= xcol; xcol += widths[col], col++)
            {
            }

            col = col - 1;
            var heights = tlp.GetRowHeights(); // returns integer array of heights
            int row;
            for (row = 0; row < heights.Length && point.Y >= yrow; yrow += heights[row], row++)
            {
            }

            row = row - 1;
            // Clamps the start cell so the span fits inside the grid. For example, with 25 columns
            // and a 4-column widget, a start column of 23 becomes 21.
            if (col + _columnas > tlp.ColumnCount) col = tlp.ColumnCount - _columnas;
            if (row + _filas > tlp.RowCount) row       = tlp.RowCount - _filas;
            return new Point(col, row);
        }

        private bool IsOccupied(Rectangle rect, Rectangle other)
        {
            return !Rectangle.Intersect(rect, other).IsEmpty;
        }

        private bool IsFullContained(Rectangle rectangle, Rectangle other)
        {
            return rectangle.Contains(other);
        }

        /// <summary>
        ///     Controla la visualización en tiempo de diseño
        /// </summary>
        public void AlternarVista()
        {
            if (_designMode == true)
            {
                listWidgets.Visible = false;
                gridWidgets.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                splitContainer1.Panel1Collapsed = true;
                // The foreach casts every grid control to GnWidget: the preview PictureBox is gone
                // once any drag has ended.
                foreach (GnWidget widget in gridWidgets.Controls)
                {
                    widget.setDesignMode(false);
                }

                gridWidgets.Refresh();
                // Comprobar valores de scrollbar
                SetBarrasDesplazamientoNecesarias();
                // Guardar configuración de usuario
                Properties.Settings.Default.ValdaRio_Dashboard_UserConfig = SerializeDashboard(gridWidgets);
                Properties.Settings.Default.Save();
            }
            else
            {
                listWidgets.Visible = true;
                gridWidgets.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                splitContainer1.Panel1Collapsed      = false;
                gridWidgets.AutoScroll                 = false;
                foreach (GnWidget widget in gridWidgets.Controls)
                {
                    widget.setDesignMode(true);
                }
            }

            // The flag flips only after the switch, so _designMode here means the mode that is
            // just being left.
            _designMode = !_designMode;
        }

        private void tableLayoutPanel2_DoubleClick(object sender, EventArgs e)
        {
            var dashboardConfiguration = SerializeDashboard(gridWidgets);
        }

        /// <summary>
        /// Método para serializar la tabla y crear el JSON
        /// </summary>
        /// <param name="dashboardPanel"></param>
        /// <returns></returns>
        private string SerializeDashboard(TableLayoutPanel dashboardPanel)
        {
            List<GnWidgetConfiguration> list = new List<GnWidgetConfiguration>();
            foreach (GnWidget item in dashboardPanel.Controls)
            {
                GnWidgetConfiguration widget = new GnWidgetConfiguration
                {
                    WidgetType = item.GetType().AssemblyQualifiedName,
                    Column     = dashboardPanel.GetColumn(item),
                    Row        = dashboardPanel.GetRow(item),
                    ColumnSize = item.Columnas,
                    RowSize    = item.Filas,
                };
                list.Add(widget);
            }
            return JsonConvert.SerializeObject(list);
        }

        private void gridWidgets_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Método para mostrar o no las barras de deplazamiento del Panel
        /// central para nuestro DashboardPanel
        /// </summary>
        private void SetBarrasDesplazamientoNecesarias()
        {
            // Scrolling turns on only when a widget runs more than 30 px past the visible area;
            // the flag is never cleared here, that happens when edit mode is entered.
            bool necesitaScrollHorizontal = gridWidgets.Controls.Cast<Control>().Any(control => control.Right > gridWidgets.ClientSize.Width+30);
            bool necesitaScrollVertical   = gridWidgets.Controls.Cast<Control>().Any(control => control.Bottom > gridWidgets.ClientSize.Height+30);
            ScrollBars scrollBars = ScrollBars.None;
            if (necesitaScrollHorizontal) scrollBars |= ScrollBars.Horizontal;
            if (necesitaScrollVertical)   scrollBars |= ScrollBars.Vertical;
            if (scrollBars != ScrollBars.None) gridWidgets.AutoScroll = true;
        }
        /// <summary>
        ///  Aquí obtenemos el control tipo x de nuestro Dashboard, por ejemplo si queremos
        /// mostrar un control en un formulario y laa carga de datos la hace el DashboardPanel
        /// usamos esto
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> ObtenerWidgets<T>()
        {
            List<T> searchedWidgets = new List<T>();
            foreach (T control in gridWidgets.Controls.OfType<T>())
                if (control is not null)
                    searchedWidgets.Add(control);
            return searchedWidgets;
        }

        /// <summary>
        ///    Configuración del widget por tamaño
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigWidget_Click(object sender, MouseEventArgs e)
        {
            _widgetResizing = ((GnImagen)sender).Parent as GnWidget;
            ConfigWidget frm = new ConfigWidget(_widgetResizing, this);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The dialog shows 1-based positions, hence the -1 when setting the 0-based grid
                // cell.
                _widgetResizing.Columnas = (int)frm.tamColumnasTextBox.Value;
                _widgetResizing.Filas    = (int)frm.tamFilasTextBox.Value;                
                gridWidgets.SetCellPosition(_widgetResizing, new TableLayoutPanelCellPosition((int)frm.posColumnaTextBox.Value-1,(int)frm.posFilaTextBox.Value-1));
                gridWidgets.SetColumnSpan(_widgetResizing, _widgetResizing.Columnas);
                gridWidgets.SetRowSpan(_widgetResizing, _widgetResizing.Filas);
            }
            frm.Close();
            frm.Dispose();
            _widgetResizing = null;
        }

        /// <summary>
        /// Resetea la configuración de tablas del usuario
        /// </summary>
        public void RestaurarPorDefecto()
        {
            DialogResult res = ShowWarning.Show("¿Estás seguro de querer restablecer la configuración por defecto?", true, "Sí", "No");
            if (res == DialogResult.OK)
            {
                // Clearing the user setting makes LoadWidgets fall back to the default layout on
                // this and every later load.
                Properties.Settings.Default.ValdaRio_Dashboard_UserConfig = "";
                Properties.Settings.Default.Save();
                // The current widgets are removed first so the default layout is not placed on top
                // of them.
                gridWidgets.Controls.Clear();
                // LoadWidgets returns at once while _designMode is set, which is also the design view: the
                // flag is cleared for the load and the loaded widgets take the view's state.
                bool vista = _designMode;
                _designMode = false;
                LoadWidgets();
                _designMode = vista;
                foreach (GnWidget widget in gridWidgets.Controls) widget.setDesignMode(vista);
            }
        }
        
        private void Dashboard_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Class to help when loading the dashboard
        /// </summary>
        private class TipoWidget
        {
            public TipoWidget()
            {
            }

            public TipoWidget(Type tipo)
            {
                Tipo    = tipo;
                Nombre  = tipo.GetCustomAttribute<RalriRia.Widgets.WidgetAttribute>().Nombre;
                Filas   = tipo.GetCustomAttribute<RalriRia.Widgets.WidgetAttribute>().Filas;
                Columnas= tipo.GetCustomAttribute<RalriRia.Widgets.WidgetAttribute>().Columnas;

            }

            public Type   Tipo { get; set; }
            public string Nombre { get; set; }
            public int    Filas { get; set; }
            public int    Columnas { get; set; }
            public override string ToString() => Nombre;
        }
    }
}
