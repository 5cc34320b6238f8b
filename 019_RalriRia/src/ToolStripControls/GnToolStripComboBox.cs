/*
 * A ToolStrip item that hosts a Panel holding a GnComboBox, and paints a rounded background bar,
 * an optional SVG icon and an optional text label to the left of the combo. AjustaElementos is the
 * one layout pass: it places icon, label and combo from left to right, sizes the panel and the
 * item to fit, and asks the owning strip to lay out again. Property setters, bounds changes,
 * hosted-control resizes and theme changes all lead into it. Fonts and colours come from the
 * static Theme and are reapplied on each ThemeChanged until the item is disposed. Selection lives
 * in the inner combo, and this item re-raises its SelectedIndexChanged.
 */
using RalriRia.Clases;
using RalriRia.Combos;
using RalriRia.Temas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalriRia.ToolStripControls
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class GnToolStripComboBox : ToolStripControlHost
    {
        /// <summary>
        /// Raised with this item as sender whenever the inner combo's selection changes.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Set by SetTheme; AjustaElementos measures the label with it and OnPaint draws with it.
        /// </summary>
        Font _labelFont;

        Panel _panel;
        GnComboBox _gnComboBox;

        Image _imagen;

        /// <summary>
        /// Computed by AjustaElementos, vertically centred on the item height, and read only by
        /// OnPaint.
        /// </summary>
        Rectangle _labelRect;

        string _label;
        SvgFile _svg;

        /// <summary>
        /// Item width at the last layout pass; setting it to 0 makes the next AjustaElementos run
        /// even when the width is unchanged.
        /// </summary>
        private int _anchoAnterior;

        /// <summary>
        /// Pixel width given to the inner combo; a change forces a new layout and tells the owning
        /// strip.
        /// </summary>
        private int _anchoCombo = 100;
        public int AnchoCombo
        {
            get { return _anchoCombo; }
            set
            {
                if (_anchoCombo != value)
                {
                    _anchoCombo = value;
                    _anchoAnterior = 0;
                    AjustaElementos();
                    this.Owner?.PerformLayout();
                }
            }
        }

        [Browsable(false)]
        public override string Text
        {
            get => base.Text;
            // The setter drops the value, so Text never changes through this item; combo contents
            // go through Items.
            set { }
        }

        /// <summary>
        /// Hides the base Size so that assigning through this type also reruns layout, which then
        /// replaces width and height with its own computed values.
        /// </summary>
        public new Size Size
        {
            get => base.Size;
            set
            {
                base.Size = value;
                AjustaElementos();
            }
        }

        /// <summary>
        /// Matches the 36-pixel height that AjustaElementos always applies.
        /// </summary>
        protected override Size DefaultSize => new Size(150, 36);

        public override Padding Padding
        {
            get => base.Padding;
            set
            {
                base.Padding = value;
                this.Invalidate();
            }
        }

        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    _anchoAnterior = 0;
                    AjustaElementos();
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _gnComboBox.SelectedIndex;
            }
            set
            {
                _gnComboBox.SelectedIndex = value;
            }
        }

        [
           DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
           Localizable(true),
           Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor", typeof(System.Drawing.Design.UITypeEditor)),
           MergableProperty(false)
        ]
        public ListBox.ObjectCollection Items
        {
            get { return _gnComboBox.Items; }
            // Appends the given items to those already present rather than replacing them.
            set { _gnComboBox.Items.AddRange(value); }
        }

        public object SelectedItem
        {
            get => _gnComboBox.SelectedItem;
            set => _gnComboBox.SelectedItem = value;
        }

        [
        Editor(typeof(SvgPicker), typeof(System.Drawing.Design.UITypeEditor)),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public virtual SvgFile Svg
        {
            get
            {
                return _svg;
            }
            set
            {

                if (this._svg != value)
                {
                    this._svg = value;
                    _anchoAnterior = 0;

                    // Clearing the icon lays the item out again without the space it took.
                    if (this._svg == null)
                    {
                        this._imagen = null;
                        this.AjustaElementos();
                        return;
                    }

                    // The icon is rendered as a square of the item height, e.g. 36×36 at height
                    // 36, which moves the label and combo right by 36 + 5 pixels.
                    this._imagen = SvgTools.GetImagen(value, new Size(this.Height, this.Height));

                    this.AjustaElementos();
                }
            }
        }

        /// <summary>
        /// Font, BackColor and AutoSize are hidden from the designer and settable only from inside
        /// the class, where SetTheme controls font and colours.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font
        {
            get => base.Font;
            protected set => base.Font = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor
        {
            get => base.BackColor;
            protected set => base.BackColor = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AutoSize
        {
            get => base.AutoSize;
            protected set => base.AutoSize = value;
        }

        public GnToolStripComboBox() : base(new Panel())
        {
            // The base constructor received a new Panel, so Control is that panel and the item
            // owns it.
            _panel = (Panel)Control;
            _panel.Padding = new Padding(0);
            _panel.BorderStyle = BorderStyle.None;

            this.AutoSize = true;

            // The combo must exist before SetTheme, which calls RefrescaTema on it, and before
            // AjustaElementos, which does nothing while it is null.
            _gnComboBox = new GnComboBox();

            _panel.Controls.Add(_gnComboBox);
            _gnComboBox.Location = new Point(0, 0);
            _gnComboBox.Size = new Size(150, _anchoCombo);
            _gnComboBox.Visible = true;

            this.Padding = new Padding(0, 0, 0, 0);

            Theme.ThemeChanged += Theme_ThemeChanged;
            // Removes the handler on dispose so the static event stops calling into a disposed
            // item.
            Disposed += (s, e) => Theme.ThemeChanged -= Theme_ThemeChanged;

            // Uses base.Size to skip the layout in the new Size setter; the explicit
            // AjustaElementos call below runs after SetTheme has set _labelFont.
            base.Size = new Size(150, 36);
            SetTheme();
            this.AjustaElementos();



            _gnComboBox.SelectedIndexChanged += _gnComboBox_SelectedIndexChanged;
        }

        private void _panel_Resize(object sender, EventArgs e)
        {
            AjustaElementos();
            this.Owner?.PerformLayout();
        }

        ~GnToolStripComboBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
        {
            return base.GetPreferredSize(constrainingSize);
        }

        private void _gnComboBox_Resize(object sender, EventArgs e)
        {
            AjustaElementos();
            this.Owner?.PerformLayout();
        }

        private void _gnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();
        }

        protected override void OnHostedControlResize(EventArgs e)
        {
            base.OnHostedControlResize(e);
            // When the hosted panel is resized, AjustaElementos runs again; if the width has not
            // changed, it returns at once.
            AjustaElementos();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Paint order is background bar, then icon, then label, so each later drawing lies on
            // top of the earlier ones.
            base.OnPaint(pevent);

            PintaBarraFondo(pevent);

            if (_imagen != null)
                PintaImagen(pevent);

            if (!string.IsNullOrEmpty(_label))
            {
                Brush sb = new SolidBrush(Theme.Tema.ToolStripForeColor);

                pevent.Graphics.DrawString(
                    _label,
                    _labelFont,
                    sb,
                    _labelRect
                );
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        private void SetTheme()
        {
            // Skips the update when no hosted control is present.
            if (this.Control == null) return;

            this.Font = Theme.GetWindowFont();
            this.BackColor = Theme.Tema.ToolStripBackgroundColor.BeginColor;

            _panel.Font = this.Font;

            _gnComboBox.RefrescaTema();

            _panel.BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;

            // The label font is set before AjustaElementos so that the label is measured with the
            // new font.
            _labelFont = Theme.GetWindowFontH4();

            AjustaElementos();
        }

        public void AjustaElementos()
        {
            // Ignores any call that arrives before the constructor has created the combo.
            if (_gnComboBox == null) return;

            // Width is the change detector: when the width is unchanged the layout is skipped
            // (the Label, AnchoCombo and Svg setters clear _anchoAnterior so their change is laid
            // out). Because each pass sets the item's width itself, a second call right after one
            // that already applied its new width returns at once, which keeps the
            // Owner.PerformLayout calls below from recursing through OnBoundsChanged.
            if (_anchoAnterior == this.Width)
                return;

            _anchoAnterior = this.Width;


            // Worked layout: icon 36 wide, label measuring 40×17, AnchoCombo 100, height 36 gives
            // x = 3, then 44; the label rectangle is at (44, 9) and 45 wide; x becomes 92; the
            // combo starts at 92 and the item is 195 wide.
            int x = 3;

            if (_imagen != null)
                x += _imagen.Width + 5;

            if (!string.IsNullOrEmpty(_label))
            {
                SizeF sizeF;

                // The label is measured with a Graphics taken from the inner combo, and that
                // Graphics is disposed right after measuring.
                using (Graphics graphics = _gnComboBox.CreateGraphics())
                    sizeF = graphics.MeasureString(_label, _labelFont);

                _labelRect = new Rectangle(x,
                                           (int)(this.Size.Height / 2.0 - sizeF.Height / 2.0),
                                           (int)(sizeF.Width + 5),
                                           (int)sizeF.Height);

                x += _labelRect.Width + 3;
            }

            // Centres the combo vertically, e.g. an item 36 high and a combo 24 high put it at y
            // 6.
            _gnComboBox.Location = new Point(x,
                                        (this.Height / 2) - (_gnComboBox.Height / 2));

            _gnComboBox.Width = _anchoCombo;

            // The panel and the item get the same width, and the height is fixed at 36 whatever
            // Height was set before.
            _panel.Size = new System.Drawing.Size(x + _anchoCombo + 3, 36);


            base.Size = new System.Drawing.Size(x + _anchoCombo + 3, 36);

            this.Invalidate();
            if (this.Owner != null)
            {
                this.Owner.PerformLayout();
                this.Owner.Invalidate();
            }
        }

        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            AjustaElementos();
        }

        private void PintaImagen(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            int stroke = 0;
            Rectangle rect;
            // The icon box is inset 1 pixel and is a square of side Height - 2.
            Rectangle ir = new Rectangle(new Point(1, 1), new Size(this.Height - 2, this.Height - 2));

            if (Theme.Tema.ToolStripButtonImageBoxColor != Color.Transparent)
            {
                // The rounded box behind the icon has a corner radius of 12, or 7 when the item is
                // less than 40 pixels high.
                int borde = 12;
                if (this.Height < 40)
                    borde = 7;

                var gp = GnGraphics.GetRoundPath(ir, borde);
                e.Graphics.FillPath(new SolidBrush(Theme.Tema.ToolStripButtonImageBoxColor), gp);

                // With stroke at 0, both branches draw the image into ir itself.
                rect = new Rectangle(ir.X + stroke, ir.Y + stroke, ir.Width - (stroke * 2), ir.Height - (stroke * 2));
            }
            else
                rect = new Rectangle(ir.X, ir.Y, ir.Width, ir.Height);

            e.Graphics.DrawImage(_imagen, rect);
        }

        private void PintaBarraFondo(PaintEventArgs e)
        {
            // The bar extends 2 pixels above and below the combo, e.g. height 36 and combo 24 give
            // y 4 and bar height 28; its width is taken from the paint clip rectangle.
            int y = (this.Height - _gnComboBox.Height) / 2 - 2;
            int x = 0;
            Rectangle rb = new Rectangle(x, y,
                                          (e.ClipRectangle.Size.Width) - x,
                                          _gnComboBox.Height + 4);

            Color color = Theme.Tema.ToolStripButtonBackColor.BeginColor;
            Color color2 = Theme.Tema.ToolStripButtonBackColor.EndColor;
            var gpb = GnGraphics.GetRoundPath(rb, 10);

            Brush sbb = new SolidBrush(color);

            // A gradient is used only when the begin and end colours differ; the end colour is at
            // the top and the begin colour at the bottom.
            if (!color2.Equals(color))
            {
                sbb = new System.Drawing.Drawing2D.LinearGradientBrush(rb, color2, color, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            e.Graphics.FillPath(sbb, gpb);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            // Supplies the accessibility object defined below for screen readers.
            return new GnToolStripComboBoxAccesibleObject(this);
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        internal class GnToolStripComboBoxAccesibleObject : ToolStripItem.ToolStripItemAccessibleObject
        {
            private GnToolStripComboBox ownerItem;

            public GnToolStripComboBoxAccesibleObject(GnToolStripComboBox ownerItem)
              : base(ownerItem)
            {
                this.ownerItem = ownerItem;
            }

            public override string DefaultAction
            {
                get
                {
                    return String.Empty;
                }
            }

            public override void DoDefaultAction()
            {
            }

            public override AccessibleStates State
            {
                get
                {
                    return base.State | AccessibleStates.ReadOnly;
                }
            }
        }
    }
}
