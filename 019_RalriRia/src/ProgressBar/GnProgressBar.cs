using RalriRia.Clases;
using RalriRia.Temas;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace RalriRia.ProgressBar
{
    /// <summary>
    /// Control personalizado que representa una barra de progreso horizontal.
    /// Permite mostrar progreso con animación suave, bordes redondeados, porcentaje, temas y personalización visual.
    /// </summary>
    /// <remarks>
    /// Uso típico:
    /// - Barra de carga
    /// - Indicador de progreso de tareas largas
    /// - Visualización de avance en pasos
    /// </remarks>
    public class GnProgressBar : Control
    {
        #region atributos
        /// <summary>
        /// Minimum and Maximum must differ, because OnPaint divides by their difference.
        /// </summary>
        private int minimum = 0;
        private int maximum = 100;
        /// <summary>
        /// Value reports the clamped target, not the animated position, so reading Value during an
        /// animation returns where the bar is heading.
        /// </summary>
        private int targetValue = 0;
        /// <summary>
        /// The position actually painted; it trails targetValue while the animation runs.
        /// </summary>
        private int currentValue = 0;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread.
        /// </summary>
        private readonly Timer animationTimer;
        private bool _animacion= false;
        private bool showPercentage = true;

        /// <summary>
        /// Brushes and the pen are rebuilt on every theme change without disposing the previous
        /// ones.
        /// </summary>
        private Brush _backgroundBrush;
        private Brush _barBrush;
        private Brush _textBrush;
        private Pen _penBorder;
        #endregion

        #region propiedades
        /// <summary>
        /// Valor mínimo de la barra de progreso.
        /// </summary>
        [Category("Behavior")]
        public int Minimum
        {
            get => minimum;
            set
            {
                // Neither bound is re-checked against the other or against Value; the current
                // Value is only clamped again on its next assignment.
                minimum = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Valor máximo de la barra de progreso.
        /// </summary>
        [Category("Behavior")]
        public int Maximum
        {
            get => maximum;
            set
            {
                maximum = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Valor actual de la barra de progreso.
        /// </summary>
        [Category("Behavior")]
        public int Value
        {
            get => targetValue;
            set
            {
                // Clamped into [minimum, maximum]; for example with 0..100, 150 becomes 100 and -5
                // becomes 0.
                targetValue = Math.Max(minimum, Math.Min(maximum, value));
                // With animation on, only the target moves here and the timer walks currentValue
                // toward it.
                if (_animacion)
                    animationTimer.Start();
                else
                {
                    // Without animation, the bar jumps straight to the target.
                    currentValue = targetValue;
                    Invalidate();

                }
            }
        }

        /// <summary>
        /// Indica si el control q usa animacion para la barra de progreso
        /// </summary>
        [Category("Behavior")]
        public bool Animacion
        {
            get { return _animacion; }
            // Turning this off does not stop an animation already running; the timer keeps going
            // until it reaches the target.
            set { _animacion = value; }
        }

        /// <summary>
        /// Indica si se muestra el porcentaje internamente.
        /// </summary>
        [Category("Appearance")]
        public bool ShowPercentage
        {
            get => showPercentage;
            set
            {
                showPercentage = value;
                Invalidate();
            }
        }
        #endregion
        public GnProgressBar()
        {
            DoubleBuffered = true;
            Height = 25;

            // Configuración inicial del timer
            animationTimer = new Timer(15);
            animationTimer.SynchronizingObject = this;
            // Marshalled to the UI thread; it touches only the two ints and calls Invalidate.
            animationTimer.Elapsed += (s, e) =>
            {
                // Stops itself once the target is reached, with one last repaint of the final
                // value.
                if (currentValue == targetValue)
                {
                    animationTimer.Stop();
                    Invalidate();
                    return;
                }

                // Moves a tenth of the remaining gap, at least 1 unit, so it slows as it nears the
                // target: from 0 toward 100 the steps go 10, 9, 8 and so on.
                int step = Math.Max(1, Math.Abs(currentValue - targetValue) / 10);
                currentValue += (targetValue > currentValue) ? step : -step;

                // Snaps onto the target when the gap is smaller than one step, so currentValue
                // cannot overshoot.
                if (Math.Abs(currentValue - targetValue) < step)
                    currentValue = targetValue;

                Invalidate();
            };
            SetTheme();
            // Nos suscribimos al cambio de tema
            Theme.ThemeChanged += Theme_ThemeChanged;
        }

        // Metodo al desechar la instancia.
        ~GnProgressBar()
        {
            // A finalizer only runs once nothing references this control, yet the static
            // ThemeChanged event itself holds a reference to it, so this unsubscribe does not run
            // while the subscription is in place.
            Theme.ThemeChanged -= Theme_ThemeChanged;  // Desuscribirse para evitar fugas de memoria
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Theme.ThemeChanged -= Theme_ThemeChanged;
                animationTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        // Capturamos el evento donde se cambia el tema para actualizar
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            SetTheme();  // Reaccionar al cambio de tema
        }

        private void SetTheme()
        {
            this.Font = Theme.GetWindowFont();
            _backgroundBrush = new SolidBrush(Theme.Tema.GnProgressBarBackgroundColor);
            _barBrush = new SolidBrush(Theme.Tema.GnProgressBarBarColor);
            _textBrush = new SolidBrush(Theme.Tema.GnProgressBarTextColor);
            _penBorder = new Pen(Theme.Tema.GnProgressBarBorderColor);
        }

        #region Handlers
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Clears to the theme's page background first, so the corners outside the rounded path
            // match the surrounding area.
            e.Graphics.Clear(Theme.Tema.PrimaryBackgroundColor.BeginColor);

            // Fondo con borde redondeado
            using (var pathBackground = GnGraphics.GetRoundPath(new Rectangle(0, 0, Width - 1, Height - 1), 10))
            {
                g.FillPath(_backgroundBrush, pathBackground);
                g.DrawPath(_penBorder, pathBackground);
            }

            // Cálculo del progreso actual
            float progress = (float)(currentValue - minimum) / (maximum - minimum);
            // Width - 1 keeps the fill inside the outline drawn at Width - 1; for example 50% of a
            // 201px control fills 100px.
            int filledWidth = (int)((Width - 1) * progress);

           
            // Skips a zero-width path, which a rounded rectangle of 10px radius cannot form.
            if (filledWidth > 0)
            {
                using (var progressPath = GnGraphics.GetRoundPath(new Rectangle(0, 0, filledWidth, Height - 1), 10))
                    g.FillPath(_barBrush, progressPath);
            }

            // Dibujar texto de porcentaje
            if (showPercentage)
            {
                // Truncated, not rounded, so 99.9% shows as 99%.
                string text = $"{(int)(progress * 100)}%";
                // The text is centred from its measured size, so it stays centred when the theme
                // font changes.
                SizeF textSize = g.MeasureString(text, this.Font);
                g.DrawString(text, this.Font, _textBrush,
                    new PointF((Width - textSize.Width) / 2, (Height - textSize.Height) / 2));
            }
        }

        #endregion
    }
}
