/*
 * Draws a ToolStrip item as an on/off switch, optionally with a third indeterminate state, with a
 * rounded track and a round knob that slides between fixed positions. Geometry is derived from the
 * item's bounds and padding: calculateToggleSize sets the knob diameter and border width,
 * calculatePositions sets the start, middle and end knob points, and calculateToggleFinalPosition
 * picks one of them from the nullable check state. A click changes the state at once, then
 * startAnimation records the start and target points and a 30 ms timer moves the knob through a
 * fixed table of percentages. The change events are raised only when the last step has run. Colors
 * come from the shared theme and are reloaded whenever it raises ThemeChanged.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalriRia.ToolStripControls
{
    /// <summary>
    /// Only offered by the designer inside a plain ToolStrip; all drawing is done in OnPaint rather
    /// than by the strip's renderer.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class GnToolStripToggleButton : ToolStripItem
    {
        /// <summary>
        /// Interval in ms between animation frames
        /// </summary>
        private const int TIMER_INTERVAL = 30;

        /// <summary>
        /// Border inset of the knob, reduced to 3 when the item is thinner than 30 pixels across
        /// its short side; SHADOW_WIDTH is both the number of shadow rings and the knob's sideways
        /// offset.
        /// </summary>
        private const int TOGGLE_DEFAULT_BORDER_WIDTH = 6;
        private const int TOGGLE_REDUCED_BORDER_WIDTH = 3;
        private const int SHADOW_WIDTH = 3;

        public enum OrientationType
        {
            Horizontal,
            Vertical
        }

        private Color onBackColor = Color.Green;
        private Color onToggleColor = Color.WhiteSmoke;
        private Color offBackColor = Color.Red;
        private Color offToggleColor = Color.WhiteSmoke;
        private Color indeterminateBackColor = Color.Gray;
        private Color indeterminateToggleColor = Color.WhiteSmoke;
        private bool solidStyle = true;
        /// <summary>
        /// null means indeterminate, true on, false off; every getter, setter and paint branch
        /// reads the state from this one field.
        /// </summary>
        private bool? isChecked = false;

        /// <summary>
        /// Timer that drives the toggle animation
        /// </summary>
        private Timer timerAnimation = new Timer();

        /// <summary>
        /// Whether the toggle has three states
        /// </summary>
        private bool threeState;

        /// <summary>
        /// Position of the toggle when it is to the right or at the bottom
        /// </summary>
        private Point toggleEndPosition;

        /// <summary>
        /// Position of the toggle when it is in the middle or undetermined
        /// </summary>
        private Point toggleMiddlePosition;

        /// <summary>
        /// Position of the toggle when it is to the left or on top
        /// </summary>
        private Point toggleStartPosition;

        /// <summary>
        /// Represents the actual position of the toggle while animating
        /// </summary>
        private Point togglePosition;

        /// <summary>
        /// Snapshot taken by startAnimation so each timer tick can interpolate between fixed ends
        /// while togglePosition changes.
        /// </summary>
        private Point toggleStartAnimationPosition;
        private Point toggleFinalAnimationPosition;



        /// <summary>
        /// Steps to represent the animation
        /// </summary>
        private int[] animationSteps = { 15, 30, 45, 60, 75, 85, 90, 95, 97, 100 };

        /// <summary>
        /// While true the track is painted in the indeterminate color, whatever the state is.
        /// </summary>
        private bool animationRunning = false;
        private int toggleSize;
        private int toggleBorderWidth = TOGGLE_DEFAULT_BORDER_WIDTH;
        private OrientationType orientation;
        private int currentAnimationStep;
        private Point endToggle;

        /// <summary>
        /// Raised together, once, when a click animation finishes, not when Checked or CheckState
        /// are assigned in code.
        /// </summary>
        public event EventHandler OnCheckedChanged;
        public event EventHandler OnCheckStateChanged;


        /// <summary>
        /// Base color when state is On
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color OnBackColor
        {
            get
            {
                return onBackColor;
            }
            set
            {
                // These colors are hidden from the designer and serializer, and SetTheme
                // overwrites them on every theme change, so a value set here lasts only until the
                // next ThemeChanged.
                onBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle color when state is On
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color OnToggleColor
        {
            get
            {
                return onToggleColor;
            }
            set
            {
                onToggleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Base color when state is Off
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color OffBackColor
        {
            get
            {
                return offBackColor;
            }
            set
            {
                offBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle color when state is Off
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color OffToggleColor
        {
            get
            {
                return offToggleColor;
            }
            set
            {
                offToggleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Base color when state is Indeterminated
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color IndeterminateBackColor
        {
            get
            {
                return indeterminateBackColor;
            }
            set
            {
                indeterminateBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggle color when state is Indeterminated
        /// </summary>
        [Category("GnToggleButton")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public Color IndeterminateToggleColor
        {
            get
            {
                return indeterminateToggleColor;
            }
            set
            {
                indeterminateToggleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets whether the item is checked
        /// </summary>
        [Bindable(true)]
        public bool Checked
        {
            // The indeterminate state reads as false here; use CheckState to tell it apart from
            // off.
            get { return isChecked.HasValue && isChecked.Value; }
            set
            {
                // Assigning in code moves the knob straight to its place with no animation and
                // raises neither change event.
                isChecked = value;
                this.togglePosition = calculateToggleFinalPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the checkState of the toggle
        /// </summary>
        [Bindable(true)]
        public CheckState CheckState
        {
            get
            {
                if (!isChecked.HasValue)
                    return CheckState.Indeterminate;
                else if (isChecked.Value)
                    return CheckState.Checked;
                else
                    return CheckState.Unchecked;
            }
            set
            {
                // Any value other than Checked or Unchecked, including out-of-range enum values,
                // becomes indeterminate.
                if (value == CheckState.Checked)
                    isChecked = true;

                else if (value == CheckState.Unchecked)
                    isChecked = false;
                else
                    isChecked = null;
                this.togglePosition = calculateToggleFinalPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the string assigned as text
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }

            // Assignments are discarded, so the item keeps whatever the base holds and the switch
            // never shows text.
            set
            {
                // none
            }
        }

        /// <summary>
        /// Gets or sets whether the toggle background will have a UI solid style or not
        /// </summary>
        [Category("GnToggleButton")]
        [DefaultValue(true)]
        public bool SolidStyle
        {
            get
            {
                return solidStyle;
            }
            set
            {
                solidStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets whether the orientation of toggle
        /// </summary>
        [Category("GnToggleButton")]
        [DefaultValue(OrientationType.Horizontal)]
        public OrientationType Orientation
        {
            get
            {
                return orientation;
            }

            set
            {
                this.orientation = value;

                calculatePositions();
                calculateToggleSize();
                // Position lookup depends on orientation (on is right when horizontal but top when
                // vertical), so the knob is snapped again after the geometry is rebuilt.
                setTogglePosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets whether the toggle has a three state (On, Off and Indeterminated)
        /// </summary>
        [Category("GnToggleButton")]
        [DefaultValue(false)]
        public bool ThreeState
        {
            get
            {
                return threeState;
            }

            set
            {
                threeState = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Renderer size for toggle
        /// </summary>
        public override Size Size
        {
            get
            {
                // Only the getter is overridden, so the reported size stays 60 by 36 whatever is
                // assigned.
                return new Size(60, 36);
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(60, 36);
            }
        }

        public override Padding Padding
        {
            get
            {
                return base.Padding;
            }

            set
            {
                // Padding feeds every geometry formula, so positions, knob size and the knob's
                // current point are all recomputed before repainting.
                base.Padding = value;
                calculatePositions();
                calculateToggleSize();
                this.togglePosition = calculateToggleFinalPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Initializes a default instance of <see cref="GnToolStripToggleButton"/> class
        /// </summary>
        public GnToolStripToggleButton()
        {
            // The timer starts disabled; startAnimation enables it and the last tick disables it
            // again.
            timerAnimation.Enabled = false;
            timerAnimation.Interval = TIMER_INTERVAL;
            timerAnimation.Tick += new EventHandler(TimerAnimation_Tick);
            this.AutoSize = false;
            // Going through the Padding setter also runs the first geometry calculation for the
            // default top inset of 3.
            this.Padding = new Padding(0, 3, 0, 0);

            // Subscribes to a static event, so the instance stays reachable from Theme until
            // Dispose unsubscribes.
            Theme.ThemeChanged += Theme_ThemeChanged;

            SetTheme();

            calculateToggleSize();
            calculateToggleFinalPosition();

        }

        ~GnToolStripToggleButton()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only on explicit disposal is the theme handler removed and the animation timer
                // released.
                Theme.ThemeChanged -= Theme_ThemeChanged;
                timerAnimation.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetTheme()
        {
            // Writes the fields directly, bypassing the property setters, so no repaint is
            // requested here; callers invalidate when needed.
            this.onBackColor = RalriRia.Clases.Theme.Tema.GnToggleButtonOnBackColor;
            this.onToggleColor = RalriRia.Clases.Theme.Tema.GnToggleButtonOnColor;
            this.offBackColor = RalriRia.Clases.Theme.Tema.GnToggleButtonOffBackColor;
            this.offToggleColor = RalriRia.Clases.Theme.Tema.GnToggleButtonOffColor;
            this.indeterminateBackColor = RalriRia.Clases.Theme.Tema.GnToggleButtonIndeterminateBackColor;
            this.indeterminateToggleColor = RalriRia.Clases.Theme.Tema.GnToggleButtonIndeterminateColor;
        }

        private GraphicsPath GetFigurePath()
        {
            // Track thickness: with Height 36, top padding 3 and the fixed border of 6, size is 36
            // - 3 - 6 - 12 = 15.
            var size = Height - Padding.Vertical - TOGGLE_DEFAULT_BORDER_WIDTH;

            size -= 12;

            if (orientation == OrientationType.Vertical)
            {
                size = Width - Padding.Horizontal - TOGGLE_DEFAULT_BORDER_WIDTH;
                size -= 12;
            }

            var path = new GraphicsPath();
            if (orientation == OrientationType.Horizontal)
            {
                // With Width 60 and no side padding, the left half-circle box starts at x 4 and
                // the right one at 60 - 15 - 6 = 39, both at y 3 + 6 + 1 = 10, 15 wide and 12
                // high.
                var leftArc = new Rectangle(
                    Padding.Left + 3 + 1,
                    Padding.Top + toggleBorderWidth + 1,
                    size,
                    size - 3);

                var rightArc = new Rectangle(
                    Width - size - Padding.Right - 3 - 3,
                    Padding.Top + toggleBorderWidth + 1,
                    size,
                    size - 3);

                path.StartFigure();
                // Left arc sweeps 180 degrees from the bottom round the left side, the right arc
                // sweeps from the top round the right side, and closing the figure joins them with
                // straight edges into a capsule.
                path.AddArc(leftArc, 90, 180);
                path.AddArc(rightArc, 270, 180);
                path.CloseFigure();


                return path;
            }
            else
            {
                // Vertical track uses the width for its thickness and joins a top half-circle to a
                // bottom one in the same way.
                var topArc = new Rectangle(
                    Padding.Left + 6 + 3,
                    Padding.Top + 2,
                    size,
                    size);

                var bottomArc = new Rectangle(
                    Padding.Left + 6 + 3,
                    Height - Padding.Bottom - size - 3 - 3,
                    size,
                    size - 3);

                path.StartFigure();
                path.AddArc(topArc, 180, 180);
                path.AddArc(bottomArc, 0, 180);
                path.CloseFigure();

                return path;
            }
        }
        private void drawToggle(PaintEventArgs pevent, Color color)
        {
            // Three translucent black circles, each one pixel wider and shifted one pixel left,
            // overlap so the shadow darkens towards the knob; with toggleSize 32 they range from
            // 26 to 30 pixels across.
            for (int i = 0; i < SHADOW_WIDTH; i++)
            {
                pevent.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(32, 0, 0, 0)), new Rectangle(
                   new Point(
                       togglePosition.X + (SHADOW_WIDTH) - i,
                       togglePosition.Y),
                   new Size(
                       toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH) + i * 2,
                       toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH) + i * 2)));
            }

            Color topColor = ControlPaint.LightLight(color);
            Color bottonColor = ControlPaint.Dark(color, 0.5f);

            // Knob body is a vertical gradient from a very light to a half-dark tint of the state
            // color, 26 pixels across for a 32-pixel toggleSize, shifted right by the shadow
            // width.
            using (LinearGradientBrush brush = new LinearGradientBrush(
                new Rectangle(
                   togglePosition.X + (SHADOW_WIDTH) - 1,
                   togglePosition.Y - 1,
                   toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH) + SHADOW_WIDTH,
                   toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH) + SHADOW_WIDTH),
            topColor, bottonColor, 90f))

                pevent.Graphics.FillEllipse(brush, new Rectangle(
                    new Point(
                        togglePosition.X + (SHADOW_WIDTH),
                        togglePosition.Y),
                    new Size(
                        toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH),
                        toggleSize - (TOGGLE_DEFAULT_BORDER_WIDTH))));

            // Inner disc is inset by border plus shadow width on each side and filled with
            // IndeterminateToggleColor; with border 6 and toggleSize 32 it is 32 - 18 = 14 pixels
            // across.
            pevent.Graphics.FillEllipse(new SolidBrush(indeterminateToggleColor), new Rectangle(
               new Point(
                   togglePosition.X + toggleBorderWidth + SHADOW_WIDTH,
                   togglePosition.Y + toggleBorderWidth),
               new Size(
                toggleSize - ((toggleBorderWidth + SHADOW_WIDTH) * 2),
                   toggleSize - ((toggleBorderWidth + SHADOW_WIDTH) * 2))));
        }
        private void paintBackground(PaintEventArgs pevent)
        {
            // During an animation the track uses the indeterminate color, so it does not show the
            // new state's color before the knob arrives.
            if (!isChecked.HasValue || animationRunning)
            {
                if (solidStyle)
                {
                    Color topColor = ControlPaint.Light(indeterminateBackColor);
                    Color bottonColor = ControlPaint.Dark(indeterminateBackColor);
                    // Gradient runs left to right for horizontal tracks (angle 0) and top to
                    // bottom for vertical ones (angle 90); in solid style the capsule is filled,
                    // otherwise only outlined with a 2-pixel pen.
                    using (LinearGradientBrush br = new LinearGradientBrush(pevent.ClipRectangle,
                        topColor, bottonColor, orientation == OrientationType.Vertical ? 90f : 0f))
                        pevent.Graphics.FillPath(br, GetFigurePath());
                }
                else
                    pevent.Graphics.DrawPath(new Pen(indeterminateBackColor, 2),
                         GetFigurePath());
            }
            else if (isChecked.Value)
            {
                if (solidStyle)
                {
                    Color topColor = ControlPaint.Light(onBackColor);
                    Color bottonColor = ControlPaint.Dark(onBackColor);
                    // Vertical on-tracks swap the light and dark ends so the dark end sits at the
                    // top, where the knob rests when on.
                    if (this.orientation == OrientationType.Vertical)
                    {
                        topColor = ControlPaint.Dark(onBackColor);
                        bottonColor = ControlPaint.Light(onBackColor);
                    }

                    using (LinearGradientBrush br = new LinearGradientBrush(
                        pevent.ClipRectangle,
                        topColor, bottonColor,
                        orientation == OrientationType.Vertical ? 90f : 0f))
                        pevent.Graphics.FillPath(br, GetFigurePath());
                }
                else
                    pevent.Graphics.DrawPath(new Pen(onBackColor, 2), GetFigurePath());
            }
            else
            {
                if (solidStyle)
                {
                    Color topColor = ControlPaint.Light(offBackColor);
                    Color bottonColor = ControlPaint.Dark(offBackColor);
                    if (this.orientation == OrientationType.Vertical)
                    {
                        topColor = ControlPaint.Dark(offBackColor);
                        bottonColor = ControlPaint.Light(offBackColor);
                    }

                    // Brush receives the dark color first, so off-tracks are shaded the other way
                    // round from on-tracks for the same orientation.
                    using (LinearGradientBrush br = new LinearGradientBrush(
                        pevent.ClipRectangle,
                        bottonColor, topColor,
                        orientation == OrientationType.Vertical ? 90f : 0f))
                        pevent.Graphics.FillPath(br, GetFigurePath());
                }
                else
                    pevent.Graphics.DrawPath(new Pen(offBackColor, 2),
                        GetFigurePath());
            }
        }

        private Point calculateToggleFinalPosition()
        {
            // Indeterminate always rests in the middle; on is the end point (right) when
            // horizontal but the start point (top) when vertical, and off the opposite.
            if (!isChecked.HasValue)
                return toggleMiddlePosition;
            else if (isChecked.Value)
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
        protected override void OnBoundsChanged()
        {
            // Knob size is computed before the positions because the middle and end points
            // subtract toggleSize, and the knob is snapped to its resting point with no animation.
            base.OnBoundsChanged();
            calculateToggleSize();
            calculatePositions();
            togglePosition = calculateToggleFinalPosition();
        }
        private void TimerAnimation_Tick(object sender, EventArgs e)
        {
            // Determining step of the animation
            if (orientation == OrientationType.Horizontal)
            {
                // Each branch moves the knob only while it has not reached the target, so once
                // equal the remaining steps leave it in place but still count towards the end.
                if (togglePosition.X > toggleFinalAnimationPosition.X)
                {
                    // Moving left, the offset shrinks by the step's percentage; from 27 towards 0
                    // the first step gives 0.85 × 27 = 22.95, which rounds to 23.
                    togglePosition.X = Convert.ToInt32(((100 - animationSteps[currentAnimationStep]) / 100d) * (toggleStartAnimationPosition.X - toggleFinalAnimationPosition.X));
                }
                else if (togglePosition.X < toggleFinalAnimationPosition.X)
                {
                    // Moving right, the knob covers the step's percentage of the distance; from 0
                    // towards 27 the first step gives round(0.15 × 27) = 4.
                    togglePosition.X = toggleStartAnimationPosition.X + Convert.ToInt32((animationSteps[currentAnimationStep] / 100d) * (toggleFinalAnimationPosition.X - toggleStartAnimationPosition.X));
                }
            }
            else
            {
                if (togglePosition.Y > toggleFinalAnimationPosition.Y)
                {
                    // Moving up, the knob sits at the target plus the remaining share of the
                    // distance, reaching the target exactly when the percentage hits 100.
                    togglePosition.Y = toggleFinalAnimationPosition.Y + Convert.ToInt32(((100 - animationSteps[currentAnimationStep]) / 100d) * (toggleStartAnimationPosition.Y - toggleFinalAnimationPosition.Y));
                }
                else if (togglePosition.Y < toggleFinalAnimationPosition.Y)
                {
                    // Moving down, the target's Y is scaled by the step's percentage.
                    togglePosition.Y = Convert.ToInt32((animationSteps[currentAnimationStep] / 100d) * toggleFinalAnimationPosition.Y);
                }

            }

            // Ten percentage steps at 30 ms make the slide last about 300 ms.
            currentAnimationStep++;
            // animation has finished
            if (currentAnimationStep == animationSteps.Length)
            {
                // Stopping the timer before clearing the running flag ends the ticks; the next
                // paint then shows the track in the real state's color.
                timerAnimation.Enabled = false;
                setBackgroundColor();
                animationRunning = false;
                // Events fire after the state changed in OnClick, so handlers read the new state
                // once the knob has arrived.
                if (OnCheckedChanged != null)
                    OnCheckedChanged(this, new EventArgs());
                if (OnCheckStateChanged != null)
                    OnCheckStateChanged(this, new EventArgs());
            }

            Invalidate();
        }

        private void setBackgroundColor()
        {
        }
        private void startAnimation()
        {
            // Starts from the knob's current point, so a click during a running slide restarts
            // from wherever the knob is, with the step counter reset.
            toggleStartAnimationPosition = this.togglePosition;
            toggleFinalAnimationPosition = calculateToggleFinalPosition();
            currentAnimationStep = 0;
            animationRunning = true;
            timerAnimation.Enabled = true;
        }
        private void calculatePositions()
        {
            // With Width 60, Height 36, top padding 3 and toggleSize 32, horizontal points are
            // start (0,3), middle (0 + 30 - 16 - 1, 3) = (13,3) and end (60 - 32 - 1, 3) = (27,3).
            toggleStartPosition = new Point(Padding.Left, Padding.Top);
            if (orientation == OrientationType.Horizontal)
            {
                toggleMiddlePosition = new Point(
                    Padding.Left + ((Width - Padding.Horizontal) / 2) - (toggleSize / 2) - 1,
                    Padding.Top);
                toggleEndPosition = new Point(
                    Width - toggleSize - Padding.Right - 1,
                    Padding.Top);
            }
            else
            {
                // Vertical middle adds and then subtracts Padding.Top, so its Y is half the inner
                // height minus half the knob minus one.
                toggleMiddlePosition = new Point(
                    Padding.Left,
                    Padding.Top + ((Height - Padding.Vertical) / 2) - (toggleSize / 2) - Padding.Top - 1);
                toggleEndPosition = new Point(
                    0,
                    Height - toggleSize - Padding.Bottom - 1);
            }
        }
        protected void calculateToggleSize()
        {
            // The 30-pixel threshold reuses TIMER_INTERVAL's value; a horizontal item under 30
            // high or a vertical one under 30 wide gets the reduced border of 3.
            if ((Width < TIMER_INTERVAL && orientation == OrientationType.Vertical) ||
                (Height < TIMER_INTERVAL && orientation == OrientationType.Horizontal))
            {
                toggleBorderWidth = TOGGLE_REDUCED_BORDER_WIDTH;
            }
            else
            {
                toggleBorderWidth = TOGGLE_DEFAULT_BORDER_WIDTH;
            }

            if (orientation == OrientationType.Horizontal)
            {
                // Knob diameter is the cross dimension inside the padding minus one, so Height 36
                // with top padding 3 gives 32.
                toggleSize = Height - Padding.Vertical - 1;
            }
            else
            {
                toggleSize = Width - Padding.Horizontal - 1;
            }
        }
        private void setTogglePosition()
        {
            // Moves the knob to the resting point of the current state immediately, skipping the
            // animation.
            togglePosition = calculateToggleFinalPosition();
            Invalidate();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            // Supplies the accessibility wrapper declared below in place of the default one.
            return new GnToolStripToggleButtonAccesibleObject(this);
        }

        /// <summary>
        /// Reports the item as read-only and exposes no default action, so accessibility clients
        /// cannot toggle it through this object.
        /// </summary>
        [ComVisible(true)]
        internal class GnToolStripToggleButtonAccesibleObject : ToolStripItem.ToolStripItemAccessibleObject
        {
            GnToolStripToggleButton ownerItem;

            public GnToolStripToggleButtonAccesibleObject(GnToolStripToggleButton ownerItem) : base(ownerItem)
            {
                this.ownerItem = ownerItem;
            }

            public override string DefaultAction
            {
                get
                {
                    return string.Empty;
                }
            }

            public override void DoDefaultAction()
            {
            }

            public override AccessibleStates State
            {
                get
                {
                    // Adds ReadOnly to whatever states the base item reports.
                    return base.State | AccessibleStates.ReadOnly;
                }
            }
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            // Reloads all six state colors from the current theme, discarding any values set
            // through the color properties, then repaints.
            SetTheme();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Track first, then knob on top, each in the colors of the current state; the knob's
            // color follows the new state even while the track still shows the indeterminate color
            // mid-animation.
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

            // The strip renderer's item background is drawn after the switch itself, and Owner is
            // dereferenced, so this paints only while the item is hosted in a ToolStrip.
            ToolStripItemRenderEventArgs e = new ToolStripItemRenderEventArgs(pevent.Graphics, this);
            this.Owner.Renderer.DrawItemBackground(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // With three states a click cycles indeterminate to on, on to off and off to
            // indeterminate.
            if (threeState)
            {
                if (!isChecked.HasValue)
                    isChecked = true;
                else if (isChecked.Value)
                    isChecked = false;
                else
                    isChecked = null;
            }
            else
            {
                // With two states on becomes off and anything else, indeterminate included,
                // becomes on.
                if (isChecked.HasValue && isChecked.Value)
                    isChecked = false;
                else
                    isChecked = true;
            }
            // State is already changed here; the knob catches up over the animation and the change
            // events follow when it ends.
            startAnimation();
        }
    }
}
