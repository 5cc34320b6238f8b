using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.Paneles
{
    /// <summary>
    /// Panel contenedor con diseño de flujo (FlowLayoutPanel) que permite manejar controles específicos como GnAccordionBox o GnGroupBox.
    /// Permite establecer el número de columnas por control, ajustando su ancho dinámicamente.
    /// </summary>
    /// <remarks>
    /// Características:
    /// - Modo acordeón automático, expandiendo solo un elemento a la vez.
    /// - Propiedades extendidas por control con ProvideProperty ("Columns").
    /// - Ajuste automático del ancho de columnas con escalado (opcional).
    /// - Detección de diseño en tiempo de ejecución o diseñador.
    /// </remarks>
    [ProvideProperty("Columns", typeof(Control))]
    public class GnFlowLayoutPanel : FlowLayoutPanel, IExtenderProvider
    {
        /// <summary>
        /// LicenseManager catches design mode during construction, when the DesignMode property is
        /// still false before the control is sited.
        /// </summary>
        private readonly bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        private GnAccordionBox _accordionExpanded;

        /// <summary>
        /// Holds the column span for each child; entries are not removed when a child is removed.
        /// </summary>
        private Dictionary<Control, int> _columnasControl = new Dictionary<Control, int>();
        /// <summary>
        /// Set around OnResize, so expansions caused by resizing do not replace the accordion the
        /// user chose.
        /// </summary>
        private bool _resizing = false;
        /// <summary>
        /// True when the panel is more than twice the widest accordion; then every accordion is
        /// kept expanded.
        /// </summary>
        private bool _fullMode = false;
        /// <summary>
        /// Zero switches off column sizing and falls back to the full-mode or accordion logic in
        /// OnResize.
        /// </summary>
        private int _anchoColumna = 0;

        private bool _scrollbarVisible = false;
        private bool _aplicarEscalado = true;
        private bool _alternarExpandido = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public GnFlowLayoutPanel()
        {
            // Also picks up DesignMode in case the control is already sited, which does not happen
            // during construction.
            _designMode |= this.DesignMode;
        }
        /// <summary>
        /// Propiedad que cuando es true, alterna la expanción de los acordiones internos
        /// una ez expandido este no expandirá los demás.
        /// </summary>
        public bool AlternarExpandido
        {
            get { return _alternarExpandido; }
            set
            {
                if (_alternarExpandido != value)
                {
                    _alternarExpandido = value;
                }
            }
        }

        /// <summary>
        /// Propiedad que indica si los acordiones reescalan o no.
        /// </summary>
        public bool AplicarEscalado { get => _aplicarEscalado; set => _aplicarEscalado = value; }

        /// <summary>
        /// Propiedad para establecer un ancho por columana que alteran el escalado
        /// de los controles que tengan establecido un valor mayor que 1 para la propiedad GetColumns
        /// </summary>
        /// <remarks>
        /// En el caso de que el valor sea 0, cancelará la funcionalidad de alternado.
        /// </remarks>
        public int AnchoColumna
        {
            get { return _anchoColumna; }
            set
            {
                if (_anchoColumna != value)
                {
                    _anchoColumna = value;
                    // Recomputes the layout at once with the new column width.
                    OnResize(EventArgs.Empty);
                }
            }
        }

        // Evento al añadir un control.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // New children default to a span of 1; a span already set through SetColumns is kept.
            if (!_columnasControl.ContainsKey(e.Control))
                _columnasControl.Add(e.Control, 1);

            base.OnControlAdded(e);
        }

        private void Accordion_ExpandedChange(object sender, EventArgs e)
        {
            // Design mode is checked so the designer does not collapse the sections being edited.
            if (_designMode)
            {
                return;
            }
            GnAccordionBox accordionControl = sender as GnAccordionBox;

            // Collapses are ignored; only an expansion can change the selection.
            if (!accordionControl.Expanded)
                return;

            if (!_resizing)
            {
                this._accordionExpanded = accordionControl;
            }

            // Only enforces one-open-at-a-time when two of the widest accordion do not fit side by
            // side.
            if (this.Width < 2 * MaxControlWidth())
            {
                foreach (Control control in this.Controls)
                {
                    GnAccordionBox accordionControlSelected = control as GnAccordionBox;
                    if (accordionControlSelected != null && _alternarExpandido)
                    {
                        // Setting Expanded on the others raises this handler again, but it returns
                        // early for them because they are collapsing.
                        accordionControlSelected.Expanded = control == sender;
                    }
                }
            }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (!_aplicarEscalado)
                specified = BoundsSpecified.None;
            base.ScaleControl(factor, specified);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this._resizing = true;
            // Column sizing takes priority; with AnchoColumna set, full mode and the alternating
            // logic are not applied here.
            if (this._anchoColumna > 0)
            {
                ReescaladoPorColumnas();
            }
            else
            {
                // Only a crossing of the threshold reapplies expansion states, so ordinary resizes
                // leave the user's choices alone.
                bool activeFullModel = this.Width > 2 * MaxControlWidth();
                // Para evitar recalculos que no son necesarios
                if (activeFullModel != _fullMode)
                {
                    this._fullMode = activeFullModel;
                    AjustaAccordions();
                }

            }
            this._resizing = false;
        }

        private void ReescaladoPorColumnas()
        {
            // The 5px is held back as slack so the sizes do not trigger wrapping by rounding.
            int anchoDisponible = this.Width - this.Padding.Left - this.Padding.Right - 5;

            // Removes the scrollbar width while it is shown, so the children do not overflow
            // horizontally.
            if (this.VerticalScroll.Visible)
                anchoDisponible -= SystemInformation.VerticalScrollBarWidth;

            // At least 1 column even when the panel is narrower than AnchoColumna.
            int columnasTotales = Math.Max(1, anchoDisponible / _anchoColumna);
            // Spreads the leftover width evenly: 610px of space with AnchoColumna 200 gives 3
            // columns of 203px.
            int anchoColumna = anchoDisponible / columnasTotales; // Ancho de una columna real

            foreach (Control control in Controls)
            {
                if (control is GnAccordionBox || control is GnGroupBox)
                {
                    if (_columnasControl.TryGetValue(control, out int columnSpan))
                    {
                        // A span that equals or exceeds the columns available takes the full row
                        // width.
                        if (columnSpan >= columnasTotales)
                        {
                            control.Width = anchoDisponible - control.Margin.Horizontal;
                        }
                        else
                        {
                            // For example, a span of 2 with 203px columns and a 6px horizontal
                            // margin gives 400px.
                            control.Width = anchoColumna * columnSpan - control.Margin.Horizontal;
                        }
                    }
                }
            }
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            // Para evitar recalculos que no son necesarios
            if (_scrollbarVisible != this.VerticalScroll.Visible)
            {
                _scrollbarVisible = this.VerticalScroll.Visible;
                OnResize(EventArgs.Empty);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The handle is created before the panel is shown, so the expansion setup below runs
            // once against the children already added.
            if (_designMode)
            {
                return;
            }

            GnAccordionBox foundFirst = null;
            foreach (var control in this.Controls)
            {
                var accordionControl = control as GnAccordionBox;
                if (accordionControl != null)
                {
                    // No va cambiando por cada acordeon.
                    if (foundFirst == null)
                        foundFirst = accordionControl;
                    // Starts all collapsed, so that expanding the first one below raises
                    // ExpandedChange.
                    if (_alternarExpandido)
                        // Forzamos a no estar expandida la propiedad.
                        accordionControl.Expanded = false;
                    // Only children present when the handle is created are hooked up; accordions
                    // added afterwards never join the alternation.
                    accordionControl.ExpandedChange += Accordion_ExpandedChange;
                }
            }

            if (foundFirst != null)
                // Expandimos el primero.
                foundFirst.Expanded = true;

            _accordionExpanded = foundFirst;
        }

        private void AjustaAccordions()
        {
            if (_designMode)
            {
                return;
            }
            if (_fullMode)
            {
                foreach (var control in this.Controls)
                {
                    var accordionControl = control as GnAccordionBox;
                    if (accordionControl != null)
                    {
                        accordionControl.Expanded = true;
                    }
                }
            }
            else
            {
                // Cerrar todos los controles separados menos el selecccionado.
                foreach (Control control in Controls)
                {
                    GnAccordionBox accordionControl = control as GnAccordionBox;
                    // With alternation off, only the selected accordion is touched and the others
                    // keep their state.
                    if (accordionControl != null && _accordionExpanded != control && _alternarExpandido)
                    {
                        accordionControl.Expanded = false;
                    }
                }
                // Si solo ha encontrado uno tenga que estar activop.
                if (_accordionExpanded != null)
                {
                    // The selection is reopened last, after a narrow resize has closed the others.
                    this._accordionExpanded.Expanded = true;
                }
            }
        }

        private int MaxControlWidth()
        {
            // 0 when there are no accordions, so any positive width counts as full mode.
            int result = 0;
            foreach (Control control in Controls)
            {
                if (control is GnAccordionBox && control.Width > result)
                {
                    result = control.Width;
                }
            }
            return result;
        }

        /// <summary>
        /// Metodo para saber si un control se puede extender.
        /// </summary>
        /// <param name="extendee"></param>
        /// <returns></returns>
        public bool CanExtend(object extendee)
        {
            // Offers Columns only to direct children of this panel.
            return extendee is Control control && control.Parent == this;
        }

        /// <summary>
        /// Metodo para obtener el número de columnas que ocupa un control.
        /// </summary>
        /// <param name="control">control para el que quereemos obtenr la propiedad Columns.</param>
        /// <returns></returns>
        public int GetColumns(Control control)
        {
            if (_columnasControl.TryGetValue(control, out int columns))
            {
                return columns;
            }
            else
                return 0;
        }

        /// <summary>
        /// Metodo para establecer el número de columnas que ocupa un control.
        /// </summary>
        /// <param name="control">Control para el que queremos establecer el número de columnas.</param>
        /// <param name="value">número de columnas</param>
        public void SetColumns(Control control, int value)
        {
            if (control == null)
            {
                return;
            }
            // Stored even for controls that are not children, and values of 0 or less are accepted
            // unchecked.
            _columnasControl[control] = value;

            // Redimensionamos el control para que escale.
            OnResize(EventArgs.Empty);
        }
    }
}
