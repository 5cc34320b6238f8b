/*
 * A checkbox that takes its font and colours from the shared Theme. It reapplies them when the
 * theme changes, when Enabled toggles or when Selected flips. Selected swaps in the grid's
 * selected-row colours so the box blends into a highlighted row, leaving Checked alone. It
 * subscribes to the static Theme.ThemeChanged on construction and unsubscribes in Dispose.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.CheckBoxes
{
    /// <summary>
    /// CheckBox con los colores del tema. Selected lo marca como elemento seleccionado de una
    /// lista (fondo de fila seleccionada), sin tocar Checked.
    /// </summary>
    public class GnCheckBox : CheckBox
    {
        private bool _selected;

        /// <summary>
        /// BackColor and ForeColor are hidden and have private setters, so callers and the designer
        /// cannot override the theme; only setTheme writes them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }

        [DefaultValue(false)]
        public bool Selected
        {
            get => _selected;
            set
            {
                // Setting the same value does not repaint.
                if (_selected != value)
                {
                    _selected = value;
                    setTheme();
                }
            }
        }

        public GnCheckBox()
        {
            // ThemeChanged is static, so this subscription keeps the control referenced until
            // Dispose removes it.
            Theme.ThemeChanged += Theme_ThemeChanged;
            setTheme();
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Reapplied because the fore colour depends on Enabled.
            setTheme();
        }

        private void setTheme()
        {
            Font = Theme.GetWindowFont();
            // The selected-row colours ignore Enabled; only the unselected branch uses the
            // disabled fore colour.
            if (_selected)
            {
                BackColor = Theme.Tema.GnGridSelectedRowBackgroundColor;
                ForeColor = Theme.Tema.GnGridSelectedRowForeColor;
            }
            else
            {
                BackColor = Theme.Tema.GnCheckBoxBackColor;
                ForeColor = Enabled ? Theme.Tema.GnCheckBoxForeColor : Theme.Tema.GnCheckBoxDisabledForeColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
    }
}
