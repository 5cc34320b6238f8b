/*
 * Hosts a CboTarifas combo inside a Panel so it can sit on a ToolStrip, and draws a rounded
 * background bar, an optional SVG icon and a text label to its left. Most properties pass straight
 * through to the inner combo, and its onCambio and dropDown events are re-raised as OnCambio and
 * DropDown with this item as sender. AjustaElementos is the one layout routine: label, icon, combo
 * width, size, bounds and theme changes all route through it, and it fixes the item's size from
 * what it places. Theme changes arrive through the static Theme.ThemeChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using DatosCompartidos.Modelos;
using RalriRia.Clases;
using RalriRia.Temas;
using ObdeTro.Controles.Combos;


namespace ObdeTro.Controles.ToolStrips
{ 
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class GnToolStripComboTarifas : ToolStripControlHost
    {
        private Font _labelFont;
        private Panel _panel;
        private CboTarifas _gnComboBox;
        private Image _imagen;
        private Rectangle _labelRect;
        /// <summary>
        /// Width in pixels given to the combo by AjustaElementos; the item widens to fit it.
        /// </summary>
        private int _anchoCombo = 200;
        private String _label;
        private SvgFile _svg;

        public event EventHandler OnCambio;
        public event EventHandler DropDown;

        public bool MostrarTodos
        {
            get => _gnComboBox.MostrarTodos;
            set => _gnComboBox.MostrarTodos = value;
        }

        public bool SoloActivos
        {
            get => _gnComboBox.SoloActivos;
            set => _gnComboBox.SoloActivos = value;
        }

        public bool SoloPermitidas
        {
            get => _gnComboBox.SoloPermitidas;
            set => _gnComboBox.SoloPermitidas = value;
        }

        public int IdTarifa
        {
            get => _gnComboBox.IdTarifa;
            set => _gnComboBox.IdTarifa = value;
        }
        

        public Tarifa Tarifa
        {
            get => _gnComboBox.Tarifa;
            set => _gnComboBox.Tarifa = value;
        }

        public int AnchoCombo
        {
            get => _anchoCombo;
            set
            {
                // Layout reruns only when the width actually changes.
                if (_anchoCombo != value)
                {
                    _anchoCombo = value;
                    AjustaElementos();
                }
            }
        }

        [Browsable(false)]
        public override string Text
        {
            get => base.Text;
            // Assignments are ignored, so the host text is never stored; the visible text comes
            // from Label.
            set
            {
            }
        }

        new public Size Size
        {
            get => base.Size;
            // Whatever size is assigned, AjustaElementos then resets it to the width the content
            // needs and a height of 36.
            set
            {
                base.Size = value;
                AjustaElementos();
            }
        }

        protected override Size DefaultSize => new Size(150, 36);

        public override Padding Padding
        {
            get => base.Padding;
            set
            {
                base.Padding = value;
                // Padding only triggers a repaint; AjustaElementos does not read it.
                Invalidate();
            }
        }

        public string Label
        {
            get => _label;
            set
            {
                if (_label != value)
                {
                    _label = value;
                    AjustaElementos();
                }
            }
        }

        public int SelectedIndex
        {
            get => _gnComboBox.SelectedIndex;
            set => _gnComboBox.SelectedIndex = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Localizable(true)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor", typeof(UITypeEditor))]
        [MergableProperty(false)]
        public ListBox.ObjectCollection Items
        {
            get => _gnComboBox.Items;
            // Assigning appends to the combo's existing items rather than replacing them.
            set => _gnComboBox.Items.AddRange(value);
        }

        public object SelectedItem
        {
            get => _gnComboBox.SelectedItem;
            set => _gnComboBox.SelectedItem = value;
        }

        [Editor(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual SvgFile Svg
        {
            get => _svg;
            set
            {
                // The icon is rendered once, as a square of the item's current Height, and kept in
                // _imagen for painting and layout.
                if (_svg != value)
                {
                    _svg = value;
                    if (_svg == null)
                    {
                        _imagen = null;
                        return;
                    }

                    _imagen = SvgTools.GetImagen(value, new Size(Height, Height));
                    AjustaElementos();
                }
            }
        }

        /// <summary>
        /// Render the combo box to an accessible object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            // Exposes the item to accessibility clients as read only with no default action.
            return new GnToolStripComboBoxAccesibleObject(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        new public Font Font
        {
            get => base.Font;
            // The setter is protected and the property hidden from the designer, so the font comes
            // from SetTheme.
            protected set => base.Font = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        new public Color BackColor
        {
            get => base.BackColor;
            protected set => base.BackColor = value;
        }

        public GnToolStripComboTarifas() : base(new Panel())
        {
            // Control is the Panel passed to the base constructor; the combo becomes its child and
            // is placed by AjustaElementos.
            _panel = (Panel)Control;
            _panel.Padding = new Padding(0);
            _panel.BorderStyle = BorderStyle.None;
            _gnComboBox = new CboTarifas();
            _panel.Controls.Add(_gnComboBox);
            _gnComboBox.Location = new Point(0, 0);
            _gnComboBox.Size = new Size(150, _anchoCombo);
            _gnComboBox.Visible = true;
            AutoSize = false;
            this.Padding = new Padding(0, 0, 0, 0);

            // Static event subscription; it is removed in Dispose, so the item stays
            // referenced by Theme while subscribed.
            Theme.ThemeChanged += Theme_ThemeChanged;
        
            // Size, then theme, then layout: SetTheme sets _labelFont, which AjustaElementos needs
            // to measure the label.
            base.Size = new Size(150, 36);
            SetTheme();
            AjustaElementos();

            // Combo events are forwarded from here on with this item as sender.
            _gnComboBox.onCambio += _gnComboBox_OnCambio;
            _gnComboBox.dropDown += _gnComboBox_dropDown;
        }

        ~GnToolStripComboTarifas()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler from the static event ends Theme's reference to this item.
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        private void _gnComboBox_OnCambio(object sender, EventArgs e)
        {
            OnCambio?.Invoke(this, e);
        }

        private void _gnComboBox_dropDown(object sender, EventArgs e)
        {
            DropDown?.Invoke(this, e);
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Order matters: the background bar first, then the icon over its left end, then the
            // label in the rectangle computed by AjustaElementos.
            base.OnPaint(pevent);

            PintaBarraFondo(pevent);
            if (_imagen != null)
                PintaImagen(pevent);

            if (!string.IsNullOrEmpty(_label))
            {
                Brush brush = new SolidBrush(Theme.Tema.ToolStripForeColor);
                pevent.Graphics.DrawString(_label, _labelFont, brush, _labelRect);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }



        private void SetTheme()
        {
            // Nothing to theme without a hosted control.
            if (Control == null) return;
            // Font and BackColor go through the protected setters; the item takes the tool strip
            // colour while the panel behind the combo gets the primary background colour.
            Font = Theme.GetWindowFont();
            BackColor = Theme.Tema.ToolStripBackgroundColor.BeginColor;
            _panel.Font = Font;
            _gnComboBox.RefrescaTema();
            _panel.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            // The label font is refreshed before AjustaElementos measures it, so a theme change
            // can resize the item.
            _labelFont = Theme.GetWindowFontH4();

            AjustaElementos();
        }

        public void AjustaElementos()
        {

            // Layout is skipped while the combo does not exist yet.
            if (_gnComboBox == null) return;

            // Elements are placed left to right: a 3 px margin, the icon width plus 5, the label
            // width plus 5 and 3 more, then the combo. With no icon, a label measuring 60x17 and
            // the default width of 200, the label rect is 65x17 at (3, 10), the combo starts at x
            // = 71, and the item becomes 274 by 36.
            var coord_x = 3;

            if (_imagen != null)      
                coord_x += _imagen.Width + 5;


            if (!string.IsNullOrEmpty(_label))
            {
                Size sizelabel = TextRenderer.MeasureText(_label, _labelFont);
                _labelRect = new Rectangle(coord_x, base.Size.Height / 2 - sizelabel.Height / 2, sizelabel.Width+5, sizelabel.Height);
                coord_x += _labelRect.Width + 3;
            }


            _gnComboBox.Location = new Point(coord_x, this.Height/2 - _gnComboBox.Height/2);
            _gnComboBox.Width = _anchoCombo;

            // Height is always forced back to 36, whatever Size was assigned. Mono's item raises OnBoundsChanged on
            // every Size set, an unchanged one too, which called this again without end: only a new size is set.
            if (base.Size != new Size(coord_x + _anchoCombo + 3, 36))
                base.Size = new Size(coord_x + _anchoCombo + 3, 36);
            this.Invalidate();

        }

        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            // Any bounds change reruns layout, which keeps the height at 36 and the width fitted
            // to the content.
            AjustaElementos();
        }

        private void PintaImagen(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            
            var margen = 0;

            Rectangle recimagen;

            // The icon box is a square inset by one pixel; at the fixed height of 36 it is 34x34
            // at (1,1) and rounded with radius 7, since the height is under 40.
            var rectboton = new Rectangle(new Point(1,1), new Size(Height-2,Height-2));
            // With a transparent box colour the rounded fill is skipped and the icon is drawn
            // straight over the bar.
            if (Theme.Tema.ToolStripButtonImageBoxColor != Color.Transparent)
            {
                var radio = 12;
                if (Height < 40) radio = 7;
                var path = GnGraphics.GetRoundPath(rectboton, radio);
                e.Graphics.FillPath(new SolidBrush(Theme.Tema.ToolStripButtonImageBoxColor), path);

                // margen is 0, so the icon fills the whole box in both branches.
                recimagen = new Rectangle(rectboton.X + margen, rectboton.Y + margen, rectboton.Width - margen * 2, rectboton.Height - margen * 2);
            }
            else
            {
                    recimagen = new Rectangle(rectboton.X, rectboton.Y, rectboton.Width, rectboton.Height);
            }

            e.Graphics.DrawImage(_imagen, recimagen);
        }

        private void PintaBarraFondo(PaintEventArgs e)
        {
            // The bar reaches 2 px above and below the combo: a height of 36 and a 24 px combo
            // give y = 4 and a bar height of 28.
            var coordy = (Height - _gnComboBox.Height) /2 - 2;
            // The bar width is taken from the clip rectangle being painted.
            var ancho = e.ClipRectangle.Size.Width;
            var coordx = 0;
            var rectfondo = new Rectangle(coordx, coordy, ancho - coordx, _gnComboBox.Height + 4);

            var colorbegin = Theme.Tema.ToolStripButtonBackColor.BeginColor;
            var colorend = Theme.Tema.ToolStripButtonBackColor.EndColor;

            var fondoroundpath = GnGraphics.GetRoundPath(rectfondo, 10);
            Brush brushfondo = new SolidBrush(colorbegin);

            // A vertical gradient is used only when the theme's two colours differ, running from
            // EndColor at the top to BeginColor at the bottom.
            if (!colorend.Equals(colorbegin))
                brushfondo = new System.Drawing.Drawing2D.LinearGradientBrush(rectfondo, colorend, colorbegin, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillPath(brushfondo, fondoroundpath);
        }



        [System.Runtime.InteropServices.ComVisible(true)]
        internal class GnToolStripComboBoxAccesibleObject : ToolStripItem.ToolStripItemAccessibleObject
        {
            private GnToolStripComboTarifas ownerItem;

            public GnToolStripComboBoxAccesibleObject(GnToolStripComboTarifas ownerItem) : base(ownerItem)
            {
                this.ownerItem = ownerItem;
            }

            public override string DefaultAction
            {
                get => string.Empty;
            }

            public override void DoDefaultAction()
            {
                //Estará bloqueado siempre...
            }

            public override AccessibleStates State
            {
                get
                {
                    // The base states are kept and ReadOnly is added, in line with the empty
                    // default action.
                    var resultado = base.State;
                    resultado = resultado | AccessibleStates.ReadOnly;

                    return resultado;
                }
            }
        }

    }
}
