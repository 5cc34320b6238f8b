/*
 * An owner-drawn combo box built on ListControl. It paints its own background, an optional label,
 * a coloured underline and a down arrow, and shows the selected item's text from a hidden,
 * read-only inner text box. The items live in an inner ListBox hosted by a ToolStripControlHost
 * inside a ToolStripDropDown popup, and Items, DataSource, Sorted, DrawMode and the formatting
 * settings are forwarded to that ListBox. Clicks and typed letters in the popup are copied into
 * SelectedIndex, which updates the text box and raises the selection events. Theme changes call
 * SetTheme, which rebuilds fonts and colours and then calls AdjustControls to recompute the label,
 * text box, button and control height.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Combos {
	/// <summary>
	/// Implements IRequerido through Requerido and EsValido: when Requerido is on and EsValido is
	/// false, OnPaint draws the underline in the theme's required colour unless the control is
	/// disabled.
	/// </summary>
	public class GnComboBox : ListControl, IRequerido {
		/// <summary>
		/// Height in pixels of the bar OnPaint fills along the bottom of the clip rectangle.
		/// </summary>
		protected const int _underlineWidth = 2;

		public event EventHandler DropDown;

		[Category("Behavior"), Description("Occurs when the SelectedIndex property changes.")]
		public new event EventHandler SelectedIndexChanged;

		[Category("Behavior"), Description("Occurs whenever a particular item/area needs to be painted.")]
		public event GnDrawItemEventHandler DrawItem;

		[Category("Behavior"), Description("Occurs whenever a particular item's height needs to be calculated.")]
		public event GnMeasureItemEventHandler MeasureItem;

		public new event EventHandler SelectionChangeCommitted;

		public override Size MinimumSize {
			set {
				base.MinimumSize = value;
			}
			get {
				return base.MinimumSize;
			}
		}

		/// <summary>
		/// Passing BoundsSpecified.None leaves location and size unscaled, so the height stays the
		/// one AdjustControls derives from the fonts.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified) {
			// Excluye el escalado
			base.ScaleControl(factor, BoundsSpecified.None);
		}

		/// <summary>
		/// Keeps its own flag instead of the base Enabled, which is left as it is; the mouse and
		/// key overrides therefore test _enabled themselves. The inner text box gets the same value
		/// and turns it into ReadOnly.
		/// </summary>
		public new bool Enabled {
			set {
				if (_enabled != value) {
					_enabled = value;
					_textBox.Enabled = value;                    
					Invalidate();
				}
			}
			get {
				return _enabled;
			}
		}

		/// <summary>
		/// AdjustControls places the label and text box from Padding and derives Height from it, so
		/// every change re-runs the layout.
		/// </summary>
		public new Padding Padding {
			set {
				base.Padding = value;
				AdjustControls();
				Invalidate();
			}

			get {
				return base.Padding;
                
            }
		}

		#region @@@ Requerido @@@
		// IRequerido
		public bool Requerido {
			get { return _requerido; }
			set {
				_requerido = value;
				Invalidate(true);
			}
		}

		/// <summary>
		/// EsValido es cierto si el control tiene texto
		/// </summary>
		public virtual bool EsValido {
			// Text is read from the inner text box, so validity depends on the displayed item
			// text; null or empty text counts as invalid.
			get { return !(string.IsNullOrEmpty(Text)); }
		}
		#endregion @@@ Requerido @@@

		/// <summary>
		/// Caps the popup list height: once the first MaxDropDownItems items are taller than this,
		/// AdjustListBoxSize sets the list to this value plus 3.
		/// </summary>
		private int _dropDownHeight = 200;
		public int DropDownHeight { get => _dropDownHeight; set => _dropDownHeight = value; }

		/// <summary>
		/// Gradient colours for OnPaint; _color4 replaces _color2 as the highlight while the
		/// control is hovered, dropped down or focused.
		/// </summary>
		Color _color1 = Color.White;
		Color _color2 = Color.Gainsboro;
		Color _color4 = Color.PaleGoldenrod;
		/// <summary>
		/// Arrow button area, 1x1 until AdjustControls makes it an 18-pixel-wide strip at the right
		/// edge.
		/// </summary>
		protected Rectangle rectBtn = new Rectangle(0, 0, 1, 1);
		Rectangle rectContent = new Rectangle(0, 0, 1, 1);
		private int _maxDropDownItems = 8;
		/// <summary>
		/// -1 means nothing selected. The getter returns this field rather than the ListBox's
		/// index, so hover highlighting in the popup does not change it.
		/// </summary>
		int _selectedIndex = -1;
		private bool _enabled = true;

		#region "Propiedades"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Localizable(true), Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor", typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false)]
		public new ListBox.ObjectCollection Items {
			// The combo keeps no item list of its own; the ListBox's collection is returned, and
			// assigning a collection appends its items with AddRange.
			get { return _listBox.Items; }
			set { _listBox.Items.AddRange(value); }
		}

		public bool IntegralHeight {
			get { return _listBox.IntegralHeight; }
			set { _listBox.IntegralHeight = value; }
		}

		public int DropDownWidth {
			set { _dropDownWidth = value; }
			get { return _dropDownWidth; }
		}

		public int MaxDropDownItems { get => _maxDropDownItems; set => _maxDropDownItems = value; }

		/// <summary>
		/// The ListBox gets the source and both members first, then the base property, which
		/// provides the DataManager used by SelectedValue. The list is resized, and
		/// OnDataSourceChanged is called, which under Mono moves SelectedIndex to the binding
		/// position.
		/// </summary>
		public new object DataSource {
			set {
				//设置ListBox
				_listBox.DataSource = value;
				_listBox.DisplayMember = DisplayMember;
				_listBox.ValueMember = ValueMember;

				base.DataSource = value;

				AdjustListBoxSize();
				OnDataSourceChanged(EventArgs.Empty);
			}
			get {
				return base.DataSource;
			}
		}

		public new bool Sorted {
			set {
				_listBox.Sorted = value;
			}

			get {
				return _listBox.Sorted;
			}
		}

		[Category("Behavior"), Description("Indicates whether the code or the OS will handle the drawing of elements in the list.")]
		public new DrawMode DrawMode {
			set {
				_listBox.DrawMode = value;
			}
			get {
				return _listBox.DrawMode;
			}
		}

		/// <summary>
		/// Setting false closes the popup only if it is open. Setting true sizes the hosted list to
		/// _dropDownWidth, applies the window font, recomputes the list size and shows the popup at
		/// CalculateDropPosition. DropDown is raised only after the repaint request and only when
		/// opening.
		/// </summary>
		public bool DroppedDown {
			set {
				if (_isDroppedDown && value == false && _popupControl.IsDropDown) {
					_popupControl.Close();
				}

				_isDroppedDown = value;

				if (_isDroppedDown) {
					_controlHost.Control.Width = _dropDownWidth;
					_listBox.Font = Clases.Theme.GetWindowFont();
                    AdjustListBoxSize();
                    _popupControl.Show(this, CalculateDropPosition(), ToolStripDropDownDirection.BelowRight);					
				}

				Invalidate();
				if (_isDroppedDown) {
					OnDroppedDown(this, EventArgs.Empty);
				}
			}
			get {				
                return _isDroppedDown;
			}
		}

		/// <summary>
		/// Font, Margin, ForeColor and BackColor are hidden from the designer and have private
		/// setters, so only the constructor and SetTheme change them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Bindable(false)]
		[Browsable(false)]
		public new Font Font {
			get {
				return base.Font;
			}
			private set {
				base.Font = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Bindable(false)]
		[Browsable(false)]
		public new Padding Margin {
			get {
				return base.Margin;
			}
			private set {
				base.Margin = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Bindable(false)]
		[Browsable(false)]
		public new Color ForeColor {
			get {
				return base.ForeColor;
			}
			private set {
				base.ForeColor = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Bindable(false)]
		[Browsable(false)]
		public new Color BackColor {
			get {
				return base.BackColor;
			}
			private set {
				base.BackColor = value;
			}
		}
		#endregion

		#region "Campos"
		/// <summary>
		/// Mirrors the popup state; _popupControl_Closed clears it through DroppedDown = false.
		/// </summary>
		protected bool _isDroppedDown;
		private bool hovered;
		/// <summary>
		/// AdjustControls sets this before changing Height. If the control's size then changes,
		/// OnResize runs AdjustControls once more, clearing the flag first; the nested Height
		/// assignment changes nothing, so the chain stops there.
		/// </summary>
		private bool resize;

		//呼出选项的显示框
		private ToolStripControlHost _controlHost;
		//用于显示选项的控件,主体在于ToolStripControlHost
		private ListBox _listBox;
		//承载ToolStripControlHost的下拉框
		private ToolStripDropDown _popupControl;
		//显示文字的文本框
		protected ComboTextBox _textBox;

		/// <summary>
		/// Width given to the hosted list when it drops down. It starts as the initial Width of 95
		/// and, in design mode, follows every resize.
		/// </summary>
		private int _dropDownWidth;
		#endregion

		#region "Constructor"
		public GnComboBox() {
			// Set default style
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ContainerControl, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserMouse, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.FixedHeight, true);            

			// Placeholder colour; SetTheme replaces it with the theme's combo background later in
			// the constructor.
			BackColor = Color.White;
			Margin = new Padding(4, 0, 4, 0);
			// Set on base.Padding because this class's Padding setter calls AdjustControls, which
			// needs _textBox and _fontLabel, and neither exists yet.
			base.Padding = new Padding(3, 1, 3, 0);
			// Passes through SetBoundsCore unchanged because _altoContenido is still 0; the first
			// AdjustControls replaces it with the computed height.
			Height = 24;
			Width = 95;
			MinimumSize = new Size(18, 18);

			// Setup the controls
			SuspendLayout();
            
            _textBox = new ComboTextBox();
			_textBox.BorderStyle = BorderStyle.None;
			_textBox.Location = new Point(Padding.Left, Padding.Top);
			_textBox.Size = new Size(60, 23);
			_textBox.TabIndex = 0;
			_textBox.WordWrap = false;
			_textBox.Margin = new Padding(0);
			_textBox.Padding = new Padding(2, 2, 2, 2);
			_textBox.TextAlign = HorizontalAlignment.Left;
			// The text box stays hidden and read-only: OnPaint draws its text at its bounds, and
			// it serves as the store behind Text.
			_textBox.ReadOnly = true;
			_textBox.Visible = false;
			_textBox.TabStop = false;

            // Key presses in both the text box and the ListBox are routed to OnKeyPress, which
            // runs the first-letter search.
            _textBox.KeyPress += _textBox_KeyPress;

            // Adding the text box triggers OnControlAdded, which hooks its mouse and focus events
            // back into this control's handlers.
            Controls.Add(_textBox);

			ResumeLayout(false);

			_listBox = new ListBox();
			_listBox.IntegralHeight = true;
			_listBox.BorderStyle = BorderStyle.None;
			_listBox.SelectionMode = SelectionMode.One;
			// The ListBox lives in the popup rather than under this control's parent, so it gets
			// its own BindingContext for its DataSource; its position is tracked apart from this
			// control's DataManager.
			_listBox.BindingContext = new BindingContext();
			_listBox.KeyPress += _textBox_KeyPress;
            
            // Must run after both inner controls exist: it sets their fonts, creates _fontLabel
            // and calls AdjustControls, which sets _listBox.Width.
            SetTheme();

			//创建下拉内容的容器
			_controlHost = new ToolStripControlHost(_listBox);
			_controlHost.Padding = new Padding(0);
			_controlHost.Margin = new Padding(0);
			// With AutoSize off, the host keeps the size it is given, while the popup, which has
			// AutoSize on, sizes itself around the host.
			_controlHost.AutoSize = false;

			_popupControl = new ToolStripDropDown();
			_popupControl.Padding = new Padding(0);
			_popupControl.Margin = new Padding(0);
			_popupControl.AutoSize = true;
			_popupControl.DropShadowEnabled = false;
			_popupControl.Items.Add(_controlHost);
			// While the popup is open, Tab closes it and moves focus on; any other key is fed to
			// the letter search.
			_popupControl.PreviewKeyDown += _popupControl_PreviewKeyDown;
			_popupControl.KeyDown += _popupControl_KeyDown;

			_dropDownWidth = Width;            

			//处理响应事件
			this._listBox.MeasureItem += new MeasureItemEventHandler(_listBox_MeasureItem);
			this._listBox.DrawItem += new DrawItemEventHandler(_listBox_DrawItem);
			this._listBox.MouseClick += new MouseEventHandler(_listBox_MouseClick);
			this._listBox.MouseMove += new MouseEventHandler(_listBox_MouseMove);
			this._popupControl.Closed += new ToolStripDropDownClosedEventHandler(_popupControl_Closed);
			this._textBox.Resize += new EventHandler(_textBox_Resize);
			this._textBox.TextChanged += new EventHandler(_textBox_TextChanged);

			// Subscribes to a static event; Dispose and the finalizer both unsubscribe, since the
			// subscription keeps this control referenced.
			Clases.Theme.ThemeChanged += Theme_ThemeChanged;
		}

		/// <summary>
		/// Registers the control with the given container, which then owns it for disposal.
		/// </summary>
		public GnComboBox(IContainer container) : this() {
			container.Add(this);
		}

		~GnComboBox() {
			Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
			}
			base.Dispose(disposing);
		}
		#endregion

		#region @@@ Tema @@@
		private void Theme_ThemeChanged(object sender, Tema e) {
			SetTheme();
		}

		// .NET's ListControl selects the bound list's current item when it is given its DataSource; Mono's leaves it at -1.
		protected override void OnDataSourceChanged(EventArgs e) {
			base.OnDataSourceChanged(e);
			// Type.GetType("Mono.Runtime") is non-null only under Mono. There, a freshly bound
			// list whose position is 0 gets SelectedIndex 0.
			if (Type.GetType("Mono.Runtime") != null && DataManager != null) SelectedIndex = DataManager.Position;
		}

		protected override void OnDisplayMemberChanged(EventArgs e) {
			// Reassigning SelectedIndex to itself rebuilds the text box text from the new display
			// member and raises SelectedIndexChanged. The setter does nothing when the list is
			// empty, and nothing for -1 while a DataSource is set.
			_listBox.DisplayMember = DisplayMember;
			SelectedIndex = SelectedIndex;
			base.OnDisplayMemberChanged(e);
        }

		protected override void OnEnabledChanged(EventArgs e) {
			Invalidate(true);

			base.OnEnabledChanged(e);
        }

		protected override void OnForeColorChanged(EventArgs e) {
			_textBox.ForeColor = ForeColor;
			base.OnForeColorChanged(e);
		}

		protected override void OnFormatInfoChanged(EventArgs e) {
			_listBox.FormatInfo = FormatInfo;
			base.OnFormatInfoChanged(e);
		}

		protected override void OnFormatStringChanged(EventArgs e) {
			_listBox.FormatString = FormatString;
			base.OnFormatStringChanged(e);
		}

		protected override void OnFormattingEnabledChanged(EventArgs e) {
			_listBox.FormattingEnabled = FormattingEnabled;
			base.OnFormattingEnabledChanged(e);
		}		

		/// <summary>
		/// Every child added, which here means the text box, has its mouse and focus events routed
		/// to this control's handlers. A click on the text box therefore opens the list, and focus
		/// changes repaint the label and underline.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e) {
			e.Control.MouseDown += new MouseEventHandler(Control_MouseDown);
			e.Control.MouseEnter += new EventHandler(Control_MouseEnter);
			e.Control.MouseLeave += new EventHandler(Control_MouseLeave);
			e.Control.GotFocus += new EventHandler(Control_GotFocus);
			e.Control.LostFocus += new EventHandler(Control_LostFocus);
			base.OnControlAdded(e);
		}

		protected override void OnMouseEnter(EventArgs e) {
            if (!_enabled) {
                return;
            }

            hovered = true;
			Invalidate(true);

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e) {
			// A child's MouseLeave also arrives here, so hover is cleared only when the pointer
			// has really left the control's screen bounds.
			if (!RectangleToScreen(ClientRectangle).Contains(Control.MousePosition)) {
				hovered = false;
				Invalidate(true);
			}

			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e) {
            if (!_enabled) {
                return;
            }

            // If the popup is open it is closed first and then reopened, so each click leaves it
            // shown with its size and position recomputed.
            _textBox.Focus();
            Invalidate(true);
            if (_isDroppedDown) {
                DroppedDown = false;
            }
            DroppedDown = true;
		}

		protected override void OnMouseUp(MouseEventArgs e) {
            if (!_enabled) {
                return;
            }
            
            // Hover is recomputed from the pointer position at release, because the popup may have
            // closed while the button was held.
            if (!RectangleToScreen(ClientRectangle).Contains(Control.MousePosition)) {
				hovered = false;
			} else {
				hovered = true;
			}

			Invalidate();
		}


		/// <summary>
		/// Left empty, so the wheel neither changes the selection nor reaches the base handler.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e) {

		}

		protected override void OnKeyUp(KeyEventArgs e) {
			base.OnKeyUp(e);
		}

		protected override void OnGotFocus(EventArgs e) {
			Invalidate(true);
			base.OnGotFocus(e);
		}

        /// <summary>
        /// Last letter search: the typed character and the index it selected. '\\' with -1 stands
        /// for no search yet. It is reset on focus loss, so the next key press starts again from
        /// the first match.
        /// </summary>
        private KeyValuePair<char, int> _ultimaBusqueda = new KeyValuePair<char, int>('\\', -1);
        protected override void OnLostFocus(EventArgs e) {
			// Repaints only when focus has left both the control and its children.
			if (!this.ContainsFocus) {
				Invalidate();
			}

            _ultimaBusqueda = new KeyValuePair<char, int>('\\', -1);

			base.OnLostFocus(e);
		}

		protected override void OnSelectedIndexChanged(EventArgs e) {
            if (SelectedIndexChanged!=null) {
                SelectedIndexChanged(this, e);
            }

            if (SelectionChangeCommitted!=null) {
                SelectionChangeCommitted(this, e);
            }

            base.OnSelectedIndexChanged(e);
		}

		// Under Mono a combo whose parents had no BindingContext when its bindings were added is never told of the one it gets later; they are checked once it is shown.
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			// Only the first binding is checked: if it has no binding manager yet and a
			// BindingContext is now available, OnBindingContextChanged is called so the bindings
			// attach.
			if (DataBindings.Count > 0 && DataBindings[0].BindingManagerBase == null && BindingContext != null) OnBindingContextChanged(e);
		}

		protected override void OnValueMemberChanged(EventArgs e) {
			// Same refresh as for DisplayMember: reassigning the index rebuilds the displayed text
			// from the ListBox.
			_listBox.ValueMember = ValueMember;
			SelectedIndex = SelectedIndex;
			base.OnValueMemberChanged(e);
		}	
		#endregion

		#region "Protected Method"
		/// <summary>
		/// Resize events with an unchanged size are ignored. Without this guard, setting Height
		/// inside AdjustControls would keep re-entering layout.
		/// </summary>
		/// <summary>
		/// The height a container asks for becomes the content height, so the two don't fight
		/// over it (endlessly under Mono).
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
			// Until AdjustControls has run, any requested height passes through. Afterwards, a
			// requested 40 is replaced by the computed value, for example 20 with Padding
			// (3,1,3,0), no label and a 15-pixel text box.
			if (_altoContenido > 0) height = _altoContenido;
			base.SetBoundsCore(x, y, width, height, specified);
		}

		protected override void OnResize(EventArgs e) {
			if (_antSize == Size) {
				return;
			}
			_antSize = Size;

			if (resize) {
				resize = false;
				AdjustControls();
				Invalidate(true);
			} else {
				Invalidate(true);
			}

			// In the designer, the drop-down width follows the control width.
			if (DesignMode) {
				_dropDownWidth = Width;
			}
		}

		public override string Text {
			get {
				return _textBox.Text;
			}
			set {
				// base.Text is set so ListControl sees the value. TextChanged is raised here even
				// when the text is unchanged, in addition to the one _textBox_TextChanged
				// forwards.
				_textBox.Text = value;
				base.Text = _textBox.Text;
				OnTextChanged(EventArgs.Empty);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent) {
            // The control is cleared with the theme's primary background, then the top-rounded
            // client path is filled with the text box background; the path and brush are disposed
            // on each paint.
            pevent.Graphics.Clear(Clases.Theme.Tema.PrimaryBackgroundColor.BeginColor);
            
            GraphicsPath p = GnGraphics.GetRoundPathTop(ClientRectangle);

            Brush b = new SolidBrush(Clases.Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(b, p);
            p.Dispose();
            b.Dispose();
        }

		private int _altoLabel;
		private int _altoContenido;
		private string _label;
		private Font _fontLabel;
		private Font _fontLabelFocused;
		private System.Drawing.Brush _brushLabel;
		private Brush _brushLabelFocused;
		private bool _requerido;
		private Rectangle _rectLabel;
		protected override void OnPaint(PaintEventArgs e) {
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			/* 2) Crear los convenientes GraphicPath para pintar el control, el borde, el botón, la flecha */
			Rectangle btn = rectBtn;
			// Insets the button by 1 pixel and shrinks it by 3. For rectBtn (77, 11, 18, 15) this
			// gives (78, 12, 15, 12), the area the arrow is drawn in.
			btn.X += 1; btn.Y += 1; btn.Width -= 3; btn.Height -= 3;
			GraphicsPath pBtn = GnGraphics.GetRoundPathRight(btn);

			Rectangle con = rectContent;
			con.Width -= 1; con.Height -= 1; ;
			GraphicsPath pG = GnGraphics.GetRoundPath(con, -1);

			Rectangle rec = rectContent;
			rec.X += 1; rec.Y += 1; rec.Width -= 3; rec.Height -= 3;
			GraphicsPath pGC = GnGraphics.GetRoundPath(rec, -1);

			// The highlight colour follows hover, the open popup or focus anywhere inside the
			// control.
			Brush brush = new LinearGradientBrush(new Rectangle(rec.X, rec.Y, rec.Width, rec.Height + 1), (hovered || _isDroppedDown || ContainsFocus) ? _color4 : _color2, Color.Transparent, LinearGradientMode.Vertical);
			Brush brush2 = new SolidBrush(BackColor);
			Pen pen = new Pen(_color1, 0f);
			Pen pen2 = new Pen(brush, 0f);
			var colBrush = new LinearGradientBrush(rectBtn, _color1, _color2, LinearGradientMode.Vertical);
			var colorblend = new ColorBlend();
			colorblend.Colors = new[] { Color.Transparent, _color2, Color.Transparent };
			colorblend.Positions = new[] { 0f, .5f, 1f };
			colBrush.InterpolationColors = colorblend;
			Pen pen3 = new Pen(colBrush, 0f);
			Brush brush3 = new LinearGradientBrush(pBtn.GetBounds(), Color.FromArgb(100, _isDroppedDown ? _color2 : Color.White), Color.FromArgb(100, _isDroppedDown ? Color.White : _color2), LinearGradientMode.Vertical);

			// The label is drawn at the padding origin. The bold focused font is used only when
			// the control is enabled and the control, its text box or its list has focus.
			if (!string.IsNullOrEmpty(_label)) {
				if ((Enabled && (Focused || _textBox.Focused || _listBox.Focused))) {
					e.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(Padding.Left, Padding.Top));
				} else {
					e.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(Padding.Left, Padding.Top));
				}
			}


			// The underline is placed from e.ClipRectangle, so it spans the bottom of the area
			// being repainted.
			Rectangle r = new Rectangle(e.ClipRectangle.X, e.ClipRectangle.Y + e.ClipRectangle.Height - _underlineWidth, e.ClipRectangle.Width, _underlineWidth);
			Brush pincel;
			// Precedence: disabled first, then required-but-empty, then focused, then the normal
			// colour.
			if (!Enabled) {
				pincel = new SolidBrush(Clases.Theme.Tema.GnComboBoxUnderLineColor);
			}else if (_requerido && !EsValido) {				
				pincel = new SolidBrush(Clases.Theme.Tema.GnComboBoxRequiredUnderLineColor);
			}else if (Focused || _textBox.Focused || _listBox.Focused) {				
				pincel = new SolidBrush(Clases.Theme.Tema.GnComboBoxSelectedUnderLineColor);
			}else {
				pincel = new SolidBrush(Clases.Theme.Tema.GnComboBoxUnderLineColor);
			}
			e.Graphics.FillRectangle(pincel, r);

			SolidBrush flecha;
			if (Enabled) {
				flecha = new SolidBrush(Enabled ? Clases.Theme.Tema.GnComboBoxDisabledForeColor : Clases.Theme.Tema.GnComboBoxForeColor);
			} else {
				flecha = new SolidBrush(Enabled ? Clases.Theme.Tema.GnComboBoxDisabledForeColor : Clases.Theme.Tema.GnComboBoxDisabledForeColor);
			}
			
			GnGraphics.DrawFlechaDown(e.Graphics, btn, flecha);
			flecha.Dispose();
			
			/* 6) Pintar el texto del seleccionado. Para eso, la alineación de la cadena tiene que ser a la izquierda y sin saltos de línea. */
			StringFormat stringformat = new StringFormat(StringFormatFlags.NoWrap);
			stringformat.Alignment = StringAlignment.Near;
            // The hidden text box's bounds, shifted 3 pixels left, set where the item text is
            // drawn; the disabled path draws it inside that rectangle without wrapping.
            Rectangle textoRect = _textBox.Bounds;
            textoRect.Offset(-3, 0);
			SolidBrush brushFor = new SolidBrush(ForeColor);
			if (Enabled) {
				e.Graphics.DrawString(_textBox.Text, Font, brushFor, textoRect.Location);
			} else {
				ControlPaint.DrawStringDisabled(e.Graphics, _textBox.Text, Font, BackColor, textoRect, stringformat);
			}

			pGC.Dispose();
			pG.Dispose();
			pBtn.Dispose();
			pen.Dispose();
			pen2.Dispose();
			pen3.Dispose();
			brush2.Dispose();
			brush.Dispose();
			colBrush.Dispose();
			brush3.Dispose();
		}

		#endregion

		public override int SelectedIndex {
			get { return _selectedIndex; }
			// While the ListBox does not exist yet, or has no items, assignments are ignored. With
			// a DataSource, -1 is also ignored. With 3 items, 3 is out of range and only causes a
			// repaint, while 0 to 2, or -1 without a source, update the ListBox, the field and the
			// text, then raise the events even if the index is unchanged.
			set {
				if (_listBox != null) {
					if (_listBox.Items.Count == 0) {
						return;
					}

					if (DataSource != null) {
						if (value == -1) {
							return;
						}
					}

					if ((value <= _listBox.Items.Count - 1) && (value >= -1)) {
						_listBox.SelectedIndex = value;
						_selectedIndex = value;
						// Mono's GetItemText(null) throws where .NET answers "".
						_textBox.Text = _listBox.SelectedItem == null ? "" : _listBox.GetItemText(_listBox.SelectedItem);
						OnSelectedIndexChanged(EventArgs.Empty);
					}
					Invalidate();
				}
			}
		}

        public object SelectedItem {
            set {
                // Selects the item in the ListBox and copies the resulting index; an item not
                // found yields -1, which SelectedIndex then handles by its own rules. Text comes
                // from the ListBox's text, and the text box is made visible.
                _listBox.SelectedItem = value;
                this.SelectedIndex = _listBox.SelectedIndex;
                this.Text = _listBox.Text;
                _textBox.Text = _listBox.Text;
                _textBox.Visible = true;
                Invalidate();
            }

            get {
                return _listBox.SelectedItem;
            }
        }

        public new object SelectedValue {
            set {
                // Mono's ListControl finds the value with Equals, where .NET's DataView search converts
                // it to the column's type: a value given as text ("1") is matched here by its text.
                if (value is string texto && DataManager != null)
                {
                    // Scans every bound item. The first non-string value whose ToString equals the
                    // text replaces it; string values are left alone because Equals already
                    // matches them, and text with no match is passed on unchanged.
                    for (int i = 0; i < DataManager.Count; i++)
                    {
                        object valor = FilterItemOnProperty(DataManager.List[i], ValueMember);
                        if (valor != null && !(valor is string) && valor.ToString() == texto) { value = valor; break; }
                    }
                }
                base.SelectedValue = value;
            }

            get {
                return base.SelectedValue;
            }
        }

		/// <summary>
		/// The ListBox holds the items, so ListControl's item-refresh hooks have nothing to update
		/// in this control.
		/// </summary>
		protected override void RefreshItem(int index) {

		}

        protected override void RefreshItems() {

		}

		protected override void SetItemCore(int index, object value) {

		}

		protected override void SetItemsCore(IList items) {

		}

		int cuenta = 0;

		/// <summary>
		/// Marca pertinentemente la línea que comienza por la letra indicada.
		/// Si solo hay una línea que comienza por la tecla marca esa.
		/// Si hay varias las va eligiendo conforme se vuelve a presionar la misma tecla
		/// </summary>
		/// <param name="code"></param>
        private void marcaElementoLista(char code) {
            // Shows the popup directly, bypassing the DroppedDown setter, so typing a letter opens
            // the list without resizing it or setting _isDroppedDown.
            if (!DroppedDown) {
                _popupControl.Show(this, CalculateDropPosition(), ToolStripDropDownDirection.BelowRight);
            }

			// Example with Ana, Bea, Alba, Alma. The first 'a' selects 0 and records ('a', 0). A
			// second 'a' skips 0 and picks Alba at 2, and a third picks Alma at 3. A fourth finds
			// nothing past 3 and wraps to the first match, 0. Letters are compared ignoring case.
			int pos = 0;
			int primero = -1;
			foreach (object o in _listBox.Items) {
				if (_listBox.GetItemText(o).StartsWith(char.ToString(code), StringComparison.OrdinalIgnoreCase)) {
					cuenta++;
					if (!_ultimaBusqueda.Key.ToString().Equals(code.ToString(), StringComparison.OrdinalIgnoreCase) || _ultimaBusqueda.Value < pos) {
						_listBox.SelectedIndex = _listBox.Items.IndexOf(o);
						_ultimaBusqueda = new KeyValuePair<char, int>(code, pos);
						this.SelectedIndex = _listBox.SelectedIndex;
						return;
					} else {
						if (primero < 0) {
							primero = pos;
						}
					}
				}
				pos++;
			}
			if (primero >= 0) {
				_listBox.SelectedIndex = primero;
				_ultimaBusqueda = new KeyValuePair<char, int>(code, primero);
				this.SelectedIndex = primero;
			}
		}
        protected override void OnKeyPress(KeyPressEventArgs e) {
            if (!_enabled) {
                return;
            }

            // Tab moves focus forward. Every key, Tab included, then goes to the letter search and
            // is marked handled.
            if (e.KeyChar == '\t') {
                this.SelectNextControl(this, true, true, true, true);
            }
            marcaElementoLista(e.KeyChar);
            e.Handled = true;
        }

		private void _popupControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Tab) {
				_popupControl.Close();
				Parent.SelectNextControl(this, true, true, true, true);
				return;
			} else {
				// KeyValue for a letter key is its uppercase code (Keys.A is 65, 'A'), which the
				// case-insensitive search matches.
				marcaElementoLista((char)e.KeyValue);
			}
		}

		private void _popupControl_KeyDown(object sender, KeyEventArgs e) {
		}
		#region "Custom Events"
		private void Control_LostFocus(object sender, EventArgs e) {
			// Focus changes on the child run this control's handlers, so losing focus from the
			// text box also resets the letter search.
			OnLostFocus(e);
			Invalidate();
		}

		private void Control_GotFocus(object sender, EventArgs e) {
			OnGotFocus(e);
			Invalidate();
		}

		private void Control_MouseLeave(object sender, EventArgs e) {
			OnMouseLeave(e);
		}

		private void Control_MouseEnter(object sender, EventArgs e) {
			OnMouseEnter(e);
		}

		private void Control_MouseDown(object sender, MouseEventArgs e) {
			OnMouseDown(e);
		}

		private void _listBox_MouseMove(object sender, MouseEventArgs e) {
			// Hover highlight only: the item under the pointer is selected in the ListBox, while
			// the combo's SelectedIndex waits for a click.
			for (int i = 0; i < _listBox.Items.Count; i++) {
				if (_listBox.GetItemRectangle(i).Contains(_listBox.PointToClient(Control.MousePosition))) {
					_listBox.SelectedIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// Hay que marcar el elemento seleccionado
		/// Cerrar el popup
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _listBox_MouseClick(object sender, MouseEventArgs e) {
            // A click commits only when the list holds items and exactly one is selected. It then
            // copies the index, which raises SelectedIndexChanged, and closes the popup.
            if (_listBox.Items.Count == 0) {
                return;
            }
            if (_listBox.SelectedItems.Count != 1) {
                return;
            }
            SelectedIndex = _listBox.SelectedIndex;
			Invalidate(true);
			this.DroppedDown = false;
		}

		private void _listBox_DrawItem(object sender, DrawItemEventArgs e) {
			if (e.Index < 0) { return; }

			if (DrawItem != null) {
				DrawItem(this, (e));
			}
		}

		private void _listBox_MeasureItem(object sender, MeasureItemEventArgs e) {
			if (MeasureItem != null) {
				MeasureItem(this, e);
			}
		}

		private void _popupControl_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
			// Any close of the popup, including one made by the DroppedDown setter, comes back
			// here and clears the flag. Hover stays only if the pointer is still over the control.
			DroppedDown = false;
			if (!RectangleToScreen(ClientRectangle).Contains(Control.MousePosition)) {
				hovered = false;
			}
			Invalidate(true);
		}

		private Size _antTextBoxSize = new Size(0, 0);
		private Size _antSize = new Size(0, 0);
		private void _textBox_Resize(object sender, EventArgs e) {
			// The size is stored before AdjustControls runs, so the width change made inside it
			// re-enters at most once more before the sizes settle.
			if (_textBox.Size != _antTextBoxSize) {
				_antTextBoxSize = _textBox.Size;
				AdjustControls();
			}
		}

		/// <summary>
		/// Si se produce algún cambio en el textBox se avisa mediante OnTextChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _textBox_TextChanged(object sender, EventArgs e) {
			this.OnTextChanged(e);
		}

		private void _textBox_KeyPress(object sender, KeyPressEventArgs e) {
			OnKeyPress(e);			
		}

		#endregion

		#region "Private Method"
		private void AdjustControls() {

			SuspendLayout();
			// Label height is the label font height plus 4, for example 13 + 4 = 17. _fontLabel
			// must exist, so SetTheme has to run before the first call.
			_altoLabel = _fontLabel.Height + 2 + 2;
			// An empty label gets a zero-height rectangle, which moves the text box up to
			// Padding.Top + 2.
			if (string.IsNullOrEmpty(_label)) {
				_rectLabel = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Left - Padding.Right, 0);
			} else {
				_rectLabel = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Left - Padding.Right, _altoLabel);
			}

			resize = true;
			
			_textBox.Top = _rectLabel.Bottom + 2;
			_textBox.Left = 3;

			// Example with Padding (3,1,3,0), a 17-pixel label and a 15-pixel text box: 1 + 17 + 2
			// + 15 + 0 + 2 = 37. It is stored before Height is set, so SetBoundsCore pins the new
			// value.
			_altoContenido = Padding.Top + _rectLabel.Height + 2 + _textBox.Height + Padding.Bottom + 2;
			Height = _altoContenido;

            // An 18-pixel button at the right edge, centred on the font height. With Width 95,
            // Height 37 and a font height of 15 it is (77, 11, 18, 15), and the text box width
            // becomes 77 - 1 - 3 = 73.
            rectBtn = new Rectangle(ClientRectangle.Width - 18, Height / 2 - Font.Height / 2, 18, Font.Height);
            _textBox.Width = rectBtn.Left - 1 - _textBox.Left;

            // Content height is the text box height plus twice its top offset.
            rectContent = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width, _textBox.Height + 2 * _textBox.Top);

            _listBox.Width = Width;
            ResumeLayout();
            Invalidate(true);
		}

		private void AdjustListBoxSize() {
			//需要决定ListBox的大小，限制于最长的能否被放下
			if (_listBox.Items.Count > 0) {
				int height = 0;
				int max = 0;
				int maxheight = 0;
				int i = 0;
				int maxWidth = 0;

				Graphics g = CreateGraphics();
				// Item height is taken from the font at the screen's vertical DPI.
				_listBox.ItemHeight = Convert.ToInt32(_listBox.Font.GetHeight(g.DpiY));

				foreach (object item in _listBox.Items) {
					int heightSingle = _listBox.GetItemHeight(i);

					SizeF s1 = g.MeasureString(_listBox.GetItemText(item), _listBox.Font);
					int widthSingle = (int)s1.Width;

					if (maxheight < heightSingle) {
						maxheight = heightSingle;
					}

					height += heightSingle;

					//在限制的MaxDropDownItems数量下，能容纳的高度
					if (i <= _maxDropDownItems - 1) {
						max = height;
					}

					if (maxWidth < widthSingle) {
						maxWidth = widthSingle;
					}

					i += 1;
				}
				g.Dispose();

				// The list is as wide as its widest item text, and never narrower than the
				// control.
				_listBox.Width = Math.Max(maxWidth, Width);
				// With 16-pixel items and MaxDropDownItems 8, 12 items give max 128, so the height
				// is 131. A limit of 20 with 20 items gives 320, above 200, so 203. A single item
				// gives 19 and an empty list 15.
				if (max > _dropDownHeight) {
					_listBox.Height = _dropDownHeight + 3;
				} else if (max > maxheight) {
					_listBox.Height = max + 3;
				} else {
					_listBox.Height = maxheight + 3;
				}
			} else {
				_listBox.Height = 15;
			}

			_listBox.Refresh();
		}

		private Point CalculateDropPosition() {
			// The default is directly below the control. If the popup's bottom would pass the
			// primary screen's working-area height, it is placed above. For example, top 900,
			// height 37 and host 131 give 1068 > 1040, so Y becomes -138.
			Point p = new Point(0, Height);
			if ((PointToScreen(new Point(0, 0)).Y + Height + _controlHost.Height) > Screen.PrimaryScreen.WorkingArea.Height) {
				p.Y = -_controlHost.Height - 7;
			}

			return p;
		}

        protected void SetTheme() {
            var f = Clases.Theme.GetWindowFont();
            _textBox.Font = f;
            // Text box height is the window font's height at this control's DPI.
            _textBox.Height = (int)Clases.Theme.GetWindowFont().GetHeight(Extensiones.ControlExtensions.GetDeviceDpi(this));

            _listBox.Font = f;
            this.Font = f;

            BackColor = Clases.Theme.Tema.GnComboBoxBackgroundColor;
            ForeColor = Clases.Theme.Tema.GnComboBoxForeColor;
            _textBox.ForeColor = Clases.Theme.Tema.GnComboBoxForeColor;
            _textBox.BackColor = Clases.Theme.Tema.GnComboBoxBackgroundColor;
            _textBox.DisabledForeColor = Clases.Theme.Tema.GnComboBoxDisabledForeColor;
            _listBox.ForeColor = Clases.Theme.Tema.GnComboBoxForeColor;
            _listBox.BackColor = Clases.Theme.Tema.GnComboBoxBackgroundColor;
            // The label font is two points below the theme font size, with the size truncated to
            // an integer first; the focused label uses the window font in bold.
            _fontLabel = new Font(this.Font.FontFamily, (int)Clases.Theme.FontSize-2);            
            _brushLabel = new SolidBrush(Clases.Theme.Tema.GnTextBoxLabelColor);
            _fontLabelFocused = new Font(this.Font, FontStyle.Bold);
            _brushLabelFocused = new SolidBrush(Clases.Theme.Tema.GnTextBoxFocusedLabelColor);

            // Runs last because it reads _fontLabel and the text box height set above.
            AdjustControls();
        }
		#endregion

		/// <summary>
		/// Raises DropDown; the DroppedDown setter calls it after opening.
		/// </summary>
		public virtual void OnDroppedDown(object sender, EventArgs e) {
			if (DropDown != null) {
				DropDown(this, e);
			}
		}

		public void RefrescaTema() {
			SetTheme();
		}

		public string Label {
			get => _label;
			// Only a different value triggers re-layout; null or empty collapses the label area to
			// zero height.
			set {
				if (_label != value) {
					_label = value;
					AdjustControls();
				}
			}
		}

		protected class ComboTextBox : TextBox {
			protected override void WndProc(ref Message m) {
				// Unless AllowFocus is set, focus, enable and set-cursor messages are discarded
				// before the native text box sees them.
				if (_allowFocus) {
					base.WndProc(ref m);
					return;
				}

				const int WM_SETFOCUS = 0x0007;
				const int WM_ENABLE = 0x000A;
				const int WM_SETCURSOR = 0x0020;		//este hace que no lanze el evento LostFocus			

				if ((m.Msg != WM_SETFOCUS) && (m.Msg != WM_ENABLE) && (m.Msg != WM_SETCURSOR))
					base.WndProc(ref m);
			}

			private Color _foreColor = Color.Black;
			/// <summary>
			/// The requested colour is stored and applied only while enabled; otherwise
			/// DisabledForeColor is shown.
			/// </summary>
			public new Color ForeColor {
				get {
					return _foreColor;
				}
				set {
					if (value != _foreColor) {
						_foreColor = value;
						setForeColor();
					}
				}
			}

			private bool _allowFocus = false;
			public bool AllowFocus {
				set {
					if (value != _allowFocus) {
						_allowFocus = value;

					}
				}
				get {
					return _allowFocus;
				}
			}

			private Color _disabledForeColor = Color.Gray;
			public Color DisabledForeColor {
				set {
					if (_disabledForeColor != value) {
						_disabledForeColor = value;
						setForeColor();
					}
				}
				get {
					return _disabledForeColor;
				}
			}

			private bool _enabled = true;
			/// <summary>
			/// The base control stays enabled. Disabling makes it read-only, switches to the
			/// disabled colour and removes it from the tab order.
			/// </summary>
			public new bool Enabled {
				set {
					if (_enabled != value) {
						_enabled = value;
						base.Enabled = true;
						base.ReadOnly = !value;
						setForeColor();
						TabStop = value;
					}
				}
				get {
					return _enabled;
				}
			}

			private void setForeColor() {
				if (_enabled) {
					base.ForeColor = _foreColor;
				} else {
					base.ForeColor = _disabledForeColor;
				}
			}

		}
	}
}
