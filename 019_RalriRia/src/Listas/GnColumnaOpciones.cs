/*
 * Stacks GnColumnaOpcion children down a scrolling column, optionally sorted by their Texto, and
 * keeps their widths fitted to the client area minus the vertical scrollbar. CalculaItems
 * positions the children and AjustaTamanoItems sizes them. Resizes, theme changes, and children
 * being added, removed, expanded or renamed all rerun one or both. This class's SuspendLayout flag
 * makes both do nothing until ResumeLayout runs them again. Selecting one child tells every child
 * which one is selected and raises ElementoSeleccionado. A nested designer exposes the children to
 * the Windows Forms designer and adds an action that creates a new, uniquely named child.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalriRia.Listas
{
    /// <summary>
    /// DefaultEvent makes a double-click in the designer wire up ElementoSeleccionado.
    /// </summary>
    [Designer(typeof(GnColumnaOpciones.GnColumnaOpcionesDesigner))]
    [DefaultEvent("ElementoSeleccionado")]
    public class GnColumnaOpciones : UserControl
    {
        #region "Constructor"

        public GnColumnaOpciones()
        {
            // Habilitar el doble buffering y otros estilos para evitar parpadeo
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // SuspendLayout and ResumeLayout inside InitializeComponent resolve to this class's
            // own versions, so a first layout pass already runs here.
            InitializeComponent();

            this.AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;

            // Dispose removes this handler again, so theme changes stop reaching a disposed
            // control.
            Theme.ThemeChanged += Theme_ThemeChanged;
            ControlAdded += GnColumnaOpcion_ControlAdded;
            ControlRemoved += GnColumnaOpcion_ControlRemoved;

            //Inicializar el control ToolTip
            toolTip = new ToolTip();
            toolTip.InitialDelay = 200;
            toolTip.ReshowDelay = 100;
            toolTip.AutoPopDelay = 5000;
            toolTip.ShowAlways = true;

            setTheme();
        }

        ~GnColumnaOpciones()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region "Propiedades"
        public event EventHandler<GnColumnaOpcion> ElementoSeleccionado;

        /// <summary>
        /// A new value is pushed to every GnColumnaOpcion child; the theme is then reapplied and
        /// the control repainted. OnPaint uses the value to choose the background.
        /// </summary>
        public TipoColorFondo TipoColorFondo
        {
            get => _tipoColorFondo;
            set
            {
                if (_tipoColorFondo != value)
                {
                    _tipoColorFondo = value;
                    foreach (Control control in this.Controls)
                    {
                        if (control is GnColumnaOpcion)
                            ((GnColumnaOpcion)control).TipoColorFondo = _tipoColorFondo;
                    }
                    setTheme();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// This and the appearance properties below are hidden from the designer, the property grid
        /// and IntelliSense. Their setters are private, so only this class, as setTheme does for
        /// Font, can change them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AutoScroll
        {
            get => base.AutoScroll;
            private set => base.AutoScroll = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font
        {
            get => base.Font;
            private set => base.Font = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor
        {
            get => base.ForeColor;
            private set => base.ForeColor = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor
        {
            get => base.BackColor;
            private set => base.BackColor = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get => base.BackgroundImage;
            private set => base.BackgroundImage = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get => base.BackgroundImageLayout;
            private set => base.BackgroundImageLayout = value;
        }

        /// <summary>
        /// Layout margin read by CalculaItems and the width fitting; layout uses this field, not
        /// the Padding property.
        /// </summary>
        Padding _padding = new(0, 10, 0, 0);

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Padding { 
            get => base.Padding;
            private set => base.Padding = value;
        }

        /// <summary>
        /// Makes the property grid edit Controls with GnColumnaOpcion's collection editor.
        /// </summary>
        [Editor(typeof(GnColumnaOpcion.GnColumnaOpcionCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public new ControlCollection Controls => base.Controls;

        /// <summary>
        /// Vertical gap in pixels between stacked items.
        /// </summary>
        int _separacionItems = 3;

        /// <summary>
        /// Height of the scroll strips whose rectangles CalculaItems computes.
        /// </summary>
        int _altoBotonScroll = 20;

        bool _ordenado = true;

        /// <summary>
        /// Setting this repositions the children at once: sorted by Texto when true, left in
        /// Controls order when false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public bool Ordenado { 
            get => _ordenado;
            set {
                _ordenado = value;
                CalculaItems();
            }
        }
        public GnColumnaOpcion ItemSeleccionado => _itemSeleccionado;
        #endregion

        #region "Variables"
        ToolTip toolTip;
        TipoColorFondo _tipoColorFondo;
        bool _layoutSuspended;
        /// <summary>
        /// Size at the last relayout, so resize and font events that leave the size unchanged do no
        /// work.
        /// </summary>
        Size _antTamano = new(0, 0);
        GnColumnaOpcion _itemSeleccionado;

        Rectangle _rectScrollUp = new(0, 0, 0, 0);
        Rectangle _rectScrollDown = new(0, 0, 0, 0);
        bool _scrollDownVisible;
        bool _scrollUpVisible;
        #endregion

        #region "Metodos de Dibujo"
        /// <summary>
        /// Clears the whole surface with the theme's solid column color, or with the first color of
        /// the secondary background, then lets the base class paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_tipoColorFondo == TipoColorFondo.Solido)
                e.Graphics.Clear(Theme.Tema.GnColumnaOpcionesBackColor);
            else
                e.Graphics.Clear(Theme.Tema.SecondaryBackgroundColor.BeginColor);
            base.OnPaint(e);
        }
        #endregion

        #region "Metodos Eventos"
        
        /// <summary>
        /// Hides Control.ResumeLayout instead of overriding it, so only calls made through this
        /// type reach it. A full layout and repaint follow whatever bRedraw is.
        /// </summary>
        public void ResumeLayout(bool bRedraw)
        {
            _layoutSuspended = false;
            PerformLayout();
            AjustaTamanoItems();
            CalculaItems();
            this.Invalidate();            
        }
        /// <summary>
        /// Only sets the flag. The base layout engine is not suspended, but CalculaItems and
        /// AjustaTamanoItems return early until ResumeLayout runs.
        /// </summary>
        public void SuspendLayout()
        {
            _layoutSuspended = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_layoutSuspended) return;
            if (_antTamano != this.Size)
            {
                _antTamano = this.Size;
                AjustaTamanoItems();
                CalculaItems();
            }
        }
        /// <summary>
        /// Relayouts only when the size has also changed since the last pass; a font change alone
        /// at the same size does not reposition the children.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (_layoutSuspended) return;
            if (_antTamano != this.Size)
            {
                _antTamano = this.Size;
                AjustaTamanoItems();
                CalculaItems();
            }
        }
        #endregion

        #region "Metodos De Eventos Externos"

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        /// <summary>
        /// Unnamed children get a GUID name, so each one has a non-empty Name. The width set here
        /// ignores the scrollbar; AjustaTamanoItems corrects it below.
        /// </summary>
        private void GnColumnaOpcion_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is GnColumnaOpcion)
            {
                GnColumnaOpcion control = e.Control as GnColumnaOpcion;
                if (string.IsNullOrEmpty(control.Name))
                    control.Name = Guid.NewGuid().ToString();
                control.Width = this.Width - _padding.Left - _padding.Right;
                control.OnCambioExpandido += Control_OnCambioExpandido;
                control.OnCambioTexto += Control_OnCambioTexto;
                control.OnSeleccionado += Control_OnSeleccionado;
            }
            // Runs for any added control, but only GnColumnaOpcion children get positioned. The
            // stacking can bring up the scrollbar, so widths are then fitted and the items stacked
            // again at the heights those widths give.
            CalculaItems();
            AjustaTamanoItems();
            CalculaItems();
        }
        private void GnColumnaOpcion_ControlRemoved(object sender, ControlEventArgs e)
        {
            CalculaItems();
        }

        private void Control_OnCambioExpandido(object sender, EventArgs e)
        {
            // Expanding or collapsing can show or hide the scrollbar, so widths are fitted again
            // and the items restacked.
            CalculaItems();
            AjustaTamanoItems();
            CalculaItems();
        }
        /// <summary>
        /// A new Texto can change the sort order.
        /// </summary>
        private void Control_OnCambioTexto(object sender, EventArgs e)
        {
            CalculaItems();
        }
        /// <summary>
        /// Every child receives the selected control through Seleccionar and sets its own state
        /// from it. The event fires only after all children have been told.
        /// </summary>
        private void Control_OnSeleccionado(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            _itemSeleccionado = (GnColumnaOpcion)sender;
            foreach (Control control in this.Controls)
            {
                if (control is GnColumnaOpcion)
                {                    
                    ((GnColumnaOpcion)control).Seleccionar((Control)sender);
                }
            }
            ElementoSeleccionado?.Invoke(this, _itemSeleccionado);
        }
        #endregion

        #region "Funciones y Subrutinas"

        void setTheme()
        {
            // The cast truncates before the addition, so a theme size of 9.5 gives a 13-point bold
            // font.
            Font = new Font(Theme.Tema.FontName, (int)Theme.FontSize + 4, FontStyle.Bold, GraphicsUnit.Point, 0);
            AjustaTamanoItems();
            CalculaItems();
        }
        /// <summary>
        /// Collects only GnColumnaOpcion children, sorts them by Texto when Ordenado is on, and
        /// stacks them starting from the padding offset. OrderBy is stable, so items with equal
        /// texts keep their Controls order.
        /// </summary>
        private void CalculaItems()
        {
            if (_layoutSuspended) return;
            List<GnColumnaOpcion> _items = new List<GnColumnaOpcion>();
            foreach (Control control in this.Controls)
            {
                if (control is GnColumnaOpcion)
                    _items.Add((GnColumnaOpcion)control);
            }
            if (_ordenado)
                _items = _items.OrderBy(c => c.Texto).ToList();


            // AutoScrollPosition is negative when scrolled. With a top padding of 10 and the view
            // scrolled down 50, the first item lands at Y = -40, and a 30-pixel item puts the next
            // one at -7.
            Point pos = new(_padding.Left + AutoScrollPosition.X, _padding.Top + AutoScrollPosition.Y);
            foreach (GnColumnaOpcion item in _items)
            {
                item.Location = pos;
                pos.Y = pos.Y + item.Height + _separacionItems;
            }
            // Both rectangles span the full width at 20 pixels high, one at the top and one ending
            // a pixel above the bottom edge; for a height of 275 the lower one starts at Y = 254.
            _rectScrollUp = new Rectangle(0, 0, this.Width, _altoBotonScroll);
            _rectScrollDown = new Rectangle(0, this.Height - _altoBotonScroll - 1, this.Width, _altoBotonScroll);

            this.Invalidate();
        }
        /// <summary>
        /// Sets the width of every child control, not only GnColumnaOpcion ones. For a 238-wide
        /// control with zero side padding and a visible 17-pixel scrollbar, each child becomes 221
        /// wide. Invalidate(false) repaints this control without its children.
        /// </summary>
        private void AjustaTamanoItems()
        {
            if (_layoutSuspended) return;
            foreach (Control control in this.Controls)
            {
                control.Width = this.Width - _padding.Left - _padding.Right - (this.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0);
            }
            this.Invalidate(false);
        }

        /// <summary>
        /// Fills with black the rectangle that CalculaItems computed.
        /// </summary>
        void PintaScrollUp(Graphics e)
        {
            e.FillRectangle(Brushes.Black, _rectScrollUp);
        }
        void PintaScrollDown(Graphics e)
        {
            e.FillRectangle(Brushes.Black, _rectScrollDown);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) here are this class's versions, so ResumeLayout
        /// runs the full layout pass at the end.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScroll = true;
            this.Name = "GnColumnaOpciones";
            this.Size = new Size(238, 275);
            ResumeLayout(false);
        }
        #endregion

        #region "Clases Utilizadas"

        /// <summary>
        /// Designer para el control GnColumnaOpciones
        /// </summary>
        protected class GnColumnaOpcionesDesigner : ParentControlDesigner
        {

            /// <summary>
            /// Returning the children makes the designer treat them as part of this component when
            /// it is copied or deleted.
            /// </summary>
            public override ICollection AssociatedComponents
            {
                get
                {
                    GnColumnaOpciones columnaOpciones = this.Component as GnColumnaOpciones;
                    if (columnaOpciones != null)
                    {
                        return columnaOpciones.Controls;
                    }
                    return base.AssociatedComponents;
                }
            }

            /// <summary>
            /// Builds a fresh list on each access, holding the single add-option action.
            /// </summary>
            public override DesignerActionListCollection ActionLists
            {
                get
                {
                    DesignerActionListCollection actionLists = new DesignerActionListCollection();
                    actionLists.Add(new GnColumnaOpcionesActionList(this.Component));
                    return actionLists;
                }
            }
        }

        /// <summary>
        /// ActionList para el designer de GnColumnaOpciones
        /// </summary>
        public class GnColumnaOpcionesActionList : DesignerActionList
        {
            private readonly GnColumnaOpciones _control;
            private readonly IDesignerHost _designerHost;

            /// <summary>
            /// _designerHost is resolved through the site and is null when the component has none;
            /// AgregarElemento looks its services up through GetService instead.
            /// </summary>
            public GnColumnaOpcionesActionList(IComponent component) : base(component)
            {
                _control = component as GnColumnaOpciones;
                _designerHost = _control?.Site?.GetService(typeof(IDesignerHost)) as IDesignerHost;
            }

            /// <summary>
            /// Método que se ejecuta cuando se selecciona "Agregar Nuevo Elemento"
            /// </summary>
            public void AgregarElemento()
            {
                // Does nothing unless the component is a GnColumnaOpciones and both designer
                // services are available.
                GnColumnaOpciones columnaOpciones = Component as GnColumnaOpciones;
                if (columnaOpciones != null)
                {
                    IDesignerHost designerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
                    IComponentChangeService changeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));

                    // The changing and changed notifications around the add let the designer
                    // record the Controls change for undo and code generation.
                    if (designerHost != null && changeService != null)
                    {
                        // Notificar que se va a cambiar el componente
                        changeService.OnComponentChanging(columnaOpciones, TypeDescriptor.GetProperties(columnaOpciones)["Controls"]);

                        // Crear un nuevo GnColumnaOpcion
                        GnColumnaOpcion nuevoElemento = (GnColumnaOpcion)designerHost.CreateComponent(typeof(GnColumnaOpcion));
                        // The name suffix starts at the current child count and skips names already in use.
                        int indice = columnaOpciones.Controls.Count;
                        // With two children and GnColumnaOpcion2 already taken, the loop tries 3,
                        // finds it free, and names the new child GnColumnaOpcion3.
                        while (designerHost.Container.Components["GnColumnaOpcion" + indice.ToString()] != null)
                            indice++;
                        nuevoElemento.Name = "GnColumnaOpcion" + indice.ToString();
                        // Every new child starts with this same text, whatever its name.
                        nuevoElemento.Texto = "Opcion 1";

                        // Agregar al container
                        columnaOpciones.Controls.Add(nuevoElemento);

                        // Notificar que el componente cambió
                        changeService.OnComponentChanged(columnaOpciones, TypeDescriptor.GetProperties(columnaOpciones)["Controls"], null, null);
                    }
                }
            }

            /// <summary>
            /// Retorna los items de la lista en el designer
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                // The method name string is resolved by reflection, so it must match
                // AgregarElemento. The final true also lists the action as a designer verb.
                items.Add(new DesignerActionMethodItem(this, "AgregarElemento", "Agregar Nueva Opción", "Acciones", "Agrega una nueva opción al control", true));
                return items;
            }
        }
        #endregion
    }
}
