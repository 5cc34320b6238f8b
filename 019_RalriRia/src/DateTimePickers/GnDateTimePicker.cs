/*
 * Date entry control built from three parts: a borderless masked text box for dd/MM/yyyy input, a
 * calendar button painted by the control itself, and a drop-down that hosts a month calendar.
 * Typed text is parsed with Spanish culture and passed through Value, while a calendar click
 * writes the picked date back into the box. Value, MinDate and MaxDate keep the calendar's range
 * and selection in step with the control. AdjustControls works out the height from the label and
 * the box, places the box and a square button, and SetBoundsCore then pins that height. Theme
 * changes rerun the styling through setTheme.
 */
using RalriRia.Calendario;
using RalriRia.Clases;
using RalriRia.Temas;
using Pabo.Calendar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalriRia.DateTimePickers
{
   
   [ComVisible( false )]
   public class GnDateTimePicker : UserControl, INotifyPropertyChanged
      {
      #region Eventos

      /// <summary>
      /// PropertyChanged fires together with ValueChanged when Value accepts a new date or a day is
      /// clicked; OnCloseUp raises only ValueChanged.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      public event EventHandler ValueChanged;
      #endregion

      /// <summary>
      /// Text box that imitates a disabled state: the base control stays enabled, but it turns
      /// read-only, leaves the tab order, switches to the disabled text color and drops message
      /// 0x7.
      /// </summary>
      protected class MasketTextBoxDTPicker : MaskedTextBox
         {
         private Color _disabledForeColor = Color.Gray;
         private Color _enabledForeColor = Color.Gray;

         private bool _enabled = true;
         public Color DisabledForeColor { 
            get
               {
               return _disabledForeColor;
               }
            set
               {
               if ( _disabledForeColor != value )
                  {
                  _disabledForeColor = value;
                  setForeColor();
                  }
               }
            }
         public Color EnabledForeColor
            {
            get
               {
               return _enabledForeColor;
               }
            set
               {
               if ( _enabledForeColor != value )
                  {
                  _enabledForeColor = value;
                  setForeColor();
                  }
               }
            }
         public new bool Enabled
            {
            get { return _enabled; }
            set {
               if ( _enabled != value )
                  {
                  _enabled = value;
                  // The base control is kept enabled; ReadOnly and TabStop stand in for disabling
                  // it.
                  base.Enabled = true;
                  ReadOnly = !value;
                  setForeColor();
                  TabStop = value;
                  }
               }
            }
         public MasketTextBoxDTPicker()
            {
            }
         protected override void WndProc( ref Message m )
            {
            // While disabled, message 0x7 never reaches the base window procedure.
            if ( m.Msg == 0x7 && !_enabled )
               return;

            base.WndProc( ref m );
            }
         private void setForeColor()
            {
            if ( _enabled )
               {
               ForeColor = _enabledForeColor;
               }
            else
               {
               ForeColor = _disabledForeColor;
               }
            }
         protected override void OnMouseEnter( EventArgs e )
            {
            // When disabled, the cursor is the plain arrow and MouseEnter is not raised, because
            // the base handler is skipped.
            if ( !_enabled )
               {
               Cursor = Cursors.Default;
               }
            else
               {
               Cursor = Cursors.IBeam;
               base.OnMouseEnter( e );
               }
            }
         }

      private DateTime _value;
      /// <summary>
      /// Floor for MinDate; any lower minimum is raised to this date.
      /// </summary>
      private DateTime _fechaMinima = new DateTime(1900, 1, 1);
      private DateTime _minDate = new DateTime(1900, 1, 1);
      private DateTime _maxDate = DateTime.MaxValue;
      /// <summary>
      /// Whether OnMouseUp last opened the popup; it is cleared by a day click, by OnCloseUp and by
      /// the mouse leaving the control.
      /// </summary>
      private bool _droppedDown;

      #region Estilo del control

      private Size _calendarSize = new Size(320, 280);

      /// <summary>
      /// Height in pixels of the underline band painted along the bottom edge.
      /// </summary>
      private const int _underlineWidth = 2;
      private bool _requerido = false;


      private readonly MasketTextBoxDTPicker maskedTextBox;

      private readonly Padding _padding = new Padding(3, 3, 3, 3);

      private readonly GnMonthCalendar _monthCalendar = new GnMonthCalendar();

      private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();

      
      private string _label = null;
      /// <summary>
      /// Full control height computed by AdjustControls; once it is positive, SetBoundsCore
      /// replaces every requested height with it.
      /// </summary>
      private int _altoContenido;
      private int _altoLabel; // Ajuste del top del TextBox y la del calendario, debido a que se le añade el label
      private Font _fontLabel = null;
      private Font _fontLabelFocused = null;
      private Brush _brushLabel = null;
      private Brush _brushLabelFocused = null;
      private Rectangle _botonRect;
      private Rectangle _imagenBotonRect;
      private Image _imagen;
      private bool _mouseOverButton;
      #endregion

      #region Propiedades de la clase
      /// <summary>
      /// Last size handled by OnResize, so the layout reruns only when the size really changes.
      /// </summary>
      private Size _size = new Size(0, 0);
     /// <summary>
     /// Hidden from the designer and from binding; the setter is private, and the constructor is
     /// the place that sets it.
     /// </summary>
     [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      [Bindable( false )]
      [Browsable( false )]
      public new Padding Margin
         {
         get { return base.Margin; }
         private set { base.Margin = value; }
         }
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      [Bindable( false )]
      [Browsable( false )]
      public new Size MaximumSize
         {
         get { return base.MaximumSize; }
         private set { base.MaximumSize = value; }
         }
      /// <summary>
      /// Layout is redone only when the size differs. AdjustControls also sets Size, and that
      /// nested call finds the height already equal and stops.
      /// </summary>
      public new Size Size
        {
        get { return base.Size; }
        set {
          if ( base.Size != value )
            {
            base.Size = value;
            AdjustControls();
            }
          }
        }
 
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      [EditorBrowsable( EditorBrowsableState.Never )]
      [Bindable( false )]
      [Browsable( false )]
      public new Font Font {
         get { return base.Font; }
         private set { base.Font = value; }
         }
      private bool _enabled = true;
      /// <summary>
      /// Kept apart from the base Enabled, which is never changed here. The inner box receives the
      /// imitated disabled state, and repainting updates the underline color and hides the button.
      /// </summary>
      public new bool Enabled
         {
         get
            {
            return _enabled;
            }
         set
            {
            if ( _enabled != value )
               {
               _enabled = value;
               maskedTextBox.Enabled = value;
               this.Invalidate();
               }
            }
         }
      /// <summary>
      /// Indica si el control de entrada es obligatorio 
      /// </summary>
      /// <remarks>
      /// El signficado de es "obligatorio" depende del fromulario o contenedor, este metodo ermite 
      /// que el formulario pueda indicar a los campos obligatorios
      /// </remarks>
      public bool Requerido
         {
         get
            {
            return _requerido;
            }
         set
            {
            if ( _requerido != value )
               {
               _requerido = value;
               this.Invalidate();
               }
            }
         }
      /// <summary>
      /// Etiqueta del campo
      /// </summary>
      public string Label
         {
         get
            {
            return _label;
            }
         set
            {
            if ( _label != value )
               {
               _label = value;
               AdjustControls();
               }
            }
         }

      /// <summary>
      /// Value of DateTime control
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      [EditorBrowsable(EditorBrowsableState.Always)]
      [Bindable(true, BindingDirection.TwoWay)]
      [Browsable(true)]
      public DateTime Value
         {
         get
            {
            return _value;
            }
         set
            {
            // A date is accepted only if it differs from the current one and lies within
            // MinDate..MaxDate inclusive; an equal date does nothing.
            if ( _value!=value && 
                  value>=_minDate &&
                  value<=_maxDate )
               {
               _value = value;
               // The box always shows the accepted date as dd/MM/yyyy, which
               // MaskedTextBox_TextChanged can parse back.
               maskedTextBox.Text = value.ToString( "dd/MM/yyyy" );
               _monthCalendar.SelectDate(value);
               // ValueChanged receives PropertyChangedEventArgs as its EventArgs, so both events
               // carry the property name.
               ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
               }
            else if ( value < _minDate ||
                   value > _maxDate )
               {
               // A date out of range leaves _value as it was and only moves the calendar's
               // selection to the current date.
               _monthCalendar.SelectDate(DateTime.Now);
               }
            }
         }
      /// <summary>
      /// MinDate property.
      /// </summary>
      public DateTime MinDate
         {
         get
            {
            return _minDate;
            }
         set
            {
            // A minimum earlier than _fechaMinima is clamped up to it before it is stored or
            // passed to the calendar.
            if ( value < _fechaMinima )
               {
               value = _fechaMinima;
               }
            _minDate = value;
            _monthCalendar.MinDate = value;
            // Raises the current date to the new minimum through Value, so the box, the calendar
            // and both events follow.
            if ( _value < _minDate )
               {
               Value = _minDate;
               }
            }
         }

      /// <summary>
      /// MaxDate property.
      /// </summary>
      public DateTime MaxDate
         {
         get
            {
            return _maxDate;
            }
         set
            {
            _maxDate = value;
            _monthCalendar.MaxDate = value;
            // Lowers the current date to the new maximum through Value, so the box, the calendar
            // and both events follow.
            if ( _value > _maxDate )
               {
               Value = _maxDate;
               }
            }
         }
      #endregion

      [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme")]
      private static extern int SetWindowTheme(IntPtr hWnd, string appname, string idlist);

      #region Constructores, destructores

      /// <summary>
      /// Constructor
      /// </summary>
      public GnDateTimePicker()
      {
         // UserPaint with double buffering lets OnPaintBackground and OnPaint draw the field, the
         // underline and the button without flicker.
         SetStyle( ControlStyles.UserPaint, true );
         AutoSize = false;
         this._value = DateTime.Now;
         DoubleBuffered = true;
         Margin = new Padding(4, 0, 4, 0);

         // ThemeChanged is a static event; the control removes its handler in both Dispose and the
         // finalizer.
         Theme.ThemeChanged += Theme_ThemeChanged;

         // The 00/00/0000 mask with a space prompt character makes an empty box read as "  /  /",
         // the text the handlers treat as blank.
         maskedTextBox = new MasketTextBoxDTPicker()
            {
            BorderStyle = System.Windows.Forms.BorderStyle.None,
            Visible = true,
            Mask="00/00/0000",
            Text = _value.ToString("dd/MM/yyyy"),
            PromptChar = ' '
            };
         maskedTextBox.Validating += MaskedTextBox_Validating;
         maskedTextBox.LostFocus += MaskedTextBox_LostFocus;
         maskedTextBox.Resize += MaskedTextBox_Resize;
         maskedTextBox.TextChanged += MaskedTextBox_TextChanged;
         maskedTextBox.Enter += MaskedTextBox_Enter;
         setTheme();

         Controls.Add(maskedTextBox);
         
         iniciaCalendario();
      }

      ~GnDateTimePicker()
      {
         Theme.ThemeChanged-=Theme_ThemeChanged;
         }

      #region Configuración inicial del control
      /// <summary>
      /// Clean resources
      /// </summary>
      protected override void Dispose(bool disposing)
      {
            // dispose of managed and unmanaged resources
            base.Dispose(disposing);
            Theme.ThemeChanged -= Theme_ThemeChanged;
         }

      /// <summary>
      /// The calendar sits in a ToolStripControlHost inside _dropDown, so OnMouseUp can show it as
      /// a popup under the control.
      /// </summary>
      private void iniciaCalendario()
      {
         _monthCalendar.DayClick += MonthCalendar_DayClick;
         _monthCalendar.MonthSelectors = true;
         _monthCalendar.ShowFooter = false;
         _monthCalendar.Size =  _calendarSize;
         _monthCalendar.Header.YearSelectors = true;
         _monthCalendar.MinDate = _minDate;
         _monthCalendar.MaxDate = _maxDate;
         var monthCalendarHost = new ToolStripControlHost(_monthCalendar);
         _dropDown.Items.Add(monthCalendarHost);

         
         }
      #endregion
      #endregion

      #region Métodos
      #region Setters

      private void setTheme() 
         {
         Font = Theme.GetWindowFont();
         // Label font is the theme size truncated to an integer, minus two; for example 11.5 gives
         // 11 - 2 = 9.
         _fontLabel = new Font(Font.FontFamily, (int)Theme.FontSize-2);
         _brushLabel = new SolidBrush(Theme.Tema.GnTextBoxLabelColor);
         _fontLabelFocused = new Font(Font, System.Drawing.FontStyle.Bold);
         _brushLabelFocused = new SolidBrush(Theme.Tema.GnTextBoxFocusedLabelColor);
         maskedTextBox.BackColor = Theme.Tema.GnDateTimePickerBackgroundColor;
         maskedTextBox.EnabledForeColor = Theme.Tema.GnDateTimePickerForeColor;
         maskedTextBox.DisabledForeColor = Theme.Tema.GnDateTimePickerDisabledForeColor;
         maskedTextBox.Font = Font;
         AdjustControls();
         }

      /// <summary>
      /// Recomputes the layout from the label, the padding and the box height, fixes the control
      /// height to fit, and places a square calendar button at the right edge.
      /// </summary>
      private void AdjustControls()
         {
         _altoLabel = _padding.Top;
         if ( !string.IsNullOrEmpty(_label) )
            {
            _altoLabel += Font.Height+2;
            }
         maskedTextBox.Font = Theme.GetWindowFont();
         maskedTextBox.Left = _padding.Left;
         maskedTextBox.Top = _altoLabel;
         // Worked example with padding 3, label font height 15, box height 23 and Width 200:
         // _altoLabel = 3+15+2 = 20, box bottom 43, altoBase = 43+3+2 = 48, box width 200-6-48 =
         // 146, button (155,3,42,42), image (161,9,30,30).
         int altoBase = maskedTextBox.Bottom + _padding.Bottom + 2;

         // Subtracting altoBase, which becomes the final height, leaves room at the right for the
         // square button whose side follows Height.
         maskedTextBox.Width = Width - (_padding.Left + _padding.Right)- altoBase;
         _altoContenido = altoBase;
         // Sets the height; SetBoundsCore keeps it because _altoContenido was assigned just above.
         Size = new Size(Width, altoBase);


         // Computed after Size is set, so Height is already the new content height.
         _botonRect = new Rectangle(Width - (Height - _padding.Top), _padding.Top,Height-(_padding.Top+_padding.Bottom),Height-(_padding.Top+_padding.Bottom));
         _imagenBotonRect = new Rectangle(_botonRect.Left+6, _botonRect.Top + 6, _botonRect.Width - 12, _botonRect.Height - 12);
         // The calendar image is rebuilt only when it is missing or when the button size has
         // changed.
         if ( _imagen==null || _imagen.Size!= _botonRect.Size )
            {
            _imagen = SvgTools.GetImagen(SvgFile.GetFrom("calendar", Properties.Resources.calendar), _botonRect.Size);
            }

         
         
         if ( _dropDown != null )
            {
            _dropDown.Size = new Size(Width, 300);
            }

         this.Invalidate();
         // Refresh paints at once instead of waiting for the queued invalidation.
         this.Refresh();
         }

      #endregion

      #region MaskedTextBox
      private void MaskedTextBox_LostFocus(object sender, EventArgs e)
         {
         // Mono's MaskedTextBox does not implement ValidateText; with no ValidatingType it only returns null.
         try { maskedTextBox.ValidateText(); } catch (NotImplementedException) { }
         }
      private void MaskedTextBox_Enter(object sender, EventArgs e)
         {
         // Deferred with BeginInvoke, so SelectAll runs after the current message has been
         // handled.
         BeginInvoke(new Action(() => { maskedTextBox.SelectAll(); }));

         }

      private void MaskedTextBox_Validating( object sender, CancelEventArgs e )
         {
         // A blank box, either empty or only the mask literals, resets to the current date instead
         // of failing validation.
         if (string.IsNullOrEmpty(maskedTextBox.Text)||maskedTextBox.Text.Equals("  /  /"))
            {
            Value = DateTime.Now;
            maskedTextBox.Text = Value.ToString("dd/MM/yyyy");
            }
         else if ( !DateTime.TryParse(maskedTextBox.Text, new CultureInfo("es-ES"), DateTimeStyles.None, out DateTime fecha) )
            {
            // Text that cannot be parsed cancels validation, which keeps focus in the box.
            e.Cancel = true;
            }
         else
            {
            // Goes through Value, so a date outside MinDate..MaxDate is dropped there.
            this.Value = fecha;
            }
         }

      private void MaskedTextBox_TextChanged( object sender, EventArgs e )
      {
         // Revisar si es valida, si no le pasa nada
         if ( string.IsNullOrEmpty(maskedTextBox.Text) || maskedTextBox.Text.Equals("  /  /") )
            {
            // Clearing the box puts the current date back at once, so the box does not stay empty.
            Value = DateTime.Now;
            maskedTextBox.Text = Value.ToString("dd/MM/yyyy");
            return;
            }

         // Parsing waits until a full two-digit/two-digit/four-digit pattern is present, so a
         // partly typed date leaves Value unchanged.
         Regex reg = new Regex(@"\d{2}\/\d{2}\/\d{4}");
         if ( !reg.IsMatch( maskedTextBox.Text ) )
            {
            return;
            }
         // The box is written dd/MM/yyyy, so it is read day first whatever order the current
         // culture uses.
         if ( !DateTime.TryParse(maskedTextBox.Text, new CultureInfo("es-ES"), DateTimeStyles.None, out DateTime fecha) )
            {
            return;
            }
         // Goes through Value, so an unchanged or out-of-range date raises no events.
         this.Value = fecha;
         }
      #endregion

      #region Manejadores de eventos

      private void Theme_ThemeChanged( object sender, Tema e )
      {
         setTheme();
         }

      /// <summary>
      /// The height a container asks for becomes the content height, so the two don't fight over
      /// it (endlessly under Mono).
      /// </summary>
      protected override void SetBoundsCore( int x, int y, int width, int height, BoundsSpecified specified )
      {
         if ( _altoContenido > 0 ) height = _altoContenido;
         base.SetBoundsCore( x, y, width, height, specified );
      }

      protected override void OnResize( EventArgs e )
      {
         base.OnResize( e );
         // Resize events with an unchanged size are ignored, which stops AdjustControls, which
         // itself sets Size, from running again.
         if ( _size != Size )
            {
            _size = Size;
            AdjustControls();
            ResumeLayout();
            Invalidate();
            Update();
            }
         }
      protected void OnCloseUp()
         {
         // Clears the open flag, copies the control's own Text into the box and raises
         // ValueChanged without changing _value.
         _droppedDown = false;
         maskedTextBox.Text = Text;
         ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
         Invalidate();
         }
      protected override void OnKeyPress( KeyPressEventArgs e )
         {
         base.OnKeyPress( e );
         }
      protected override void OnPaintBackground(PaintEventArgs pevent) 
         {
         // Clears to the theme background, then fills a shape rounded at the top with the field
         // color before the underline is drawn.
         pevent.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);

         // Fondo del rectangulo
            Rectangle r = ClientRectangle;
            GraphicsPath gp = GnGraphics.GetRoundPathTop(r);
            Brush bTextBox = new SolidBrush(Theme.Tema.GnTextBoxBackgroundColor);
            pevent.Graphics.FillPath(bTextBox, gp);


         // Detecta el color de la línea
         Brush b;
         // Underline color priority: disabled first, then focused (the control or the inner box),
         // then required while empty, else the normal line color.
         if ( !_enabled )
            {
            b = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
            }
         else if ( Focused || maskedTextBox.Focused )
            {
            b = new SolidBrush(Theme.Tema.GnTextBoxFocusedLineColor);
            }
         else if ( _requerido && string.IsNullOrEmpty(maskedTextBox.Text) )
            {
            b = new SolidBrush(Theme.Tema.GnTextBoxRequiredLineColor);
            }
         else
            {
            b = new SolidBrush(Theme.Tema.GnTextBoxLineColor);
            }
            // Ajustar coordenadas del rectángulo para pintar el borde del campo
            r = new Rectangle(0,this.Height-_underlineWidth, this.Width, _underlineWidth);
            pevent.Graphics.FillRectangle(b, r);
            b.Dispose();
            bTextBox.Dispose();
            gp.Dispose();
         }

      protected override void OnPaint(PaintEventArgs e1)
         {
         e1.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
         if(!string.IsNullOrEmpty(_label))
            {
            // The label is bold and in the focused color only while the control itself has focus.
            if ( Focused )
               {
               e1.Graphics.DrawString(_label, _fontLabelFocused, _brushLabelFocused, new Point(_padding.Left, _padding.Top));
               }
            else
               {
               e1.Graphics.DrawString(_label, _fontLabel, _brushLabel, new Point(_padding.Left, _padding.Top));
               }
            }
         // The button highlight and the calendar image are drawn only while the control is
         // enabled.
         if ( Enabled )
            {
            if ( _mouseOverButton )
               {
               // Hover highlight is a filled ellipse over the button area, drawn under the
               // calendar image.
               e1.Graphics.FillEllipse(_brushLabelFocused, _botonRect);
              }

            e1.Graphics.DrawImage(_imagen,_imagenBotonRect);
             }
         }
      protected override void OnHandleCreated(EventArgs e)
      {
         // Quitarle estilo visual a un Picker.
         // Mono has no uxtheme.dll, and no visual styles to take off.
         try { SetWindowTheme(Handle, "", ""); } catch (DllNotFoundException) { }
         base.OnHandleCreated(e);
      }
      protected override void OnMouseMove( MouseEventArgs e )
      {
         base.OnMouseMove( e );
          // Repaints only when the hover state flips, not on every mouse move.
          bool newValue = _botonRect.Contains( e.Location );
          if ( newValue != _mouseOverButton )
            {
            _mouseOverButton = newValue;
            Invalidate();
            }
         }
      /// <summary>
      /// Mouse leaves the control
      /// </summary>
      protected override void OnMouseLeave(EventArgs e) 
         {
         base.OnMouseLeave(e);
         if (_mouseOverButton)
            {
            _mouseOverButton = false;
            Invalidate();
            }
         // Leaving the control clears the open flag, so the next button click shows the drop-down
         // again.
         _droppedDown = false;
         }

      #endregion
      protected override void OnMouseUp( MouseEventArgs e )
      {
         base.OnMouseUp( e );
         // While disabled, clicks on the button neither open nor close the calendar.
         if ( !_enabled )
            {
            return;
            }
         if ( _botonRect.Contains( e.Location ) )
            {
             if ( !_droppedDown )
               {
               _droppedDown = true;
               // The popup is placed at the control's left edge, one button height below its top,
               // in screen coordinates.
               Point p = this.PointToScreen(new Point(0, _botonRect.Height));
               _dropDown.Show(p);
               }
            else
               {
               _dropDown.Close();
               _droppedDown = false;
               }
            }
         }

      private void MaskedTextBox_Resize( object sender, EventArgs e )
         {
         AdjustControls();
         }
      private void MonthCalendar_DayClick( object sender, DayClickEventArgs e )
         {
         // Sets _value directly, skipping Value's range check and the calendar reselect; e.Date is
         // a string parsed with the current culture.
         _value = DateTime.Parse( e.Date );
         maskedTextBox.Text = _value.ToString("dd/MM/yyyy");
         _droppedDown = false;
         _dropDown.Close();
         // Focus goes back to the box, so typing can continue after a date is picked.
         maskedTextBox.Focus();
         // Both events are raised here directly, because Value's setter is not used.
         ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
         }
      #endregion
      }
   }
