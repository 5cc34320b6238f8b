/*
 * A status strip whose colours and bold font come from the shared theme and stay in step with it.
 * The constructor applies the theme once and subscribes to Theme.ThemeChanged, whose handler
 * applies it again. BackColor, ForeColor, Font, SizingGrip and BackgroundImage are hidden from the
 * designer and can only be set privately, so only setTheme and the constructor change them. The
 * subscription is removed on Dispose(true) and in the finalizer. Painting goes through a nested
 * professional renderer.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnStatusStrip : StatusStrip
    {
        public GnStatusStrip() : base()
        {
            // This goes through the private setter to the base property. The public getter returns
            // null whatever the base holds.
            BackgroundImage = null;
            SizingGrip = false;
            RenderMode = ToolStripRenderMode.Professional;
            Renderer = new GnStatusStripRenderer();
            // The theme is applied before subscribing, so the strip shows the current theme from
            // construction and not only after the first change.
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;
        }

        ~GnStatusStrip()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing happens only on an explicit dispose; the finalizer covers the other
            // path.
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        #region Propiedades


        /// <summary>
        /// Each property here keeps the base value but hides it from the designer, binding and
        /// IntelliSense. Only this class can assign it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Image BackgroundImage { get { return null; } private set { base.BackgroundImage = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color BackColor { get { return base.BackColor; } private set { base.BackColor = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Color ForeColor { get { return base.ForeColor; } private set { base.ForeColor = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Font Font { get { return base.Font; } private set { base.Font = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool SizingGrip { get { return base.SizingGrip; } private set { base.SizingGrip = value; } }

        #endregion

        /// <summary>
        /// Reads the current theme at call time. Each call builds a new bold Font from the window
        /// font.
        /// </summary>
        private void setTheme()
        {
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            ForeColor = Theme.Tema.ToolStripForeColor;
            Font = new Font(Theme.GetWindowFont(), FontStyle.Bold);
        }


        private class GnStatusStripRenderer : ToolStripProfessionalRenderer
        {
            #region Constructores

            public GnStatusStripRenderer() : base()

            {
            }
            #endregion

            #region Dibujar

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                base.OnRenderItemText(e);
            }

            #endregion
        }
    }
}
