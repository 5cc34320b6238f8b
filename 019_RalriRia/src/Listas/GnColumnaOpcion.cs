/*
 * Draws one entry of a collapsible option tree: a header with wrapped text, a rounded hover or
 * selection background, and an up or down arrow when the entry holds nested entries of the same
 * type. CalculaItems does the layout: it measures the text, sizes the arrow images, stacks child
 * entries indented below the header, and sets Height to either the header alone or the header plus
 * all children. Collapsing works by clipping: the children stay positioned below the header but
 * fall outside the shrunken control. Expansion and selection events from children bubble up
 * through each parent, which lays itself out again and re-raises them. Nested designer classes
 * allow only this type as a child, hide the move and resize handles, and add a smart-tag action
 * that creates new entries.
 */
using RalriRia.Clases;
using RalriRia.Properties;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using static RalriRia.Clases.Theme;

namespace RalriRia.Listas
{
    /// <summary>
    /// ToolboxItem(false) keeps the entry off the toolbox; the nested designer supplies the drag
    /// rules, the header glyph and the smart-tag action.
    /// </summary>
    [ToolboxItem(false)]
    [Designer(typeof(GnColumnaOpcionDesigner))]
    [DefaultEvent("Click")]
    [DefaultProperty("Texto")]
    public class GnColumnaOpcion : UserControl
    {
        /// <summary>
        /// True while the pointer is over the header; it is set in OnMouseMove and cleared only in
        /// OnMouseLeave.
        /// </summary>
        private bool _rollOver;
        /// <summary>
        /// Last size seen by OnResize; layout runs again only when Size differs from this cached
        /// value.
        /// </summary>
        private Size _size = new Size(10, 10);
        /// <summary>
        /// Inner margin around the header text; CalculaItems adds it to the header height twice,
        /// once in alto and again in altoTotal.
        /// </summary>
        private Padding _paddingItem = new Padding(5, 5, 5, 5);
        /// <summary>
        /// Corner radius of the hover and selection background; 5 gives arcs drawn in 10x10
        /// squares.
        /// </summary>
        private int _radioItems = 5;

        /// <summary>
        /// Horizontal offset of nested entries past the left padding, so children start at x = 5 +
        /// 15 = 20.
        /// </summary>
        private int _identation = 15;

        /// <summary>
        /// The hover and selection brushes and pens are new objects built from Theme.Tema on each
        /// setTheme call.
        /// </summary>
        private Brush _overItemBackColor;
        private Pen _overItemForeColor;

        private Brush _selectedItemBackColor;
        private Pen _selectedItemForeColor;

        /// <summary>
        /// Text box, arrow box and hover hit area, all in client coordinates and recomputed by
        /// CalculaItems.
        /// </summary>
        private Rectangle _textRect;
        private Rectangle _imageRect;
        private Rectangle _headerRect;

        /// <summary>
        /// Vector sources for the arrows; CalculaItems rasterizes them into _imagenDown and
        /// _imagenUp at the header height.
        /// </summary>
        private SvgFile _svgDown;
        private SvgFile _svgUp;

        /// <summary>
        /// Cached arrow bitmaps, replaced only when the required square size changes.
        /// </summary>
        private Image _imagenDown;
        private Image _imagenUp;

        private string _texto = "Opcion 1";
        private TamanoLetra _tamanoLetra = TamanoLetra.H3;

        /// <summary>
        /// Font used for measuring and drawing; OnFontChanged sets the inherited Font back to this
        /// whenever the two differ.
        /// </summary>
        private Font _font;
        private TipoColorFondo _tipoColorFondo;

        private string _toolStripTexto;

        /// <summary>
        /// Hides Control.Tag with a separate backing field, so base.Tag is not touched by this
        /// property.
        /// </summary>
        private object _tag;

        /// <summary>
        /// _expanded decides only whether children count toward Height; CalculaItems positions the
        /// children either way.
        /// </summary>
        private bool _selected;
        private bool _expanded;

        /// <summary>
        /// Raised when this entry toggles, and raised again, with this entry as sender, whenever
        /// any descendant toggles.
        /// </summary>
        public event EventHandler OnCambioExpandido;

        public event EventHandler OnCambioTexto;

        /// <summary>
        /// The sender is the entry that was actually selected, which may be a descendant rather
        /// than this control.
        /// </summary>
        public event EventHandler OnSeleccionado;

        /// <summary>
        /// Hides Control.Click; it is raised only by a click inside the header box, after Selected
        /// has been set.
        /// </summary>
        public new event EventHandler Click;

        public TipoColorFondo TipoColorFondo
        {
            get { return _tipoColorFondo; }
            set
            {
                if (_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;

                    // Passes the color mode down to every child before restyling this entry; the
                    // foreach cast assumes that Controls holds only GnColumnaOpcion entries.
                    foreach (GnColumnaOpcion control in Controls)
                    {
                        control.TipoColorFondo = _tipoColorFondo;
                    }

                    // setTheme also reassigns the font and runs layout again.
                    setTheme();

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Hides Controls only to attach the collection editor in the property grid; it still
        /// returns the base collection.
        /// </summary>
        [Editor(typeof(GnColumnaOpcionCollectionEditor), typeof(UITypeEditor))]
        public new ControlCollection Controls
        {
            get { return base.Controls; }
        }

        public string Texto
        {
            get { return _texto; }
            set
            {
                if (_texto != value)
                {
                    _texto = value;

                    // Text wraps to the available width, so a new value can change both the header
                    // height and the total height.
                    CalculaItems();

                    OnCambioTexto?.Invoke(this, new EventArgs());
                }
            }
        }

        public string ToolStripTexto
        {
            get { return _toolStripTexto; }
            set
            {
                _toolStripTexto = value;
            }
        }

        public new object Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
            }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected != value)
                {
                    _selected = value;

                    Invalidate();

                    // OnSeleccionado fires only when the value becomes true; clearing the
                    // selection raises nothing.
                    if (_selected)
                    {
                        OnSeleccionado?.Invoke(this, new EventArgs());
                    }
                }
            }
        }

        [DefaultValue(TamanoLetra.H3)]
        public TamanoLetra TamanoLetra
        {
            get { return _tamanoLetra; }
            set
            {
                if (_tamanoLetra != value)
                {
                    _tamanoLetra = value;

                    // A different font changes the measured text height, which is why setFont runs
                    // layout again.
                    setFont();
                    Invalidate();
                }
            }
        }

        public bool Expandido
        {
            get { return _expanded; }
            set
            {
                if (_expanded != value)
                {
                    // Unlike CambiarExpandido, this setter toggles even when there are no
                    // children; layout then adds nothing to Height.
                    _expanded = value;
                    CalculaItems();

                    OnCambioExpandido?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public GnColumnaOpcion()
        {
            // Adding or removing a child triggers layout; adding also wires up the child's events.
            ControlAdded += GnColumnaOpcion_ControlAdded;
            ControlRemoved += GnColumnaOpcion_ControlRemoved;

            AutoScaleMode = AutoScaleMode.Font;

            // The arrow sources load once per instance; CalculaItems produces the bitmaps later.
            _svgDown = SvgFile.GetFrom("down", Resources.down);
            _svgUp = SvgFile.GetFrom("up", Resources.up);

            // setFont runs first and setTheme second, and each calls CalculaItems; setTheme then
            // assigns _font from Font.
            setFont();
            setTheme();

            // Sizes the entry for one line of text, for example a 20-pixel "A" gives 20 + 5 + 5 =
            // 30; setting Height goes through OnResize, which runs layout again if Size changed.
            Height = TextRenderer.MeasureText("A", _font).Height + _paddingItem.Top + _paddingItem.Bottom;

            SetStyle(ControlStyles.ContainerControl, true);
            // Double buffering, with all painting done in WM_PAINT, prevents flicker, since every
            // paint clears the whole surface first.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background depends on TipoColorFondo: either the column color, or the BeginColor
            // of the secondary theme background.
            if (_tipoColorFondo == TipoColorFondo.ColorFondo)
            {
                e.Graphics.Clear(Theme.Tema.GnColumnaOpcionesBackColor);
            }
            else
            {
                e.Graphics.Clear(Theme.Tema.SecondaryBackgroundColor.BeginColor);
            }

            // Header background box, inset by one pixel; its height is padding + text box +
            // padding − 2, so a 30-pixel text box gives 38.
            Rectangle rect = new Rectangle(1, 1, Width - 2, _paddingItem.Top + _textRect.Height + _paddingItem.Bottom - 2);

            // Selection takes precedence over hover; a plain entry draws only its text, with no
            // background shape.
            if (_selected)
            {
                DibujaFondoElemento(e, rect, _selectedItemBackColor, _selectedItemForeColor);
                TextRenderer.DrawText(e.Graphics, _texto, _font, _textRect,
                    Theme.Tema.GnColumnaOpcionSelectedForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            else if (_rollOver)
            {
                DibujaFondoElemento(e, rect, _overItemBackColor, _overItemForeColor);
                TextRenderer.DrawText(e.Graphics, _texto, _font, _textRect,
                    Theme.Tema.GnColumnaOpcionOverForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            else
            {
                TextRenderer.DrawText(e.Graphics, _texto, _font, _textRect,
                    Theme.Tema.GnColumnaOpcionForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }

            // The arrow appears only for entries with children: up when expanded, down when
            // collapsed.
            if (Controls.Count > 0)
            {
                if (_expanded && _imagenUp != null)
                {
                    e.Graphics.DrawImage(_imagenUp, _imageRect);
                }
                else if (_imagenDown != null)
                {
                    e.Graphics.DrawImage(_imagenDown, _imageRect);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Hover turns on only over _headerRect; moving elsewhere inside the control leaves it
            // on until MouseLeave.
            if (_headerRect.Contains(e.Location))
            {
                if (!_rollOver)
                {
                    _rollOver = true;
                    Invalidate();
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Leaving the control always clears hover and repaints.
            _rollOver = false;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Layout is skipped when the size is unchanged; the Height set inside CalculaItems
            // comes back here once, and that second pass yields the same height and stops.
            if (_size != Size)
            {
                _size = Size;

                CalculaItems();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            Rectangle rect = new Rectangle(1, 1, Width - 2, _paddingItem.Top + _textRect.Height + _paddingItem.Bottom - 2);
            // The arrow is tested first because _imageRect lies inside the header box; a click on
            // the arrow toggles expansion instead of selecting.
            if (_imageRect.Contains(e.Location) && Controls.Count > 0)
            {
                CambiarExpandido();
            }
            else if (rect.Contains(e.Location))
            {
                // Selected is set before Click fires, so Click handlers see the entry already
                // selected.
                Selected = true;

                Click?.Invoke(this, new EventArgs());
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);

            // Pins Font to _font: a different assignment is set back, which calls this handler
            // once more, where the check then fails.
            if (Font != _font)
            {
                Font = _font;
            }
        }

        private void GnColumnaOpcion_ControlAdded(object sender, ControlEventArgs e)
        {
            // Only nested entries get their events wired up, but any added control still triggers
            // layout.
            if (e.Control is GnColumnaOpcion control)
            {
                control.OnCambioExpandido += Control_OnCambioExpandido;
                control.OnSeleccionado += Control_OnSeleccionado;
            }

            CalculaItems();
        }

        private void GnColumnaOpcion_ControlRemoved(object sender, ControlEventArgs e)
        {
            CalculaItems();
        }

        private void Control_OnCambioExpandido(object sender, EventArgs e)
        {
            // A child's height changed, so the siblings below it must move and this entry's height
            // must be recomputed; re-raising with this as sender repeats that step up to the root.
            CalculaItems();

            OnCambioExpandido?.Invoke(this, e);
        }

        private void Control_OnSeleccionado(object sender, EventArgs e)
        {
            // Forwards the original sender, so the root learns which entry was selected.
            OnSeleccionado?.Invoke(sender, e);
        }

        private void Opciones_ItemAdded(object sender, ControlEventArgs e)
        {
            Controls.Add(e.Control);

            CalculaItems();
        }

        private void setTheme()
        {
            Font = Theme.GetWindowFontH3();

            _font = Font;

            // The colors are read from the current Theme.Tema each time this method runs.
            _overItemBackColor = new SolidBrush(Theme.Tema.GnColumnaOpcionOverBackColor);
            _overItemForeColor = new Pen(Theme.Tema.GnColumnaOpcionOverForeColor);
            _selectedItemBackColor = new SolidBrush(Theme.Tema.GnColumnaOpcionSelectedBackColor);
            _selectedItemForeColor = new Pen(Theme.Tema.GnColumnaOpcionSelectedForeColor);

            CalculaItems();
        }

        private void CalculaItems()
        {
            SizeF size;
            // First measurement: the wrap width is the client width minus the horizontal padding,
            // and the height is capped at 512.
            using (Graphics graphics = CreateGraphics())
            {
                SizeF constraints = new SizeF(Width - _paddingItem.Left - _paddingItem.Right, 512);
                size = graphics.MeasureString(_texto, _font, constraints);
            }
            // alto is the header box, text height plus vertical padding; altoTotal pads it again.
            // Example: Width 200 and text 20 high give alto 30 and altoTotal 40.
            int alto = (int)(size.Height + _paddingItem.Top + _paddingItem.Bottom);
            int altoTotal = _paddingItem.Top + alto + _paddingItem.Bottom;

            // The arrow images are square at the first-pass alto and are rebuilt only when that
            // size changes.
            int tamano = alto;
            if (_imagenDown == null || _imagenDown.Size != new Size(tamano, tamano))
            {
                _imagenDown = SvgTools.GetImagen(_svgDown, new Size(tamano, tamano));
            }

            if (_imagenUp == null || _imagenUp.Size != new Size(tamano, tamano))
            {
                _imagenUp = SvgTools.GetImagen(_svgUp, new Size(tamano, tamano));
            }

            int ancho = Width - _paddingItem.Left - _paddingItem.Right;

            // With children, the text loses room for the arrow: 190 − (30 − 10) = 170 in the
            // example; the text is then measured again at that width, and alto and altoTotal are
            // recomputed.
            if (Controls.Count > 0)
            {
                ancho -= (tamano - _paddingItem.Top - _paddingItem.Bottom);

                using (Graphics graphics = CreateGraphics())
                {
                    SizeF constraints = new SizeF(ancho, 512);
                    size = graphics.MeasureString(_texto, _font, constraints);
                }

                alto = (int)(size.Height + _paddingItem.Top + _paddingItem.Bottom);
                altoTotal = _paddingItem.Top + alto + _paddingItem.Bottom;
            }

            // In the example without children: textRect is (5,5,190,30), imageRect is
            // (165,5,30,30) and headerRect is (5,5,190,20).
            _textRect = new Rectangle(_paddingItem.Left, _paddingItem.Top, ancho, alto);
            _imageRect = new Rectangle(Width - _paddingItem.Right - alto, _paddingItem.Top, alto, alto);
            _headerRect = new Rectangle(_paddingItem.Left, _paddingItem.Top, Width - _paddingItem.Left - _paddingItem.Right, alto - _paddingItem.Top - _paddingItem.Bottom);


            // Children are stacked below the header whether or not the entry is expanded, at x 20
            // and width Width − 25; setting a child's Size runs the child's own layout, so
            // col.Height then holds its computed height.
            int ytemp = altoTotal;
            foreach (GnColumnaOpcion col in Controls)
            {
                col.Location = new Point(_paddingItem.Left + _identation, ytemp);
                col.Size = new Size(Width - _paddingItem.Left - _paddingItem.Right - _identation, Height);
                ytemp += col.Height;
            }

            // Only when expanded do children add to Height; when collapsed they lie below the
            // bottom edge and are clipped from view.
            if (_expanded)
            {
                foreach (GnColumnaOpcion col in Controls)
                {
                    altoTotal += col.Height;
                }
            }

            // Setting Height goes through OnResize; see the note there.
            Height = altoTotal;

            Invalidate();
        }

        private void DibujaFondoElemento(PaintEventArgs e, Rectangle rect, Brush brush, Pen pen)
        {
            // The path is disposed here, while the brush and pen remain owned by the fields.
            using (GraphicsPath path = CrearRectanguloRedondeado(rect, _radioItems))
            {
                e.Graphics.FillPath(brush, path);
                e.Graphics.DrawPath(pen, path);
            }
        }

        private GraphicsPath CrearRectanguloRedondeado(Rectangle rect, int radio)
        {
            // Adds four corner arcs clockwise from the top-left, and GraphicsPath joins
            // consecutive arcs with straight edges; the caller must dispose the returned path.
            GraphicsPath path = new GraphicsPath();
            int diameter = radio * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(rect.Location, size);

            path.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);

            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();

            return path;
        }

        private void setFont()
        {
            // Normal uses the plain window font; every other size asks Theme for that heading
            // font.
            if (_tamanoLetra == TamanoLetra.Normal)
                _font = Theme.GetWindowFont();
            else
                _font = Theme.GetFuente(_tamanoLetra);

            CalculaItems();
        }

        protected void OnDesignMouseClick(Point location)
        {
            // Used at design time: the designer's WndProc passes client coordinates, and only a
            // hit on the arrow toggles expansion.
            if (Controls.Count > 0 && _imageRect.Contains(location))
            {
                CambiarExpandido();
            }
        }

        private void CambiarExpandido()
        {
            // Toggling requires children, matching the rule that the arrow is drawn only when
            // children exist.
            if (Controls.Count > 0)
            {
                _expanded = !_expanded;

                CalculaItems();

                OnCambioExpandido?.Invoke(this, EventArgs.Empty);
            }
        }

        protected Rectangle GetLimitesTexto()
        {
            // Uses Bounds, so the location is in the parent's coordinates; the height covers the
            // header only, for example 5 + 30 + 5 = 40.
            return new Rectangle(Bounds.Location, new Size(Bounds.Width, _paddingItem.Top + _textRect.Height + _paddingItem.Bottom));
        }

        protected void AddNew()
        {
            // Creates a child with the default text; ControlAdded then wires up its events and
            // runs layout for this entry.
            GnColumnaOpcion opcion = new GnColumnaOpcion
            {
                Texto = "Opcion 1",
                Parent = this
            };

            Controls.Add(opcion);

            CalculaItems();
        }

        /// <summary>
        /// Clears selection on every entry in the subtree whose Name differs from the given
        /// control's. It matches by Name when the entry has one, otherwise by reference, so
        /// duplicate non-empty names keep several entries selected.
        /// </summary>
        public void Seleccionar(Control control)
        {
            // Example: when the control passed in is named "A", entries named "A" keep their
            // state, while other entries are cleared; a match is never set to true here.
            if (!ReferenceEquals(this, control) && (string.IsNullOrEmpty(Name) || !Name.Equals(control.Name)))
                Selected = false;

            foreach (GnColumnaOpcion opcion in Controls)
            {
                opcion.Seleccionar(control);
            }
        }

        //Designer Class
        public class GnColumnaOpcionDesigner : ParentControlDesigner
        {
            /// <summary>
            /// Created in Initialize; its glyphs cover this entry's header strip.
            /// </summary>
            private Adorner adorner;

            public override bool CanParent(Control control)
            {
                // Rejecting other types here and in OnDragEnter keeps every child castable to
                // GnColumnaOpcion, which layout and TipoColorFondo rely on.
                return control is GnColumnaOpcion;
            }

            protected override void OnDragEnter(DragEventArgs de)
            {
                // Drag data that is not a Control becomes null through the as-cast, so CanParent
                // returns false and the drop is refused.
                if (!CanParent(de.Data.GetData(typeof(Control)) as Control))
                {
                    de.Effect = DragDropEffects.None;
                    return;
                }

                base.OnDragEnter(de);
            }

            public override void Initialize(IComponent component)
            {
                base.Initialize(component);

                // Either service may be missing, hence the null checks before subscribing and
                // adding the adorner.
                ISelectionService selectionService = (ISelectionService)GetService(typeof(ISelectionService));
                if (selectionService != null)
                {
                    selectionService.SelectionChanged += new EventHandler(OnSelectionChanged);
                }

                BehaviorService behaviorService = (BehaviorService)GetService(typeof(BehaviorService));
                if (behaviorService != null)
                {
                    adorner = new Adorner();

                    behaviorService.Adorners.Add(adorner);

                    adorner.Glyphs.Add(new NonMoveableGlyph(behaviorService, Control));
                }
            }

            private void OnSelectionChanged(object sender, EventArgs e)
            {
                ISelectionService selectionService = (ISelectionService)GetService(typeof(ISelectionService));
                // Each time this entry becomes the primary selection, another glyph is added to
                // the behavior service's first adorner.
                if (selectionService != null && selectionService.PrimarySelection == Control)
                {
                    BehaviorService behaviorService = (BehaviorService)GetService(typeof(BehaviorService));
                    if (behaviorService != null)
                    {
                        behaviorService.Adorners[0].Glyphs.Add(new NonMoveableGlyph(behaviorService, Control));
                    }
                }
            }

            public override SelectionRules SelectionRules
            {
                get
                {
                    // Visible only: the designer draws no move or resize handles, so position and
                    // size come solely from CalculaItems.
                    return SelectionRules.Visible;
                }
            }

            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    return new DesignerActionListCollection { new CustomContainerActionList((GnColumnaOpcion)Control) };
                }
            }

            private class CustomContainerActionList : DesignerActionList
            {
                private readonly GnColumnaOpcion _container;
                public CustomContainerActionList(GnColumnaOpcion container)
                    : base(container)
                {
                    _container = container;
                }

                /// <summary>
                /// Smart-tag action; the DesignerActionMethodItem below calls it by its name
                /// string, so that string must match this method's name.
                /// </summary>
                public void AddGnColumnaOpcion()
                {
                    GnColumnaOpcion container = Component as GnColumnaOpcion;
                    if (container != null)
                    {
                        IDesignerHost designerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
                        IComponentChangeService changeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));

                        if (designerHost != null && changeService != null)
                        {
                            // The Changing and Changed notifications bracket the add so the
                            // designer records the Controls change for serialization and undo.
                            changeService.OnComponentChanging(container, TypeDescriptor.GetProperties(container)["Controls"]);

                            // CreateComponent sites the new entry in the designer container and
                            // gives it a default name.
                            GnColumnaOpcion panel = (GnColumnaOpcion)designerHost.CreateComponent(typeof(GnColumnaOpcion));
                            // The name uses the current child count, and is applied only when no
                            // component already has it.
                            string nombre = "GnColumnaOpcion" + container.Controls.Count.ToString();
                            if (designerHost.Container.Components[nombre] == null)
                                panel.Name = nombre;
                            panel.Texto = "Opcion 1";
                            container.Controls.Add(panel);

                            changeService.OnComponentChanged(container, TypeDescriptor.GetProperties(container)["Controls"], null, null);
                        }
                    }
                }

                public override DesignerActionItemCollection GetSortedActionItems()
                {
                    // Passing true also lists the action as a designer verb in the control's
                    // context menu.
                    DesignerActionItemCollection items = new DesignerActionItemCollection
                    {
                        new DesignerActionMethodItem(this, "AddGnColumnaOpcion", "Agregar nueva opción", true),
                    };
                    return items;
                }
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);

                if (m.Msg == 0x0201) // WM_LBUTTONDOWN
                {
                    // Aquí llamas a una función personalizada
                    GnColumnaOpcion opcion = (GnColumnaOpcion)Control;
                    // Runs after the base designer has handled the click; Cursor.Position is in
                    // screen coordinates and is converted to the entry's client area.
                    Point mouseLocation = opcion.PointToClient(Cursor.Position);
                    opcion.OnDesignMouseClick(mouseLocation);
                }
            }
        }

        //Collection Class
        public class GnColumnaOpcionCollection : ControlCollection
        {
            /// <summary>
            /// Raised after each successful Add, carrying the newly added control.
            /// </summary>
            public event ControlEventHandler ItemsChanged;

            public GnColumnaOpcionCollection(Control owner)
                : base(owner)
            {
            }

            public override void Add(Control value)
            {
                // Non-entries throw InvalidOperationException; entries get their Parent set to the
                // owner before base.Add.
                if (value is GnColumnaOpcion)
                {
                    value.Parent = Owner;
                    base.Add(value);
                    OnItemAdded(value);
                }
                else
                {
                    throw new InvalidOperationException("Solo se pueden agregar controles de tipo GnColumnaOpcion.");
                }
            }

            public GnColumnaOpcion AddNew()
            {
                // Adds an entry with default settings and returns it for further setup.
                GnColumnaOpcion panel = new GnColumnaOpcion();
                Add(panel);
                return panel;
            }

            protected virtual void OnItemAdded(Control control)
            {
                ItemsChanged?.Invoke(this, new ControlEventArgs(control));
            }

            protected virtual void OnItemRemoved(Control control)
            {
                ItemsChanged?.Invoke(this, new ControlEventArgs(control));
            }
        }

        // Clase personalizada dentro del diseñador
        public class NonMoveableGlyph : Glyph
        {
            private Control control;
            private BehaviorService behaviorService;

            public NonMoveableGlyph(BehaviorService behaviorService, Control control)
                : base(new NonMoveableBehavior())
            {
                this.behaviorService = behaviorService;
                this.control = control;
            }

            public override Rectangle Bounds   // Needs to be defined for Selection/Grab handles to appear.
            {
                get
                {
                    // The glyph covers only the header strip that GetLimitesTexto returns, not the
                    // children below it.
                    GnColumnaOpcion ctl = (GnColumnaOpcion)control;
                    return ctl.GetLimitesTexto();
                }
            }

            public override Cursor GetHitTest(Point p)
            {
                // Null means no point counts as a hit on this glyph, so it never takes the mouse.
                return null;
            }

            public override void Paint(PaintEventArgs pe)
            {
                //Nothing to paint
            }
        }

        // Clase de comportamiento
        public class NonMoveableBehavior : Behavior
        {
            public override bool OnMouseDown(Glyph g, MouseButtons button, Point mouseLoc)
            {
                // Returning false leaves the mouse-down unhandled, so normal designer processing
                // continues.
                return false;
            }
        }

        // Clase personalizada dentro del diseñador
        public class GnColumnaOpcionCollectionEditor : CollectionEditor
        {
            public GnColumnaOpcionCollectionEditor(Type type) : base(type)
            {
            }

            protected override object CreateInstance(Type itemType)
            {
                // The base editor may ask for Control; substituting GnColumnaOpcion makes its Add
                // button create entries.
                if (itemType == typeof(Control))
                {
                    itemType = typeof(GnColumnaOpcion);
                }
                return base.CreateInstance(itemType);
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                GnColumnaOpcionCollection collection = value as GnColumnaOpcionCollection;
                if (collection != null)
                {
                    return base.EditValue(context, provider, collection);
                }
                return base.EditValue(context, provider, value);
            }
        }
    }
}
