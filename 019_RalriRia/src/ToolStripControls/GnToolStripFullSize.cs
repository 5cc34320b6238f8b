/*
 * A toolbar that shares its client width equally among its items. Size, client-size and resize
 * notifications, and the end of a parent form's interactive resize, all lead to AjustaBotones.
 * AjustaBotones computes one square image side per item, picks a font size from it, caps the side
 * at MaxHeight and sizes every item the same. The SuspendLayout/ResumeLayout wrappers set
 * _layoutSuspended, which makes the resize handlers skip the recalculation while a caller batches
 * changes.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripFullSize : GnToolStrip, IGnToolBar
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GnToolStripFullSize));


       
        #region Propiedades

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        [Browsable(true)]
        public int MaxHeight
        {
            // MaxHeight caps the image side in AjustaBotones. Setting it does not lay out again
            // until the next resize or PerformLayout.
            get { return _maxHeight; }
            set
            {
                _maxHeight = value;
            }
        }

        /// <summary>
        /// Holds the last size handled. SizeChanged acts only when the size differs from it, and it
        /// starts as 0x0.
        /// </summary>
        private Size _size;

        private int _maxHeight = 180;
        private Size _clientSize;
        /// <summary>
        /// Set true on the parent form's ResizeBegin and false on its ResizeEnd.
        /// </summary>
        internal bool _resizing = false;
        private bool _layoutSuspended = false;
        private System.Timers.Timer debounceTimer;
        private IContainer components;

        #endregion

        public GnToolStripFullSize() : base()
        {
            InitializeComponent();

            useBoldText = true;

            Resize += GnMainToolBar_Resize;

            SizeChanged += GnMainToolBar_SizeChanged;

            ClientSizeChanged += GnMainToolBar_ClientSizeChanged;

            ParentChanged += GnToolStripFullSize_ParentChanged;

            
        }

        /// <summary>
        /// The handlers are hooked only when the direct parent is a Form; a form further up the
        /// chain is not watched.
        /// </summary>
        private void GnToolStripFullSize_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent is Form)
            {
                var f = (Form)this.Parent;

                f.ResizeBegin += Parent_ResizeBegin;
                f.ResizeEnd += Parent_ResizeEnd;
            }
        }

        private void Parent_ResizeEnd(object sender, EventArgs e)
        {
            if (_layoutSuspended)
            {
                return;
            }
            log.Debug("Parent_ResizeEnd: Iniciando");
            _resizing = false;
            AjustaBotones();
            log.Debug($"Parent_ResizeEnd: Finalizado");
        }

        private void Parent_ResizeBegin(object sender, EventArgs e)
        {
            _resizing = true;
        }

        private void GnMainToolBar_Resize(object sender, EventArgs e)
        {
            Resize_Event(sender, e);
        }

        private void GnMainToolBar_SizeChanged(object sender, EventArgs e)
        {
            // Repeated notifications with an unchanged size do not run AjustaBotones again.
            if (_size != this.Size)
            {
                _size = this.Size;
                Resize_Event(sender, e);
            }
        }

        private void GnMainToolBar_ClientSizeChanged(object sender, EventArgs e)
        {
            if (_clientSize != this.ClientSize)
            {
                _clientSize = this.ClientSize;
                Resize_Event(sender, e);
            }
        }

        private void GnMainToolBar_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void Resize_Event(object sender, EventArgs e)
        {

            if (_layoutSuspended)
            {
                log.Debug("Resize_Event: Layout suspendido. Se omite el resto.");
                return;
            }

            log.Debug($"Resize_Event: Iniciando. Tamaño: {Width}x{Height}");

            AjustaBotones();

            log.Debug($"Resize_Event: Finalizado");
        }

        public void AjustaBotones()
        {
            //Debemos calcular el alto del item, para que quepan todos
            log.Debug("Ajustando botones del toolbar principal");
            // Without items there is nothing to size. This return also avoids dividing by a zero
            // item count below.
            if (this.Items.Count == 0)
            {
                return;
            }

            var textImageRelation = 48;
            // Example, if MargenDerecho were 1 and DropDownButtonWidth 18, with a 1000 px client
            // width and 4 items: (1000 - 1 - 66*4)/4 = 735/4 = 183 by integer division.
            var ancho = (this.ClientRectangle.Width - MargenDerecho - (DropDownButtonWidth + textImageRelation) * Items.Count) / this.Items.Count;
            // These checks run in sequence, so the last matching one wins: 183 gives size 12. At
            // exactly 100 none match and the font keeps its previous size.
            if (ancho < 100)
            {
                SetFontSize(9);
            }
            if (ancho > 100)
            {
                SetFontSize(10);
            }
            if (ancho > 120)
            {
                SetFontSize(11);
            }
            if (ancho > 140)
            {
                SetFontSize(12);
            }

            // A zero or negative share, from too many items or too little width, skips resizing
            // but still repaints.
            if (ancho > 0)
            {
                // The cap is applied after the font was chosen, so the font follows the uncapped
                // share. In the example, 183 becomes 180 with the default MaxHeight.
                if (ancho > _maxHeight)
                {
                    ancho = _maxHeight;
                }

                this.ImageScalingSize = new Size(ancho, ancho);
                foreach (ToolStripItem item in this.Items)
                {
                    // Each item is wide enough for the image plus the text allowance and the
                    // drop-down arrow: 180 + 48 + 18 = 246 by 180 in the example.
                    item.Size = new Size(ancho + textImageRelation + DropDownButtonWidth, ancho);
                }

                // base.PerformLayout is called here because this class's PerformLayout calls
                // AjustaBotones and would recurse.
                base.PerformLayout();
            }
            // Update after Invalidate forces the repaint now instead of at the next idle paint.
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// This hides Control.SuspendLayout, which is not virtual. A call made through a Control or
        /// ToolStrip reference reaches only the base method and leaves _layoutSuspended unset.
        /// </summary>
        public void SuspendLayout()
        {
            log.Debug("SuspendLayout: Iniciando");
            base.SuspendLayout();
            _layoutSuspended = true;
        }

        public void ResumeLayout()
        {
            log.Debug("ResumeLayout: Iniciando");
            base.ResumeLayout();
            _layoutSuspended = false;
        }

        /// <summary>
        /// The flag is cleared only after the base resume, so resize events raised during that
        /// layout are still skipped. The explicit PerformLayout then sizes the items once.
        /// </summary>
        public void ResumeLayout(bool performLayout)
        {
            log.Debug("ResumeLayout: Iniciando");
            base.ResumeLayout(performLayout);
            _layoutSuspended = false;
            if (performLayout)
            {
                PerformLayout();
            }
        }

        /// <summary>
        /// Runs the normal layout first, then redistributes the item sizes over the result.
        /// </summary>
        public void PerformLayout()
        {
            log.Debug("PerformLayout: Iniciando");
            base.PerformLayout();
            AjustaBotones();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This runs from the constructor before the constructor's own handlers are attached. Its
        /// this.SuspendLayout and this.ResumeLayout(false) go through this class's wrappers and
        /// set, then clear, the flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GnMainToolBar
            // 
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.GnMainToolBar_Layout);
            this.Resize += new System.EventHandler(this.GnMainToolBar_Resize);

            this.ResumeLayout(false);
        }
    }
}
