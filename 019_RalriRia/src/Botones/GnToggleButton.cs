/*
 * Draws and animates a pill-shaped on/off switch control, with an optional third, indeterminate
 * state stored as a null nullable bool. Layout comes from the control's size: resizing and
 * changing orientation recompute the knob's start, middle and end points, its diameter and its
 * border, then snap the knob to the point for the current state. A click advances the state and
 * starts a timer that moves the knob over ten ticks. The two change events are raised only when
 * the last tick runs, so setting Checked or CheckState from code moves the knob at once and raises
 * nothing. Colors come from the shared theme and are reloaded whenever it changes.
 */
using RalriRia.Clases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Botones
{
    /// <summary>
    /// Button with two Mode
    /// </summary>
    public class GnToggleButton : Control
    {
        /// <summary>
        /// Milliseconds per animation tick; with ten entries in animationSteps, a full move takes
        /// about 300 ms.
        /// </summary>
        private const int TIMER_INTERVAL = 30;
        /// <summary>
        /// Knob border used when the control's short side is at least 30 px; also a fixed inset
        /// when building the track outline.
        /// </summary>
        private const int TOGGLE_DEFAULT_BORDER_WIDTH = 6;
        /// <summary>
        /// Thinner knob border chosen by calculateToggleSize when the short side is under 30 px.
        /// </summary>
        private const int TOGGLE_REDUCED_BORDER_WIDTH = 3;
        /// <summary>
        /// Extra inset used when sizing and placing the track arcs.
        /// </summary>
        private const int SHAPE_WIDTH = 3;

        #region Private Fields

        /// <summary>
        /// SetTheme replaces these defaults in the constructor and again on every theme change, so
        /// a value assigned through a color property lasts only until the next theme change.
        /// </summary>
        private Color onBackColor = Color.Green;
        private Color onToggleColor = Color.WhiteSmoke;
        private Color offBackColor = Color.Red;
        private Color offToggleColor = Color.WhiteSmoke;
        private Color indeterminateBackColor = Color.Gray;
        private Color indeterminateToggleColor = Color.WhiteSmoke;
        /// <summary>
        /// True fills the track with a gradient; false draws only a 2 px outline of it.
        /// </summary>
        private bool solidStyle = true;
        /// <summary>
        /// Null means indeterminate, true means checked and false means unchecked.
        /// </summary>
        private bool? isChecked = false;
        private bool threeState = false;
        /// <summary>
        /// End, middle and start are the knob's top-left corners for the resting states, set by
        /// calculatePositions; start is always (0,0).
        /// </summary>
        private Point toggleEndPosition;
        private Point toggleMiddlePosition;
        private Point toggleStartPosition;
        /// <summary>
        /// Top-left of the knob's drawing box as painted now; the animation timer moves it, and
        /// calculateToggleFinalPosition snaps it.
        /// </summary>
        private Point togglePosition;
        private Timer timerAnimation = new Timer();
        /// <summary>
        /// Knob position captured when a click starts the animation; the next field holds the
        /// target it moves toward.
        /// </summary>
        private Point toggleStartAnimationPosition;
        private Point toggleFinalAnimationPosition;
        /// <summary>
        /// While true, the track is painted in the indeterminate colors whatever the state.
        /// </summary>
        private bool animationRunning = false;
        /// <summary>
        /// Cumulative percentage of the travel covered after each tick; the increments shrink near
        /// the end, so the knob slows as it arrives.
        /// </summary>
        private int[] animationSteps = new int[] { 15, 30, 45, 60, 75, 85, 90, 95, 97, 100 };
        /// <summary>
        /// Knob diameter in pixels, one less than the control's short side.
        /// </summary>
        private int toggleSize;
        private OrientationType orientation = OrientationType.Horizontal;
        private int toggleBorderWidth = TOGGLE_DEFAULT_BORDER_WIDTH;
        /// <summary>
        /// Index into animationSteps for the next tick; startAnimation resets it to 0.
        /// </summary>
        private int currentAnimationStep = 0;
        private Point endToggle;

        #endregion

        #region Events

        /// <summary>
        /// Stat Changed, can cause retrigger
        /// </summary>
        public event EventHandler OnCheckedChanged;

        /// <summary>
        /// Click event
        /// </summary>
        public event EventHandler OnCheckStateChanged;

        #endregion

        #region Properties


        #region Colors Properties

        /// <summary>
        /// Back Color ON
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color OnBackColor
        {
            get { return onBackColor; }
            set
            {
                onBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle Color ON
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color OnToggleColor
        {
            get { return onToggleColor; }
            set
            {
                onToggleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Back Color OFF
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color OffBackColor
        {
            get { return offBackColor; }
            set
            {
                offBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle Color OFF
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color OffToggleColor
        {
            get { return offToggleColor; }
            set
            {
                offToggleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Back color Indeteminate
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color IndeterminateBackColor
        {
            get { return indeterminateBackColor; }
            set
            {
                indeterminateBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle color indeterminate
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [Category(category: "GnToggleButtonLabel")]
        public Color IndeterminateToggleColor
        {
            get { return indeterminateToggleColor; }
            set
            {
                indeterminateToggleColor = value;
                Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// State Current State true or false
        /// </summary>
        [Bindable(true)]
        public bool Checked
        {
            // Indeterminate reads as false, so use CheckState to tell it apart from unchecked.
            get { return isChecked.HasValue ? isChecked.Value : false; }
            set
            {
                // Assigning from code snaps the knob straight to its resting point and raises
                // neither change event; only a click runs the animation that raises them.
                isChecked = value;
                togglePosition = calculateToggleFinalPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Curren state Checked, Indeterminate or unchecked
        /// </summary>
        [Bindable(true)]
        public CheckState CheckState
        {
            get
            {
                return isChecked == null ? CheckState.Indeterminate : (isChecked.Value ? CheckState.Checked : CheckState.Unchecked);
            }
            set
            {
                // Any value other than Checked or Unchecked becomes indeterminate, even when
                // ThreeState is false.
                switch (value)
                {
                    case CheckState.Checked: isChecked = true; ; break;
                    case CheckState.Unchecked: isChecked = false; break;
                    default: isChecked = null; break;
                }
                togglePosition = calculateToggleFinalPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Text no se usa
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            // Assignments are discarded, so Text always returns the base value.
            set
            {
            }
        }

        /// <summary>
        /// Estyle solid or transparent
        /// </summary>
        [Category(category: "GnToggleButtonLabel")]
        [DefaultValue(true)]
        public bool SolidStyle
        {
            get { return solidStyle; }
            set
            {
                solidStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Orientation Horizontal or vertical
        /// </summary>
        [Category(category: "GnToggleButtonLabel")]
        [DefaultValue(OrientationType.Horizontal)]
        public OrientationType Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                orientation = value;
                //calcular posiciones
                calculatePositions();
                //calcular tamaño del toggle
                calculateToggleSize();
               
                // calculatePositions and calculateToggleSize must run first, because the snap
                // target and the knob size depend on the new orientation.
                setTogglePosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Support 3 States Checked, unchcked and indeterminate
        /// </summary>
        [Category(category: "GnToggleButtonLabel")]
        [DefaultValue(false)]
        public bool ThreeState
        {
            get
            {
                return threeState;
            }
            set
            {
                // Changes only how a click cycles the state; the current state is left as it is.
                threeState = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Size
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            // Code holding a GnToggleButton reference cannot assign Size through this property;
            // the constructor uses it for the initial 60x33.
            private set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Minimo Tamaño admitido
        /// </summary>
        public override Size MinimumSize
        {
            get
            {
                // The getter always reports 25x25, whatever is assigned to MinimumSize.
                return new Size(25, 25);
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public GnToggleButton()
        {
            // SupportsTransparentBackColor allows a transparent BackColor; FixedHeight and
            // FixedWidth keep the size unchanged when the control is auto-scaled.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.FixedHeight, true);
            SetStyle(ControlStyles.FixedWidth, true);
            DoubleBuffered = true;
            // The timer stays stopped until a click calls startAnimation.
            timerAnimation.Enabled = false;
            timerAnimation.Interval = TIMER_INTERVAL;
            timerAnimation.Tick += TimerAnimation_Tick;
            calculateToggleSize();
            calculateToggleFinalPosition();
            MinimumSize = new Size(25, 25);
            // Dispose and the finalizer both remove this subscription.
            Theme.ThemeChanged += Theme_ThemeChanged;
            SetTheme();
            // Setting the size raises OnResize, which computes the positions, the knob size and
            // the knob location for the default 60x33.
            Size = new Size(60, 33);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        ~GnToggleButton()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Here the theme handler is removed only on an explicit dispose.
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cambia el tema
        /// </summary>
        private void Theme_ThemeChanged(object sender, Temas.Tema e)
        {
            // SetTheme only stores colors, so the repaint is requested separately.
            SetTheme();
            Invalidate();
        }

        /// <summary>
        /// Set the theme globals
        /// </summary>
        private void SetTheme()
        {
            // Overwrites all six colors, including any set through the color properties.
            onBackColor = Theme.Tema.GnToggleButtonOnBackColor;
            onToggleColor = Theme.Tema.GnToggleButtonOnColor;
            offBackColor = Theme.Tema.GnToggleButtonOffBackColor;
            offToggleColor = Theme.Tema.GnToggleButtonOffColor;
            indeterminateBackColor = Theme.Tema.GnToggleButtonIndeterminateBackColor;
            indeterminateToggleColor = Theme.Tema.GnToggleButtonIndeterminateColor;
        }

        /// <summary>
        /// Paint Graphic Path
        /// </summary>
        /// <returns>Graphic Path</returns>
        private GraphicsPath GetFigurePath()
        {
            // Track thickness comes from the short side; a 60x33 horizontal control gives 33 - 6 -
            // 12 = 15.
            int figureSize = Height - TOGGLE_DEFAULT_BORDER_WIDTH - 12;
            if (orientation == OrientationType.Vertical)
                figureSize = Width - TOGGLE_DEFAULT_BORDER_WIDTH - 12; ;
            GraphicsPath figurePath = new GraphicsPath();
            if (orientation == OrientationType.Horizontal)
            {
                // For 60x33: the left arc box sits at (4,9) with size 15x12, and the right one at
                // (60-15-3-3 = 39, 9) with the same size. The left arc draws the left half (90°
                // sweeping 180°), the right arc the right half, and CloseFigure joins them into a
                // pill.
                Rectangle leftArc = new Rectangle(new Point(TOGGLE_DEFAULT_BORDER_WIDTH - 2, TOGGLE_DEFAULT_BORDER_WIDTH + 3), new Size(figureSize, figureSize - SHAPE_WIDTH));
                Rectangle rightArc = new Rectangle(new Point(Width - figureSize - SHAPE_WIDTH - SHAPE_WIDTH, TOGGLE_DEFAULT_BORDER_WIDTH + 3), new Size(figureSize, figureSize - SHAPE_WIDTH));
                figurePath.StartFigure();
                figurePath.AddArc(leftArc, 90, 180);
                figurePath.AddArc(rightArc, 270, 180);
                figurePath.CloseFigure();
            }
            else
            {
                // Vertical track: the top box draws the upper half (180° sweeping 180°) and the
                // bottom box the lower half; closing the figure adds the straight sides.
                Rectangle leftArc = new Rectangle(new Point(TOGGLE_DEFAULT_BORDER_WIDTH + 3, 2), new Size(figureSize, figureSize));
                Rectangle rightArc = new Rectangle(new Point(TOGGLE_DEFAULT_BORDER_WIDTH + 3, Height - figureSize - SHAPE_WIDTH - SHAPE_WIDTH), new Size(figureSize, figureSize - SHAPE_WIDTH));
                figurePath.StartFigure();
                figurePath.AddArc(leftArc, 180, 180);
                figurePath.AddArc(rightArc, 0, 180);
                figurePath.CloseFigure();
            }
            return figurePath;
        }

        /// <summary>
        /// Draw Toogle
        /// </summary>
        /// <param name="pevent">PaintEvent Args</param>
        /// <param name="color">Color</param>
        private void drawToggle(PaintEventArgs pevent, Color color)
        {
            // Three translucent black ellipses, each 2 px larger and shifted 1 px left, stack
            // under the knob, so the shadow darkens toward the middle.
            for (int inflate = 0; inflate < 3; inflate++)
            {//Draw Shadow
                pevent.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(32, Color.Black)),
                    new Rectangle(new Point(togglePosition.X + 3 - inflate, togglePosition.Y),
                    new Size(toggleSize - 6 + inflate * 2, toggleSize - 6 + inflate * 2)));
            }

            // The knob gradient runs from a very light tint at the top to a half-darkened shade at
            // the bottom (90° angle).
            Color toLight = ControlPaint.LightLight(color);
            Color toDark = ControlPaint.Dark(color, 0.5f);
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(
                (togglePosition.X + 3) - 1, togglePosition.Y - 1, toggleSize - 6 + 3, toggleSize - 6 + 3),
                toLight, toDark, 90f))
            {//Draw Toggle
                // Knob diameter is toggleSize - 6, inset 3 px from togglePosition.X; a toggleSize
                // of 32 gives 26 px.
                pevent.Graphics.FillEllipse(brush, new Rectangle(new Point(togglePosition.X + 3,
                    togglePosition.Y),
                    new Size(toggleSize - 6, toggleSize - 6)));
            }

            // Inner disc inset by the border width plus 3; with toggleSize 32 and border 6 it is
            // 32 - 18 = 14 px across, drawn at (X + 9, Y + 6) and filled with
            // indeterminateToggleColor.
            pevent.Graphics.FillEllipse(new SolidBrush(indeterminateToggleColor), new Rectangle(new Point(togglePosition.X + toggleBorderWidth + 3, togglePosition.Y + toggleBorderWidth),
                new Size(toggleSize - (toggleBorderWidth + 3) * 2, toggleSize - (toggleBorderWidth + 3) * 2)));
        }

        
        /// <summary>
        /// PaintBackground
        /// </summary>
        /// <param name="pevent">Paint Arg</param>
        private void paintBackground(PaintEventArgs pevent)
        {
            // Paints the base background first, and the track is drawn over it.
            base.OnPaintBackground(pevent);
            // The whole animation also uses the indeterminate track, so the final color appears
            // only after the last tick clears animationRunning.
            if (!isChecked.HasValue || animationRunning)
            {//Indeterminate
                if (solidStyle)
                {
                    Color toLight = ControlPaint.Light(indeterminateBackColor);
                    Color toDark = ControlPaint.Dark(indeterminateBackColor);
                    // The gradient runs left to right, or top to bottom when vertical, across the
                    // clip rectangle.
                    using (LinearGradientBrush brush = new LinearGradientBrush(
                        pevent.ClipRectangle, toLight, toDark,
                        orientation == OrientationType.Vertical ? 90 : 0f))
                    {
                        pevent.Graphics.FillPath(brush, GetFigurePath());
                    }
                }
                else
                    pevent.Graphics.DrawPath(new Pen(indeterminateBackColor, 2f), GetFigurePath());
            }
            else if (isChecked.Value)
            {//Checked
                if (solidStyle)
                {
                    Color toLight = ControlPaint.Light(onBackColor);
                    Color toDark = ControlPaint.Dark(onBackColor);
                    // In vertical mode the light and dark ends swap.
                    if (orientation == OrientationType.Vertical)
                    {
                        toLight = ControlPaint.Dark(onBackColor);
                        toDark = ControlPaint.Light(onBackColor);
                    }
                    using (LinearGradientBrush brush = new LinearGradientBrush(
                        pevent.ClipRectangle, toLight, toDark,
                        orientation == OrientationType.Vertical ? 90 : 0f))
                    {
                        pevent.Graphics.FillPath(brush, GetFigurePath());
                    }
                }
                else
                    pevent.Graphics.DrawPath(new Pen(onBackColor, 2f), GetFigurePath());
            }
            else
            {//Unchecked
                if (solidStyle)
                {
                    Color toLight = ControlPaint.Light(offBackColor);
                    Color toDark = ControlPaint.Dark(offBackColor);
                    if (orientation == OrientationType.Vertical)
                    {
                        toLight = ControlPaint.Dark(offBackColor);
                        toDark = ControlPaint.Light(offBackColor);
                    }
                    // The unchecked track passes dark before light, the reverse of the checked
                    // order, so its shading runs the opposite way in both orientations.
                    using (LinearGradientBrush brush = new LinearGradientBrush(
                        pevent.ClipRectangle, toDark, toLight,
                        orientation == OrientationType.Vertical ? 90 : 0f))
                    {
                        pevent.Graphics.FillPath(brush, GetFigurePath());
                    }
                }
                else
                    pevent.Graphics.DrawPath(new Pen(offBackColor, 2f), GetFigurePath());
            }
        }

        /// <summary>
        /// CalculateToggle Final Position
        /// </summary>
        /// <returns>Point</returns>
        private Point calculateToggleFinalPosition()
        {
            // Indeterminate always rests in the middle, in either orientation.
            if (!isChecked.HasValue)
                return toggleMiddlePosition;
            // Horizontal checked rests at the right end; vertical checked rests at the top (start)
            // and vertical unchecked at the bottom.
            if (isChecked.Value)
            {
                if (orientation == OrientationType.Horizontal)
                    return toggleEndPosition;
                else
                    return toggleStartPosition;
            }
            else
            {
                if (orientation == OrientationType.Horizontal)
                    return toggleStartPosition;
                else
                    return toggleEndPosition;
            }
        }

        /// <summary>
        /// Each tick moves the knob along one axis by the next percentage, choosing the branch by
        /// comparing the current position with the target. From X 26 to 0, the first tick gives
        /// (100 - 15)/100 × 26 = 22.1, rounded to 22; from 0 to 26 it gives 15% × 26 = 3.9, rounded
        /// to 4.
        /// </summary>
        private void TimerAnimation_Tick(object sender, EventArgs e)
        {
            if (orientation == OrientationType.Horizontal)
            {
                if (togglePosition.X > toggleFinalAnimationPosition.X)
                    togglePosition.X = Convert.ToInt32((100d - animationSteps[currentAnimationStep]) / 100d * (toggleStartAnimationPosition.X - toggleFinalAnimationPosition.X));
                else if (togglePosition.X < toggleFinalAnimationPosition.X)
                    togglePosition.X = Convert.ToInt32((animationSteps[currentAnimationStep] / 100d) * toggleFinalAnimationPosition.X);
            }
            else
            {
                // Vertical movement adds the target Y, so at 100% the upward move lands exactly on
                // the target.
                if (togglePosition.Y > toggleFinalAnimationPosition.Y)
                    togglePosition.Y = toggleFinalAnimationPosition.Y + Convert.ToInt32((100d - animationSteps[currentAnimationStep]) / 100d * (toggleStartAnimationPosition.Y - toggleFinalAnimationPosition.Y));
                else if (togglePosition.Y < toggleFinalAnimationPosition.Y)
                    togglePosition.Y = Convert.ToInt32((animationSteps[currentAnimationStep] / 100d) * toggleFinalAnimationPosition.Y);
            }
            // Ticks continue through all ten steps even after the knob reaches the target; a knob
            // already on the target is not moved.
            currentAnimationStep++;
            if (currentAnimationStep == animationSteps.Length)
            {
                // After the tenth tick, the timer stops and animationRunning is cleared before the
                // events fire, so handlers see the final state with the animation finished.
                timerAnimation.Enabled = false;
                setBackgroundColor();
                animationRunning = false;
                // Both events are raised together, once per completed animation.
                OnCheckedChanged?.Invoke(this, new EventArgs());
                OnCheckStateChanged?.Invoke(this, new EventArgs());
            }
            Invalidate();
        }

        private void setBackgroundColor()
        {
        }

        /// <summary>
        /// Takes the current knob position as the start and the new state's resting point as the
        /// target, so isChecked must already hold the new state; a click during an animation
        /// restarts it from wherever the knob is.
        /// </summary>
        private void startAnimation()
        {
            toggleStartAnimationPosition = togglePosition;
            toggleFinalAnimationPosition = calculateToggleFinalPosition();
            currentAnimationStep = 0;
            animationRunning = true;
            timerAnimation.Enabled = true;
        }

        /// <summary>
        /// Positions are top-left corners of a square knob whose side is the control's short side;
        /// 60x33 horizontal gives middle (30 - 16 - 1 = 13, 0) and end (60 - 33 - 1 = 26, 0).
        /// </summary>
        private void calculatePositions()
        {
            toggleStartPosition = new Point(0, 0);
            if (orientation == OrientationType.Horizontal)
            {
                toggleMiddlePosition = new Point(this.Width / 2 - this.Height / 2 - 1, 0);
                toggleEndPosition = new Point(this.Width - this.Height - 1, 0);
            }
            else
            {
                toggleMiddlePosition = new Point(0, this.Height / 2 - this.Width / 2 - 1);
                toggleEndPosition = new Point(0, this.Height - this.Width - 1);
            }
        }

        /// <summary>
        /// Calcular tamaño del toggle
        /// </summary>
        protected void calculateToggleSize()
        {
            // A short side under 30 px switches to the 3 px border; horizontal 60x25 gives border
            // 3 and toggleSize 24.
            if (Width < 30 && orientation == OrientationType.Vertical || Height < 30 && orientation == OrientationType.Horizontal)
                toggleBorderWidth = TOGGLE_REDUCED_BORDER_WIDTH;
            else
                toggleBorderWidth = TOGGLE_DEFAULT_BORDER_WIDTH;
            if (orientation == OrientationType.Horizontal)
                toggleSize = this.Height - 1;
            else
                toggleSize = this.Width - 1;
        }

        private void setTogglePosition()
        {
            // Snaps without animation and repaints.
            togglePosition = calculateToggleFinalPosition();
            Invalidate();
        }

        private Color XorColor(Color color)
        {
            return Color.FromArgb(color.R ^ 255, color.G ^ 255, color.B ^ 255);
        }

        /// <summary>
        /// Resize
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (orientation == OrientationType.Horizontal)
            {//calculo de ratio h/v
                // Keeps the short side at most two thirds of the long side, so a horizontal
                // control 60 wide is capped at 40 high; assigning Height here raises OnResize
                // again before the rest of this call runs.
                if (Height > Width / 1.5)
                    Height = Convert.ToInt32(Width / 1.5);
            }
            else
            {//calculo de ratio h/v
                if (Width > Height / 1.5)
                    Width = Convert.ToInt32(Height / 1.5);
            }
            // Positions and knob size are recomputed from the final size, then the knob snaps to
            // its resting point.
            calculatePositions();
            calculateToggleSize();
            togglePosition = calculateToggleFinalPosition();
            Invalidate();
        }

        /// <summary>
        /// Paint button
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Painting needs a parent, whose BackColor fills the area around the track.
            pevent.Graphics.Clear(Parent.BackColor);
            // All three branches paint the same track; they differ only in the knob color passed
            // to drawToggle.
            if (!isChecked.HasValue)
            {
                paintBackground(pevent);
                drawToggle(pevent, indeterminateToggleColor);
            }
            else if (isChecked.Value)
            {
                paintBackground(pevent);
                drawToggle(pevent, onToggleColor);
            }
            else
            {
                paintBackground(pevent);
                drawToggle(pevent, offToggleColor);
            }
        }

        /// <summary>
        /// Click Event
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Three-state clicks cycle indeterminate → checked → unchecked → indeterminate;
            // two-state clicks flip the value, and indeterminate counts as unchecked, so it
            // becomes checked.
            if (threeState)
            {//Three state estate
                if (isChecked == null)
                    isChecked = true;
                else if (isChecked.Value)
                    isChecked = false;
                else
                    isChecked = null;
            }
            else //Two state
                if (isChecked.GetValueOrDefault())
                isChecked = false;
            else
                isChecked = true;
            // The state has already changed here; the animation only moves the knob and raises the
            // events when it ends.
            startAnimation();
        }

        /// <summary>
        /// Orientation types
        /// </summary>
        public enum OrientationType
        {
            /// <summary>
            /// Orientation Horizontal
            /// </summary>
            Horizontal = 0,
            /// <summary>
            /// Orientation Vertical
            /// </summary>
            Vertical = 1,
        }
    }
}
